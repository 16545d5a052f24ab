/*
 * A Windows Forms dialog that adds or edits one row of the SOLROTIASupply table. The parameterless
 * constructor opens it in add mode. The string constructor loads the row whose 供应商名称 equals the
 * given key into the controls and opens it in edit mode. cmdok_Click picks INSERT or UPDATE from
 * the OK button's caption and builds the SQL by concatenation. On an "ok" result it logs the
 * statement through Aqsj.aqsj, has the owning FormSupply reload its grid and closes. The success
 * path casts Owner to FormSupply, so the dialog must be shown with such an owner.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

namespace SOLROTIA
{
	/// <summary>
	/// FormSupplyAdd 的摘要说明。
	/// </summary>
	public class FormSupplyAdd : System.Windows.Forms.Form
	{
		private System.Windows.Forms.TextBox txtlxr;
		private System.Windows.Forms.TextBox txtbz;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.DateTimePicker dtqyrq;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.TextBox txtkhh;
		private System.Windows.Forms.TextBox txtemail;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.TextBox txtdh;
        private System.Windows.Forms.TextBox txtgysmc;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox txtdz;
		private System.Windows.Forms.TextBox txtbm;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.TextBox txtcz;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Button cmdok;
		private System.Windows.Forms.Button cmdcancel;
		private System.Windows.Forms.TextBox txtzh;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.ComboBox combgsxz;
		private System.Windows.Forms.ComboBox combxy;
		private System.Windows.Forms.Label label12;
		private DBConnect dbc;
		private DBFactory dbf=new DBFactory();
		/// <summary>
		/// Filled only by the edit constructor as table "supply"; only its first row is read.
		/// </summary>
		DataSet dataset = new DataSet();
		private System.Windows.Forms.CheckBox ckbjy;
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public FormSupplyAdd()
		{
			InitializeComponent();
			dbc=dbf.CreatConnect();
			// The caption doubles as the mode flag that cmdok_Click compares against, so this text
			// and that comparison must change together.
			this.cmdok.Text="添 加";
			this.dtqyrq.Value=DateTime.Now;
		}
		public FormSupplyAdd(string khbh)
		{
			InitializeComponent();
			dbc=dbf.CreatConnect();
			this.cmdok.Text="修 改";
			// Tag keeps the name the row was looked up by, so the UPDATE's WHERE clause still
			// finds the row after txtgysmc is edited.
			this.Tag=khbh;
			dbc.FillDataset("select * from SOLROTIASupply where 供应商名称='"+Esc(this.Tag.ToString())+"'","supply",dataset);
			if(dataset.Tables["supply"].Rows.Count>0)
			{

                this.txtgysmc.Text = this.dataset.Tables["supply"].Rows[0]["供应商名称"].ToString();
				this.txtbm.Text=this.dataset.Tables["supply"].Rows[0]["部门"].ToString();
				this.txtlxr.Text=this.dataset.Tables["supply"].Rows[0]["联系人"].ToString();
				this.txtdh.Text=this.dataset.Tables["supply"].Rows[0]["电话"].ToString();
				this.txtcz.Text=this.dataset.Tables["supply"].Rows[0]["传真"].ToString();
				this.txtdz.Text=this.dataset.Tables["supply"].Rows[0]["地址"].ToString();
				this.txtemail.Text=this.dataset.Tables["supply"].Rows[0]["email"].ToString();
				this.combxy.Text=this.dataset.Tables["supply"].Rows[0]["信用"].ToString();
				this.txtzh.Text=this.dataset.Tables["supply"].Rows[0]["账号"].ToString();
				this.txtkhh.Text=this.dataset.Tables["supply"].Rows[0]["开户行"].ToString();
				this.combgsxz.Text=this.dataset.Tables["supply"].Rows[0]["公司性质"].ToString();
				this.combxy.Text=this.dataset.Tables["supply"].Rows[0]["信用"].ToString();
				// The date goes through its string form, so the stored value must parse under the
				// current culture.
				this.dtqyrq.Value=DateTime.Parse(this.dataset.Tables["supply"].Rows[0]["启用日期"].ToString());
				// The 禁用 column must come back as a boolean; a DBNull value fails this cast.
				this.ckbjy.Checked=(bool)this.dataset.Tables["supply"].Rows[0]["禁用"];
				this.txtbz.Text=this.dataset.Tables["supply"].Rows[0]["备注"].ToString();
			}
			else
			{
				MessageBox.Show("没有这个客户的信息！");
				// Close is deferred to the Load event because the form is not yet shown inside the
				// constructor. The dialog closes as soon as it loads, after the message.
				this.Load += delegate { this.Close(); };
			}
		}

		/// <summary>
		/// Doubles each single quote so a value stays inside one SQL string literal, e.g. a'b
		/// becomes a''b; null becomes an empty string.
		/// </summary>
		private static string Esc(string s)
		{
			return s==null ? "" : s.Replace("'","''");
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
			this.txtlxr = new System.Windows.Forms.TextBox();
			this.txtbz = new System.Windows.Forms.TextBox();
			this.label14 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.label28 = new System.Windows.Forms.Label();
			this.dtqyrq = new System.Windows.Forms.DateTimePicker();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.ckbjy = new System.Windows.Forms.CheckBox();
			this.combxy = new System.Windows.Forms.ComboBox();
			this.label12 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.combgsxz = new System.Windows.Forms.ComboBox();
			this.txtzh = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label21 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.txtkhh = new System.Windows.Forms.TextBox();
			this.txtemail = new System.Windows.Forms.TextBox();
			this.label24 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.txtdh = new System.Windows.Forms.TextBox();
			this.txtgysmc = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.txtdz = new System.Windows.Forms.TextBox();
			this.txtbm = new System.Windows.Forms.TextBox();
			this.label13 = new System.Windows.Forms.Label();
			this.txtcz = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.cmdok = new System.Windows.Forms.Button();
			this.cmdcancel = new System.Windows.Forms.Button();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// txtlxr
			// 
			this.txtlxr.Location = new System.Drawing.Point(433, 20);
			this.txtlxr.MaxLength = 14;
			this.txtlxr.Name = "txtlxr";
			this.txtlxr.Size = new System.Drawing.Size(111, 21);
			this.txtlxr.TabIndex = 3;
			// 
			// txtbz
			// 
			this.txtbz.Location = new System.Drawing.Point(256, 129);
			this.txtbz.MaxLength = 100;
			this.txtbz.Name = "txtbz";
			this.txtbz.Size = new System.Drawing.Size(288, 21);
			this.txtbz.TabIndex = 18;
			// 
			// label14
			// 
			this.label14.ForeColor = System.Drawing.Color.Black;
			this.label14.Location = new System.Drawing.Point(371, 20);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(48, 20);
			this.label14.TabIndex = 35;
			this.label14.Text = "联系人";
			this.label14.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point(202, 130);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(40, 20);
			this.label10.TabIndex = 72;
			this.label10.Text = "备注";
			this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label28
			// 
			this.label28.Location = new System.Drawing.Point(372, 99);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(56, 20);
			this.label28.TabIndex = 155;
			this.label28.Text = "启用日期";
			this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// dtqyrq
			// 
			this.dtqyrq.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtqyrq.Location = new System.Drawing.Point(433, 98);
			this.dtqyrq.Name = "dtqyrq";
			this.dtqyrq.Size = new System.Drawing.Size(111, 21);
			this.dtqyrq.TabIndex = 16;
			this.dtqyrq.Value = new System.DateTime(2004, 9, 15, 23, 30, 30, 422);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.ckbjy);
			this.groupBox1.Controls.Add(this.combxy);
			this.groupBox1.Controls.Add(this.label12);
			this.groupBox1.Controls.Add(this.label7);
			this.groupBox1.Controls.Add(this.combgsxz);
			this.groupBox1.Controls.Add(this.txtzh);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.label21);
			this.groupBox1.Controls.Add(this.label9);
			this.groupBox1.Controls.Add(this.txtlxr);
			this.groupBox1.Controls.Add(this.txtkhh);
			this.groupBox1.Controls.Add(this.txtemail);
			this.groupBox1.Controls.Add(this.label24);
			this.groupBox1.Controls.Add(this.label8);
			this.groupBox1.Controls.Add(this.label14);
			this.groupBox1.Controls.Add(this.txtdh);
			this.groupBox1.Controls.Add(this.txtgysmc);
			this.groupBox1.Controls.Add(this.label10);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.txtdz);
			this.groupBox1.Controls.Add(this.txtbz);
			this.groupBox1.Controls.Add(this.txtbm);
			this.groupBox1.Controls.Add(this.label28);
			this.groupBox1.Controls.Add(this.dtqyrq);
			this.groupBox1.Controls.Add(this.label13);
			this.groupBox1.Controls.Add(this.txtcz);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Location = new System.Drawing.Point(12, 12);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(560, 163);
			this.groupBox1.TabIndex = 32;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "基本信息";
			// 
			// ckbjy
			// 
			this.ckbjy.AutoSize = true;
			this.ckbjy.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.ckbjy.Location = new System.Drawing.Point(17, 134);
			this.ckbjy.Name = "ckbjy";
			this.ckbjy.Size = new System.Drawing.Size(78, 16);
			this.ckbjy.TabIndex = 17;
			this.ckbjy.Text = "禁用     ";
			this.ckbjy.UseVisualStyleBackColor = true;
			// 
			// combxy
			// 
			this.combxy.Items.AddRange(new object[] {
			"10",
			"9",
			"8",
			"7",
			"6",
			"5",
			"4",
			"3",
			"2",
			"1"});
			this.combxy.Location = new System.Drawing.Point(256, 100);
			this.combxy.Name = "combxy";
			this.combxy.Size = new System.Drawing.Size(103, 20);
			this.combxy.TabIndex = 15;
			this.combxy.Text = "5";
			// 
			// label12
			// 
			this.label12.Location = new System.Drawing.Point(194, 99);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(41, 20);
			this.label12.TabIndex = 177;
			this.label12.Text = "信用";
			this.label12.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(14, 100);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(56, 20);
			this.label7.TabIndex = 174;
			this.label7.Text = "公司性质";
			this.label7.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// combgsxz
			// 
			this.combgsxz.Items.AddRange(new object[] {
			"中外合资",
			"外商独资",
			"国企",
			"民营",
			"个体",
			"事业单位",
			"其他"});
			this.combgsxz.Location = new System.Drawing.Point(83, 100);
			this.combgsxz.Name = "combgsxz";
			this.combgsxz.Size = new System.Drawing.Size(103, 20);
			this.combgsxz.TabIndex = 14;
			// 
			// txtzh
			// 
			this.txtzh.Location = new System.Drawing.Point(433, 72);
			this.txtzh.MaxLength = 20;
			this.txtzh.Name = "txtzh";
			this.txtzh.Size = new System.Drawing.Size(111, 21);
			this.txtzh.TabIndex = 13;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(369, 72);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(40, 20);
			this.label1.TabIndex = 173;
			this.label1.Text = "账号";
			this.label1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// label21
			// 
			this.label21.Location = new System.Drawing.Point(15, 20);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(67, 20);
			this.label21.TabIndex = 104;
			this.label21.Text = "供应商名称";
			this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(193, 73);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(56, 20);
			this.label9.TabIndex = 80;
			this.label9.Text = "开户行";
			this.label9.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// txtkhh
			// 
			this.txtkhh.Location = new System.Drawing.Point(256, 73);
			this.txtkhh.MaxLength = 20;
			this.txtkhh.Name = "txtkhh";
			this.txtkhh.Size = new System.Drawing.Size(103, 21);
			this.txtkhh.TabIndex = 12;
			// 
			// txtemail
			// 
			this.txtemail.Location = new System.Drawing.Point(83, 73);
			this.txtemail.MaxLength = 20;
			this.txtemail.Name = "txtemail";
			this.txtemail.Size = new System.Drawing.Size(104, 21);
			this.txtemail.TabIndex = 11;
			// 
			// label24
			// 
			this.label24.Location = new System.Drawing.Point(11, 73);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(44, 20);
			this.label24.TabIndex = 161;
			this.label24.Text = "email";
			this.label24.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// label8
			// 
			this.label8.ForeColor = System.Drawing.Color.Black;
			this.label8.Location = new System.Drawing.Point(15, 49);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(42, 20);
			this.label8.TabIndex = 143;
			this.label8.Text = "电话";
			this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtdh
			// 
			this.txtdh.Location = new System.Drawing.Point(83, 46);
			this.txtdh.MaxLength = 14;
			this.txtdh.Name = "txtdh";
			this.txtdh.Size = new System.Drawing.Size(104, 21);
			this.txtdh.TabIndex = 8;
			// 
			// txtgysmc
			// 
			this.txtgysmc.Location = new System.Drawing.Point(84, 20);
			this.txtgysmc.MaxLength = 20;
			this.txtgysmc.Name = "txtgysmc";
			this.txtgysmc.Size = new System.Drawing.Size(103, 21);
			this.txtgysmc.TabIndex = 1;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(188, 20);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(56, 20);
			this.label2.TabIndex = 137;
			this.label2.Text = "部门";
			this.label2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// txtdz
			// 
			this.txtdz.Location = new System.Drawing.Point(433, 47);
			this.txtdz.MaxLength = 20;
			this.txtdz.Name = "txtdz";
			this.txtdz.Size = new System.Drawing.Size(111, 21);
			this.txtdz.TabIndex = 10;
			// 
			// txtbm
			// 
			this.txtbm.Location = new System.Drawing.Point(256, 20);
			this.txtbm.MaxLength = 20;
			this.txtbm.Name = "txtbm";
			this.txtbm.Size = new System.Drawing.Size(103, 21);
			this.txtbm.TabIndex = 2;
			// 
			// label13
			// 
			this.label13.Location = new System.Drawing.Point(369, 47);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(40, 20);
			this.label13.TabIndex = 120;
			this.label13.Text = "地址";
			this.label13.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// txtcz
			// 
			this.txtcz.Location = new System.Drawing.Point(256, 47);
			this.txtcz.MaxLength = 20;
			this.txtcz.Name = "txtcz";
			this.txtcz.Size = new System.Drawing.Size(103, 21);
			this.txtcz.TabIndex = 9;
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(186, 46);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(56, 20);
			this.label4.TabIndex = 118;
			this.label4.Text = "传真";
			this.label4.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// cmdok
			// 
			this.cmdok.Location = new System.Drawing.Point(383, 181);
			this.cmdok.Name = "cmdok";
			this.cmdok.Size = new System.Drawing.Size(64, 24);
			this.cmdok.TabIndex = 19;
			this.cmdok.Text = "确 定";
			this.cmdok.Click += new System.EventHandler(this.cmdok_Click);
			// 
			// cmdcancel
			// 
			this.cmdcancel.Location = new System.Drawing.Point(492, 181);
			this.cmdcancel.Name = "cmdcancel";
			this.cmdcancel.Size = new System.Drawing.Size(64, 24);
			this.cmdcancel.TabIndex = 20;
			this.cmdcancel.Text = "取 消";
			this.cmdcancel.Click += new System.EventHandler(this.cmdcancel_Click);
			// 
			// FormSupplyAdd
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(582, 218);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.cmdok);
			this.Controls.Add(this.cmdcancel);
			this.MaximizeBox = false;
			this.Name = "FormSupplyAdd";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "供应商管理添加";
			this.Load += new System.EventHandler(this.FormSupplyAdd_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		private void FormSupplyAdd_Load(object sender, System.EventArgs e)
		{
		
		}

		private void cmdcancel_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void cmdok_Click(object sender, System.EventArgs e)
		{
			// Add and edit mode share this handler; the caption set by the constructor is the only
			// thing that selects the branch.
			if(this.cmdok.Text=="添 加")
			{
				string sql;
				sql="insert into SOLROTIASupply(供应商名称,部门,联系人,电话,传真,地址,email,开户行,账号,公司性质,信用,启用日期,禁用,备注) values('";
				sql+=Esc(this.txtgysmc.Text)+"',";
				sql+="'"+Esc(this.txtbm.Text)+"',";
				sql+="'"+Esc(this.txtlxr.Text)+"',";
				sql+="'"+Esc(this.txtdh.Text)+"',";
				sql+="'"+Esc(this.txtcz.Text)+"',";
				sql+="'"+Esc(this.txtdz.Text)+"',";
				sql+="'"+Esc(this.txtemail.Text)+"',";
				sql+="'"+Esc(this.txtkhh.Text)+"',";
				sql+="'"+Esc(this.txtzh.Text)+"',";
				sql+="'"+Esc(this.combgsxz.Text)+"',";
				sql+="'"+Esc(this.combxy.Text)+"',";
				// The date uses DateTime's default ToString, so its text format depends on the
				// current culture.
				sql+="'"+this.dtqyrq.Value+"',";
				if(Server.DataType==0)//对应SQLSERVER
				{
 					// Writes an unquoted number: true.CompareTo(false) gives 1,
 					// false.CompareTo(false) gives 0. The other branch writes the quoted text True
 					// or False.
 					sql+=""+this.ckbjy.Checked.CompareTo(false)+","; 
				}
				else
				{
					sql+="'"+this.ckbjy.Checked+"',";
				}
				sql+="'"+Esc(this.txtbz.Text)+"')";
				// Logging, refresh and close happen only on "ok". Any other result leaves the
				// dialog open with the input kept.
				if(this.dbc.InsertBySql(sql)=="ok")
				{
                    Aqsj.aqsj("供应商管理", "添加", sql);
					((FormSupply)this.Owner).loaddatagrid();
					this.Close();
				}
			}
			else
			{
				string sql;
				sql="update SOLROTIASupply set ";
				sql+="供应商名称='"+Esc(this.txtgysmc.Text)+"',";
				sql+="部门='"+Esc(this.txtbm.Text)+"',";
				sql+="联系人='"+Esc(this.txtlxr.Text)+"',";
				sql+="电话='"+Esc(this.txtdh.Text)+"',";
				sql+="传真='"+Esc(this.txtcz.Text)+"',";
				sql+="地址='"+Esc(this.txtdz.Text)+"',";
				sql+="email='"+Esc(this.txtemail.Text)+"',";
				sql+="信用='"+Esc(this.combxy.Text)+"',";
				sql+="账号='"+Esc(this.txtzh.Text)+"',";
				sql+="开户行='"+Esc(this.txtkhh.Text)+"',";
				sql+="公司性质='"+Esc(this.combgsxz.Text)+"',";
				sql+="启用日期='"+this.dtqyrq.Value+"',";
				if(Server.DataType==0)//对应SQLSERVER
				{
					sql+="禁用="+this.ckbjy.Checked.CompareTo(false)+",";
				}
				else
				{
					sql+="禁用='"+this.ckbjy.Checked+"',";
				}
				// The WHERE clause matches on Tag, the original name, not on the possibly edited
				// text box.
				sql+="备注='"+Esc(this.txtbz.Text)+"' where 供应商名称='"+Esc(this.Tag.ToString())+"'";
				if(this.dbc.UpdateBySql(sql)=="ok")
				{
                    Aqsj.aqsj("供应商管理", "修改", sql);
					((FormSupply)this.Owner).loaddatagrid();
					this.Close();
				}
			}
		}
	}
}
