/*
 * Builds the SQL query behind the current-points customer list and hands it to the owning
 * FormCurrentPoint. The salesperson combo is filled from the "User" table loaded at startup. It is
 * refilled from ClassUser.OwnerUser once the hidden department combo has a Tag. On query, the
 * chosen filters are appended to a SELECT in one of two SQL dialects. The owner then receives the
 * string in curselsqlstr, reloads its grid, and this form closes, so the form must be shown with a
 * FormCurrentPoint as Owner.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
namespace SOLROTIA
{
	/// <summary>
	/// FormCurrentPointFind 的摘要说明。
	/// </summary>
	public class FormCurrentPointFind : System.Windows.Forms.Form
	{
        private DBConnect dbc;
        private DBFactory dbf = new DBFactory();
        /// <summary>
        /// Loaded at startup with user number in column 0 and name in column 1. combbm_TextChanged
        /// replaces the whole DataSet, and cmdfind_Click checks it only when it holds exactly one
        /// table.
        /// </summary>
        private System.Data.DataSet dataset = new DataSet();
        private System.Windows.Forms.GroupBox groupBox5;
        public System.Windows.Forms.ComboBox combbm;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox combywy;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label37;
        public System.Windows.Forms.TextBox txtkhbh;
        public System.Windows.Forms.TextBox txtkhmc;
        private System.Windows.Forms.Button cmdkh;
        private System.Windows.Forms.Button cmdfind;
        public string curselsqlstr = "";
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		public FormCurrentPointFind()
		{
			InitializeComponent();
            dbc = dbf.CreatConnect();
		}

		private void cmdfind_Click(object sender, System.EventArgs e)
		{	
			int use=0;            
            // Counts users whose name equals the salesperson text and leaves the last match's
            // number in combywy.Tag. Two rows with the same name give use = 2 and abort the query.
            // The lowercase "user" still finds "User" because DataSet table lookup falls back to a
            // case-insensitive match.
            if (dataset.Tables.Count == 1)
            {
                for (int i = 0; i < dataset.Tables["User"].Rows.Count; i++)
            {
                if (dataset.Tables["user"].Rows[i][1].ToString() == this.combywy.Text)
                {
                    this.combywy.Tag = dataset.Tables["user"].Rows[i][0].ToString();
                    use = use + 1;
                }
            }
            if (use > 1)
            {
                MessageBox.Show("同一个部门不能有重复的业务员名称！");
                return;
            }
            }
            string sSql = "";
            // DataType 0 uses the IIF form and keeps every customer (WHERE 1=1). The other branch
            // uses ISNULL/CASE and drops customers whose total is zero. Points are additions minus
            // other operations plus paid amounts, e.g. +100 added, 30 deducted and 50 paid gives
            // 120.
            if (Server.DataType == 0)
            {
                sSql = sSql + "select 客户编号,客户名称,部门,联系人,性别,生日,电话,客户级别,客户状态,客户类型,(select IIF(sum(IIF(操作='增加积分',积分,0-积分)) IS NULL,0,sum(IIF(操作='增加积分',积分,0-积分)))  from SOLROTIACustomerPoint where SOLROTIACustomerPoint.客户编号=SOLROTIACustomer.客户编号 ) + (select IIF(sum(实结金额) IS NULL,0,sum(实结金额) )  from VDPSOrderSalePay where VDPSOrderSalePay.客户编号=SOLROTIACustomer.客户编号 ) as 积分,业务员 from SOLROTIACustomer   WHERE 1=1 ";
            }
            else
            {
                sSql = sSql + "select 客户编号,客户名称,部门,联系人,性别,生日,电话,客户级别,客户状态,客户类型,(select isnull(sum(case 操作 when '增加积分' then 积分 else  0-积分 end),0)  from SOLROTIACustomerPoint where SOLROTIACustomerPoint.客户编号=SOLROTIACustomer.客户编号 ) + (select isnull(sum(实结金额),0)  from VDPSOrderSalePay where VDPSOrderSalePay.客户编号=SOLROTIACustomer.客户编号 ) as 积分,业务员 from SOLROTIACustomer where (select isnull(sum(case 操作 when '增加积分' then 积分 else  0-积分 end),0)  from SOLROTIACustomerPoint where SOLROTIACustomerPoint.客户编号=SOLROTIACustomer.客户编号 ) + (select isnull(sum(实结金额),0)  from VDPSOrderSalePay where VDPSOrderSalePay.客户编号=SOLROTIACustomer.客户编号 )<>0 ";
            }
	
            // Each filter starts with " and " because both base queries already end in a WHERE
            // clause. Empty text or 所有 means no filter, and single quotes are doubled before
            // quoting.
            if (this.txtkhbh.Text != "" && this.txtkhbh.Text != "所有")
            {
				sSql = sSql + " and ";
				sSql = sSql + " 客户编号 = '" + this.txtkhbh.Text.Trim().Replace("'", "''") + "' ";		
			}				
            if (this.txtkhmc.Text != "" && this.txtkhmc.Text != "所有")
            {
				sSql = sSql + " and ";
				sSql = sSql + " 客户名称 like '%" + this.txtkhmc.Text.Trim().Replace("'", "''") + "%' ";		
			}
            if (this.combywy.Text != "" && this.combywy.Text != "所有")
            {
                sSql = sSql + " and ";
				// Compares against ClassUser.UserId of the selected name, not the name itself.
				sSql = sSql + "业务员 ='"+ClassUser.UserId(this.combywy.Text)+"'";	
			}
            ((FormCurrentPoint)this.Owner).curselsqlstr = sSql;
            ((FormCurrentPoint)this.Owner).loaddatagrid();
            this.Close();

        }

        /// <summary>
        /// Opens a FormList department picker 20 px below the combo's top-left in screen
        /// coordinates, only when this form owns no other form, so repeated clicks do not stack
        /// pickers.
        /// </summary>
        private void combbm_Click(object sender, System.EventArgs e)
        {
            if (this.OwnedForms.Length == 0)
            {
                SOLROTIA.FormList fl = new FormList("select * from SOLROTIADepartment where 部门编号 in (" + ClassDep.OwnerDep(Server.CurDepNo) + ")", "部门编号", "部门名称", "上级部门编号", this.combbm.PointToScreen(new Point(0, 20)), "FormCurrentPointFind");
                fl.Owner = this;
                fl.Show();
            }
        }

        /// <summary>
        /// Same picker as combbm_Click, opened when the combo gains focus.
        /// </summary>
        private void combbm_Enter(object sender, System.EventArgs e)
        {
            if (this.OwnedForms.Length == 0)
            {
                SOLROTIA.FormList fl = new FormList("select * from SOLROTIADepartment where 部门编号 in (" + ClassDep.OwnerDep(Server.CurDepNo) + ")", "部门编号", "部门名称", "上级部门编号", this.combbm.PointToScreen(new Point(0, 20)), "FormCurrentPointFind");
                fl.Owner = this;
                fl.Show();
            }
        }

        /// <summary>
        /// Acts only once a department number is in combbm.Tag. It clears the salesperson choice
        /// and swaps dataset for that department's users, which narrows the duplicate check in
        /// cmdfind_Click.
        /// </summary>
        private void combbm_TextChanged(object sender, System.EventArgs e)
        {
            if (this.combbm.Tag != null)
            {
                this.combywy.Items.Clear();
                this.combywy.Text = "";
                dataset = ClassUser.OwnerUser(this.combbm.Tag.ToString());
                foreach (DataRow r in dataset.Tables["User"].Rows)
                {
                    this.combywy.Items.Add(r[1].ToString());
                }
            }
        }
        private void cmdkh_Click(object sender, System.EventArgs e)
        {
            SOLROTIA.FormCustomer fl = new FormCustomer("FormCurrentPointFind");
            fl.Owner = this;
            fl.Show();
        }

        /// <summary>
        /// Lists all user names; the query button's duplicate check relies on this table.
        /// </summary>
        private void FormCurrentPointFind_Load(object sender, System.EventArgs e)
        {
            //业务员
            dbc.FillDataset("select 用户编号,姓名 from SOLROTIAUser ", "User", dataset);
            foreach (DataRow r in dataset.Tables["User"].Rows)
            {
                this.combywy.Items.Add(r[1].ToString());
            }
        }

        protected override void Dispose( bool disposing )
		{
            if (disposing && components != null)
            {
                components.Dispose();
            }
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
        private void InitializeComponent()
		{
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.combbm = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.combywy = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.txtkhbh = new System.Windows.Forms.TextBox();
            this.txtkhmc = new System.Windows.Forms.TextBox();
            this.cmdkh = new System.Windows.Forms.Button();
            this.cmdfind = new System.Windows.Forms.Button();
            this.groupBox5.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.combbm);
            this.groupBox5.Controls.Add(this.label3);
            this.groupBox5.Controls.Add(this.combywy);
            this.groupBox5.Controls.Add(this.label2);
            this.groupBox5.Controls.Add(this.label37);
            this.groupBox5.Controls.Add(this.txtkhbh);
            this.groupBox5.Controls.Add(this.txtkhmc);
            this.groupBox5.Controls.Add(this.cmdkh);
            this.groupBox5.Controls.Add(this.cmdfind);
            this.groupBox5.Location = new System.Drawing.Point(12, 12);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(479, 144);
            this.groupBox5.TabIndex = 25;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "查询条件";
            // 
            // combbm
            // 
            this.combbm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.combbm.Location = new System.Drawing.Point(165, 95);
            this.combbm.Name = "combbm";
            this.combbm.Size = new System.Drawing.Size(112, 20);
            this.combbm.TabIndex = 3;
            this.combbm.Visible = false;
            this.combbm.Enter += new System.EventHandler(this.combbm_Enter);
            this.combbm.TextChanged += new System.EventHandler(this.combbm_TextChanged);
            this.combbm.Click += new System.EventHandler(this.combbm_Click);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(89, 95);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 20);
            this.label3.TabIndex = 230;
            this.label3.Text = "分店";
            this.label3.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.label3.Visible = false;
            // 
            // combywy
            // 
            this.combywy.Location = new System.Drawing.Point(335, 24);
            this.combywy.Name = "combywy";
            this.combywy.Size = new System.Drawing.Size(112, 20);
            this.combywy.TabIndex = 5;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(257, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(45, 20);
            this.label2.TabIndex = 203;
            this.label2.Text = "业务员";
            this.label2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label37
            // 
            this.label37.Location = new System.Drawing.Point(33, 51);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(56, 20);
            this.label37.TabIndex = 201;
            this.label37.Text = "客户名称";
            this.label37.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // txtkhbh
            // 
            this.txtkhbh.Location = new System.Drawing.Point(110, 24);
            this.txtkhbh.MaxLength = 20;
            this.txtkhbh.Name = "txtkhbh";
            this.txtkhbh.Size = new System.Drawing.Size(112, 21);
            this.txtkhbh.TabIndex = 2;
            // 
            // txtkhmc
            // 
            this.txtkhmc.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.txtkhmc.Location = new System.Drawing.Point(110, 51);
            this.txtkhmc.MaxLength = 20;
            this.txtkhmc.Name = "txtkhmc";
            this.txtkhmc.Size = new System.Drawing.Size(112, 21);
            this.txtkhmc.TabIndex = 4;
            // 
            // cmdkh
            // 
            this.cmdkh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdkh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdkh.Location = new System.Drawing.Point(34, 24);
            this.cmdkh.Name = "cmdkh";
            this.cmdkh.Size = new System.Drawing.Size(55, 24);
            this.cmdkh.TabIndex = 1;
            this.cmdkh.Text = "客户";
            this.cmdkh.Click += new System.EventHandler(this.cmdkh_Click);
            // 
            // cmdfind
            // 
            this.cmdfind.Location = new System.Drawing.Point(335, 95);
            this.cmdfind.Name = "cmdfind";
            this.cmdfind.Size = new System.Drawing.Size(84, 24);
            this.cmdfind.TabIndex = 6;
            this.cmdfind.Text = "查询";
            this.cmdfind.Click += new System.EventHandler(this.cmdfind_Click);
            // 
            // FormCurrentPointFind
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(504, 169);
            this.Controls.Add(this.groupBox5);
            this.MaximizeBox = false;
            this.Name = "FormCurrentPointFind";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "当前积分查询";
            this.Load += new System.EventHandler(this.FormCurrentPointFind_Load);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.ResumeLayout(false);

        }
		#endregion
	}
}
