/*
 * Adds up the 报价总价 and 已结金额 cells of the result table and reports both totals, plus their
 * difference as the unsettled amount, each to two decimals; FormSalesFindCondition supplies the
 * condition window.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace SOLROTIA
{
    /// <summary>
    /// 销售额查询：生产订单与销售订单的报价总价和已结金额
    /// </summary>
    public class FormSalesFind : FormTotalsFind
    {
        public FormSalesFind()
        {
            this.Name = "FormSalesFind";
            this.Text = "销售额查询";
        }

        protected override Form NewCondition()
        {
            return new FormSalesFindCondition();
        }

        protected override string Totals(DataTable table)
        {
            decimal baojiazongjia = 0, yijiejine = 0;
            foreach (DataRow dr in table.Rows)
            {
                baojiazongjia += Num(dr["报价总价"]);
                yijiejine += Num(dr["已结金额"]);
            }
            // Example: rows 100/40 and 50/50 give 150.00 and 90.00, so the unsettled total is
            // 60.00; an empty table reports three zeros.
            return "报价总价合计为：" + baojiazongjia.ToString("F2") + "，已结金额合计为：" + yijiejine.ToString("F2") + "，未结金额合计为：" + (baojiazongjia - yijiejine).ToString("F2");
        }
    }
}
