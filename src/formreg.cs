/*
 * Registers the product: the user enters a company name and a serial number, and the edition combo
 * offers one entry picked from Server.DataType and Server.EditionType. On load the first
 * SOLROTIAAbout row, if any, fills the company and edition, and haverecord notes whether such a
 * row exists. The register button accepts the serial only when it equals MD5Method.Encrypto of the
 * edition text followed by the company name, then updates the existing row or inserts a new one
 * depending on haverecord.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

namespace SOLROTIA
{
	public class Formreg : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button cmdok;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label label_password;
		private System.Windows.Forms.Label label_address;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox txtgs;
		private System.Windows.Forms.TextBox txtxlh;
		private System.Windows.Forms.ComboBox combbb;
		private System.Data.DataSet dataset;
		/// <summary>
		/// Starts true in the constructor; the load handler, which runs later, sets it false when
		/// SOLROTIAAbout has no rows.
		/// </summary>
		bool haverecord;
		
		#region Dispose窗口清理代码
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
		#endregion

		#region Windows 窗体设计器生成的代码
		private void InitializeComponent()
		{
            this.cmdok = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.combbb = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtgs = new System.Windows.Forms.TextBox();
            this.txtxlh = new System.Windows.Forms.TextBox();
            this.label_password = new System.Windows.Forms.Label();
            this.label_address = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmdok
            // 
            this.cmdok.Location = new System.Drawing.Point(216, 137);
            this.cmdok.Name = "cmdok";
            this.cmdok.Size = new System.Drawing.Size(64, 24);
            this.cmdok.TabIndex = 5;
            this.cmdok.Text = "注 册";
            this.cmdok.Click += new System.EventHandler(this.cmdok_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.combbb);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtgs);
            this.groupBox1.Controls.Add(this.txtxlh);
            this.groupBox1.Controls.Add(this.label_password);
            this.groupBox1.Controls.Add(this.label_address);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(288, 119);
            this.groupBox1.TabIndex = 18;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "请输入注册信息";
            // 
            // combbb
            // 
            this.combbb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combbb.Items.AddRange(new object[] {
            "专业版"});
            this.combbb.Location = new System.Drawing.Point(96, 24);
            this.combbb.Name = "combbb";
            this.combbb.Size = new System.Drawing.Size(172, 20);
            this.combbb.TabIndex = 1;
            this.combbb.SelectedIndexChanged += new System.EventHandler(this.textBox_address_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(14, 80);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 24);
            this.label1.TabIndex = 10;
            this.label1.Text = "序 列 号 ";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtgs
            // 
            this.txtgs.Location = new System.Drawing.Point(96, 53);
            this.txtgs.Name = "txtgs";
            this.txtgs.Size = new System.Drawing.Size(172, 21);
            this.txtgs.TabIndex = 2;
            // 
            // txtxlh
            // 
            this.txtxlh.Location = new System.Drawing.Point(96, 80);
            this.txtxlh.Name = "txtxlh";
            this.txtxlh.Size = new System.Drawing.Size(172, 21);
            this.txtxlh.TabIndex = 4;
            // 
            // label_password
            // 
            this.label_password.Location = new System.Drawing.Point(11, 24);
            this.label_password.Name = "label_password";
            this.label_password.Size = new System.Drawing.Size(65, 24);
            this.label_password.TabIndex = 5;
            this.label_password.Text = "版　　本";
            this.label_password.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_address
            // 
            this.label_address.Location = new System.Drawing.Point(8, 53);
            this.label_address.Name = "label_address";
            this.label_address.Size = new System.Drawing.Size(73, 24);
            this.label_address.TabIndex = 7;
            this.label_address.Text = "公司名称";
            this.label_address.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Formreg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(310, 177);
            this.Controls.Add(this.cmdok);
            this.Controls.Add(this.groupBox1);
            this.MaximizeBox = false;
            this.Name = "Formreg";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "购买产品";
            this.Load += new System.EventHandler(this.Formreg_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

		}
		private System.ComponentModel.IContainer components=null;
		#endregion

		public Formreg()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
			haverecord=true;
			dataset=new System.Data.DataSet();
            // Replaces the designer's item with a single edition name; an EditionType other than
            // 1, 2 or 3 leaves the list empty, and the register button then refuses.
            combbb.Items.Clear();
            if (Server.DataType == 0)
            {
                if (Server.EditionType == 1)
                {
                    combbb.Items.Add("单机普及版");
                    combbb.Text ="单机普及版";
                }
                if (Server.EditionType == 2)
                {
                    combbb.Items.Add("单机标准版");
                    combbb.Text ="单机标准版";
                }
                if (Server.EditionType == 3)
                {
                    combbb.Items.Add("单机专业版");
                    combbb.Text ="单机专业版";
                }
            }
            else
            {
                if (Server.EditionType == 1)
                {
                    combbb.Items.Add("网络普及版");
                    combbb.Text = "网络普及版"; 
                }
                if (Server.EditionType == 2)
                {
                    combbb.Items.Add("网络标准版");
                    combbb.Text = "网络标准版";
                }
                if (Server.EditionType == 3)
                {
                    combbb.Items.Add("网络专业版");
                    combbb.Text = "网络专业版";
                }
            }
		}

		private void textBox_address_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			
		}

		/// <summary>
		/// Checks run in order: company name, edition, then serial; each failure shows a message
		/// and returns without touching the database.
		/// </summary>
		private void cmdok_Click(object sender, System.EventArgs e)
		{
			string result=null;
			if(txtgs.Text.Trim()=="")
			{
				MessageBox.Show("请填写公司名称");
				return;
			}
			if(combbb.Text.Trim()=="")
			{
				MessageBox.Show("请填写版本类型");
				return;
			}
			DBFactory dbf=new DBFactory();
			DBConnect DBConn=dbf.CreatConnect();
			
			// Only the company name has its single quotes doubled; the edition text and serial go
			// into the statement as typed.
			string sqlstr="update  SOLROTIAAbout set 公司名称='"+txtgs.Text.Trim().Replace("'","''")+"',版本类型='"+combbb.Text.Trim()+"',序列号='";
			sqlstr=sqlstr+txtxlh.Text.Trim()+"';";
			// For edition "网络标准版" and company "X", the serial must equal Encrypto("网络标准版X"); the
			// box's text is compared untrimmed, while the stored value is trimmed.
			if(txtxlh.Text==MD5Method.Encrypto(combbb.Text.Trim()+txtgs.Text.Trim()))//正确
			{
				if(haverecord)
					result=DBConn.InsertBySql(sqlstr);
				else
					result=DBConn.InsertBySql("insert into SOLROTIAAbout(公司名称,版本类型,序列号) values('"+txtgs.Text.Trim().Replace("'","''")+"','"+combbb.Text.Trim()+"','"+txtxlh.Text.Trim()+"')");
				// Success is detected by the returned string "ok"; only then is the registration
				// logged.
				if(result=="ok")
				{
					MessageBox.Show("注册完成");
					Aqsj.aqsj("产品注册","注册",sqlstr);
				}
				else
				{
					MessageBox.Show("序列号正确，但是未能注册完成，请重试");
				}
			}
			else
			{
				MessageBox.Show("序列号不正确！");
			}
			
			
		}

		
		/// <summary>
		/// Column 0 of the first row fills the company name and column 2 fills the edition text.
		/// </summary>
		private void Formreg_Load(object sender, System.EventArgs e)
		{
			DBFactory dbf=new DBFactory();
			DBConnect dbc=dbf.CreatConnect();
			dbc.FillDataset("select * from [SOLROTIAAbout]","about",dataset);
			if(dataset.Tables["about"].Rows.Count>0)
			{
				txtgs.Text=dataset.Tables["about"].Rows[0][0].ToString();
                combbb.Text= dataset.Tables["about"].Rows[0][2].ToString();
			}
			else
				haverecord=false;
		}
	}
}
