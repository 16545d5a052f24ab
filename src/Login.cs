/*
 * Logs a user in and prepares global session state on the static Server class. On load it reads
 * encrypted server settings from config.ini, decrypts them into Server fields and a connection
 * string, and pre-fills the last user name. OK looks up DPSUser by name, fills the Server user
 * fields, then checks the password hash and employment status. On success it works through the
 * owning Mdi form: it updates grants and menus, reads system options that set unit-price editing
 * and hide piece-work menus, runs an automatic backup, saves the user name, closes and records a
 * security event.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data;
using System.Data.SqlClient;
using System.Net.Sockets;

namespace SOLROTIA
{
	/// <summary>
	/// Login 的摘要说明。
	/// </summary>
	public class Login : System.Windows.Forms.Form
	{
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label label_password;
		private System.Windows.Forms.Label label_user;
		private System.Windows.Forms.TextBox textBox_password;
		private System.Windows.Forms.TextBox textBox_user;
		private System.Windows.Forms.Button button_ok;
		private System.Windows.Forms.Button button_cancel;
		private System.Data.DataSet dataset;
		private System.Windows.Forms.Label label1;
		private DBFactory dbf;
		private DBConnect dbc;

		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.Container components = null;

		public Login()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
			
			dataset=new DataSet();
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
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label_password = new System.Windows.Forms.Label();
			this.label_user = new System.Windows.Forms.Label();
			this.textBox_password = new System.Windows.Forms.TextBox();
			this.textBox_user = new System.Windows.Forms.TextBox();
			this.button_ok = new System.Windows.Forms.Button();
			this.button_cancel = new System.Windows.Forms.Button();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.label_password);
			this.groupBox1.Controls.Add(this.label_user);
			this.groupBox1.Controls.Add(this.textBox_password);
			this.groupBox1.Controls.Add(this.textBox_user);
			this.groupBox1.Location = new System.Drawing.Point(25, 13);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(242, 116);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "请输入登录信息";
			// 
			// label1
			// 
			this.label1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.label1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.label1.ForeColor = System.Drawing.Color.SlateBlue;
			this.label1.Location = new System.Drawing.Point(20, 83);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(202, 22);
			this.label1.TabIndex = 6;
			this.label1.Text = "默认用户：admin 无密码";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.label1.Click += new System.EventHandler(this.label1_Click);
			// 
			// label_password
			// 
			this.label_password.Location = new System.Drawing.Point(7, 47);
			this.label_password.Name = "label_password";
			this.label_password.Size = new System.Drawing.Size(77, 24);
			this.label_password.TabIndex = 5;
			this.label_password.Text = "密 码";
			this.label_password.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_user
			// 
			this.label_user.Location = new System.Drawing.Point(7, 20);
			this.label_user.Name = "label_user";
			this.label_user.Size = new System.Drawing.Size(77, 24);
			this.label_user.TabIndex = 4;
			this.label_user.Text = "用 户";
			this.label_user.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// textBox_password
			// 
			this.textBox_password.Location = new System.Drawing.Point(90, 47);
			this.textBox_password.Name = "textBox_password";
			this.textBox_password.PasswordChar = '*';
			this.textBox_password.Size = new System.Drawing.Size(120, 21);
			this.textBox_password.TabIndex = 2;

			// 
			// textBox_user
			// 
			this.textBox_user.Location = new System.Drawing.Point(90, 20);
			this.textBox_user.Name = "textBox_user";
			this.textBox_user.Size = new System.Drawing.Size(120, 21);
			this.textBox_user.TabIndex = 1;

			// 
			// button_ok
			// 
			this.button_ok.Location = new System.Drawing.Point(60, 135);
			this.button_ok.Name = "button_ok";
			this.button_ok.Size = new System.Drawing.Size(64, 24);
			this.button_ok.TabIndex = 3;
			this.button_ok.Text = "确  定";
			this.button_ok.Click += new System.EventHandler(this.button_ok_Click);
			// 
			// button_cancel
			// 
			this.button_cancel.Location = new System.Drawing.Point(171, 135);
			this.button_cancel.Name = "button_cancel";
			this.button_cancel.Size = new System.Drawing.Size(64, 24);
			this.button_cancel.TabIndex = 4;
			this.button_cancel.Text = "取 消";
			this.button_cancel.Click += new System.EventHandler(this.button_cancel_Click);
			// 
			// Login
			// 
			this.AcceptButton = this.button_ok;
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(292, 166);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.button_ok);
			this.Controls.Add(this.button_cancel);
			this.MaximizeBox = false;
			this.Name = "Login";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "登录 技术支持QQ：123456789";
			this.Load += new System.EventHandler(this.登录_Load);
			this.Closed += new System.EventHandler(this.Login_Closed_1);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		private void 登录_Load(object sender, System.EventArgs e)
		{
			try
			{
				SymmetricMethod sm=new SymmetricMethod();
				// Settings come from config.ini beside the executable, section "Server". Any
				// failure, such as a missing file or an undecryptable value, is caught and shown,
				// and the Server fields set so far stay as they are.
				IniFile inf=new IniFile(Application.StartupPath+"\\config.ini"); 
				string s = sm.Decrypto(inf.ReadInivalue("Server","IP")); 
				string d= sm.Decrypto(inf.ReadInivalue("Server","Database")); 
				string u =sm.Decrypto(inf.ReadInivalue("Server","User")); 
				string p = sm.Decrypto(inf.ReadInivalue("Server","Pass")); 
                // User1 holds the name of the last successful login; it is written back encrypted
                // after a successful login.
                string u1 = sm.Decrypto(inf.ReadInivalue("Server", "User1")); 
                this.textBox_user.Text = u1;


				Server.ServerAddress =s;
				Server.Database =d;
				Server.ServerUser =u;
				Server.ServerPwd =p;
				// Built from the same four decrypted values, in uid/pwd keyword form.
				Server.ConnectionString ="server="+s+";database="+d+";uid="+u+";pwd="+p+";";

			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message );
			}

		}





		private void textBox_user_Enter(object sender, System.EventArgs e)
		{
			this.textBox_user.SelectAll();
		}

		private void textBox_password_Enter(object sender, System.EventArgs e)
		{
			this.textBox_password.SelectAll();
		}

		private void button_ok_Click(object sender, System.EventArgs e)
		{
			bool ok=false;
			string sqlstr1 ;
			
			if (this.textBox_user.Text.Trim()==""
				)
			{
				
				MessageBox.Show("您没有输入完整的登录信息！","登录提示");
			}
			else
			{
				sqlstr1=null;
				// Single quotes in the name are doubled so they stay inside the string literal.
				sqlstr1=sqlstr1+"select * from DPSUser where 姓名='"+this.textBox_user.Text.Trim().Replace("'","''")+"'";

				ok=true;
				if (ok)
				{
					try
					{
						dbf=new DBFactory ();
						dbc=dbf.CreatConnect();
						dbc.FillDataset(sqlstr1,"login",this.dataset);
					}
					catch(Exception ex)
					{
						MessageBox.Show("数据库连接错误："+ex.Message,"错误");
						return;
					}
					// Exactly one row is required. Zero rows (unknown name) and several rows
					// (duplicate names) are both rejected, and the password box is cleared for
					// another try.
					if (dataset.Tables["login"].Rows.Count!=1)
					{
						MessageBox.Show("登录信息有误！请从试","错误提示");
						this.textBox_password.Clear();
						this.textBox_password.Focus();
					}
					else
					{
						// The Server user fields are filled before the password and status checks,
						// so they hold this row's values even when a later check rejects the
						// login.
						Server.CurUserId=dataset.Tables["login"].Rows[0]["用户编号"].ToString();
						Server.CurUserName=dataset.Tables["login"].Rows[0]["姓名"].ToString();
						Server.CurUserPwd=dataset.Tables["login"].Rows[0]["密码"].ToString();
						Server.CurZw=dataset.Tables["login"].Rows[0]["职务"].ToString();
						Server.CurDepNo=dataset.Tables["login"].Rows[0]["部门"].ToString();
						Server.CurDepName=ClassDep.DepName(Server.CurDepNo);

						// The stored password must be in the same form MD5Method.Encrypto
						// produces; the trimmed input is hashed even when it is empty.
						if (Server.CurUserPwd!=MD5Method.Encrypto(this.textBox_password.Text.Trim()))
						{
							
							MessageBox.Show ("登录信息有误！密码错误！","连接提示");

						}
						else if (dataset.Tables["login"].Rows[0]["在职状态"].ToString()!="在职")
						{
							
							MessageBox.Show("用户状态不是在职！");
						}
						else 
						{
							// Owner must be an Mdi form, because it is cast here and again for
							// grants and menu visibility.
							Mdi f=(Mdi)this.Owner;
                            Reg r = new Reg();
                            r.reg();

							//更新用户权限信息
							ClassGrant.GrantUser(Server.CurUserId);
							((Mdi)this.Owner).GrantMenu();

              f.Text = Server.CompanyName + Server.SystemName + " V" + Server.SystemVersion + "(" + Server .CurBb  + ")    当前用户：" + Server.CurUserName + "  使用本软件的人员请加QQ：123456789，以便获得技术支持";
							//读取系统设置参数
							ExportTo.OtherOption c=new ExportTo.OtherOption ();

							// Only the value "是" enables unit-price editing; any other option
							// value disables it.
							if (c.OptionValue ("开单时允许修改单价")=="是")
							{
								Server.UnitPriceEditable=true;
							}
							else
							{
								Server.UnitPriceEditable=false;
							}

							
                            Server.ReportDIY = c.OptionValue("启用自定义订单格式");

							Server.WorksType=c.OptionValue ("操作员计件方式");

							// "工序计件" hides the output-allocation menu; any other value hides the
							// two piece-work menus instead.
							if (Server.WorksType=="工序计件")
							{
								((Mdi)(this.Owner)).生产计件产值分配.Visible=false;
							}
							else
							{
								((Mdi)(this.Owner)).生产计件.Visible=false;
								((Mdi)(this.Owner)).工序计件设置.Visible=false;
							}


							// DataType 0 selects the Access backup routine; every other value
							// selects the SQL backup.
							if (Server.DataType ==0)
							{
								DatabaseBackup.AutoBackupAccess();
							}
							else
							{
								DatabaseBackup.AutoBackupSql();
							}




                            SymmetricMethod sm = new SymmetricMethod();
                            IniFile inf = new IniFile(Application.StartupPath + "\\config.ini"); 
                            // Saved encrypted so the next Load pre-fills this name.
                            inf.WriteInivalue("Server","User1",sm.Encrypto( this.textBox_user.Text.Trim()) );

							// The handler keeps running after Close, so the security event below
							// is still recorded.
							this.Close();

                            //记录安全事件
                            Aqsj.aqsj("登录", "登录", Server.CurUserId + "|" + Server.CurUserName);

						}

					}
				}

			}
		}

		private void button_reset_Click(object sender, System.EventArgs e)
		{
			this.textBox_user.Clear();
			this.textBox_password.Clear();
			this.textBox_user.Focus();
		}

		private void button_cancel_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void Login_Closed(object sender, System.EventArgs e)
		{
		}

		private void Login_Activated(object sender, System.EventArgs e)
		{
			this.textBox_user.Focus();
		}

		private void Login_Closed_1(object sender, System.EventArgs e)
		{
		
		}

		private void label1_Click(object sender, System.EventArgs e)
		{
		
		}

	}
}
