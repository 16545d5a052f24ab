/*
 * Collects search criteria for a customer balance query and hands the finished SQL to the owning
 * FormCurrentAccount. On load, the salesperson combo is filled from SOLROTIAUser. Typing a
 * customer number, or pressing Enter in the contact, phone or mobile box, looks up the customer
 * and fills the other boxes. The find button picks a base SELECT by Server.DataType and appends an
 * AND clause for each filled box. It stores the string in the owner's curselsqlstr, calls
 * loaddatagrid and closes. The customer button and the department combo open FormCustomer and
 * FormList as forms owned by this one.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using ZedGraph;

namespace SOLROTIA
{
	public class FormCurrentAccountFind : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label37;
		public System.Windows.Forms.TextBox txtkhbh;
		public System.Windows.Forms.TextBox txtkhmc;
		private System.Windows.Forms.GroupBox groupBox5;
		public System.Windows.Forms.ComboBox combbm;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.ComboBox combywy;
		private System.Windows.Forms.Button cmdkh;
		private System.Windows.Forms.Button cmdfind;
        private System.Windows.Forms.Label label5;
        public TextBox txtsj;
        private System.Windows.Forms.Label label4;
        public TextBox txtdh;
        private System.Windows.Forms.Label label1;
        public TextBox txtlxr;
        /// <summary>
        /// dbc is created in the constructor from dbf and runs every query on this form. dataset is
        /// shared by the load, lookup and department handlers, and combbm_TextChanged replaces it
        /// with the set that ClassUser.OwnerUser returns.
        /// </summary>
        private DBConnect dbc;
        private DBFactory dbf = new DBFactory();
        private System.Data.DataSet dataset = new System.Data.DataSet();
        public string curselsqlstr = "";
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components=null;

		public FormCurrentAccountFind()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
            dbc = dbf.CreatConnect();
		}
		private void FormCurrentAccountFind_Load(object sender, System.EventArgs e)
		{
		    // Column 1 of each User row is the name, so the combo holds names, not user numbers.
		    // cmdfind converts the chosen name back through ClassUser.UserId.
		    dbc.FillDataset("select 用户编号,姓名 from SOLROTIAUser ", "User", dataset);
			foreach(System.Data.DataRow row in dataset.Tables["User"].Rows)
			{
				combywy.Items.Add(row[1].ToString());
			}
		}

		private void cmdfind_Click(object sender,System.EventArgs e)
		{
			string sqlstr ="";

            // Both bases compute the balance as a subquery over SOLROTIACustomerAccount: rows
            // whose 操作 is 增加金额 add 金额, every other row subtracts it, and a customer with no rows
            // gets 0. For example, a 100 增加金额 row and a 30 row of any other kind give 70. DataType
            // 0 uses the IIF form. Other values use ISNULL and CASE, add the 分店 department name,
            // and keep only customers whose balance is not 0.
            if (Server.DataType == 0)
            {
                sqlstr = "select 客户编号,客户名称,SOLROTIACustomer.部门,联系人,SOLROTIACustomer.性别,生日,电话,客户级别,客户状态,客户类型,(select IIF(sum(IIF(操作='增加金额',金额,0-金额)) IS NULL,0,sum(IIF(操作='增加金额',金额,0-金额)))  from SOLROTIACustomerAccount where SOLROTIACustomerAccount.客户编号=SOLROTIACustomer.客户编号 ) as 金额,姓名 as 业务员 from SOLROTIACustomer  left join SOLROTIAUser on SOLROTIACustomer.业务员=SOLROTIAUser.用户编号 WHERE 1=1 ";
            }
            else
            {
                sqlstr = "select 客户编号,客户名称,SOLROTIACustomer.部门,联系人,SOLROTIACustomer.性别,生日,电话,客户级别,客户状态,客户类型,(select isnull(sum(case 操作 when '增加金额' then 金额 else  0-金额 end),0)  from SOLROTIACustomerAccount where SOLROTIACustomerAccount.客户编号=SOLROTIACustomer.客户编号 ) as 金额,姓名 as 业务员,部门名称 as 分店 from SOLROTIACustomer left join SOLROTIADepartment on SOLROTIACustomer.分店=部门编号 left join SOLROTIAUser on 业务员=用户编号 where (select isnull(sum(case 操作 when '增加金额' then 金额 else  0-金额 end),0)  from SOLROTIACustomerAccount where SOLROTIACustomerAccount.客户编号=SOLROTIACustomer.客户编号 )<>0 ";
            }
			
			// Each criterion is skipped when its box is empty or holds 所有; otherwise an AND clause
			// is appended, with single quotes doubled inside the quoted literal. Customer number,
			// contact, phone and mobile must match exactly, while the name matches as a substring
			// through LIKE.
			if (txtkhbh.Text!=""&&txtkhbh.Text!="所有")
			{
				sqlstr+=" and ";
				sqlstr=sqlstr+" 客户编号 = '"+txtkhbh.Text.Trim().Replace("'", "''")+"' ";
			}
            if (txtlxr.Text != "" && txtlxr.Text != "所有")
            {
                sqlstr += " and ";
                sqlstr = sqlstr + " 联系人 = '" + txtlxr.Text.Trim().Replace("'", "''") + "' ";
            }
            if (txtdh.Text != "" && txtdh.Text != "所有")
            {
                sqlstr += " and ";
                sqlstr = sqlstr + " 电话 = '" + txtdh.Text.Trim().Replace("'", "''") + "' ";
            }
            if (txtsj.Text != "" && txtsj.Text != "所有")
            {
                sqlstr += " and ";
                sqlstr = sqlstr + " SOLROTIACustomer.手机 = '" + txtsj.Text.Trim().Replace("'", "''") + "' ";
            }
			if (txtkhmc.Text!=""&&txtkhmc.Text!="所有")
			{
				sqlstr+=" and ";
				sqlstr=sqlstr+" 客户名称 like '%"+txtkhmc.Text.Trim().Replace("'", "''")+"%' ";
			}
			if (combywy.Text!=""&&combywy.Text!="所有")
			{
				sqlstr+=" and ";
				sqlstr=sqlstr+"业务员 ='"+ClassUser.UserId(combywy.Text)+"'";
			}
			if (combbm.Text!=""&&combbm.Text!="所有")
			{
				sqlstr+=" and ";
				// The department number is appended without quotes, so it is compared as a number.
				sqlstr=sqlstr+"SOLROTIACustomer.分店 ="+ClassDep.DepNo(combbm.Text)+" ";
			}
			((FormCurrentAccount)Owner).curselsqlstr=sqlstr;
			((FormCurrentAccount)Owner).loaddatagrid();
			// By this point the SQL is stored in the owner's curselsqlstr and loaddatagrid has
			// run. Owner must be a FormCurrentAccount; a null or different Owner throws before the
			// form closes.
			this.Close();
		}

		private void combbm_Enter(object sender, System.EventArgs e)
		{
			// Any open owned form, including a FormCustomer opened by cmdkh, blocks a new picker,
			// so Enter followed by Click opens only one list. The list appears 20 pixels below the
			// combo's top-left corner and offers the departments ClassDep.OwnerDep gives for
			// Server.CurDepNo.
			if(this.OwnedForms.Length==0)
			{
			
				FormList form=new FormList("select * from SOLROTIADepartment where 部门编号 in ("+ClassDep.OwnerDep(Server.CurDepNo)+")","部门编号","部门名称","上级部门编号",combbm.PointToScreen(new Point(0, 20)),"FormCurrentAccountFind");		
				form.Owner=this ;
				form.Show();		
			}
		}

		private void combbm_Click(object sender, System.EventArgs e)
		{
			// Clicking a combo that already has focus raises no Enter event, so this repeats the
			// same guarded open.
			if(this.OwnedForms.Length==0)
			{
			
				FormList form=new FormList("select * from SOLROTIADepartment where 部门编号 in ("+ClassDep.OwnerDep(Server.CurDepNo)+")","部门编号","部门名称","上级部门编号",combbm.PointToScreen(new Point(0, 20)),"FormCurrentAccountFind");		
				form.Owner=this ;
				form.Show();		
			}
		}

		private void combbm_TextChanged(object sender, System.EventArgs e)
		{
		
			// Runs only once Tag holds a value. The salesperson list and text are cleared and
			// refilled with names from ClassUser.OwnerUser for that Tag, and its result replaces
			// the shared dataset.
			if(combbm.Tag!=null)
			{
				combywy.Items.Clear();
				combywy.Text="";
				dataset=ClassUser.OwnerUser(combbm.Tag.ToString());
				foreach(System.Data.DataRow row in dataset.Tables["User"].Rows)
				{
					combywy.Items.Add(row[1].ToString());
				}
			}
		}

		private void cmdkh_Click(object sender, System.EventArgs e)
		{
			// While this customer picker stays open, combbm_Enter and combbm_Click will not open a
			// department list, because it counts as an owned form.
			FormCustomer form=new FormCustomer("FormCurrentAccountFind");	
			form.Owner=this ;
			form.Show();	
		}

      

        private void txtlxr_KeyPress(object sender, KeyPressEventArgs e)
        {
            string sqlstr;
            // Only the Enter key triggers a lookup. The first customer whose contact equals the
            // trimmed text supplies its number, and writing txtkhbh fires txtkhbh_TextChanged to
            // fill the other boxes. With no match, nothing changes.
            if (e.KeyChar == '\r')
            {
                sqlstr = "select * from SOLROTIACustomer where 联系人='" + txtlxr.Text.Trim().Replace("'", "''") + "'";
               dbc.FillDataset(sqlstr, "lxr", dataset);
                if (dataset.Tables["lxr"].Rows.Count > 0)
                {
                    txtkhbh.Text = dataset.Tables["lxr"].Rows[0]["客户编号"].ToString();
                }
            }
        }

        private void txtdh_KeyPress(object sender, KeyPressEventArgs e)
        {
            string sqlstr;
            // Same Enter-driven lookup as the contact box, matching 电话 exactly into the dh table.
            if (e.KeyChar == '\r')
            {
                sqlstr = "select * from SOLROTIACustomer where 电话='" + txtdh.Text.Trim().Replace("'", "''") + "'";
                dbc.FillDataset(sqlstr, "dh", dataset);
                if (dataset.Tables["dh"].Rows.Count > 0)
                {
                    txtkhbh.Text = dataset.Tables["dh"].Rows[0]["客户编号"].ToString();
                }
            }
        }

        private void txtsj_KeyPress(object sender, KeyPressEventArgs e)
        {
            string sqlstr;
            // Same Enter-driven lookup, matching 手机 exactly into the sj table.
            if (e.KeyChar == '\r')
            {
                sqlstr = "select * from SOLROTIACustomer where 手机='" + txtsj.Text.Trim().Replace("'", "''") + "'";
                dbc.FillDataset(sqlstr, "sj", dataset);
                if (dataset.Tables["sj"].Rows.Count > 0)
                {
                    txtkhbh.Text = dataset.Tables["sj"].Rows[0]["客户编号"].ToString();
                }
            }
        }

        private void txtkhbh_TextChanged(object sender, EventArgs e)
        {
            string sqlstr;
            // Runs on every change to txtkhbh, including each keystroke and assignments from the
            // KeyPress lookups. A match fills name, contact, phone and mobile from the first row;
            // those assignments start no further lookups, since the other boxes only query on
            // KeyPress. No match clears all four, so a partly typed number blanks them.
            sqlstr = "select * from SOLROTIACustomer where 客户编号='" + txtkhbh.Text.Trim().Replace("'", "''") + "'";
            dbc.FillDataset(sqlstr, "lxr", dataset);
            if (dataset.Tables["lxr"].Rows.Count > 0)
            {
                txtkhmc.Text = dataset.Tables["lxr"].Rows[0]["客户名称"].ToString();
                txtlxr.Text = dataset.Tables["lxr"].Rows[0]["联系人"].ToString();
                txtdh.Text = dataset.Tables["lxr"].Rows[0]["电话"].ToString();
                txtsj.Text = dataset.Tables["lxr"].Rows[0]["手机"].ToString();
            }
            else
            {
                txtkhmc.Text = "";
                txtlxr.Text = "";
                txtdh.Text = "";
                txtsj.Text = "";
            }
          
        }
        #region Component Designer generated code
		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components is disposed only on an explicit Dispose(true), not during finalization.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

        #region Component Designer generated code
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.label2 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.txtkhbh = new System.Windows.Forms.TextBox();
            this.txtkhmc = new System.Windows.Forms.TextBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtsj = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtdh = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtlxr = new System.Windows.Forms.TextBox();
            this.combbm = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.combywy = new System.Windows.Forms.ComboBox();
            this.cmdkh = new System.Windows.Forms.Button();
            this.cmdfind = new System.Windows.Forms.Button();
            this.groupBox5.SuspendLayout();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(254, 55);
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
            this.txtkhbh.TextChanged += new System.EventHandler(this.txtkhbh_TextChanged);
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
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label5);
            this.groupBox5.Controls.Add(this.txtsj);
            this.groupBox5.Controls.Add(this.label4);
            this.groupBox5.Controls.Add(this.txtdh);
            this.groupBox5.Controls.Add(this.label1);
            this.groupBox5.Controls.Add(this.txtlxr);
            this.groupBox5.Controls.Add(this.combbm);
            this.groupBox5.Controls.Add(this.label3);
            this.groupBox5.Controls.Add(this.combywy);
            this.groupBox5.Controls.Add(this.label2);
            this.groupBox5.Controls.Add(this.label37);
            this.groupBox5.Controls.Add(this.txtkhbh);
            this.groupBox5.Controls.Add(this.txtkhmc);
            this.groupBox5.Controls.Add(this.cmdkh);
            this.groupBox5.Controls.Add(this.cmdfind);
            this.groupBox5.Location = new System.Drawing.Point(13, 12);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(479, 144);
            this.groupBox5.TabIndex = 26;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "查询条件";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(255, 24);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(30, 20);
            this.label5.TabIndex = 236;
            this.label5.Text = "手机";
            this.label5.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // txtsj
            // 
            this.txtsj.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.txtsj.Location = new System.Drawing.Point(332, 24);
            this.txtsj.MaxLength = 20;
            this.txtsj.Name = "txtsj";
            this.txtsj.Size = new System.Drawing.Size(112, 21);
            this.txtsj.TabIndex = 235;
            this.txtsj.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtsj_KeyPress);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(33, 105);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(31, 20);
            this.label4.TabIndex = 234;
            this.label4.Text = "电话";
            this.label4.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // txtdh
            // 
            this.txtdh.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.txtdh.Location = new System.Drawing.Point(110, 105);
            this.txtdh.MaxLength = 20;
            this.txtdh.Name = "txtdh";
            this.txtdh.Size = new System.Drawing.Size(112, 21);
            this.txtdh.TabIndex = 233;
            this.txtdh.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtdh_KeyPress);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(33, 78);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(46, 20);
            this.label1.TabIndex = 232;
            this.label1.Text = "联系人";
            this.label1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // txtlxr
            // 
            this.txtlxr.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.txtlxr.Location = new System.Drawing.Point(110, 78);
            this.txtlxr.MaxLength = 20;
            this.txtlxr.Name = "txtlxr";
            this.txtlxr.Size = new System.Drawing.Size(112, 21);
            this.txtlxr.TabIndex = 231;
            this.txtlxr.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtlxr_KeyPress);
            // 
            // combbm
            // 
            this.combbm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.combbm.Location = new System.Drawing.Point(228, 118);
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
            this.label3.Location = new System.Drawing.Point(193, 118);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 20);
            this.label3.TabIndex = 230;
            this.label3.Text = "分店";
            this.label3.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.label3.Visible = false;
            // 
            // combywy
            // 
            this.combywy.Location = new System.Drawing.Point(332, 55);
            this.combywy.Name = "combywy";
            this.combywy.Size = new System.Drawing.Size(112, 20);
            this.combywy.TabIndex = 5;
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
            this.cmdfind.Location = new System.Drawing.Point(332, 106);
            this.cmdfind.Name = "cmdfind";
            this.cmdfind.Size = new System.Drawing.Size(84, 24);
            this.cmdfind.TabIndex = 6;
            this.cmdfind.Text = "查询";
            this.cmdfind.Click += new System.EventHandler(this.cmdfind_Click);
            // 
            // FormCurrentAccountFind
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(504, 169);
            this.Controls.Add(this.groupBox5);
            this.MaximizeBox = false;
            this.Name = "FormCurrentAccountFind";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "账户当前余额查询";
            this.Load += new System.EventHandler(this.FormCurrentAccountFind_Load);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
    }
}
