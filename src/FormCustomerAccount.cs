/*
 * Shows the customer account ledger by configuring FormCustomerLedger for DPSCustomerAccount, its
 * 金额 column and the operations 增加金额 and 扣除金额. ClassGrant rights enable add, edit and delete; Load
 * shows every row unfiltered, and find opens FormCustomerAccountFindCondition.
 */
using System;

namespace SOLROTIA
{
    /// <summary>
    /// 客户账户管理：客户预收款流水，增加金额为存入，扣除金额为支出（ClassCustomer.CurrentMoney 按此计算余额）
    /// </summary>
    public class FormCustomerAccount : FormCustomerLedger
    {
        /// <summary>
        /// The first operation name becomes the combo box default.
        /// </summary>
        public FormCustomerAccount() : base("DPSCustomerAccount", "账务编号", "金额", "客户账户管理", "增加金额", "扣除金额")
        {
            InitializeComponent();
            Grant();
        }

        void Grant()
        {
            toolStripButtonAdd.Enabled = ClassGrant.客户账务添加;
            toolStripButtonEdit.Enabled = ClassGrant.客户账务修改;
            toolStripButtonDelete.Enabled = ClassGrant.客户账务删除;
        }

        private void FormCustomerAccount_Load(object sender, EventArgs e)
        {
            curselsqlstr = LedgerSql("");
            loaddatagrid();
        }

        private void toolStripButtonFind_Click(object sender, EventArgs e)
        {
            FormCustomerAccountFindCondition f = new FormCustomerAccountFindCondition();
            f.Owner = this;
            f.Show();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.toolStripButtonFind.Click += new System.EventHandler(this.toolStripButtonFind_Click);
            // 
            // FormCustomerAccount
            // 
            this.Name = "FormCustomerAccount";
            this.Load += new System.EventHandler(this.FormCustomerAccount_Load);
            this.ResumeLayout(false);
        }
    }
}
