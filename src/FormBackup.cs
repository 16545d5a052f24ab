/*
 * Edits the database login settings kept in config.ini in the application's startup folder. On
 * load, the four Server entries are read, decrypted and shown in the fields. Save trims, encrypts
 * and writes them back. Test runs a query against DPSUser with the typed values before anything is
 * saved. Load and save both use SymmetricMethod, so stored values must round-trip through Encrypto
 * and Decrypto.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace SOLROTIA
{
	public class FormBackup : System.Windows.Forms.Form
	{	
		private System.Windows.Forms.TextBox txtpass;
		private System.Windows.Forms.TextBox txtuser;
		private System.Windows.Forms.Label label_address;
		private System.Windows.Forms.Label label_user;
		private System.Windows.Forms.Button cmdtest;
		private System.Windows.Forms.ComboBox txtip;
		private System.Windows.Forms.Button cmdok;
		private System.Windows.Forms.Label label_password;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox txtdatabase;
		private System.ComponentModel.IContainer components=null;
		private DBFactory df=new DBFactory();
		private DBConnect dbc;
		/// <summary>
		/// Target of the connection test's query, which fills it under the table name user.
		/// </summary>
		private DataSet dataset=new DataSet();
		public FormBackup()
		{
			InitializeComponent();			
			dbc=df.CreatConnect();
		}

		private void InitializeComponent()
		{
			this.txtpass = new System.Windows.Forms.TextBox();
			this.txtuser = new System.Windows.Forms.TextBox();
			this.label_address = new System.Windows.Forms.Label();
			this.label_user = new System.Windows.Forms.Label();
			this.cmdtest = new System.Windows.Forms.Button();
			this.txtip = new System.Windows.Forms.ComboBox();
			this.cmdok = new System.Windows.Forms.Button();
			this.label_password = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.label1 = new System.Windows.Forms.Label();
			this.txtdatabase = new System.Windows.Forms.TextBox();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// txtpass
			// 
			this.txtpass.Location = new System.Drawing.Point(136, 110);
			this.txtpass.Name = "txtpass";
			this.txtpass.PasswordChar = '*';
			this.txtpass.Size = new System.Drawing.Size(136, 21);
			this.txtpass.TabIndex = 4;
			// 
			// txtuser
			// 
			this.txtuser.Location = new System.Drawing.Point(136, 78);
			this.txtuser.Name = "txtuser";
			this.txtuser.Size = new System.Drawing.Size(136, 21);
			this.txtuser.TabIndex = 3;
			// 
			// label_address
			// 
			this.label_address.Location = new System.Drawing.Point(8, 24);
			this.label_address.Name = "label_address";
			this.label_address.Size = new System.Drawing.Size(98, 24);
			this.label_address.TabIndex = 7;
			this.label_address.Text = "数据库地址";
			this.label_address.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_user
			// 
			this.label_user.Location = new System.Drawing.Point(8, 78);
			this.label_user.Name = "label_user";
			this.label_user.Size = new System.Drawing.Size(106, 24);
			this.label_user.TabIndex = 4;
			this.label_user.Text = "数据库用户名";
			this.label_user.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// cmdtest
			// 
			this.cmdtest.Location = new System.Drawing.Point(192, 177);
			this.cmdtest.Name = "cmdtest";
			this.cmdtest.Size = new System.Drawing.Size(78, 24);
			this.cmdtest.TabIndex = 6;
			this.cmdtest.Text = "测　试";
			this.cmdtest.Click += new System.EventHandler(this.cmdtest_Click);
			// 
			// txtip
			// 
			this.txtip.Location = new System.Drawing.Point(136, 24);
			this.txtip.Name = "txtip";
			this.txtip.Size = new System.Drawing.Size(136, 20);
			this.txtip.TabIndex = 1;
			this.txtip.Text = "localhost";
			// 
			// cmdok
			// 
			this.cmdok.Location = new System.Drawing.Point(55, 177);
			this.cmdok.Name = "cmdok";
			this.cmdok.Size = new System.Drawing.Size(82, 24);
			this.cmdok.TabIndex = 5;
			this.cmdok.Text = "保　存";
			this.cmdok.Click += new System.EventHandler(this.cmdok_Click);
			// 
			// label_password
			// 
			this.label_password.Location = new System.Drawing.Point(8, 110);
			this.label_password.Name = "label_password";
			this.label_password.Size = new System.Drawing.Size(98, 24);
			this.label_password.TabIndex = 5;
			this.label_password.Text = "数据库密码";
			this.label_password.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.txtdatabase);
			this.groupBox1.Controls.Add(this.txtip);
			this.groupBox1.Controls.Add(this.label_password);
			this.groupBox1.Controls.Add(this.label_user);
			this.groupBox1.Controls.Add(this.txtpass);
			this.groupBox1.Controls.Add(this.txtuser);
			this.groupBox1.Controls.Add(this.label_address);
			this.groupBox1.Location = new System.Drawing.Point(12, 12);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(288, 147);
			this.groupBox1.TabIndex = 15;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "请输入登录信息";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 50);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(98, 24);
			this.label1.TabIndex = 9;
			this.label1.Text = "数据库名称";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// txtdatabase
			// 
			this.txtdatabase.Location = new System.Drawing.Point(136, 50);
			this.txtdatabase.Name = "txtdatabase";
			this.txtdatabase.Size = new System.Drawing.Size(136, 21);
			this.txtdatabase.TabIndex = 2;
			// 
			// FormBackup
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(315, 213);
			this.Controls.Add(this.cmdtest);
			this.Controls.Add(this.cmdok);
			this.Controls.Add(this.groupBox1);
			this.MaximizeBox = false;
			this.Name = "Formlink";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "连接数据库设置";
			this.Load += new System.EventHandler(this.Formlink_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);

		}
	

		/// <summary>
		/// Each of the four values is trimmed and encrypted separately under the Server section, so
		/// Formlink_Load can restore them one by one with Decrypto.
		/// </summary>
		private void cmdok_Click(object sender, System.EventArgs e)
		{
			SymmetricMethod ss=new SymmetricMethod();
			IniFile ini=new IniFile(Application.StartupPath+"\\config.ini");
			ini.WriteInivalue("Server","IP",ss.Encrypto(txtip.Text.Trim()));
			ini.WriteInivalue("Server","Database",ss.Encrypto(txtdatabase.Text.Trim()));
			ini.WriteInivalue("Server","User",ss.Encrypto(txtuser.Text.Trim()));
			ini.WriteInivalue("Server","Pass",ss.Encrypto(txtpass.Text.Trim()));
			MessageBox.Show("设置成功!");
		
			
		}

		private void cmdtest_Click(object sender, System.EventArgs e)
		{
			try
			{
				string ip=txtip.Text.Trim();
				string datebase=txtdatabase.Text.Trim();
				string user=txtuser.Text.Trim();
				string pass=txtpass.Text.Trim();
				// The typed values go into the shared Server.ConnectionString only for this test.
				// The finally block puts the previous string back even when the query throws, so a
				// failed test leaves the shared string as it was.
				string oldConnectionString=Server.ConnectionString;
				try
				{
					// With localhost, db1, u1 and p1 typed, this builds
					// Server=localhost;DataBase=db1;User Id=u1;Password=p1;
					Server.ConnectionString="Server="+ip+";DataBase="+datebase+";User Id="+user+";Password="+pass+";";
					DBFactory df5=new DBFactory();
					DBConnect dbc5=df5.CreatConnect();
					// The test counts as passed when this query returns without an exception. Any
					// failure, including a missing DPSUser table, reaches the outer catch and is
					// shown with its message.
					dbc5.FillDataset("select * from DPSUser","user",dataset);
				}
				finally
				{
					Server.ConnectionString=oldConnectionString;
				}
				MessageBox.Show("测试连接成功!");

			}
			catch (Exception e1)
			{

				MessageBox.Show("测试连接不成功!"+e1.Message.ToString());
			}

		}

		private void cmdcreate_Click(object sender, System.EventArgs e)
		{
		
		}

		private void Formlink_Load(object sender, System.EventArgs e)
		{
			SymmetricMethod ss=new SymmetricMethod();
			IniFile ini=new IniFile(Application.StartupPath+"\\config.ini");
			// Replaces the designer default localhost with the decrypted stored IP.
			txtip.Text=ss.Decrypto(ini.ReadInivalue("Server","IP"));
			txtdatabase.Text=ss.Decrypto(ini.ReadInivalue("Server","Database"));
			txtuser.Text=ss.Decrypto(ini.ReadInivalue("Server","User"));
			txtpass.Text=ss.Decrypto(ini.ReadInivalue("Server","Pass"));
		}

		private void button1_Click(object sender, System.EventArgs e)
		{
		
		}
	}
}
