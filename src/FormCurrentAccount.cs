/*
 * Lists customers whose account balance is not zero, reusing the FormCustomerList grid with its
 * add, edit and delete buttons hidden. Load sets curselsqlstr to the unfiltered query and fills
 * the grid. The find button opens FormCurrentAccountFind owned by this form.
 */
using System;

namespace SOLROTIA
{
    /// <summary>
    /// 账户当前余额：余额不为 0 的客户，查询条件由 FormCurrentAccountFind 给出
    /// </summary>
    public class FormCurrentAccount : FormCustomerList
    {
        public FormCurrentAccount()
        {
            InitializeComponent();
        }

        private void FormCurrentAccount_Load(object sender, EventArgs e)
        {
            // FormCurrentAccountFind 不带条件时的查询
            curselsqlstr = "select 客户编号,客户名称,SOLROTIACustomer.部门,联系人,SOLROTIACustomer.性别,生日,电话,客户级别,客户状态,客户类型,(select isnull(sum(case 操作 when '增加金额' then 金额 else  0-金额 end),0)  from SOLROTIACustomerAccount where SOLROTIACustomerAccount.客户编号=SOLROTIACustomer.客户编号 ) as 金额,姓名 as 业务员,部门名称 as 分店 from SOLROTIACustomer left join SOLROTIADepartment on SOLROTIACustomer.分店=部门编号 left join SOLROTIAUser on 业务员=用户编号 where (select isnull(sum(case 操作 when '增加金额' then 金额 else  0-金额 end),0)  from SOLROTIACustomerAccount where SOLROTIACustomerAccount.客户编号=SOLROTIACustomer.客户编号 )<>0 ";
            // The balance adds each 增加金额 row and subtracts every other 操作, with isnull turning a
            // customer with no rows into 0; e.g. +100 and -30 give 70, and the where clause
            // repeats the subquery to drop totals of 0.
            loaddatagrid();
        }

        private void toolStripButtonFind_Click(object sender, EventArgs e)
        {
            FormCurrentAccountFind f = new FormCurrentAccountFind();
            f.Owner = this;
            f.Show();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.toolStripButtonAdd.Visible = false;
            this.toolStripButtonEdit.Visible = false;
            this.toolStripButtonDelete.Visible = false;
            this.toolStripSeparator1.Visible = false;
            this.toolStripButtonFind.Click += new System.EventHandler(this.toolStripButtonFind_Click);
            // 
            // FormCurrentAccount
            // 
            this.Name = "FormCurrentAccount";
            this.Text = "账户当前余额";
            this.Load += new System.EventHandler(this.FormCurrentAccount_Load);
            this.ResumeLayout(false);
        }
    }
}
