/*
 * Collects search criteria for sales orders and turns them into one SQL SELECT. The criteria are
 * an order-date range, department, salesperson, customer, order number and name, delivery method,
 * invoice type and settlement status. On load it fills the department and salesperson lists, and
 * typing or picking a department refills the salesperson list. The query button builds the SQL
 * string, stores it on the owning FormSalesFind, calls its loaddatagrid and closes this form. The
 * form must be shown with a FormSalesFind as Owner, because the last step casts Owner to that
 * type. One DataSet field is replaced in turn by the load, department and search handlers.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

namespace SOLROTIA
{
	public class FormSalesFindCondition : System.Windows.Forms.Form
	{
		
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.DateTimePicker dtjdrq2;
		private System.Windows.Forms.DateTimePicker dtjdrq1;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Button cmdfind;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.Label label37;
		public System.Windows.Forms.TextBox txtkhbh;
		public System.Windows.Forms.TextBox txtkhmc;
		private System.Windows.Forms.Button cmdkh;
		private System.Windows.Forms.ComboBox combywy;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.ComboBox combjhfs;
		public System.Windows.Forms.TextBox txtddmc;
		public System.Windows.Forms.Label label21;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.ComboBox combpjlx;
		private System.Windows.Forms.Label label25;
		public System.Windows.Forms.ComboBox combbm;
		private System.Windows.Forms.Label label3;
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Opens the database connection in the constructor; the load handler reads the department
		/// list through it.
		/// </summary>
		private DBFactory dbf = new DBFactory();
		/// <summary>
		/// Holds whatever was read last: first the department table, then the user list from
		/// ClassUser.OwnerUser. cmdfind_Click reads it to turn a salesperson name into an id.
		/// </summary>
		private DataSet dataset = new DataSet();
		private System.Windows.Forms.ComboBox combjzzt;
		public System.Windows.Forms.TextBox txtddh;
		public System.Windows.Forms.Label label1;
		private DBConnect dbc;
		/// <summary>
		/// Reset and rebuilt on every query click, then copied to the owner form as the query to
		/// run.
		/// </summary>
		private string curselsqlstr="";
		public FormSalesFindCondition()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
			dbc = dbf.CreatConnect();
			// Starts the department key at "0" until combbm_TextChanged replaces it with the
			// result of ClassDep.DepNo.
			combbm.Tag = "0";
		}





		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.label18 = new System.Windows.Forms.Label();
			this.dtjdrq2 = new System.Windows.Forms.DateTimePicker();
			this.dtjdrq1 = new System.Windows.Forms.DateTimePicker();
			this.label15 = new System.Windows.Forms.Label();
			this.cmdfind = new System.Windows.Forms.Button();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.txtddh = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.combjzzt = new System.Windows.Forms.ComboBox();
			this.combbm = new System.Windows.Forms.ComboBox();
			this.label3 = new System.Windows.Forms.Label();
			this.label25 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.combpjlx = new System.Windows.Forms.ComboBox();
			this.txtddmc = new System.Windows.Forms.TextBox();
			this.label21 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.combjhfs = new System.Windows.Forms.ComboBox();
			this.combywy = new System.Windows.Forms.ComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label37 = new System.Windows.Forms.Label();
			this.txtkhbh = new System.Windows.Forms.TextBox();
			this.txtkhmc = new System.Windows.Forms.TextBox();
			this.cmdkh = new System.Windows.Forms.Button();
			this.groupBox5.SuspendLayout();
			this.SuspendLayout();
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
			this.label15.Text = "接单日期 从";
			this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cmdfind
			// 
			this.cmdfind.Location = new System.Drawing.Point(335, 156);
			this.cmdfind.Name = "cmdfind";
			this.cmdfind.Size = new System.Drawing.Size(84, 24);
			this.cmdfind.TabIndex = 13;
			this.cmdfind.Text = "查询";
			this.cmdfind.Click += new System.EventHandler(this.cmdfind_Click);
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.txtddh);
			this.groupBox5.Controls.Add(this.label1);
			this.groupBox5.Controls.Add(this.combjzzt);
			this.groupBox5.Controls.Add(this.combbm);
			this.groupBox5.Controls.Add(this.label3);
			this.groupBox5.Controls.Add(this.label25);
			this.groupBox5.Controls.Add(this.label5);
			this.groupBox5.Controls.Add(this.combpjlx);
			this.groupBox5.Controls.Add(this.txtddmc);
			this.groupBox5.Controls.Add(this.label21);
			this.groupBox5.Controls.Add(this.label12);
			this.groupBox5.Controls.Add(this.combjhfs);
			this.groupBox5.Controls.Add(this.combywy);
			this.groupBox5.Controls.Add(this.label2);
			this.groupBox5.Controls.Add(this.label37);
			this.groupBox5.Controls.Add(this.txtkhbh);
			this.groupBox5.Controls.Add(this.txtkhmc);
			this.groupBox5.Controls.Add(this.cmdkh);
			this.groupBox5.Controls.Add(this.label18);
			this.groupBox5.Controls.Add(this.dtjdrq2);
			this.groupBox5.Controls.Add(this.dtjdrq1);
			this.groupBox5.Controls.Add(this.label15);
			this.groupBox5.Controls.Add(this.cmdfind);
			this.groupBox5.Location = new System.Drawing.Point(12, 12);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(492, 198);
			this.groupBox5.TabIndex = 23;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "查询条件";
			// 
			// txtddh
			// 
			this.txtddh.Location = new System.Drawing.Point(335, 20);
			this.txtddh.MaxLength = 20;
			this.txtddh.Name = "txtddh";
			this.txtddh.Size = new System.Drawing.Size(112, 21);
			this.txtddh.TabIndex = 8;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(257, 20);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(45, 20);
			this.label1.TabIndex = 235;
			this.label1.Text = "订单号";
			this.label1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// combjzzt
			// 
			this.combjzzt.Items.AddRange(new object[] {
														  "未结清",
														  "已结清"});
			this.combjzzt.Location = new System.Drawing.Point(335, 74);
			this.combjzzt.Name = "combjzzt";
			this.combjzzt.Size = new System.Drawing.Size(112, 20);
			this.combjzzt.TabIndex = 10;
			// 
			// combbm
			// 
			this.combbm.Location = new System.Drawing.Point(112, 76);
			this.combbm.Name = "combbm";
			this.combbm.Size = new System.Drawing.Size(112, 20);
			this.combbm.TabIndex = 3;
			this.combbm.Enter += new System.EventHandler(this.combbm_Enter);
			this.combbm.SelectedIndexChanged += new System.EventHandler(this.combbm_SelectedIndexChanged);
			this.combbm.TextChanged += new System.EventHandler(this.combbm_TextChanged);
			this.combbm.Click += new System.EventHandler(this.combbm_Click);
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(37, 74);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(29, 20);
			this.label3.TabIndex = 230;
			this.label3.Text = "部门";
			this.label3.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// label25
			// 
			this.label25.Location = new System.Drawing.Point(257, 70);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(56, 20);
			this.label25.TabIndex = 226;
			this.label25.Text = "结账状态";
			this.label25.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(258, 129);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(56, 20);
			this.label5.TabIndex = 208;
			this.label5.Text = "票据类型";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// combpjlx
			// 
			this.combpjlx.Items.AddRange(new object[] {
														  "普通发票",
														  "增值发票",
														  "收据"});
			this.combpjlx.Location = new System.Drawing.Point(335, 127);
			this.combpjlx.Name = "combpjlx";
			this.combpjlx.Size = new System.Drawing.Size(112, 20);
			this.combpjlx.TabIndex = 12;
			// 
			// txtddmc
			// 
			this.txtddmc.Location = new System.Drawing.Point(335, 47);
			this.txtddmc.MaxLength = 20;
			this.txtddmc.Name = "txtddmc";
			this.txtddmc.Size = new System.Drawing.Size(112, 21);
			this.txtddmc.TabIndex = 9;
			// 
			// label21
			// 
			this.label21.Location = new System.Drawing.Point(257, 45);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(56, 20);
			this.label21.TabIndex = 207;
			this.label21.Text = "订单名称";
			this.label21.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// label12
			// 
			this.label12.Location = new System.Drawing.Point(257, 98);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(56, 20);
			this.label12.TabIndex = 205;
			this.label12.Text = "交货方式";
			this.label12.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// combjhfs
			// 
			this.combjhfs.Items.AddRange(new object[] {
														  "自取",
														  "送货",
														  "通知业务员"});
			this.combjhfs.Location = new System.Drawing.Point(335, 101);
			this.combjhfs.Name = "combjhfs";
			this.combjhfs.Size = new System.Drawing.Size(112, 20);
			this.combjhfs.TabIndex = 11;
			// 
			// combywy
			// 
			this.combywy.Location = new System.Drawing.Point(112, 102);
			this.combywy.Name = "combywy";
			this.combywy.Size = new System.Drawing.Size(112, 20);
			this.combywy.TabIndex = 4;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(34, 102);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(45, 20);
			this.label2.TabIndex = 203;
			this.label2.Text = "业务员";
			this.label2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// label37
			// 
			this.label37.Location = new System.Drawing.Point(35, 157);
			this.label37.Name = "label37";
			this.label37.Size = new System.Drawing.Size(56, 20);
			this.label37.TabIndex = 201;
			this.label37.Text = "客户名称";
			this.label37.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// txtkhbh
			// 
			this.txtkhbh.Location = new System.Drawing.Point(112, 130);
			this.txtkhbh.MaxLength = 20;
			this.txtkhbh.Name = "txtkhbh";
			this.txtkhbh.Size = new System.Drawing.Size(112, 21);
			this.txtkhbh.TabIndex = 6;
			// 
			// txtkhmc
			// 
			this.txtkhmc.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.txtkhmc.Location = new System.Drawing.Point(112, 157);
			this.txtkhmc.MaxLength = 20;
			this.txtkhmc.Name = "txtkhmc";
			this.txtkhmc.Size = new System.Drawing.Size(112, 21);
			this.txtkhmc.TabIndex = 7;
			// 
			// cmdkh
			// 
			this.cmdkh.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cmdkh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdkh.Location = new System.Drawing.Point(36, 130);
			this.cmdkh.Name = "cmdkh";
			this.cmdkh.Size = new System.Drawing.Size(55, 24);
			this.cmdkh.TabIndex = 5;
			this.cmdkh.Text = "客户";
			this.cmdkh.Click += new System.EventHandler(this.cmdkh_Click);
			// 
			// FormSalesFindCondition
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(518, 226);
			this.Controls.Add(this.groupBox5);
			this.MaximizeBox = false;
			this.Name = "FormSalesFindCondition";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "销售额查询条件";
			this.Load += new System.EventHandler(this.FormSaleFindCondition_Load);
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

	
		private void cmdkh_Click(object sender, System.EventArgs e)
		{
			// Opens the customer form without blocking, with this form as owner, so this dialog
			// stays usable while it is open.
			FormCustomer f=new FormCustomer("FormSaleStatFind");
			f.Owner=this;
			f.Show();
			
		}

		private void combbm_Enter(object sender, System.EventArgs e)
		{
			

		}

		private void combbm_Click(object sender, System.EventArgs e)
		{


		}

		private void combbm_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		

		}

	

		/// <summary>
		/// Runs on every edit or pick in the department box. When ClassDep.DepNo returns a non-null
		/// key, it empties the salesperson list and refills it from column 1 of that department's
		/// users. This also replaces the shared dataset.
		/// </summary>
		private void combbm_TextChanged(object sender, System.EventArgs e)
		{
			combbm.Tag=ClassDep.DepNo(combbm.Text);
			if(combbm.Tag!=null)
			{
				combywy.Items.Clear();
				combywy.Text="";
				dataset=ClassUser.OwnerUser(combbm.Tag.ToString());
				foreach(DataRow drrate in dataset.Tables["User"].Rows)
				{
					combywy.Items.Add(drrate[1].ToString());
				}
			}

			// The lock is reapplied after the reload, because a reload clears the salesperson
			// text. Without it, a user in the "员工" role could pick someone else.
			if(Server.CurZw=="员工")
			{
				combywy.Text=Server.CurUserName;
				combywy.Tag=Server.CurUserId;
				combywy.Enabled=false;

			}
			
		}

		private void FormSaleFindCondition_Load(object sender, System.EventArgs e)
		{
			// Defaults the range to the last month. Opened on 15 March, it shows 15 February to 15
			// March.
			dtjdrq1.Value=System.DateTime.Now.AddMonths(-1);
			dtjdrq2.Value=System.DateTime.Now;				

			// Column 1 of each department row is shown as its name. ClassDep.DepNo maps that name
			// back to a key.
			dbc.FillDataset("select * from SOLROTIADepartment ", "Department",dataset);

			foreach(DataRow drrate in dataset.Tables["Department"].Rows)
			{
				combbm.Items.Add(drrate[1].ToString());
			}

			// Replaces the shared dataset with every user ClassUser.OwnerUser returns. This set is
			// what the lookup in cmdfind_Click reads until the department text changes.
			dataset=ClassUser.OwnerUser();
			
			foreach(DataRow drrate in dataset.Tables["User"].Rows)
			{
				combywy.Items.Add(drrate[1].ToString());
			}

			if(Server.CurZw=="员工")
			{
				combywy.Text=Server.CurUserName;
				combywy.Tag=Server.CurUserId;
				combywy.Enabled=false;

			}
		}

		/// <summary>
		/// Doubles single quotes so the value stays inside a quoted SQL literal. For example,
		/// O'Neil becomes O''Neil.
		/// </summary>
		private static string SqlText(string value)
		{
			return value.Replace("'", "''");
		}

		private void cmdfind_Click(object sender, System.EventArgs e)
		{
			int finded=0;

			// When the shared dataset holds exactly one table, the code reads it as the user list.
			// It matches the salesperson name against column 1 and keeps the column 0 id in
			// combywy.Tag. finded counts the matches; two or more abort the search. With exactly
			// one, that Tag is used later, and otherwise ClassUser.UserId resolves the name.
			if(dataset.Tables.Count==1)
			{
				for(int i=0;i<dataset.Tables["user"].Rows.Count;i++)
				{
					
				
					if(dataset.Tables["user"].Rows[i][1].ToString()==combywy.Text)
					{
						combywy.Tag=dataset.Tables["user"].Rows[i][0].ToString();
						finded++;
						continue;
					}
					
				

				}
				if(finded>1)
				{
					MessageBox.Show("同一个部门不能有重复的业务员名称！");
					return;
				}
			}
			long ddhValue;
			// The order number is later added to the SQL without quotes, so it must parse as a
			// long. Like the other filters, it is skipped when empty or equal to "所有".
			if (txtddh.Text != "" && txtddh.Text != "所有" && !long.TryParse(txtddh.Text.Trim(), out ddhValue))
			{
				MessageBox.Show("订单号必须为数字！");
				return;
			}
            curselsqlstr = "";
            // When DataType is 0, the query uses IIF, datediff('d',…) and =true. Any other value
            // uses ISNULL, datediff(day,…) and =1. Only the second form adds sales orders through
            // UNION ALL.
            if(Server.DataType==0)
            {
                // The status column shows "已结清" when any payment row for the order has its settled
                // flag set, and "未结清" otherwise. The paid amount is the sum of 实结金额, or 0 when no
                // payment rows exist.
                curselsqlstr = "select '生产订单' as 订单类型,  订单号,客户名称,姓名 as 业务员,部门名称,订单名称,接单日期,交货方式,票据类型,IIF((SELECT  top 1 '已结清'  FROM SOLROTIAOrderPay AS p2  WHERE SOLROTIAOrder.订单号 = p2.订单号 and 已结清=true ) IS NULL, '未结清','已结清') AS 结账状态,报价总价,";
                curselsqlstr = curselsqlstr + " IIF((SELECT  SUM(实结金额) AS Expr1 FROM SOLROTIAOrderPay AS p1 WHERE 订单号 =  SOLROTIAOrder.订单号) IS NULL, 0,(SELECT  SUM(实结金额) AS Expr1 FROM SOLROTIAOrderPay AS p1 WHERE 订单号 =  SOLROTIAOrder.订单号)) AS 已结金额 from ((SOLROTIAOrder left join SOLROTIACustomer on SOLROTIAOrder.客户=SOLROTIACustomer.客户编号) left join SOLROTIADepartment on SOLROTIAOrder.部门=SOLROTIADepartment.部门编号)  left join SOLROTIAUser on SOLROTIAOrder.业务员=SOLROTIAUser.用户编号  where " +
                    " datediff('d',接单日期,'" + dtjdrq1.Value + "')<=0 and datediff('d',接单日期,'" + dtjdrq2.Value + "')>=0 ";

				if(txtddmc.Text!="" && txtddmc.Text!="所有")
				{
					curselsqlstr+=" and ";
					curselsqlstr+=" 订单名称 like '%"+SqlText(txtddmc.Text.Trim())+"%' ";
				}
				if(txtkhbh.Text!="" && txtkhbh.Text!="所有")
				{
					curselsqlstr+=" and ";
					curselsqlstr+=" 客户 = '"+SqlText(txtkhbh.Text.Trim())+"' ";
				}
				if(txtkhmc.Text!="" && txtkhmc.Text!="所有")
				{
					curselsqlstr+=" and ";
					curselsqlstr+=" 客户名称 like '%"+SqlText(txtkhmc.Text.Trim())+"%' ";
				}

				if(combbm.Text!="" && combbm.Text!="所有")
				{
					curselsqlstr+=" and ";
					// The department key from ClassDep.DepNo is inserted without quotes, while the
					// salesperson id below is quoted.
					curselsqlstr+="SOLROTIAOrder.部门 ="+ClassDep.DepNo(combbm.Text)+" ";
				}

				if(combywy.Text!="" && combywy.Text!="所有")
				{
					curselsqlstr+=" and ";
					curselsqlstr+="SOLROTIAOrder.业务员 ='"+(finded==1 ? combywy.Tag : ClassUser.UserId(combywy.Text))+"'";
				}
				if (txtddh.Text != "" && txtddh.Text != "所有")
				{
					curselsqlstr += " and ";
					curselsqlstr += "订单号 =" + txtddh.Text.Trim()  ;
				}
				if(combjhfs.Text!="" && combjhfs.Text!="所有")
				{
					curselsqlstr+=" and ";
					curselsqlstr+="交货方式 ='"+SqlText(combjhfs.Text.Trim())+"'"  ;
				}
				if(combpjlx.Text!="" && combpjlx.Text!="所有")
				{
					curselsqlstr+=" and ";
					curselsqlstr+="票据类型 ='"+SqlText(combpjlx.Text.Trim())+"'";
				}
			
				// The settled filter keeps orders that have at least one settled payment row. Any
				// other text, including empty, adds no status filter.
				if(combjzzt.Text=="已结清")
				{
					curselsqlstr+=" and ";
					curselsqlstr+=" SOLROTIAOrder.订单号  in (select SOLROTIAOrderPay.订单号 from SOLROTIAOrderPay  where SOLROTIAOrderPay.已结清=true) ";
				}
				else if (combjzzt.Text == "未结清")
				{
					curselsqlstr+=" and ";
					curselsqlstr += " SOLROTIAOrder.订单号 not in (select SOLROTIAOrderPay.订单号 from SOLROTIAOrderPay  where SOLROTIAOrderPay.已结清=true) ";
				}
            }
			else
			{
				// Same columns and filters as the first branch, written with ISNULL. The two
				// SELECTs keep the same column order so UNION ALL can join them.
				curselsqlstr="select '生产订单' as 订单类型,  订单号,客户名称,姓名 as 业务员,部门名称,订单名称,接单日期,交货方式,票据类型,ISNULL((SELECT  top 1 '已结清'  FROM SOLROTIAOrderPay AS p2  WHERE (SOLROTIAOrder.订单号 = p2.订单号 and 已结清=1) ), '未结清') AS 结账状态,报价总价,";
				curselsqlstr+="ISNULL ((SELECT  SUM(实结金额) AS Expr1 FROM SOLROTIAOrderPay AS p1 WHERE (订单号 =  SOLROTIAOrder.订单号)), 0) AS 已结金额 from SOLROTIAOrder left join SOLROTIACustomer on 客户=客户编号 left join SOLROTIADepartment on SOLROTIAOrder.部门=部门编号  left join SOLROTIAUser on SOLROTIAOrder.业务员=用户编号  where "+
					" datediff(day,接单日期,'"+dtjdrq1.Value+"')<=0 and datediff(day,接单日期,'"+dtjdrq2.Value+"')>=0 ";

				if(txtddmc.Text!="" && txtddmc.Text!="所有")
				{
					curselsqlstr+=" and ";
					curselsqlstr+=" 订单名称 like '%"+SqlText(txtddmc.Text.Trim())+"%' ";
				}
				if(txtkhbh.Text!="" && txtkhbh.Text!="所有")
				{
					curselsqlstr+=" and ";
					curselsqlstr+=" 客户 = '"+SqlText(txtkhbh.Text.Trim())+"' ";
				}
				if(txtkhmc.Text!="" && txtkhmc.Text!="所有")
				{
					curselsqlstr+=" and ";
					curselsqlstr+=" 客户名称 like '%"+SqlText(txtkhmc.Text.Trim())+"%' ";
				}

				if(combbm.Text!="" && combbm.Text!="所有")
				{
					curselsqlstr+=" and ";
					curselsqlstr+="SOLROTIAOrder.部门 ="+ClassDep.DepNo(combbm.Text)+" ";
				}

				if(combywy.Text!="" && combywy.Text!="所有")
				{
					curselsqlstr+=" and ";
					curselsqlstr+="SOLROTIAOrder.业务员 ='"+(finded==1 ? combywy.Tag : ClassUser.UserId(combywy.Text))+"'";
				}
				if (txtddh.Text != "" && txtddh.Text != "所有")
				{
					curselsqlstr += " and ";
					curselsqlstr += "订单号 =" + txtddh.Text.Trim()  ;
				}
				if(combjhfs.Text!="" && combjhfs.Text!="所有")
				{
					curselsqlstr+=" and ";
					curselsqlstr+="交货方式 ='"+SqlText(combjhfs.Text.Trim())+"'"  ;
				}
				if(combpjlx.Text!="" && combpjlx.Text!="所有")
				{
					curselsqlstr+=" and ";
					curselsqlstr+="票据类型 ='"+SqlText(combpjlx.Text.Trim())+"'";
				}
			
				if(combjzzt.Text=="已结清")
				{
					curselsqlstr+=" and ";
					curselsqlstr+=" SOLROTIAOrder.订单号  in (select SOLROTIAOrderPay.订单号 from SOLROTIAOrderPay  where SOLROTIAOrderPay.已结清=1) ";
				}
				else if (combjzzt.Text == "未结清")
				{
					curselsqlstr+=" and ";
					curselsqlstr += " SOLROTIAOrder.订单号 not in (select SOLROTIAOrderPay.订单号 from SOLROTIAOrderPay  where SOLROTIAOrderPay.已结清=1) ";
				}


				// The second SELECT reads sales orders and their payments from SOLROTIASale and
				// SOLROTIASalePay. Every filter is repeated against these tables, so both halves
				// get the same criteria.
				curselsqlstr += "UNION ALL select '销售订单' as 订单类型,  订单号,客户名称,姓名 as 业务员,部门名称,订单名称,接单日期,交货方式,票据类型,ISNULL((SELECT  top 1 '已结清'  FROM SOLROTIASalePay AS p2  WHERE (SOLROTIASale.订单号 = p2.订单号 and 已结清=1) ), '未结清') AS 结账状态,报价总价,";
				curselsqlstr += "ISNULL ((SELECT  SUM(实结金额) AS Expr1 FROM SOLROTIASalePay AS p1 WHERE (订单号 =  SOLROTIASale.订单号)), 0) AS 已结金额 from SOLROTIASale left join SOLROTIACustomer on 客户=客户编号 left join SOLROTIADepartment on SOLROTIASale.部门=部门编号  left join SOLROTIAUser on SOLROTIASale.业务员=用户编号  where " +
					" datediff(day,接单日期,'" + dtjdrq1.Value + "')<=0 and datediff(day,接单日期,'" + dtjdrq2.Value + "')>=0 ";
             

				if (txtddmc.Text != "" && txtddmc.Text != "所有")
				{
					curselsqlstr += " and ";
					curselsqlstr += " 订单名称 like '%" + SqlText(txtddmc.Text.Trim()) + "%' ";
				}
				if (txtkhbh.Text != "" && txtkhbh.Text != "所有")
				{
					curselsqlstr += " and ";
					curselsqlstr += " 客户 = '" + SqlText(txtkhbh.Text.Trim()) + "' ";
				}
				if (txtkhmc.Text != "" && txtkhmc.Text != "所有")
				{
					curselsqlstr += " and ";
					curselsqlstr += " 客户名称 like '%" + SqlText(txtkhmc.Text.Trim()) + "%' ";
				}


				if (combbm.Text != "" && combbm.Text != "所有")
				{
					curselsqlstr += " and ";
					curselsqlstr += "SOLROTIASale.部门 =" + ClassDep.DepNo(combbm.Text) + " ";
				}

				if (combywy.Text != "" && combywy.Text != "所有")
				{
					curselsqlstr += " and ";
					curselsqlstr += "SOLROTIASale.业务员 ='" + (finded == 1 ? combywy.Tag : ClassUser.UserId(combywy.Text)) + "'";
				}
				if (txtddh.Text != "" && txtddh.Text != "所有")
				{
					curselsqlstr += " and ";
					curselsqlstr += "订单号 =" + txtddh.Text.Trim();
				}
				if (combjhfs.Text != "" && combjhfs.Text != "所有")
				{
					curselsqlstr += " and ";
					curselsqlstr += "交货方式 ='" + SqlText(combjhfs.Text.Trim()) + "'";
				}
				if (combpjlx.Text != "" && combpjlx.Text != "所有")
				{
					curselsqlstr += " and ";
					curselsqlstr += "票据类型 ='" + SqlText(combpjlx.Text.Trim()) + "'";
				}

				if (combjzzt.Text == "已结清")
				{
					curselsqlstr += " and ";
					curselsqlstr += " SOLROTIASale.订单号  in (select SOLROTIASalePay.订单号 from SOLROTIASalePay  where SOLROTIASalePay.已结清=1) ";
				}
				else if (combjzzt.Text == "未结清")
				{
					curselsqlstr += " and ";
					curselsqlstr += " SOLROTIASale.订单号 not in (select SOLROTIASalePay.订单号 from SOLROTIASalePay  where SOLROTIASalePay.已结清=1) ";
				}
			}


            ((FormSalesFind)Owner).curselsqlstr=this.curselsqlstr; 

            ((FormSalesFind)Owner).loaddatagrid();

            // Closes only after the owner has been given the SQL and has reloaded its grid. An
            // early return above leaves the form open so the input can be corrected.
            Close();
        }
	}
}
