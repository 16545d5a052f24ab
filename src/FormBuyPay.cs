/*
 * Edits the settlement of one purchase record. The constructor loads its settled amount, status
 * and settler name by purchase number and fills the controls. Saving checks the amount and writes
 * the amount, status, current date and current user back to the same row. On success it logs the
 * SQL, calls the owning form's loaddatagrid and closes. The save handler reuses the DBConnect kept
 * in dbc.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using Microsoft.Win32;

namespace SOLROTIA
{
	/// <summary>
	/// FormBuyPay 的摘要说明。
	/// </summary>
	public class FormBuyPay : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ComboBox combjzzt;
		private System.Windows.Forms.TextBox txtjkr;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Button cmdbc;
		private System.Windows.Forms.TextBox txtsjje;
		private System.Windows.Forms.Label label72;

		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		DBFactory dbf=new DBFactory();
		private DataSet dataset;
		private DataSet dataset1;
		DBConnect dbc;
		string curgdid;
		string formstr;

		public FormBuyPay(string orderid)
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
			dataset=new DataSet();
			dataset1=new DataSet();
			curgdid=orderid;
			dbc= dbf.CreatConnect();
			// The left join still returns the purchase row when no user matches, leaving 结款人 null.
			// Single quotes in the id are doubled so it stays one string literal.
			dbc.FillDataset("select 实结金额,结账状态,姓名 as 结款人 from DPSBuy left join DPSUser on 结款人=用户编号 where 采购编号='"+(orderid ?? "").Trim().Replace("'","''")+"'","order",dataset);
			// When no row matches, the controls keep their designer defaults: amount "0" and an
			// empty status.
			if(dataset.Tables["order"].Rows.Count>0)
			{
				// Invariant culture writes a dot decimal, such as 1234.5, so the save handler's
				// invariant parse accepts it back.
				this.txtsjje.Text=Convert.ToString(dataset.Tables["order"].Rows[0]["实结金额"],CultureInfo.InvariantCulture);
				this.combjzzt.Text=dataset.Tables["order"].Rows[0]["结账状态"].ToString();
				this.txtjkr.Text=dataset.Tables["order"].Rows[0]["结款人"].ToString();
			}
		}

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

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.label2 = new System.Windows.Forms.Label();
			this.combjzzt = new System.Windows.Forms.ComboBox();
			this.txtjkr = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.button1 = new System.Windows.Forms.Button();
			this.cmdbc = new System.Windows.Forms.Button();
			this.txtsjje = new System.Windows.Forms.TextBox();
			this.label72 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(39, 58);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(56, 20);
			this.label2.TabIndex = 1138;
			this.label2.Text = "结账状态";
			this.label2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// combjzzt
			// 
			this.combjzzt.Items.AddRange(new object[] {
														  "未结账",
														  "已结账"});
			this.combjzzt.Location = new System.Drawing.Point(104, 58);
			this.combjzzt.Name = "combjzzt";
			this.combjzzt.Size = new System.Drawing.Size(94, 20);
			this.combjzzt.TabIndex = 1137;
			// 
			// txtjkr
			// 
			this.txtjkr.Location = new System.Drawing.Point(104, 87);
			this.txtjkr.MaxLength = 20;
			this.txtjkr.Name = "txtjkr";
			this.txtjkr.ReadOnly = true;
			this.txtjkr.Size = new System.Drawing.Size(96, 21);
			this.txtjkr.TabIndex = 1136;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(37, 85);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(45, 20);
			this.label1.TabIndex = 1135;
			this.label1.Text = "结款人";
			this.label1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(39, 125);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(73, 24);
			this.button1.TabIndex = 1134;
			this.button1.Text = "自动计算";
			// 
			// cmdbc
			// 
			this.cmdbc.Location = new System.Drawing.Point(127, 125);
			this.cmdbc.Name = "cmdbc";
			this.cmdbc.Size = new System.Drawing.Size(73, 24);
			this.cmdbc.TabIndex = 1133;
			this.cmdbc.Text = "保存";
			this.cmdbc.Click += new System.EventHandler(this.cmdbc_Click);
			// 
			// txtsjje
			// 
			this.txtsjje.Location = new System.Drawing.Point(104, 27);
			this.txtsjje.MaxLength = 20;
			this.txtsjje.Name = "txtsjje";
			this.txtsjje.Size = new System.Drawing.Size(96, 21);
			this.txtsjje.TabIndex = 1132;
			this.txtsjje.Text = "0";
			// 
			// label72
			// 
			this.label72.Location = new System.Drawing.Point(36, 25);
			this.label72.Name = "label72";
			this.label72.Size = new System.Drawing.Size(61, 20);
			this.label72.TabIndex = 1130;
			this.label72.Text = "实结金额";
			this.label72.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// FormBuyPay
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(244, 185);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.combjzzt);
			this.Controls.Add(this.txtjkr);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.cmdbc);
			this.Controls.Add(this.txtsjje);
			this.Controls.Add(this.label72);
			this.MaximizeBox = false;
			this.Name = "FormBuyPay";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "采购付款修改";
			this.Load += new System.EventHandler(this.FormBuyPay_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private void FormBuyPay_Load(object sender, System.EventArgs e)
		{
			
		}

		private void cmdbc_Click(object sender, System.EventArgs e)
		{
			decimal sjje;
			// NumberStyles.Number accepts a sign and thousands separators, so " 1,234.50 " becomes
			// 1234.50. Bad input returns before any SQL runs.
			if(!decimal.TryParse(this.txtsjje.Text.Trim(),NumberStyles.Number,CultureInfo.InvariantCulture,out sjje))
			{
				MessageBox.Show("实结金额格式不正确");
				return;
			}
			string str="update DPSBuy set ";
			str+="实结金额="+sjje.ToString(CultureInfo.InvariantCulture)+",";
			str+="结账状态='"+this.combjzzt.Text.Trim().Replace("'","''")+"',";
			str+="实结日期=getdate(),";
			// The settler saved is the current user id, not the name shown in txtjkr.
			str+="结款人='"+Convert.ToString(Server.CurUserId).Replace("'","''")+"' where 采购编号='"+(curgdid ?? "").Trim().Replace("'","''")+"'"; 
			// Only the exact result "ok" counts as success. Any other result leaves the form open
			// with no message.
			if(dbc.UpdateBySql(str)=="ok")
			{
				Aqsj.aqsj("采购管理","付款",str);
				MessageBox.Show("采购付款修改成功");
				((FormBuy)this.Owner).loaddatagrid();
				this.Close();
			}
		}

	}
}
