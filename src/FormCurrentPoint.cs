/*
 * Lists customers whose current points are not zero, with the grid's add, edit and delete buttons
 * hidden. Load sets the unfiltered query and fills the grid. The find button opens
 * FormCurrentPointFind owned by this form.
 */
using System;

namespace SOLROTIA
{
    /// <summary>
    /// 当前积分：积分管理的增减加上订单实结金额，不为 0 的客户；查询条件由 FormCurrentPointFind 给出
    /// </summary>
    public class FormCurrentPoint : FormCustomerList
    {
        public FormCurrentPoint()
        {
            InitializeComponent();
        }

        private void FormCurrentPoint_Load(object sender, EventArgs e)
        {
            // FormCurrentPointFind 不带条件时的查询
            curselsqlstr = "select 客户编号,客户名称,部门,联系人,性别,生日,电话,客户级别,客户状态,客户类型,(select isnull(sum(case 操作 when '增加积分' then 积分 else  0-积分 end),0)  from SOLROTIACustomerPoint where SOLROTIACustomerPoint.客户编号=SOLROTIACustomer.客户编号 ) + (select isnull(sum(实结金额),0)  from VDPSOrderSalePay where VDPSOrderSalePay.客户编号=SOLROTIACustomer.客户编号 ) as 积分,业务员 from SOLROTIACustomer where (select isnull(sum(case 操作 when '增加积分' then 积分 else  0-积分 end),0)  from SOLROTIACustomerPoint where SOLROTIACustomerPoint.客户编号=SOLROTIACustomer.客户编号 ) + (select isnull(sum(实结金额),0)  from VDPSOrderSalePay where VDPSOrderSalePay.客户编号=SOLROTIACustomer.客户编号 )<>0 ";
            // 积分 is the net of SOLROTIACustomerPoint (增加积分 added, any other 操作 subtracted) plus
            // the summed 实结金额 from VDPSOrderSalePay; e.g. net 50 and payments 200 give 250, and a
            // total of exactly 0 is dropped.
            loaddatagrid();
        }

        private void toolStripButtonFind_Click(object sender, EventArgs e)
        {
            FormCurrentPointFind f = new FormCurrentPointFind();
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
            // FormCurrentPoint
            // 
            this.Name = "FormCurrentPoint";
            this.Text = "当前积分";
            this.Load += new System.EventHandler(this.FormCurrentPoint_Load);
            this.ResumeLayout(false);
        }
    }
}
