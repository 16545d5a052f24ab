/*
 * Collects payment-search criteria in a dialog, builds a SELECT over VDPSOrderSalePay from them,
 * hands it to the owning FormOrderPayFind to reload its grid, then closes. The receipt-date range
 * is always applied, and every other field adds an "and" clause only when it is neither empty nor
 * "所有". Text values are quoted with single quotes doubled, and the owner must be a
 * FormOrderPayFind before 查询 is clicked. The 收款人 list is filled on load and refilled whenever the
 * hidden combbm text changes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;

namespace SOLROTIA
{
	/// <summary>
	/// FormSalesPayFindCondition 的摘要说明。
	/// </summary>
	public class FormSalesPayFindCondition : System.Windows.Forms.Form
	{
		DBConnect dbc;

		public System.Windows.Forms.TextBox txtddh;
		public System.Windows.Forms.Label label1;
		public System.Windows.Forms.ComboBox combbm;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.ComboBox combpjlx;
		public System.Windows.Forms.TextBox txtddmc;
		public System.Windows.Forms.Label label21;
		private System.Windows.Forms.ComboBox combywy;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.DateTimePicker dtjdrq2;
		private System.Windows.Forms.DateTimePicker dtjdrq1;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Button cmdfind;
		private System.Windows.Forms.GroupBox groupBox5;
 		string curselsqlstr="";

		DBFactory dbf=new DBFactory();
		private DataSet dataset=new DataSet();
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.ComboBox combfkfs;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.TextBox txtkhbh;
		private System.Windows.Forms.TextBox txtkhmc;
		private System.Windows.Forms.Label label70;


		private System.ComponentModel.IContainer components = null;

		public FormSalesPayFindCondition()
		{
			InitializeComponent();

			dbc=dbf.CreatConnect();
			// A non-null Tag lets combbm_TextChanged run, loading users for "0".
			this.combbm.Tag="0";
 		}

		/// <summary>
		/// When dataset holds the single user table, rows whose name column (index 1) equals the
		/// chosen 收款人 are counted and the last match's column 0 is kept in combywy.Tag; two or more
		/// matches stop the search with a message.
		/// </summary>
		private void cmdfind_Click(object sender, System.EventArgs e)
		{
			int i=0;
			if(dataset.Tables.Count==1)
			{
				for(int j=0;j<dataset.Tables["User"].Rows.Count;j++)
				{
					if(dataset.Tables["user"].Rows[j][1].ToString()==combywy.Text)
					{
						combywy.Tag=dataset.Tables["user"].Rows[j][0].ToString();
						i=i+1;
					}
				}
				if(i>1)
				{
					MessageBox.Show("同一个部门不能有重复的业务员名称！");
					return ;
				}
			}

 			string fileds="select * from VDPSOrderSalePay where";
			// Server.DataType 0 selects the datediff('d', …) syntax, any other value datediff(day,
			// …). Both keep rows from dtjdrq1's day through dtjdrq2's day: a payment on the start
			// day gives datediff 0, which passes "<=0". Because this clause always follows
			// "where", later clauses can all begin with " and ".
			if(Server.DataType==0) 
				fileds=fileds+" datediff('d',收款日期,'"+this.dtjdrq1.Value+"')<=0 and datediff('d',收款日期,'"+this.dtjdrq2.Value+"')>=0 ";
			else
				fileds=fileds+" datediff(day,收款日期,'"+this.dtjdrq1.Value+"')<=0 and datediff(day,收款日期,'"+this.dtjdrq2.Value+"')>=0 ";
 
            if(txtddmc.Text!="" && txtddmc.Text!="所有") 
			{
				fileds=fileds+" and ";
				// Wildcards on both sides make this a substring match on the order name.
				fileds=fileds+" 订单名称 like '%"+this.txtddmc.Text.Trim().Replace("'","''")+"%' " ;
			}

 
			if(combywy.Text!="" && combywy.Text!="所有") 
			{
				fileds=fileds+" and ";
				fileds=fileds+"收款人 ='"+combywy.Text.Replace("'","''")+"'";
			}

            if(txtddh.Text!="" && txtddh.Text!="所有") 
			{
				fileds=fileds+" and ";
				long ddh;
				// Text that is not a whole number, such as "12a", becomes " 1=0 ", so the query
				// returns no rows instead of failing.
				if(long.TryParse(txtddh.Text.Trim(),out ddh))
					fileds=fileds+"订单号 ="+ddh ;
				else
					fileds=fileds+" 1=0 " ;
			}

			if(combpjlx.Text!="" && combpjlx.Text!="所有") 
			{
				fileds=fileds+" and ";
				fileds=fileds+"票据类型 ='"+this.combpjlx.Text.Trim().Replace("'","''")+"'";
			}

			if(combfkfs.Text!="" && combfkfs.Text!="所有") 
			{
				fileds=fileds+" and ";
				fileds=fileds+"付款方式 ='"+this.combfkfs.Text.Trim().Replace("'","''")+"'";
			}
			if(txtkhbh.Text!="" && txtkhbh.Text!="所有") 
			{
				fileds=fileds+" and ";
				fileds=fileds+" 客户编号 = '"+this.txtkhbh.Text.Trim().Replace("'","''")+"' " ;
			}
			if(txtkhmc.Text!="" && txtkhmc.Text!="所有") 
			{
				fileds=fileds+" and ";
				fileds=fileds+" 客户名称 like '%"+this.txtkhmc.Text.Trim().Replace("'","''")+"%' " ;
			}

			((FormOrderPayFind)(this.Owner)).curselsqlstr=fileds;
			((FormOrderPayFind)(this.Owner)).loaddatagrid();
			Close();
		}

		/// <summary>
		/// Replaces dataset with the users for combbm.Tag and rebuilds the 收款人 list, so the
		/// duplicate-name check in cmdfind_Click uses the new list.
		/// </summary>
		private void combbm_TextChanged(object sender, System.EventArgs e)
		{
			if(combbm.Tag!=null)
			{
				combywy.Items.Clear();
				combywy.Text="";
				dataset=ClassUser.OwnerUser(combbm.Tag.ToString());
				foreach(DataRow dr in dataset.Tables["User"].Rows)
				{
					combywy.Items.Add(dr[1].ToString());
				}
			}

		}

		private void combbm_Click(object sender, System.EventArgs e)
		{

		}

		private void combbm_Enter(object sender, System.EventArgs e)
		{
		}

		private void FormSalesPayFindCondition_Load(object sender, System.EventArgs e)
		{
			// Default range is the month ending now.
			this.dtjdrq1.Value=DateTime.Now.AddMonths(-1);
			this.dtjdrq2.Value=DateTime.Now;

			//加载业务员列
			dataset=ClassUser.OwnerUser();
			// Only the name column is shown; cmdfind_Click maps it back to column 0.
			foreach(DataRow dr in dataset.Tables["User"].Rows)
			{
				combywy.Items.Add(dr[1].ToString());
			}

		}

		protected override void Dispose(bool disposing)
		{
			if(disposing && components!=null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	
		/// <summary>
		/// combbm and its label are hidden, and combpjlx and combfkfs stay editable, so typed text
		/// reaches the query as entered.
		/// </summary>
		private void InitializeComponent()
		{
			this.txtddh = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.combbm = new System.Windows.Forms.ComboBox();
			this.label3 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.combpjlx = new System.Windows.Forms.ComboBox();
			this.txtddmc = new System.Windows.Forms.TextBox();
			this.label21 = new System.Windows.Forms.Label();
			this.combywy = new System.Windows.Forms.ComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label18 = new System.Windows.Forms.Label();
			this.dtjdrq2 = new System.Windows.Forms.DateTimePicker();
			this.dtjdrq1 = new System.Windows.Forms.DateTimePicker();
			this.label15 = new System.Windows.Forms.Label();
			this.cmdfind = new System.Windows.Forms.Button();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.label6 = new System.Windows.Forms.Label();
			this.txtkhbh = new System.Windows.Forms.TextBox();
			this.txtkhmc = new System.Windows.Forms.TextBox();
			this.label70 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.combfkfs = new System.Windows.Forms.ComboBox();
			this.groupBox5.SuspendLayout();
			this.SuspendLayout();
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
			// combbm
			// 
			this.combbm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
			this.combbm.Location = new System.Drawing.Point(112, 164);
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
			this.label3.Location = new System.Drawing.Point(36, 164);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(29, 20);
			this.label3.TabIndex = 230;
			this.label3.Text = "分店";
			this.label3.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.label3.Visible = false;
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(258, 76);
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
			this.combpjlx.Location = new System.Drawing.Point(335, 74);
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
			// combywy
			// 
			this.combywy.Location = new System.Drawing.Point(112, 74);
			this.combywy.Name = "combywy";
			this.combywy.Size = new System.Drawing.Size(112, 20);
			this.combywy.TabIndex = 4;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(34, 74);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(45, 20);
			this.label2.TabIndex = 203;
			this.label2.Text = "收款人";
			this.label2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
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
			this.cmdfind.Location = new System.Drawing.Point(335, 138);
			this.cmdfind.Name = "cmdfind";
			this.cmdfind.Size = new System.Drawing.Size(84, 24);
			this.cmdfind.TabIndex = 13;
			this.cmdfind.Text = "查询";
			this.cmdfind.Click += new System.EventHandler(this.cmdfind_Click);
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.label6);
			this.groupBox5.Controls.Add(this.txtkhbh);
			this.groupBox5.Controls.Add(this.txtkhmc);
			this.groupBox5.Controls.Add(this.label70);
			this.groupBox5.Controls.Add(this.label4);
			this.groupBox5.Controls.Add(this.combfkfs);
			this.groupBox5.Controls.Add(this.txtddh);
			this.groupBox5.Controls.Add(this.label1);
			this.groupBox5.Controls.Add(this.combbm);
			this.groupBox5.Controls.Add(this.label3);
			this.groupBox5.Controls.Add(this.label5);
			this.groupBox5.Controls.Add(this.combpjlx);
			this.groupBox5.Controls.Add(this.txtddmc);
			this.groupBox5.Controls.Add(this.label21);
			this.groupBox5.Controls.Add(this.combywy);
			this.groupBox5.Controls.Add(this.label2);
			this.groupBox5.Controls.Add(this.label18);
			this.groupBox5.Controls.Add(this.dtjdrq2);
			this.groupBox5.Controls.Add(this.dtjdrq1);
			this.groupBox5.Controls.Add(this.label15);
			this.groupBox5.Controls.Add(this.cmdfind);
			this.groupBox5.Location = new System.Drawing.Point(12, 12);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(492, 190);
			this.groupBox5.TabIndex = 24;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "查询条件";
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(35, 129);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(57, 20);
			this.label6.TabIndex = 241;
			this.label6.Text = "客户名称";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtkhbh
			// 
			this.txtkhbh.Location = new System.Drawing.Point(112, 102);
			this.txtkhbh.MaxLength = 20;
			this.txtkhbh.Name = "txtkhbh";
			this.txtkhbh.Size = new System.Drawing.Size(112, 21);
			this.txtkhbh.TabIndex = 238;
			// 
			// txtkhmc
			// 
			this.txtkhmc.Location = new System.Drawing.Point(112, 129);
			this.txtkhmc.MaxLength = 20;
			this.txtkhmc.Name = "txtkhmc";
			this.txtkhmc.Size = new System.Drawing.Size(112, 21);
			this.txtkhmc.TabIndex = 239;
			// 
			// label70
			// 
			this.label70.Location = new System.Drawing.Point(35, 102);
			this.label70.Name = "label70";
			this.label70.Size = new System.Drawing.Size(57, 20);
			this.label70.TabIndex = 240;
			this.label70.Text = "客户编号";
			this.label70.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(258, 102);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(56, 20);
			this.label4.TabIndex = 237;
			this.label4.Text = "付款方式";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// combfkfs
			// 
			this.combfkfs.Items.AddRange(new object[] {
														  "现金",
														  "支票",
														  "银行卡",
														  "雅高卡",
														  "客户账户"});
			this.combfkfs.Location = new System.Drawing.Point(335, 100);
			this.combfkfs.Name = "combfkfs";
			this.combfkfs.Size = new System.Drawing.Size(112, 20);
			this.combfkfs.TabIndex = 236;
			// 
			// FormSalesPayFindCondition
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(515, 213);
			this.Controls.Add(this.groupBox5);
			this.MaximizeBox = false;
			this.Name = "FormSalesPayFindCondition";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "订单收款查询条件";
			this.Load += new System.EventHandler(this.FormSalesPayFindCondition_Load);
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
