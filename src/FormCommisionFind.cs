/*
 * Salesperson commission query on FormTotalsFind: opens FormCommisionFindCondition for its
 * conditions and sums four money columns of the result into the totals line.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace SOLROTIA
{
    /// <summary>
    /// 业务员提成查询：生产订单与销售订单的业务员提成
    /// </summary>
    public class FormCommisionFind : FormTotalsFind
    {
        public FormCommisionFind()
        {
            this.Name = "FormCommisionFind";
            this.Text = "业务员提成查询";
        }

        protected override Form NewCondition()
        {
            return new FormCommisionFindCondition();
        }

        protected override string Totals(DataTable table)
        {
            decimal baojiazongjia = 0, yjtc = 0, kk = 0, sjtc = 0;
            foreach (DataRow dr in table.Rows)
            {
                // Each of 报价总价, 应计提成, 扣款 and 实际提成 is summed through FormSalesFind.Num and shown
                // with two decimals, so 1200.5 appears as 1200.50.
                baojiazongjia += FormSalesFind.Num(dr["报价总价"]);
                yjtc += FormSalesFind.Num(dr["应计提成"]);
                kk += FormSalesFind.Num(dr["扣款"]);
                sjtc += FormSalesFind.Num(dr["实际提成"]);
            }
            return "报价总价合计为：" + baojiazongjia.ToString("F2") + "，应计提成合计为：" + yjtc.ToString("F2") + "，扣款合计为：" + kk.ToString("F2") + "，实际提成合计为：" + sjtc.ToString("F2");
        }
    }
}
