/*
 * Collects cash-flow query conditions: a date range, an optional department name and six
 * checkboxes that pick income and expense sources. From these it builds one SQL text. The find
 * button joins one SELECT per checked source with UNION ALL, and each SELECT returns department
 * name, date, in/out flag, kind and amount; Server.DataType picks one of two SQL spellings. The
 * finished text goes to the owning FormCashOutInFind through its curselsqlstr field and
 * loaddatagrid, and then this form closes, so it must be shown with that form as its Owner.
 * Clicking or entering the department box opens a FormList picker owned by this form.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using System.Linq;


namespace SOLROTIA
{
    public class FormCashOutInFindCondition : System.Windows.Forms.Form
    {
        private DBFactory dbf = new DBFactory();
        DataSet dataset = new DataSet();
        private System.ComponentModel.IContainer components = null;
        string curselsqlstr = "";

        public FormCashOutInFindCondition()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            dbc = dbf.CreatConnect();
            combbm.Tag = "0";


        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private System.Windows.Forms.GroupBox groupBox5;
        public System.Windows.Forms.ComboBox combbm;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.DateTimePicker dtjdrq2;
        private System.Windows.Forms.DateTimePicker dtjdrq1;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Button cmdfind;

        private DBConnect dbc;
        private System.Windows.Forms.CheckBox checkBoxCustomerAcount;
        private System.Windows.Forms.CheckBox checkBoxOrderPay;
        private System.Windows.Forms.CheckBox checkBoxBuyPay;
        private System.Windows.Forms.CheckBox checkBoxOutOrderPay;
        private System.Windows.Forms.CheckBox checkBoxExpenseIn;
        private System.Windows.Forms.CheckBox checkBoxExpenseOut;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.checkBoxExpenseOut = new System.Windows.Forms.CheckBox();
            this.checkBoxExpenseIn = new System.Windows.Forms.CheckBox();
            this.checkBoxBuyPay = new System.Windows.Forms.CheckBox();
            this.checkBoxOutOrderPay = new System.Windows.Forms.CheckBox();
            this.checkBoxOrderPay = new System.Windows.Forms.CheckBox();
            this.checkBoxCustomerAcount = new System.Windows.Forms.CheckBox();
            this.combbm = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.dtjdrq2 = new System.Windows.Forms.DateTimePicker();
            this.dtjdrq1 = new System.Windows.Forms.DateTimePicker();
            this.label15 = new System.Windows.Forms.Label();
            this.cmdfind = new System.Windows.Forms.Button();
            this.groupBox5.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.checkBoxExpenseOut);
            this.groupBox5.Controls.Add(this.checkBoxExpenseIn);
            this.groupBox5.Controls.Add(this.checkBoxBuyPay);
            this.groupBox5.Controls.Add(this.checkBoxOutOrderPay);
            this.groupBox5.Controls.Add(this.checkBoxOrderPay);
            this.groupBox5.Controls.Add(this.checkBoxCustomerAcount);
            this.groupBox5.Controls.Add(this.combbm);
            this.groupBox5.Controls.Add(this.label3);
            this.groupBox5.Controls.Add(this.label18);
            this.groupBox5.Controls.Add(this.dtjdrq2);
            this.groupBox5.Controls.Add(this.dtjdrq1);
            this.groupBox5.Controls.Add(this.label15);
            this.groupBox5.Controls.Add(this.cmdfind);
            this.groupBox5.Location = new System.Drawing.Point(12, 12);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(492, 190);
            this.groupBox5.TabIndex = 25;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "查询条件";
            // 
            // checkBoxExpenseOut
            // 
            this.checkBoxExpenseOut.AutoSize = true;
            this.checkBoxExpenseOut.Checked = true;
            this.checkBoxExpenseOut.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxExpenseOut.Location = new System.Drawing.Point(260, 97);
            this.checkBoxExpenseOut.Name = "checkBoxExpenseOut";
            this.checkBoxExpenseOut.Size = new System.Drawing.Size(108, 16);
            this.checkBoxExpenseOut.TabIndex = 237;
            this.checkBoxExpenseOut.Text = "收支管理的支出";
            this.checkBoxExpenseOut.UseVisualStyleBackColor = true;
            // 
            // checkBoxExpenseIn
            // 
            this.checkBoxExpenseIn.AutoSize = true;
            this.checkBoxExpenseIn.Checked = true;
            this.checkBoxExpenseIn.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxExpenseIn.Location = new System.Drawing.Point(260, 64);
            this.checkBoxExpenseIn.Name = "checkBoxExpenseIn";
            this.checkBoxExpenseIn.Size = new System.Drawing.Size(108, 16);
            this.checkBoxExpenseIn.TabIndex = 236;
            this.checkBoxExpenseIn.Text = "收支管理的收入";
            this.checkBoxExpenseIn.UseVisualStyleBackColor = true;
            // 
            // checkBoxBuyPay
            // 
            this.checkBoxBuyPay.AutoSize = true;
            this.checkBoxBuyPay.Checked = true;
            this.checkBoxBuyPay.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxBuyPay.Location = new System.Drawing.Point(260, 141);
            this.checkBoxBuyPay.Name = "checkBoxBuyPay";
            this.checkBoxBuyPay.Size = new System.Drawing.Size(108, 16);
            this.checkBoxBuyPay.TabIndex = 235;
            this.checkBoxBuyPay.Text = "采购订单实付款";
            this.checkBoxBuyPay.UseVisualStyleBackColor = true;
            // 
            // checkBoxOutOrderPay
            // 
            this.checkBoxOutOrderPay.AutoSize = true;
            this.checkBoxOutOrderPay.Checked = true;
            this.checkBoxOutOrderPay.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxOutOrderPay.Location = new System.Drawing.Point(260, 119);
            this.checkBoxOutOrderPay.Name = "checkBoxOutOrderPay";
            this.checkBoxOutOrderPay.Size = new System.Drawing.Size(108, 16);
            this.checkBoxOutOrderPay.TabIndex = 234;
            this.checkBoxOutOrderPay.Text = "外协订单实付款";
            this.checkBoxOutOrderPay.UseVisualStyleBackColor = true;
            // 
            // checkBoxOrderPay
            // 
            this.checkBoxOrderPay.AutoSize = true;
            this.checkBoxOrderPay.Checked = true;
            this.checkBoxOrderPay.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxOrderPay.Location = new System.Drawing.Point(260, 20);
            this.checkBoxOrderPay.Name = "checkBoxOrderPay";
            this.checkBoxOrderPay.Size = new System.Drawing.Size(192, 16);
            this.checkBoxOrderPay.TabIndex = 232;
            this.checkBoxOrderPay.Text = "订单实收款(不含客户账户收款)";
            this.checkBoxOrderPay.UseVisualStyleBackColor = true;
            // 
            // checkBoxCustomerAcount
            // 
            this.checkBoxCustomerAcount.AutoSize = true;
            this.checkBoxCustomerAcount.Checked = true;
            this.checkBoxCustomerAcount.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxCustomerAcount.Location = new System.Drawing.Point(260, 42);
            this.checkBoxCustomerAcount.Name = "checkBoxCustomerAcount";
            this.checkBoxCustomerAcount.Size = new System.Drawing.Size(108, 16);
            this.checkBoxCustomerAcount.TabIndex = 231;
            this.checkBoxCustomerAcount.Text = "客户账户预收款";
            this.checkBoxCustomerAcount.UseVisualStyleBackColor = true;
            // 
            // combbm
            // 
            this.combbm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.combbm.Location = new System.Drawing.Point(112, 74);
            this.combbm.Name = "combbm";
            this.combbm.Size = new System.Drawing.Size(112, 20);
            this.combbm.TabIndex = 3;
            this.combbm.Visible = false;
            this.combbm.SelectedIndexChanged += new System.EventHandler(this.combbm_SelectedIndexChanged);
            this.combbm.Enter += new System.EventHandler(this.combbm_Enter);
            this.combbm.TextChanged += new System.EventHandler(this.combbm_TextChanged);
            this.combbm.Click += new System.EventHandler(this.combbm_Click);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(36, 74);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 20);
            this.label3.TabIndex = 230;
            this.label3.Text = "分店";
            this.label3.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.label3.Visible = false;
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(89, 54);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(16, 16);
            this.label18.TabIndex = 77;
            this.label18.Text = "到";
            // 
            // dtjdrq2
            // 
            this.dtjdrq2.Location = new System.Drawing.Point(112, 46);
            this.dtjdrq2.Name = "dtjdrq2";
            this.dtjdrq2.Size = new System.Drawing.Size(112, 21);
            this.dtjdrq2.TabIndex = 2;
            this.dtjdrq2.Value = new System.DateTime(2004, 9, 15, 23, 30, 30, 422);
            // 
            // dtjdrq1
            // 
            this.dtjdrq1.Location = new System.Drawing.Point(112, 19);
            this.dtjdrq1.Name = "dtjdrq1";
            this.dtjdrq1.Size = new System.Drawing.Size(112, 21);
            this.dtjdrq1.TabIndex = 1;
            this.dtjdrq1.Value = new System.DateTime(2004, 9, 15, 23, 30, 30, 422);
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(35, 20);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(72, 24);
            this.label15.TabIndex = 74;
            this.label15.Text = "收款日期 从";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmdfind
            // 
            this.cmdfind.Location = new System.Drawing.Point(112, 133);
            this.cmdfind.Name = "cmdfind";
            this.cmdfind.Size = new System.Drawing.Size(84, 24);
            this.cmdfind.TabIndex = 13;
            this.cmdfind.Text = "查询";
            this.cmdfind.Click += new System.EventHandler(this.cmdfind_Click);
            // 
            // FormCashOutInFindCondition
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(518, 214);
            this.Controls.Add(this.groupBox5);
            this.Name = "FormCashOutInFindCondition";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "现金流查询条件";
            this.Load += new System.EventHandler(this.FormCashOutInFind_Load);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion


        /// <summary>
        /// Runs on Load and replaces the fixed designer dates, so the default range runs from one
        /// month before now up to now.
        /// </summary>
        private void FormCashOutInFind_Load(object sender, System.EventArgs e)
        {
            dtjdrq1.Value = System.DateTime.Now.AddMonths(-1);
            dtjdrq2.Value = System.DateTime.Now;
        }

        private void combbm_SelectedIndexChanged(object sender, System.EventArgs e)
        {
         
        }

        private void combbm_TextChanged(object sender, System.EventArgs e)
        {
    
        }

        private void combbm_Click(object sender, System.EventArgs e)
        {
              // A picker shown with this form as Owner stays in OwnedForms while it is open, so a
              // repeated click does not open a second list.
              if (this.OwnedForms.Length == 0)
              {
                  // The picker gets a department query whose IN list comes from ClassDep.OwnerDep
                  // for the current department. It also gets the key, name and parent-key column
                  // names, a screen point 20 pixels below the box's top-left corner, and this
                  // form's name.
                  FormList fm = new FormList("select * from DPSDepartment where 部门编号 in (" + ClassDep.OwnerDep(Server.CurDepNo) + ")", "部门编号", "部门名称", "上级部门编号", combbm.PointToScreen(new Point(0, 20)), "FormCashOutInFindCondition");
                  fm.Owner = this;
                  fm.Show();
              }
        }

        private void combbm_Enter(object sender, System.EventArgs e)
        {
             if (this.OwnedForms.Length == 0)
             {
                // Opens the same picker as combbm_Click when focus arrives by Tab or by the first
                // click. Both handlers can fire for one click, and the OwnedForms check keeps them
                // from opening two lists.
                FormList fm = new FormList("select * from DPSDepartment where 部门编号 in (" + ClassDep.OwnerDep(Server.CurDepNo) + ")", "部门编号", "部门名称", "上级部门编号", combbm.PointToScreen(new Point(0, 20)), "FormCashOutInFindCondition");
                fm.Owner = this;
                fm.Show();
             }
        }
 
        /// <summary>
        /// Builds the query one checked source at a time. Only the order-income segment assigns
        /// sqlstr; every later segment appends text that starts with 'union all ' and relies on the
        /// earlier segment's trailing space. If every box is unchecked, sqlstr stays empty and is
        /// still handed to the owner.
        /// </summary>
        private void cmdfind_Click(object sender, System.EventArgs e)
        {
            string sqlstr = "";
            // A DataType of 0 selects datediff with the quoted 'd' interval, 审核=true and a join
            // qualified with DPSExpense.部门; any other value uses datediff(day, ...) and 审核=1. Both
            // branches build the same six segments in the same order, so a change in one branch
            // has a counterpart in the other.
            if (Server.DataType == 0)
            {
                if (checkBoxOrderPay.Checked)
                {
                    // Rows paid through 客户账户 are left out here. Money paid into customer accounts
                    // is counted by the separate 客户预收款 segment instead, which matches the checkbox
                    // caption.
                    sqlstr = "select 部门名称,收款日期 as 日期,'收入' as 收支,'订单收入' as 种类,实结金额 as 金额 from VDPSOrderSalePay where 付款方式<>'客户账户'";
                    sqlstr = sqlstr + " and ";
                    // datediff gives the second date minus the first in whole days, so this pair
                    // keeps rows from the start day through the end day, time of day ignored. A
                    // row one day after dtjdrq1 gives -1 against the start and passes <=0; a row
                    // one day after dtjdrq2 gives -1 against the end and fails >=0.
                    sqlstr = sqlstr + " datediff('d',收款日期,'" + this.dtjdrq1.Value + "')<=0 and datediff('d',收款日期,'" + this.dtjdrq2.Value + "')>=0 ";
                    // Empty text or 所有 means no department filter. Otherwise the name must match
                    // exactly, and its single quotes are doubled so they stay inside the literal.
                    if ((combbm.Text != "") && (combbm.Text != "所有"))
                    {
                        sqlstr = sqlstr + " and ";
                        sqlstr = sqlstr + "部门名称 ='" + combbm.Text.ToString().Replace("'", "''") + "' ";
                    }
                }

                // This segment and the two payment segments below select an empty 部门名称 and add no
                // department condition, so they are returned whatever department is typed.
                if (checkBoxCustomerAcount.Checked)
                {
                    sqlstr = sqlstr + "union all select '' as 部门名称,记录日期 as 日期,'收入' as 收支,'客户预收款' as 种类,金额 from DPScustomerAccount where 操作='增加金额' ";
                    sqlstr = sqlstr + " and ";
                    sqlstr = sqlstr + " datediff('d',记录日期,'" + this.dtjdrq1.Value + "')<=0 and datediff('d',记录日期,'" + this.dtjdrq2.Value + "')>=0 ";
                   
                }

                //收支管理收入
                if (checkBoxExpenseIn.Checked)
                {
                    // The left join supplies 部门名称 from DPSDepartment, while kind and in/out come
                    // from the stored columns rather than literals. An expense with no matching
                    // department gets a null name, and any department filter then drops it.
                    sqlstr = sqlstr + "union all select 部门名称,发生日期 as 日期,收入支出 as 收支,种类,金额 from DPSExpense left join DPSDepartment on DPSExpense.部门=DPSDepartment.部门编号 where 审核=true and 收入支出='收入' ";
                    sqlstr = sqlstr + " and ";
                    sqlstr = sqlstr + " datediff('d',发生日期,'" + this.dtjdrq1.Value + "')<=0 and datediff('d',发生日期,'" + this.dtjdrq2.Value + "')>=0 ";

                    if ((combbm.Text != "") && (combbm.Text != "所有"))
                    {
                        sqlstr = sqlstr + " and ";
                        sqlstr = sqlstr + "部门名称 ='" + combbm.Text.ToString().Replace("'", "''") + "' ";
                    }
                }

                //收支管理支出

                if (checkBoxExpenseOut.Checked)
                {
                    // Same as the income segment except for 收入支出='支出'.
                    sqlstr = sqlstr + "union all select 部门名称,发生日期 as 日期,收入支出 as 收支,种类,金额 from DPSExpense left join DPSDepartment on DPSExpense.部门=DPSDepartment.部门编号 where 审核=true and 收入支出='支出' ";
                    sqlstr = sqlstr + " and ";
                    sqlstr = sqlstr + " datediff('d',发生日期,'" + this.dtjdrq1.Value + "')<=0 and datediff('d',发生日期,'" + this.dtjdrq2.Value + "')>=0 ";
                    if ((combbm.Text != "") && (combbm.Text != "所有"))
                    {
                        sqlstr = sqlstr + " and ";
                        sqlstr = sqlstr + "部门名称 ='" + combbm.Text.ToString().Replace("'", "''") + "' ";
                    }
                }

                //外协订单实付款
                if (checkBoxOutOrderPay.Checked)
                {
                    // Takes only approved, settled (已结账) outsourcing orders, dated by 实结日期 and
                    // valued at 实结金额.
                    sqlstr = sqlstr + "union all select '' as 部门名称,实结日期 as 日期,'支出' as 收支,'外协付款' as 种类,实结金额 as 金额 from DPSOrderOut  where 审核=true and 结账状态='已结账' ";
                    sqlstr = sqlstr + " and ";
                    sqlstr = sqlstr + " datediff('d',实结日期,'" + this.dtjdrq1.Value + "')<=0 and datediff('d',实结日期,'" + this.dtjdrq2.Value + "')>=0 ";

                }

                //采购订单实付款
                if (checkBoxBuyPay.Checked)
                {
                    // Same settled-and-approved rule as the outsourcing segment, applied to
                    // purchase orders.
                    sqlstr = sqlstr + "union all select '' as 部门名称,实结日期 as 日期,'支出' as 收支,'采购付款' as 种类,实结金额 as 金额 from DPSBuy  where 审核=true and 结账状态='已结账'   ";
                    sqlstr = sqlstr + " and ";
                    sqlstr = sqlstr + " datediff('d',实结日期,'" + this.dtjdrq1.Value + "')<=0 and datediff('d',实结日期,'" + this.dtjdrq2.Value + "')>=0 ";
                }
            }
            else
            {

                // Builds the same segments as the first branch. Only the datediff interval, the
                // approval test and the unqualified join columns differ.
                if (checkBoxOrderPay.Checked)
                {
                    sqlstr = "select 部门名称,收款日期 as 日期,'收入' as 收支,'订单收入' as 种类,实结金额 as 金额 from VDPSOrderSalePay where 付款方式<>'客户账户'";
                    sqlstr = sqlstr + " and ";
                    sqlstr = sqlstr + " datediff(day,收款日期,'" + this.dtjdrq1.Value + "')<=0 and datediff(day,收款日期,'" + this.dtjdrq2.Value + "')>=0 ";
                    if ((combbm.Text != "") && (combbm.Text != "所有"))
                    {
                        sqlstr = sqlstr + " and ";
                        sqlstr = sqlstr + "部门名称 ='" + combbm.Text.ToString().Replace("'", "''") + "' ";
                    }
                }

                if (checkBoxCustomerAcount.Checked)
                {
                    sqlstr = sqlstr + "union all select '' as 部门名称,记录日期 as 日期,'收入' as 收支,'客户预收款' as 种类,金额 from DPScustomerAccount where 操作='增加金额' ";
                    sqlstr = sqlstr + " and ";
                    sqlstr = sqlstr + " datediff(day,记录日期,'" + this.dtjdrq1.Value + "')<=0 and datediff(day,记录日期,'" + this.dtjdrq2.Value + "')>=0 ";

                }

                //收支管理收入
                if (checkBoxExpenseIn.Checked)
                {
                    // The join columns are written without table names here, unlike the first
                    // branch.
                    sqlstr = sqlstr + "union all select 部门名称,发生日期 as 日期,收入支出 as 收支,种类,金额 from DPSExpense left join DPSDepartment on 部门=部门编号 where 审核=1 and 收入支出='收入' ";
                    sqlstr = sqlstr + " and ";
                    sqlstr = sqlstr + " datediff(day,发生日期,'" + this.dtjdrq1.Value + "')<=0 and datediff(day,发生日期,'" + this.dtjdrq2.Value + "')>=0 ";

                    if ((combbm.Text != "") && (combbm.Text != "所有"))
                    {
                        sqlstr = sqlstr + " and ";
                        sqlstr = sqlstr + "部门名称 ='" + combbm.Text.ToString().Replace("'", "''") + "' ";
                    }
                }

                //收支管理支出

                if (checkBoxExpenseOut.Checked)
                {
                    sqlstr = sqlstr + "union all select 部门名称,发生日期 as 日期,收入支出 as 收支,种类,金额 from DPSExpense left join DPSDepartment on 部门=部门编号 where 审核=1 and 收入支出='支出' ";
                    sqlstr = sqlstr + " and ";
                    sqlstr = sqlstr + " datediff(day,发生日期,'" + this.dtjdrq1.Value + "')<=0 and datediff(day,发生日期,'" + this.dtjdrq2.Value + "')>=0 ";
                    if ((combbm.Text != "") && (combbm.Text != "所有"))
                    {
                        sqlstr = sqlstr + " and ";
                        sqlstr = sqlstr + "部门名称 ='" + combbm.Text.ToString().Replace("'", "''") + "' ";
                    }
                }

                //外协订单实付款
                if (checkBoxOutOrderPay.Checked)
                {
                    sqlstr = sqlstr + "union all select '' as 部门名称,实结日期 as 日期,'支出' as 收支,'外协付款' as 种类,实结金额 as 金额 from DPSOrderOut  where 审核=1 and 结账状态='已结账' ";
                    sqlstr = sqlstr + " and ";
                    sqlstr = sqlstr + " datediff(day,实结日期,'" + this.dtjdrq1.Value + "')<=0 and datediff(day,实结日期,'" + this.dtjdrq2.Value + "')>=0 ";



                }

                //采购订单实付款
                if (checkBoxBuyPay.Checked)
                {
                    sqlstr = sqlstr + "union all select '' as 部门名称,实结日期 as 日期,'支出' as 收支,'采购付款' as 种类,实结金额 as 金额 from DPSBuy  where 审核=1 and 结账状态='已结账'   ";
                    sqlstr = sqlstr + " and ";
                    sqlstr = sqlstr + " datediff(day,实结日期,'" + this.dtjdrq1.Value + "')<=0 and datediff(day,实结日期,'" + this.dtjdrq2.Value + "')>=0 ";
                }

            }

            // Removes the leading 'union all ' when order income was unchecked, so the first
            // remaining SELECT starts the text. For example, with only the purchase box checked,
            // the result is just the DPSBuy SELECT.
            if (sqlstr.StartsWith("union all "))
            {
                sqlstr = sqlstr.Substring("union all ".Length);
            }

            ((FormCashOutInFind)this.Owner).curselsqlstr = sqlstr;
            ((FormCashOutInFind)this.Owner).loaddatagrid();

            // The form closes only after the owner has reloaded its grid. If Owner is not a
            // FormCashOutInFind, the cast above throws before this line is reached.
            this.Close();
        }

    }
}
