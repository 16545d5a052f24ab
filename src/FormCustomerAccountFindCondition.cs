/*
 * Collects search conditions for customer account records and hands the finished query to the
 * owning account list. Load presets the date range to the last three months. The find button
 * builds a select that joins each account entry to its customer and to the user who recorded it,
 * then filters by the date range and by any filled text boxes. It stores the text in the owner's
 * curselsqlstr, asks the owner to reload its grid and closes. The owner must be a
 * FormCustomerAccount, because the query is delivered through a cast of Owner.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace SOLROTIA
{
	/// <summary>
	/// FormCustomerAccountFindCondition 的摘要说明。
	/// </summary>
	public class FormCustomerAccountFindCondition : System.Windows.Forms.Form
	{
		private System.Windows.Forms.TextBox txtlxr;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox txtkhbh;
		private System.Windows.Forms.Label label70;
		private System.Windows.Forms.Label label37;
		public System.Windows.Forms.TextBox txtkhmc;
		private System.Windows.Forms.Button cmdfind;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.DateTimePicker dtjdrq2;
		private System.Windows.Forms.DateTimePicker dtjdrq1;
		private System.Windows.Forms.Label label15;
		private System.ComponentModel.IContainer components = null;

		public FormCustomerAccountFindCondition()
		{
			InitializeComponent();
		}
		private void FormCustomerAccountFindCondition_Load(object sender, System.EventArgs e)
		{
			// The start date is exactly three months before now and the end date is now, so the
			// default search covers the latest quarter.
			dtjdrq1.Value=System.DateTime.Now.AddMonths(-3);
			dtjdrq2.Value=System.DateTime.Now;
		}
		private void cmdfind_Click(object sender, System.EventArgs e)
		{
			string strSQL;
			strSQL="select DPSCustomerAccount.账务编号,DPSCustomerAccount.客户编号,DPSCustomer.客户名称,DPSCustomer.联系人,DPSCustomer.电话,DPSCustomer.手机,DPSCustomerAccount.操作,DPSCustomerAccount.金额,DPSUser.姓名 as 记录人,DPSCustomerAccount.记录日期,DPSCustomerAccount.备注 from (DPSCustomerAccount left join DPSCustomer on DPSCustomerAccount.客户编号=DPSCustomer.客户编号) left join DPSUser on DPSCustomerAccount.记录人=DPSUser.用户编号 where  ";
			// Server.DataType 0 uses the 'd' interval form of datediff and any other value uses
			// the day keyword form. Both keep rows dated from the start day through the end day.
			// For example, a record dated three days after the start gives datediff = -3, which
			// passes the <=0 test.
			if(Server.DataType==0)
				strSQL+=" datediff('d',DPSCustomerAccount.记录日期,'"+dtjdrq1.Value+"')<=0 and datediff('d',DPSCustomerAccount.记录日期,'"+dtjdrq2.Value+"')>=0 ";
			else
				strSQL+=" datediff(day,DPSCustomerAccount.记录日期,'"+dtjdrq1.Value+"')<=0 and datediff(day,DPSCustomerAccount.记录日期,'"+dtjdrq2.Value+"')>=0 ";
			// A blank box or the word 所有 adds no condition. Single quotes are doubled so the value
			// stays inside its SQL literal. Only the customer name is trimmed and matched as a
			// substring; number and contact must match exactly.
			if(txtkhmc.Text!=""&&txtkhmc.Text!="所有")
			{
				strSQL+=" and ";
				strSQL=strSQL+" DPSCustomer.客户名称 like '%"+txtkhmc.Text.Trim().Replace("'","''")+"%' ";
			}
			if(txtkhbh.Text!=""&&txtkhbh.Text!="所有")
			{
				strSQL+=" and ";
				strSQL=strSQL+"DPSCustomerAccount.客户编号 ='"+txtkhbh.Text.Replace("'","''")+"'";
			}
			if(txtlxr.Text!=""&&txtlxr.Text!="所有")
			{
				strSQL+=" and ";
				strSQL=strSQL+"DPSCustomer.联系人 ='"+txtlxr.Text.Replace("'","''")+"'";
			}
			strSQL+=" order by 账务编号 desc ";
			((FormCustomerAccount )Owner).curselsqlstr=strSQL;
			((FormCustomerAccount )Owner).loaddatagrid();
			Close();
		}
		#region Windows Form Designer generated code
		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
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

		private void InitializeComponent()
		{
			this.txtlxr = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.txtkhbh = new System.Windows.Forms.TextBox();
			this.label70 = new System.Windows.Forms.Label();
			this.label37 = new System.Windows.Forms.Label();
			this.txtkhmc = new System.Windows.Forms.TextBox();
			this.cmdfind = new System.Windows.Forms.Button();
			this.label18 = new System.Windows.Forms.Label();
			this.dtjdrq2 = new System.Windows.Forms.DateTimePicker();
			this.dtjdrq1 = new System.Windows.Forms.DateTimePicker();
			this.label15 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// txtlxr
			// 
			this.txtlxr.Location = new System.Drawing.Point(126, 64);
			this.txtlxr.MaxLength = 20;
			this.txtlxr.Name = "txtlxr";
			this.txtlxr.Size = new System.Drawing.Size(110, 21);
			this.txtlxr.TabIndex = 237;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(49, 66);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(57, 20);
			this.label1.TabIndex = 240;
			this.label1.Text = "联系人";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtkhbh
			// 
			this.txtkhbh.Location = new System.Drawing.Point(126, 27);
			this.txtkhbh.MaxLength = 20;
			this.txtkhbh.Name = "txtkhbh";
			this.txtkhbh.Size = new System.Drawing.Size(110, 21);
			this.txtkhbh.TabIndex = 235;
			// 
			// label70
			// 
			this.label70.Location = new System.Drawing.Point(49, 29);
			this.label70.Name = "label70";
			this.label70.Size = new System.Drawing.Size(57, 20);
			this.label70.TabIndex = 239;
			this.label70.Text = "客户编号";
			this.label70.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label37
			// 
			this.label37.Location = new System.Drawing.Point(49, 102);
			this.label37.Name = "label37";
			this.label37.Size = new System.Drawing.Size(56, 20);
			this.label37.TabIndex = 238;
			this.label37.Text = "客户名称";
			this.label37.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// txtkhmc
			// 
			this.txtkhmc.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.txtkhmc.Location = new System.Drawing.Point(126, 102);
			this.txtkhmc.MaxLength = 20;
			this.txtkhmc.Name = "txtkhmc";
			this.txtkhmc.Size = new System.Drawing.Size(110, 21);
			this.txtkhmc.TabIndex = 236;
			// 
			// cmdfind
			// 
			this.cmdfind.Location = new System.Drawing.Point(126, 229);
			this.cmdfind.Name = "cmdfind";
			this.cmdfind.Size = new System.Drawing.Size(84, 24);
			this.cmdfind.TabIndex = 241;
			this.cmdfind.Text = "查询";
			this.cmdfind.Click += new System.EventHandler(this.cmdfind_Click);
			// 
			// label18
			// 
			this.label18.Location = new System.Drawing.Point(103, 183);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(16, 16);
			this.label18.TabIndex = 245;
			this.label18.Text = "到";
			// 
			// dtjdrq2
			// 
			this.dtjdrq2.Location = new System.Drawing.Point(126, 175);
			this.dtjdrq2.Name = "dtjdrq2";
			this.dtjdrq2.Size = new System.Drawing.Size(112, 21);
			this.dtjdrq2.TabIndex = 243;
			this.dtjdrq2.Value = new System.DateTime(2004, 9, 15, 23, 30, 30, 422);
			// 
			// dtjdrq1
			// 
			this.dtjdrq1.Location = new System.Drawing.Point(126, 139);
			this.dtjdrq1.Name = "dtjdrq1";
			this.dtjdrq1.Size = new System.Drawing.Size(112, 21);
			this.dtjdrq1.TabIndex = 242;
			this.dtjdrq1.Value = new System.DateTime(2004, 9, 15, 23, 30, 30, 422);
			// 
			// label15
			// 
			this.label15.Location = new System.Drawing.Point(49, 140);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(72, 24);
			this.label15.TabIndex = 244;
			this.label15.Text = "记录日期 从";
			this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// FormCustomerAccountFindCondition
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(292, 283);
			this.Controls.Add(this.label18);
			this.Controls.Add(this.dtjdrq2);
			this.Controls.Add(this.dtjdrq1);
			this.Controls.Add(this.label15);
            this.Controls.Add(this.cmdfind);
			this.Controls.Add(this.txtlxr);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.txtkhbh);
			this.Controls.Add(this.label70);
			this.Controls.Add(this.label37);
			this.Controls.Add(this.txtkhmc);
			this.MaximizeBox = false;
			this.Name = "FormCustomerAccountFindCondition";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "客户账户管理查询";
			this.Load += new System.EventHandler(this.FormCustomerAccountFindCondition_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
