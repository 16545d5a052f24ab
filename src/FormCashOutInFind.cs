/*
 * Cash-flow query built on FormTotalsFind: supplies its condition dialog and a totals line, and
 * sets skipemptysql.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace SOLROTIA
{
    /// <summary>
    /// 现金流(收支)查询：现金流：订单收入、客户预收款、收支、外协与采购付款
    /// </summary>
    public class FormCashOutInFind : FormTotalsFind
    {
        public FormCashOutInFind()
        {
            this.Name = "FormCashOutInFind";
            this.Text = "现金流(收支)查询";
            this.skipemptysql = true;
        }

        protected override Form NewCondition()
        {
            return new FormCashOutInFindCondition();
        }

        protected override string Totals(DataTable table)
        {
            decimal shouru = 0, zhichu = 0;
            foreach (DataRow dr in table.Rows)
            {
                // Only rows whose 收支 is exactly "收入" count as income; any other value, including
                // empty, counts as expense. For example, 收入 100 and 支出 30 give 结余 70.00.
                if (dr["收支"].ToString() == "收入") shouru += FormSalesFind.Num(dr["金额"]);
                else zhichu += FormSalesFind.Num(dr["金额"]);
            }
            return "收入合计为：" + shouru.ToString("F2") + "，支出合计为：" + zhichu.ToString("F2") + "，结余为：" + (shouru - zhichu).ToString("F2");
        }
    }
}
