/*
 * Points-ledger window built on FormCustomerLedger over DPSCustomerPoint. The constructor wires
 * the find and load handlers. Add, edit and delete are enabled only for users with the 积分管理 grant.
 */
using System;

namespace SOLROTIA
{
    /// <summary>
    /// 积分管理：手工增加或扣除的积分；当前积分另加订单实结金额（FormCurrentPointFind）
    /// </summary>
    public class FormCustomerPoint : FormCustomerLedger
    {
        public FormCustomerPoint() : base("DPSCustomerPoint", "积分编号", "积分", "积分管理", "增加积分", "扣除积分")
        {
            InitializeComponent();
            Grant();
        }

        void Grant()
        {
            toolStripButtonAdd.Enabled = ClassGrant.积分管理;
            toolStripButtonEdit.Enabled = ClassGrant.积分管理;
            toolStripButtonDelete.Enabled = ClassGrant.积分管理;
        }

        private void FormCustomerPoint_Load(object sender, EventArgs e)
        {
            // An empty where part lists every record when the window opens.
            curselsqlstr = LedgerSql("");
            loaddatagrid();
        }

        /// <summary>
        /// 按录入栏的客户编号查询；客户编号为空时列出全部
        /// </summary>
        private void toolStripButtonFind_Click(object sender, EventArgs e)
        {
            // An empty customer number drops the where clause, so every record is listed;
            // otherwise @p0 takes the trimmed number.
            curselsqlstr = LedgerSql(txtkhbh.Text.Trim() == "" ? "" : "where t.客户编号=@p0");
            curvalues = new object[] { txtkhbh.Text.Trim() };
            loaddatagrid();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.toolStripButtonFind.Click += new System.EventHandler(this.toolStripButtonFind_Click);
            // 
            // FormCustomerPoint
            // 
            this.Name = "FormCustomerPoint";
            this.Load += new System.EventHandler(this.FormCustomerPoint_Load);
            this.ResumeLayout(false);
        }
    }
}
