/*
 * Shows a dialog that either inserts a new DPSCustomer row or edits an existing one, depending on
 * which constructor runs. The parameterless constructor sets the add caption on the OK button. The
 * string constructor stores the customer number in Tag, loads the joined customer row into the
 * controls and sets the edit caption. Load fills the lookup combo boxes into the shared dataset,
 * including the User table that cmdok_Click later filters. cmdok_Click validates the input, builds
 * an INSERT or UPDATE with SqlText quoting, and on an "ok" result logs it, refreshes the owning
 * FormCustomer grid and closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Globalization;
using System.Windows.Forms;

namespace SOLROTIA
{
	/// <summary>
	/// FormCustomerAdd 的摘要说明。
	/// </summary>
	public class FormCustomerAdd : System.Windows.Forms.Form
	{
		private System.Windows.Forms.ComboBox combgsxz;
		private System.Windows.Forms.TextBox txtemail;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.ComboBox combkhjb;
		private System.Windows.Forms.DateTimePicker dtjlrq;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.TextBox txtzh;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.TextBox txtdh;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.ComboBox combxb;
		private System.Windows.Forms.TextBox txtbm;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.ComboBox combxy;
		private System.Windows.Forms.TextBox txtdz;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.TextBox txtcz;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox txtzw;
		private System.Windows.Forms.TextBox txtkhmc;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.TextBox txtkhbh;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.TextBox txtbz;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Button cmdcancel;
		private System.Windows.Forms.Button cmdok;
		private System.Windows.Forms.TextBox txtlxr;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.DateTimePicker dtsr;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.ComboBox combkhlx;
		private System.Windows.Forms.Label label30;
		private System.Windows.Forms.ComboBox combkhzt;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.ComboBox combhylb;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.ComboBox combkhly;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBox2;
		public System.Windows.Forms.ComboBox combssdq;
		public System.Windows.Forms.ComboBox combywy;
		private System.Windows.Forms.CheckBox ckbauto;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.ComboBox combkhzk;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.TextBox txthkq;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.TextBox txtsj;
		public System.Windows.Forms.ComboBox combbm;
		private System.Windows.Forms.Label label25;
		/// <summary>
		/// Connection created in both constructors through dbf. Every query in this form, including
		/// the loads, inserts, updates and renumbering, goes through it.
		/// </summary>
		private DBConnect dbc;
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;
	
		/// <summary>
		/// Shared by every query in the form under separate table names: customer, From, Industry,
		/// User, Status, Category and CT. cmdok_Click reads the User table, so Load must have
		/// filled it before OK is pressed.
		/// </summary>
		private System.Data.DataSet dataset=new DataSet();
		private System.Data.DataSet dataset1=new DataSet();
        
		private DBFactory dbf=new DBFactory();
       
        /// <summary>
        /// Add mode. The cmdok caption set here is the exact string cmdok_Click compares against to
        /// choose INSERT over UPDATE.
        /// </summary>
        public FormCustomerAdd()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
			dbc =dbf.CreatConnect();
			cmdok.Text="添 加";
		    dtjlrq.Value=System.DateTime.Now; 
			// combssdq.Tag holds the region number and is written unquoted into the SQL, so it
			// starts as "0" rather than null or empty.
			combssdq.Tag="0";
			combywy.Tag="0";
            // Grant must run after InitializeComponent because it toggles the group boxes that
            // InitializeComponent creates.
            Grant();

		}
		/// <summary>
		/// Edit mode. Tag keeps the customer number as it was when the form opened, and the
		/// UPDATE's WHERE clause and the renumbering logic depend on it.
		/// </summary>
		public FormCustomerAdd(string khbh)
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
			dbc =dbf.CreatConnect();
			cmdok.Text="修 改";
			this.Tag=khbh;
			combssdq.Tag="0";
			combywy.Tag="0";
			// Disabling auto-numbering here stops ckbauto_CheckedChanged from overwriting an
			// existing customer number with a new one.
			ckbauto.Enabled=false;
			Grant1();
			// The left joins add 地区名称 and 姓名, so the display names of the region and the
			// salesperson can be shown while their numbers go into the combo boxes' Tag values.
			dbc.FillDataset("select DPSCustomer.*,地区名称,姓名 from ((DPSCustomer left join DPSRegion on DPSCustomer.省市地区=DPSRegion.地区编号) left join DPSUser on DPSCustomer.业务员=DPSUser.用户编号) where 客户编号='"+SqlText(this.Tag.ToString())+"'","customer",dataset);
		    if(dataset.Tables["customer"].Rows.Count>0)
			{
				txtkhbh.Text=dataset.Tables["customer"].Rows[0]["客户编号"].ToString();
				txtkhmc.Text=dataset.Tables["customer"].Rows[0]["客户名称"].ToString();
               
				txtbm.Text =	dataset.Tables["customer"].Rows[0]["部门"].ToString();
				txtlxr.Text=dataset.Tables["customer"].Rows[0]["联系人"].ToString();
				combxb.Text=dataset.Tables["customer"].Rows[0]["性别"].ToString();
				txtzw.Text=dataset.Tables["customer"].Rows[0]["职务"].ToString();
				// DateTime.Parse runs on the stored text. A DBNull birthday becomes "", which
				// Parse rejects with a FormatException.
				dtsr.Value=System.DateTime.Parse(dataset.Tables["customer"].Rows[0]["生日"].ToString());
				txtdh.Text=dataset.Tables["customer"].Rows[0]["电话"].ToString();
				txtsj.Text=dataset.Tables["customer"].Rows[0]["手机"].ToString();
                
				txtcz.Text=dataset.Tables["customer"].Rows[0]["传真"].ToString();
				txtdz.Text=dataset.Tables["customer"].Rows[0]["地址"].ToString();
				txtemail.Text=dataset.Tables["customer"].Rows[0]["email"].ToString();
				// The salesperson number is put in Tag and the name in Text, but cmdok_Click
				// resolves the salesperson again from the name.
				combywy.Tag =dataset.Tables["customer"].Rows[0]["业务员"].ToString();
				combywy.Text=dataset.Tables["customer"].Rows[0]["姓名"].ToString();
                combxy.Text=dataset.Tables["customer"].Rows[0]["信用"].ToString();
				txtzh.Text =dataset.Tables["customer"].Rows[0]["账号"].ToString();
				combkhjb.Text =dataset.Tables["customer"].Rows[0]["客户级别"].ToString();

				combgsxz.Text=dataset.Tables["customer"].Rows[0]["公司性质"].ToString();
				combkhly.Text=dataset.Tables["customer"].Rows[0]["客户来源"].ToString();
				combhylb.Text=dataset.Tables["customer"].Rows[0]["行业类别"].ToString();
				combssdq.Text=dataset.Tables["customer"].Rows[0]["地区名称"].ToString();
				combssdq.Tag=dataset.Tables["customer"].Rows[0]["省市地区"].ToString();
				combkhzt.Text=dataset.Tables["customer"].Rows[0]["客户状态"].ToString();
				combkhlx.Text=dataset.Tables["customer"].Rows[0]["客户类型"].ToString();
				dtjlrq.Value =System.DateTime.Parse(dataset.Tables["customer"].Rows[0]["记录日期"].ToString());
				combkhzk.Text=dataset.Tables["customer"].Rows[0]["客户折扣"].ToString();
                txthkq.Text =dataset.Tables["customer"].Rows[0]["还款期"].ToString();
				txtbz.Text =dataset.Tables["customer"].Rows[0]["备注"].ToString();
				combbm.Text  =ClassDep.DepName(dataset.Tables["customer"].Rows[0]["分店"].ToString());

			}
			else
			{
				MessageBox.Show("没有这个客户的信息！");
				// The form cannot be closed from its constructor, so closing is deferred to Load.
				// This delegate is added after FormCustomerAdd_Load, so the lookup loading still
				// runs first.
				this.Load += delegate { this.Close(); };
			}
		}

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing && components!=null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.combgsxz = new System.Windows.Forms.ComboBox();
			this.txtemail = new System.Windows.Forms.TextBox();
			this.label24 = new System.Windows.Forms.Label();
			this.combkhjb = new System.Windows.Forms.ComboBox();
			this.dtjlrq = new System.Windows.Forms.DateTimePicker();
			this.label28 = new System.Windows.Forms.Label();
			this.txtzh = new System.Windows.Forms.TextBox();
			this.label19 = new System.Windows.Forms.Label();
			this.txtdh = new System.Windows.Forms.TextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.combxb = new System.Windows.Forms.ComboBox();
			this.txtbm = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label27 = new System.Windows.Forms.Label();
			this.combxy = new System.Windows.Forms.ComboBox();
			this.txtdz = new System.Windows.Forms.TextBox();
			this.label13 = new System.Windows.Forms.Label();
			this.txtcz = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.txtzw = new System.Windows.Forms.TextBox();
			this.txtkhmc = new System.Windows.Forms.TextBox();
			this.label21 = new System.Windows.Forms.Label();
			this.txtkhbh = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.txtbz = new System.Windows.Forms.TextBox();
			this.label10 = new System.Windows.Forms.Label();
			this.cmdcancel = new System.Windows.Forms.Button();
			this.cmdok = new System.Windows.Forms.Button();
			this.txtlxr = new System.Windows.Forms.TextBox();
			this.label14 = new System.Windows.Forms.Label();
			this.dtsr = new System.Windows.Forms.DateTimePicker();
			this.label15 = new System.Windows.Forms.Label();
			this.combkhlx = new System.Windows.Forms.ComboBox();
			this.label30 = new System.Windows.Forms.Label();
			this.combkhzt = new System.Windows.Forms.ComboBox();
			this.label29 = new System.Windows.Forms.Label();
			this.combssdq = new System.Windows.Forms.ComboBox();
			this.label18 = new System.Windows.Forms.Label();
			this.combhylb = new System.Windows.Forms.ComboBox();
			this.label17 = new System.Windows.Forms.Label();
			this.combkhly = new System.Windows.Forms.ComboBox();
			this.label11 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.label22 = new System.Windows.Forms.Label();
			this.txtsj = new System.Windows.Forms.TextBox();
			this.ckbauto = new System.Windows.Forms.CheckBox();
			this.combywy = new System.Windows.Forms.ComboBox();
			this.combbm = new System.Windows.Forms.ComboBox();
			this.label25 = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.label16 = new System.Windows.Forms.Label();
			this.label23 = new System.Windows.Forms.Label();
			this.txthkq = new System.Windows.Forms.TextBox();
			this.combkhzk = new System.Windows.Forms.ComboBox();
			this.label20 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();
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
			this.combgsxz.Location = new System.Drawing.Point(433, 130);
			this.combgsxz.Name = "combgsxz";
			this.combgsxz.Size = new System.Drawing.Size(111, 20);
			this.combgsxz.TabIndex = 16;
			this.combgsxz.SelectedIndexChanged += new System.EventHandler(this.combgsxz_SelectedIndexChanged);
			// 
			// txtemail
			// 
			this.txtemail.Location = new System.Drawing.Point(256, 72);
			this.txtemail.MaxLength = 50;
			this.txtemail.Name = "txtemail";
			this.txtemail.Size = new System.Drawing.Size(103, 21);
			this.txtemail.TabIndex = 12;
			this.txtemail.TextChanged += new System.EventHandler(this.txtemail_TextChanged);
			// 
			// label24
			// 
			this.label24.Location = new System.Drawing.Point(190, 72);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(44, 20);
			this.label24.TabIndex = 161;
			this.label24.Text = "email";
			this.label24.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.label24.Click += new System.EventHandler(this.label24_Click);
			// 
			// combkhjb
			// 
			this.combkhjb.Items.AddRange(new object[] {
				"普通",
				"一星",
				"二星",
				"三星",
				"四星",
				"五星"});
			this.combkhjb.Location = new System.Drawing.Point(256, 20);
			this.combkhjb.Name = "combkhjb";
			this.combkhjb.Size = new System.Drawing.Size(103, 20);
			this.combkhjb.TabIndex = 23;
			this.combkhjb.SelectedIndexChanged += new System.EventHandler(this.combkhjb_SelectedIndexChanged);
			// 
			// dtjlrq
			// 
			this.dtjlrq.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtjlrq.Location = new System.Drawing.Point(433, 156);
			this.dtjlrq.Name = "dtjlrq";
			this.dtjlrq.Size = new System.Drawing.Size(111, 21);
			this.dtjlrq.TabIndex = 19;
			this.dtjlrq.Value = new System.DateTime(2004, 9, 15, 23, 30, 30, 422);
			this.dtjlrq.ValueChanged += new System.EventHandler(this.dtjlrq_ValueChanged);
			// 
			// label28
			// 
			this.label28.Location = new System.Drawing.Point(364, 157);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(56, 20);
			this.label28.TabIndex = 155;
			this.label28.Text = "记录日期";
			this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label28.Click += new System.EventHandler(this.label28_Click);
			// 
			// txtzh
			// 
			this.txtzh.Location = new System.Drawing.Point(79, 155);
			this.txtzh.MaxLength = 14;
			this.txtzh.Name = "txtzh";
			this.txtzh.Size = new System.Drawing.Size(103, 21);
			this.txtzh.TabIndex = 17;
			this.txtzh.TextChanged += new System.EventHandler(this.txtzh_TextChanged);
			// 
			// label19
			// 
			this.label19.Location = new System.Drawing.Point(366, 100);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(50, 20);
			this.label19.TabIndex = 145;
			this.label19.Text = "业务员";
			this.label19.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.label19.Click += new System.EventHandler(this.label19_Click);
			// 
			// txtdh
			// 
			this.txtdh.Location = new System.Drawing.Point(432, 49);
			this.txtdh.MaxLength = 14;
			this.txtdh.Name = "txtdh";
			this.txtdh.Size = new System.Drawing.Size(112, 21);
			this.txtdh.TabIndex = 8;
			this.txtdh.TextChanged += new System.EventHandler(this.txtdh_TextChanged);
			// 
			// label8
			// 
			this.label8.ForeColor = System.Drawing.Color.Black;
			this.label8.Location = new System.Drawing.Point(370, 50);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(42, 20);
			this.label8.TabIndex = 143;
			this.label8.Text = "电话";
			this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label8.Click += new System.EventHandler(this.label8_Click);
			// 
			// label12
			// 
			this.label12.Location = new System.Drawing.Point(196, 100);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(42, 20);
			this.label12.TabIndex = 139;
			this.label12.Text = "性别";
			this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label12.Click += new System.EventHandler(this.label12_Click);
			// 
			// combxb
			// 
			this.combxb.Items.AddRange(new object[] {
				"男",
				"女"});
			this.combxb.Location = new System.Drawing.Point(257, 100);
			this.combxb.Name = "combxb";
			this.combxb.Size = new System.Drawing.Size(103, 20);
			this.combxb.TabIndex = 6;
			this.combxb.SelectedIndexChanged += new System.EventHandler(this.combxb_SelectedIndexChanged);
			// 
			// txtbm
			// 
			this.txtbm.Location = new System.Drawing.Point(432, 21);
			this.txtbm.MaxLength = 20;
			this.txtbm.Name = "txtbm";
			this.txtbm.Size = new System.Drawing.Size(112, 21);
			this.txtbm.TabIndex = 4;
			this.txtbm.TextChanged += new System.EventHandler(this.txtbm_TextChanged);
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(363, 21);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(45, 20);
			this.label2.TabIndex = 137;
			this.label2.Text = "部门";
			this.label2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.label2.Click += new System.EventHandler(this.label2_Click);
			// 
			// label27
			// 
			this.label27.Location = new System.Drawing.Point(9, 16);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(41, 20);
			this.label27.TabIndex = 133;
			this.label27.Text = "信用";
			this.label27.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.label27.Click += new System.EventHandler(this.label27_Click);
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
			this.combxy.Location = new System.Drawing.Point(80, 20);
			this.combxy.Name = "combxy";
			this.combxy.Size = new System.Drawing.Size(103, 20);
			this.combxy.TabIndex = 22;
			this.combxy.Text = "0";
			this.combxy.SelectedIndexChanged += new System.EventHandler(this.combxy_SelectedIndexChanged);
			// 
			// txtdz
			// 
			this.txtdz.Location = new System.Drawing.Point(433, 74);
			this.txtdz.MaxLength = 50;
			this.txtdz.Name = "txtdz";
			this.txtdz.Size = new System.Drawing.Size(111, 21);
			this.txtdz.TabIndex = 10;
			this.txtdz.TextChanged += new System.EventHandler(this.txtdz_TextChanged);
			// 
			// label13
			// 
			this.label13.Location = new System.Drawing.Point(366, 74);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(40, 20);
			this.label13.TabIndex = 120;
			this.label13.Text = "地址";
			this.label13.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.label13.Click += new System.EventHandler(this.label13_Click);
			// 
			// txtcz
			// 
			this.txtcz.Location = new System.Drawing.Point(79, 128);
			this.txtcz.MaxLength = 20;
			this.txtcz.Name = "txtcz";
			this.txtcz.Size = new System.Drawing.Size(103, 21);
			this.txtcz.TabIndex = 14;
			this.txtcz.TextChanged += new System.EventHandler(this.txtcz_TextChanged);
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(11, 126);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(38, 20);
			this.label4.TabIndex = 118;
			this.label4.Text = "传真";
			this.label4.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.label4.Click += new System.EventHandler(this.label4_Click);
			// 
			// txtzw
			// 
			this.txtzw.Location = new System.Drawing.Point(79, 73);
			this.txtzw.MaxLength = 20;
			this.txtzw.Name = "txtzw";
			this.txtzw.Size = new System.Drawing.Size(103, 21);
			this.txtzw.TabIndex = 7;
			this.txtzw.TextChanged += new System.EventHandler(this.txtzw_TextChanged);
			// 
			// txtkhmc
			// 
			this.txtkhmc.Location = new System.Drawing.Point(256, 20);
			this.txtkhmc.MaxLength = 20;
			this.txtkhmc.Name = "txtkhmc";
			this.txtkhmc.Size = new System.Drawing.Size(103, 21);
			this.txtkhmc.TabIndex = 3;
			this.txtkhmc.TextChanged += new System.EventHandler(this.txtkhmc_TextChanged);
			// 
			// label21
			// 
			this.label21.Location = new System.Drawing.Point(195, 20);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(56, 20);
			this.label21.TabIndex = 104;
			this.label21.Text = "客户名称";
			this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label21.Click += new System.EventHandler(this.label21_Click);
			// 
			// txtkhbh
			// 
			this.txtkhbh.Location = new System.Drawing.Point(79, 20);
			this.txtkhbh.MaxLength = 14;
			this.txtkhbh.Name = "txtkhbh";
			this.txtkhbh.Size = new System.Drawing.Size(83, 21);
			this.txtkhbh.TabIndex = 1;
			this.txtkhbh.TextChanged += new System.EventHandler(this.txtyb_TextChanged);
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(16, 20);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(57, 20);
			this.label7.TabIndex = 90;
			this.label7.Text = "客户编号";
			this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label7.Click += new System.EventHandler(this.label7_Click);
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(368, 126);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(56, 20);
			this.label6.TabIndex = 88;
			this.label6.Text = "公司性质";
			this.label6.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.label6.Click += new System.EventHandler(this.label6_Click);
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(192, 18);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(56, 20);
			this.label5.TabIndex = 86;
			this.label5.Text = "客户级别";
			this.label5.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.label5.Click += new System.EventHandler(this.label5_Click);
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(6, 154);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(50, 20);
			this.label3.TabIndex = 82;
			this.label3.Text = "帐号";
			this.label3.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.label3.Click += new System.EventHandler(this.label3_Click);
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(9, 74);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(45, 20);
			this.label9.TabIndex = 80;
			this.label9.Text = "职务";
			this.label9.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.label9.Click += new System.EventHandler(this.label9_Click);
			// 
			// txtbz
			// 
			this.txtbz.Location = new System.Drawing.Point(256, 182);
			this.txtbz.MaxLength = 100;
			this.txtbz.Name = "txtbz";
			this.txtbz.Size = new System.Drawing.Size(288, 21);
			this.txtbz.TabIndex = 21;
			this.txtbz.TextChanged += new System.EventHandler(this.txtbz_TextChanged);
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point(194, 183);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(40, 20);
			this.label10.TabIndex = 72;
			this.label10.Text = "备注";
			this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label10.Click += new System.EventHandler(this.label10_Click);
			// 
			// cmdcancel
			// 
			this.cmdcancel.Location = new System.Drawing.Point(477, 338);
			this.cmdcancel.Name = "cmdcancel";
			this.cmdcancel.Size = new System.Drawing.Size(64, 24);
			this.cmdcancel.TabIndex = 29;
			this.cmdcancel.Text = "取 消";
			this.cmdcancel.Click += new System.EventHandler(this.cmdcancel_Click);
			// 
			// cmdok
			// 
			this.cmdok.Location = new System.Drawing.Point(372, 338);
			this.cmdok.Name = "cmdok";
			this.cmdok.Size = new System.Drawing.Size(64, 24);
			this.cmdok.TabIndex = 28;
			this.cmdok.Text = "确 定";
			this.cmdok.Click += new System.EventHandler(this.cmdok_Click);
			// 
			// txtlxr
			// 
			this.txtlxr.Location = new System.Drawing.Point(79, 47);
			this.txtlxr.MaxLength = 14;
			this.txtlxr.Name = "txtlxr";
			this.txtlxr.Size = new System.Drawing.Size(103, 21);
			this.txtlxr.TabIndex = 5;
			this.txtlxr.TextChanged += new System.EventHandler(this.txtlxr_TextChanged);
			// 
			// label14
			// 
			this.label14.ForeColor = System.Drawing.Color.Black;
			this.label14.Location = new System.Drawing.Point(13, 46);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(48, 20);
			this.label14.TabIndex = 35;
			this.label14.Text = "联系人";
			this.label14.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.label14.Click += new System.EventHandler(this.label14_Click);
			// 
			// dtsr
			// 
			this.dtsr.CustomFormat = "";
			this.dtsr.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtsr.Location = new System.Drawing.Point(79, 101);
			this.dtsr.Name = "dtsr";
			this.dtsr.Size = new System.Drawing.Size(103, 21);
			this.dtsr.TabIndex = 11;
			this.dtsr.Value = new System.DateTime(2004, 9, 15, 23, 30, 30, 422);
			this.dtsr.ValueChanged += new System.EventHandler(this.dtsr_ValueChanged);
			// 
			// label15
			// 
			this.label15.Location = new System.Drawing.Point(16, 105);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(44, 20);
			this.label15.TabIndex = 166;
			this.label15.Text = "生日";
			this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label15.Click += new System.EventHandler(this.label15_Click);
			// 
			// combkhlx
			// 
			this.combkhlx.Location = new System.Drawing.Point(432, 20);
			this.combkhlx.Name = "combkhlx";
			this.combkhlx.Size = new System.Drawing.Size(112, 20);
			this.combkhlx.TabIndex = 24;
			this.combkhlx.SelectedIndexChanged += new System.EventHandler(this.combkhlx_SelectedIndexChanged);
			// 
			// label30
			// 
			this.label30.Location = new System.Drawing.Point(368, 18);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(56, 20);
			this.label30.TabIndex = 173;
			this.label30.Text = "客户类型";
			this.label30.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.label30.Click += new System.EventHandler(this.label30_Click);
			// 
			// combkhzt
			// 
			this.combkhzt.Location = new System.Drawing.Point(80, 50);
			this.combkhzt.Name = "combkhzt";
			this.combkhzt.Size = new System.Drawing.Size(103, 20);
			this.combkhzt.TabIndex = 25;
			this.combkhzt.SelectedIndexChanged += new System.EventHandler(this.combkhzt_SelectedIndexChanged);
			// 
			// label29
			// 
			this.label29.Location = new System.Drawing.Point(14, 46);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(56, 20);
			this.label29.TabIndex = 171;
			this.label29.Text = "客户状态";
			this.label29.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.label29.Click += new System.EventHandler(this.label29_Click);
			// 
			// combssdq
			// 
			this.combssdq.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
			this.combssdq.Location = new System.Drawing.Point(79, 182);
			this.combssdq.Name = "combssdq";
			this.combssdq.Size = new System.Drawing.Size(103, 20);
			this.combssdq.TabIndex = 20;
			this.combssdq.SelectedIndexChanged += new System.EventHandler(this.combssdq_SelectedIndexChanged);
			this.combssdq.Enter += new System.EventHandler(this.combssdq_Enter);
			this.combssdq.Click += new System.EventHandler(this.combssdq_Click);
			// 
			// label18
			// 
			this.label18.Location = new System.Drawing.Point(13, 181);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(56, 20);
			this.label18.TabIndex = 169;
			this.label18.Text = "省市地区";
			this.label18.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.label18.Click += new System.EventHandler(this.label18_Click);
			// 
			// combhylb
			// 
			this.combhylb.Location = new System.Drawing.Point(256, 157);
			this.combhylb.Name = "combhylb";
			this.combhylb.Size = new System.Drawing.Size(103, 20);
			this.combhylb.TabIndex = 18;
			this.combhylb.SelectedIndexChanged += new System.EventHandler(this.combhylb_SelectedIndexChanged);
			// 
			// label17
			// 
			this.label17.Location = new System.Drawing.Point(192, 154);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(56, 20);
			this.label17.TabIndex = 167;
			this.label17.Text = "行业类别";
			this.label17.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.label17.Click += new System.EventHandler(this.label17_Click);
			// 
			// combkhly
			// 
			this.combkhly.Location = new System.Drawing.Point(256, 129);
			this.combkhly.Name = "combkhly";
			this.combkhly.Size = new System.Drawing.Size(103, 20);
			this.combkhly.TabIndex = 15;
			this.combkhly.SelectedIndexChanged += new System.EventHandler(this.combkhly_SelectedIndexChanged);
			// 
			// label11
			// 
			this.label11.Location = new System.Drawing.Point(192, 129);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(56, 20);
			this.label11.TabIndex = 165;
			this.label11.Text = "客户来源";
			this.label11.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.label11.Click += new System.EventHandler(this.label11_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.label22);
			this.groupBox1.Controls.Add(this.txtsj);
			this.groupBox1.Controls.Add(this.ckbauto);
			this.groupBox1.Controls.Add(this.combywy);
			this.groupBox1.Controls.Add(this.dtsr);
			this.groupBox1.Controls.Add(this.label21);
			this.groupBox1.Controls.Add(this.label15);
			this.groupBox1.Controls.Add(this.label9);
			this.groupBox1.Controls.Add(this.txtlxr);
			this.groupBox1.Controls.Add(this.txtzw);
			this.groupBox1.Controls.Add(this.label6);
			this.groupBox1.Controls.Add(this.txtemail);
			this.groupBox1.Controls.Add(this.label24);
			this.groupBox1.Controls.Add(this.combssdq);
			this.groupBox1.Controls.Add(this.label18);
			this.groupBox1.Controls.Add(this.label28);
			this.groupBox1.Controls.Add(this.label8);
			this.groupBox1.Controls.Add(this.dtjlrq);
			this.groupBox1.Controls.Add(this.label14);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.combhylb);
			this.groupBox1.Controls.Add(this.combxb);
			this.groupBox1.Controls.Add(this.label17);
			this.groupBox1.Controls.Add(this.txtdh);
			this.groupBox1.Controls.Add(this.txtzh);
			this.groupBox1.Controls.Add(this.txtkhmc);
			this.groupBox1.Controls.Add(this.label12);
			this.groupBox1.Controls.Add(this.combkhly);
			this.groupBox1.Controls.Add(this.combgsxz);
			this.groupBox1.Controls.Add(this.label11);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.txtdz);
			this.groupBox1.Controls.Add(this.txtbm);
			this.groupBox1.Controls.Add(this.label19);
			this.groupBox1.Controls.Add(this.label10);
			this.groupBox1.Controls.Add(this.txtkhbh);
			this.groupBox1.Controls.Add(this.label13);
			this.groupBox1.Controls.Add(this.txtbz);
			this.groupBox1.Controls.Add(this.label7);
			this.groupBox1.Controls.Add(this.txtcz);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Location = new System.Drawing.Point(12, 12);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(560, 214);
			this.groupBox1.TabIndex = 28;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "基本信息";
			// 
			// label22
			// 
			this.label22.ForeColor = System.Drawing.Color.Black;
			this.label22.Location = new System.Drawing.Point(195, 48);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(42, 20);
			this.label22.TabIndex = 174;
			this.label22.Text = "手机";
			this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtsj
			// 
			this.txtsj.Location = new System.Drawing.Point(257, 47);
			this.txtsj.MaxLength = 14;
			this.txtsj.Name = "txtsj";
			this.txtsj.Size = new System.Drawing.Size(103, 21);
			this.txtsj.TabIndex = 9;
			// 
			// ckbauto
			// 
			this.ckbauto.AutoSize = true;
			this.ckbauto.Location = new System.Drawing.Point(168, 24);
			this.ckbauto.Name = "ckbauto";
			this.ckbauto.Size = new System.Drawing.Size(15, 14);
			this.ckbauto.TabIndex = 2;
			this.ckbauto.UseVisualStyleBackColor = true;
			this.ckbauto.CheckedChanged += new System.EventHandler(this.ckbauto_CheckedChanged);
			// 
			// combywy
			// 
			this.combywy.Location = new System.Drawing.Point(433, 103);
			this.combywy.Name = "combywy";
			this.combywy.Size = new System.Drawing.Size(111, 20);
			this.combywy.TabIndex = 13;
			// 
			// combbm
			// 
			this.combbm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
			this.combbm.Location = new System.Drawing.Point(215, 338);
			this.combbm.Name = "combbm";
			this.combbm.Size = new System.Drawing.Size(102, 20);
			this.combbm.TabIndex = 231;
			this.combbm.Visible = false;
			this.combbm.Enter += new System.EventHandler(this.combbm_Enter);
			this.combbm.Click += new System.EventHandler(this.combbm_Click);
			// 
			// label25
			// 
			this.label25.Location = new System.Drawing.Point(120, 337);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(29, 20);
			this.label25.TabIndex = 232;
			this.label25.Text = "分店";
			this.label25.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.label25.Visible = false;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.label16);
			this.groupBox2.Controls.Add(this.label23);
			this.groupBox2.Controls.Add(this.txthkq);
			this.groupBox2.Controls.Add(this.combkhzk);
			this.groupBox2.Controls.Add(this.label20);
			this.groupBox2.Controls.Add(this.label1);
			this.groupBox2.Controls.Add(this.combkhlx);
			this.groupBox2.Controls.Add(this.combxy);
			this.groupBox2.Controls.Add(this.label30);
			this.groupBox2.Controls.Add(this.combkhzt);
			this.groupBox2.Controls.Add(this.label5);
			this.groupBox2.Controls.Add(this.label29);
			this.groupBox2.Controls.Add(this.label27);
			this.groupBox2.Controls.Add(this.combkhjb);
			this.groupBox2.Location = new System.Drawing.Point(12, 232);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(559, 88);
			this.groupBox2.TabIndex = 29;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "高级信息";
			this.groupBox2.Enter += new System.EventHandler(this.groupBox2_Enter);
			// 
			// label16
			// 
			this.label16.Location = new System.Drawing.Point(524, 52);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(20, 20);
			this.label16.TabIndex = 185;
			this.label16.Text = "天";
			this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label23
			// 
			this.label23.Location = new System.Drawing.Point(365, 48);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(50, 20);
			this.label23.TabIndex = 184;
			this.label23.Text = "还款期";
			this.label23.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// txthkq
			// 
			this.txthkq.Location = new System.Drawing.Point(433, 50);
			this.txthkq.MaxLength = 14;
			this.txthkq.Name = "txthkq";
			this.txthkq.Size = new System.Drawing.Size(87, 21);
			this.txthkq.TabIndex = 27;
			this.txthkq.Text = "0";
			// 
			// combkhzk
			// 
			this.combkhzk.Items.AddRange(new object[] {
				"10",
				"9.5",
				"9",
				"8.5",
				"8",
				"7.5",
				"7",
				"6.5",
				"6",
				"5.5",
				"5"});
			this.combkhzk.Location = new System.Drawing.Point(256, 50);
			this.combkhzk.Name = "combkhzk";
			this.combkhzk.Size = new System.Drawing.Size(77, 20);
			this.combkhzk.TabIndex = 26;
			this.combkhzk.Text = "10";
			// 
			// label20
			// 
			this.label20.Location = new System.Drawing.Point(339, 52);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(20, 20);
			this.label20.TabIndex = 179;
			this.label20.Text = "折";
			this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(189, 49);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(58, 20);
			this.label1.TabIndex = 176;
			this.label1.Text = "客户折扣";
			this.label1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// FormCustomerAdd
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(588, 376);
			this.Controls.Add(this.label25);
			this.Controls.Add(this.combbm);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.cmdcancel);
			this.Controls.Add(this.cmdok);
			this.MaximizeBox = false;
			this.Name = "FormCustomerAdd";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "客户管理";
			this.Load += new System.EventHandler(this.FormCustomerAdd_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
		
		/// <summary>
		/// Add-mode permissions. Each group box is enabled only if the matching ClassGrant flag
		/// allows adding basic or advanced information.
		/// </summary>
		private void Grant()
		{
			this.groupBox1.Enabled =ClassGrant.客户基本信息添加;
            this.groupBox2.Enabled =ClassGrant.客户高级信息添加;
		}
        /// <summary>
        /// Edit-mode counterpart of Grant, using the modify flags instead.
        /// </summary>
        private void Grant1()
        {
            this.groupBox1.Enabled = ClassGrant.客户基本信息修改;
            this.groupBox2.Enabled = ClassGrant.客户高级信息修改;
        }

		/// <summary>
		/// Doubles single quotes so text can be placed inside a quoted SQL literal. For example,
		/// O'Neil becomes O''Neil, and null becomes "".
		/// </summary>
		private static string SqlText(string value)
		{
			return value==null ? "" : value.Replace("'","''");
		}

		private void cmdcancel_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Checks run in order and each failure returns early, except for the salesperson lookup,
		/// which only warns. The caption then selects the INSERT or UPDATE path.
		/// </summary>
		private void cmdok_Click(object sender, System.EventArgs e)
		{
            DataView dv;
            
            string sql,update;
        
            if(txtkhbh.Text=="")
            {
                MessageBox.Show("无法添加或修改，必须填写客户编号");
                return;
            }

           // Filters the User table loaded in FormCustomerAdd_Load by the typed name. Exactly one
           // match copies that 用户编号 into combywy.Tag; zero or several matches only show a message,
           // and saving goes on.
           dv=new DataView(dataset.Tables["User"]);
		   dv.RowFilter="姓名='"+SqlText(combywy.Text)+"'";
           if(dv.Count==1)
		   {
		     combywy.Tag=dv[0]["用户编号"]; 
		   }
		   else
		   {
		   
		     MessageBox.Show("您没有设置所属业务员或者用户中有多个相同姓名！");		  
		   }
            // The earlier check rejects only an exactly empty number. This one also rejects a
            // number made only of spaces.
            if(txtkhbh.Text.Trim()=="")
			{
				MessageBox.Show("请填写客户编号！");
				return;
			}
			if(txtlxr.Text.Trim()=="")
			{
				MessageBox.Show("请填写联系人！");
				return;
			}
			if(txtdh.Text.Trim()==""&&txtsj.Text.Trim()=="")
			{
				MessageBox.Show("请填写电话或者手机！");
				return;
			}
			double number;
			// Both the discount and the repayment term must parse as invariant-culture floats,
			// because they are concatenated into the SQL without quotes. For example, "9.5"
			// passes, while "9,5" and "" fail.
			if(!double.TryParse(this.combkhzk.Text,NumberStyles.Float,CultureInfo.InvariantCulture,out number)||!double.TryParse(this.txthkq.Text,NumberStyles.Float,CultureInfo.InvariantCulture,out number))
			{
				MessageBox.Show("客户折扣和还款期必须填写数字！");
				return;
			}


			//首先判断cmdok的Text属性如果是添加则表示添加，否则是修改
			if(cmdok.Text=="添 加")
			{
				sql="insert into DPSCustomer(客户编号,客户名称,部门,联系人,性别,职务,生日,电话,手机,传真,地址,email,业务员,信用,账号,客户级别,公司性质," ;
				sql=sql+"客户来源,行业类别,省市地区,客户状态,客户类型,记录日期,客户折扣,还款期,分店,备注) values(";
                sql=sql+"'"+SqlText(this.txtkhbh.Text)+"',";
				sql=sql+"'"+SqlText(this.txtkhmc.Text)+"',";
				sql=sql+"'"+SqlText(this.txtbm.Text)+"',";
				sql =sql+"'"+SqlText(this.txtlxr.Text)+"',";
                sql=sql+"'"+SqlText(this.combxb.Text)+"',";
				sql=sql+"'"+SqlText(this.txtzw.Text)+"',";
				// The DateTime is turned into text with the current culture's default format, so
				// the database must accept that format as a date literal.
				sql=sql+"'"+this.dtsr.Value +"',";
                sql=sql+"'"+SqlText(this.txtdh.Text)+"',";
				sql=sql+"'"+SqlText(this.txtsj.Text)+"',";
				sql=sql+"'"+SqlText(this.txtcz.Text)+"',";
				sql=sql+"'"+SqlText(this.txtdz.Text)+"',";
				sql=sql+"'"+SqlText(this.txtemail.Text)+"',";
                // The stored salesperson is ClassUser.UserId of the displayed name, not the
                // combywy.Tag set just above.
                sql=sql+"'"+ClassUser.UserId(this.combywy.Text)+"',";
				sql=sql+"'"+SqlText(this.combxy.Text)+"',";
				sql=sql+"'"+SqlText(this.txtzh.Text)+"',";
				sql =sql+"'"+SqlText(this.combkhjb.Text)+"',";
				sql=sql+"'"+SqlText(this.combgsxz.Text)+"',";
                
				sql=sql+"'"+SqlText(this.combkhly.Text)+"',";
				sql =sql+"'"+SqlText(this.combhylb.Text)+"',";
				// The region number is inserted unquoted from Tag. It stays "0" in add mode unless
				// something assigns the Tag.
				sql =sql+""+this.combssdq.Tag +",";
				sql =sql+"'"+SqlText(this.combkhzt.Text)+"',";
				sql =sql+"'"+SqlText(this.combkhlx.Text)+"',";
				sql =sql+"'"+this.dtjlrq.Value +"',";
				sql =sql+""+this.combkhzk.Text+",";
                sql =sql+""+this.txthkq.Text+",";
				// The branch number comes from ClassDep.DepNo of the hidden combbm text and is
				// also unquoted.
				sql =sql+""+ClassDep.DepNo(this.combbm.Text)+",";
				sql =sql+"'"+SqlText(this.txtbz.Text)+"')";


				// Only the result "ok" counts as success. Any other result leaves the form open
				// without logging or refreshing.
				if(dbc.InsertBySql(sql)=="ok")
				{		
					Aqsj.aqsj("客户管理","添加",sql);
					FormCustomer fc;
					// The cast assumes the form was shown with a FormCustomer as its Owner. A
					// different owner throws InvalidCastException, and a null owner fails at
					// loaddatagrid.
					fc=(FormCustomer)this.Owner;
					fc.loaddatagrid();

					this.Close();
				}

			}
			else
			{   
				update="update DPSCustomer set ";
				update=update+"客户名称='"+SqlText(this.txtkhmc.Text)+"',";
				update=update+"部门='"+SqlText(this.txtbm.Text)+"',";
				update=update+"联系人='"+SqlText(this.txtlxr.Text)+"',";
				update=update+"性别='"+SqlText(this.combxb.Text)+"',";
				update=update+"职务='"+SqlText(this.txtzw.Text)+"',";
				update=update+"生日='"+this.dtsr.Value +"',";
				update=update+"电话='"+SqlText(this.txtdh.Text)+"',";
				update=update+"手机='"+SqlText(this.txtsj.Text)+"',";
				update=update+"传真='"+SqlText(this.txtcz.Text)+"',";
				update=update+"地址='"+SqlText(this.txtdz.Text)+"',";
				update=update+"email='"+SqlText(this.txtemail.Text)+"',";
				update=update+"业务员='"+ClassUser.UserId(this.combywy.Text)+"',";
				update=update+"信用='"+SqlText(this.combxy.Text)+"',";
				update=update+"账号='"+SqlText(this.txtzh.Text)+"',";
				update=update+"客户级别='"+SqlText(this.combkhjb.Text)+"',";
				update=update+"公司性质='"+SqlText(this.combgsxz.Text)+"',";
				update=update+"客户来源='"+SqlText(this.combkhly.Text)+"',";
				update=update+"行业类别='"+SqlText(this.combhylb.Text)+"',";
				update=update+"省市地区="+this.combssdq.Tag+",";
				update=update+"客户状态='"+SqlText(this.combkhzt.Text)+"',";
				update=update+"客户类型='"+SqlText(this.combkhlx.Text)+"',";
				update=update+"记录日期='"+this.dtjlrq.Value +"',";
				update=update+"客户折扣="+this.combkhzk.Text+",";
				update=update+"还款期="+this.txthkq.Text+",";
				update=update+"分店="+ClassDep.DepNo(this.combbm.Text)+",";
				// The WHERE clause uses the original number in Tag, not txtkhbh. A changed number
				// is therefore applied separately below, after the other fields have been saved.
				update=update+"备注='"+SqlText(this.txtbz.Text)+"' where 客户编号='"+SqlText(this.Tag.ToString())+"'";

				if(dbc.UpdateBySql(update)=="ok")
				{
					Aqsj.aqsj("客户管理","修改",update);
					// Renumbering runs only after the field update succeeded and only when the
					// trimmed box text differs from the original number.
					if(this.Tag.ToString()!=this.txtkhbh.Text.Trim())
					{
						if(!ClassCustomer.CustomerExist(this.txtkhbh.Text.Trim()))
						{
							string newNo=SqlText(this.txtkhbh.Text.Trim());
							string oldNo=SqlText(this.Tag.ToString());
							// The customer row and each related table are updated in separate
							// calls whose results are not checked. Orders and sales use the column
							// 客户, while the others use 客户编号.
							dbc.UpdateBySql("update DPSCustomer set 客户编号='"+newNo+"' where 客户编号='"+oldNo+"'");
							//同时修改所有与客户编号相关的表

							dbc.UpdateBySql("update DPScustomerAccount set 客户编号='"+newNo+"' where 客户编号='"+oldNo+"'");
							dbc.UpdateBySql("update DPSCustomerLinkman set 客户编号='"+newNo+"' where 客户编号='"+oldNo+"'");
							dbc.UpdateBySql("update DPSCustomerPoint set 客户编号='"+newNo+"' where 客户编号='"+oldNo+"'");
							dbc.UpdateBySql("update DPSOrder set 客户='"+newNo+"' where 客户='"+oldNo+"'");
							dbc.UpdateBySql("update DPSSale set 客户='"+newNo+"' where 客户='"+oldNo+"'");
							dbc.UpdateBySql("update DPSSaleOpportunity set 客户编号='"+newNo+"' where 客户编号='"+oldNo+"'");
							dbc.UpdateBySql("update DPSTPrice set 客户编号='"+newNo+"' where 客户编号='"+oldNo+"'");
							//记录在案安全设置修改表中
							Aqsj.aqsj("客户管理","修改","客户编号"+this.Tag.ToString()+"变为"+this.txtkhbh.Text.Trim());
							// Tag now holds the new number, so it matches what is stored.
							this.Tag=this.txtkhbh.Text.Trim();
						}
						else
						{
							// This returns with the form still open, but the other field changes
							// have already been committed by the earlier UPDATE.
							MessageBox.Show("无法修改客户编号，已经存在："+this.txtkhbh.Text.Trim());
							return;
						}
					}
					FormCustomer fc;
					fc=(FormCustomer)this.Owner;
					fc.loaddatagrid();

					this.Close();
				}

               

			}
		}

		/// <summary>
		/// Runs before the Load delegate that edit mode may add. It hides the discount controls
		/// unless the 开单时启用客户折扣 option equals "是", then fills the lookup lists.
		/// </summary>
		private void FormCustomerAdd_Load(object sender, System.EventArgs e)
		{
			ExportTo.OtherOption  fk=new ExportTo.OtherOption();
			if(fk.OptionValue("开单时启用客户折扣")!="是")
			{
			 this.combkhzk.Visible =false;
			 this.label1.Visible =false;
			 label20.Visible =false;
			}
			
			this.txtkhbh.Focus();
			// Each list is filled from column 0 of its table. Running this again adds the items a
			// second time, because the Items collections are never cleared.
			dbc.FillDataset("select * from DPSCustomerFrom ","From",dataset);
		   				
			foreach(DataRow drr in dataset.Tables["From"].Rows)
			{
				combkhly.Items.Add(drr[0].ToString());
			}
			dbc.FillDataset("select * from DPSIndustry ","Industry",dataset);		   				
			
			foreach(DataRow drr in dataset.Tables["Industry"].Rows)
			{
				combhylb.Items.Add(drr[0].ToString());
			}
						
			//添加业务员列表		
						
			dbc.FillDataset("select 用户编号,姓名 from DPSUser ","User",dataset);		   				
			foreach(DataRow drr in dataset.Tables["User"].Rows)
			{
				// Column 1 is 姓名 from the two-column select, so names are shown while the User
				// table keeps the numbers for cmdok_Click.
				combywy.Items.Add(drr[1].ToString());
			}
			//添加客户状态
			dbc.FillDataset("select * from DPSCustomerStatus ","Status",dataset);		   				
			
			foreach(DataRow drr in dataset.Tables["Status"].Rows)
			{
				combkhzt.Items.Add(drr[0].ToString());
			}
			//添加客户类型
			dbc.FillDataset("select * from DPSCustomerCategory ","Category",dataset);		   				
			
			foreach(DataRow drr in dataset.Tables["Category"].Rows)
			{
				combkhlx.Items.Add(drr[0].ToString());
			}
			
		}

		/// <summary>
		/// This and the other empty handlers are referenced by the += lines in InitializeComponent,
		/// so deleting one also requires removing its wiring there.
		/// </summary>
		private void label21_Click(object sender, System.EventArgs e)
		{
		
		}

		private void dtsr_ValueChanged(object sender, System.EventArgs e)
		{
		
		}

		private void label15_Click(object sender, System.EventArgs e)
		{
		
		}

		private void label9_Click(object sender, System.EventArgs e)
		{
		
		}

		private void txtlxr_TextChanged(object sender, System.EventArgs e)
		{
		
		}

		private void txtzw_TextChanged(object sender, System.EventArgs e)
		{
		
		}

		private void txtemail_TextChanged(object sender, System.EventArgs e)
		{
		
		}

		private void combywy_TextChanged(object sender, System.EventArgs e)
		{
		
		
		}

		private void label24_Click(object sender, System.EventArgs e)
		{
		
		}

		private void label8_Click(object sender, System.EventArgs e)
		{
		
		}

		private void label14_Click(object sender, System.EventArgs e)
		{
		
		}

		private void combxb_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		
		}

		private void txtdh_TextChanged(object sender, System.EventArgs e)
		{
		
		}

		private void txtkhmc_TextChanged(object sender, System.EventArgs e)
		{
		
		}

		private void label12_Click(object sender, System.EventArgs e)
		{
		
		}

		private void label2_Click(object sender, System.EventArgs e)
		{
		
		}

		private void txtdz_TextChanged(object sender, System.EventArgs e)
		{
		
		}

		private void txtbm_TextChanged(object sender, System.EventArgs e)
		{
		
		}

		private void label19_Click(object sender, System.EventArgs e)
		{
		
		}

		private void txtyb_TextChanged(object sender, System.EventArgs e)
		{
		
		}

		private void label13_Click(object sender, System.EventArgs e)
		{
		
		}

		private void label7_Click(object sender, System.EventArgs e)
		{
		
		}

		private void txtcz_TextChanged(object sender, System.EventArgs e)
		{
		
		}

		private void label4_Click(object sender, System.EventArgs e)
		{
		
		}

		private void label27_Click(object sender, System.EventArgs e)
		{
		
		}

		private void combxy_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		
		}

		private void label30_Click(object sender, System.EventArgs e)
		{
		
		}

		private void label6_Click(object sender, System.EventArgs e)
		{
		
		}

		private void combkhzt_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		
		}

		private void label5_Click(object sender, System.EventArgs e)
		{
		
		}

		private void label29_Click(object sender, System.EventArgs e)
		{
		
		}

		private void label3_Click(object sender, System.EventArgs e)
		{
		
		}

		private void combssdq_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			
		
		}

		private void txtzh_TextChanged(object sender, System.EventArgs e)
		{
		
		}

		private void label18_Click(object sender, System.EventArgs e)
		{
		
		}

		private void combkhlx_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		
		}

		private void combhylb_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		
		}

		private void combkhjb_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		
		}

		private void label17_Click(object sender, System.EventArgs e)
		{
		
		}

		private void label10_Click(object sender, System.EventArgs e)
		{
		
		}

		private void combkhly_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		
		}

		private void txtbz_TextChanged(object sender, System.EventArgs e)
		{
		
		}

		private void label11_Click(object sender, System.EventArgs e)
		{
		
		}

		private void label28_Click(object sender, System.EventArgs e)
		{
		
		}

		private void combgsxz_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		
		}

		private void dtjlrq_ValueChanged(object sender, System.EventArgs e)
		{
		
		}

		private void combssdq_Enter(object sender, System.EventArgs e)
		{
		   
			// Enter and Click can both fire when the box is clicked. Checking OwnedForms stops a
			// second picker from opening while one owned form is still open.
			if(this.OwnedForms.Length==0)
			{
				// The picker is given the region table's number, name and parent-number columns, a
				// screen point 20 pixels below the combo box's top-left corner, and this form's
				// name as its last argument.
				FormList fot=new FormList("select * from DPSRegion","地区编号","地区名称","上级编号",this.combssdq.PointToScreen(new Point(0, 20)),"FormCustomerAdd");
				fot.Owner =this;
				fot.Show();
			}
		
		}

		private void combssdq_Click(object sender, System.EventArgs e)
		{
		   
			if(this.OwnedForms.Length==0)
			{
				FormList fot=new FormList("select * from DPSRegion","地区编号","地区名称","上级编号",this.combssdq.PointToScreen(new Point(0, 20)),"FormCustomerAdd");
				fot.Owner =this;
				fot.Show();
			}
		}

		private void groupBox2_Enter(object sender, System.EventArgs e)
		{
		
		}

		private void ckbauto_CheckedChanged(object sender, System.EventArgs e)
		{
			string khbm,sql;
			int khbh,bl;
			//用户自动分配编码
			if(ckbauto.Checked ==true)
			{
                khbm="";
				khbh=0;
				bl=1;//长度
				// bl is the 1-based start of the numeric suffix: the prefix length plus one. For
				// example, with prefix "KH", bl is 3.
				bl=bl+Server.PreCustomer.Length;//
				sql="";
			  	// When DataType is 0, the query uses the CInt/MID functions; otherwise it uses
			  	// convert/substring. Each takes up to 10 characters after the prefix and returns
			  	// the largest value.
			  	if(Server.DataType==0)
					sql="select  max(CInt(MID(客户编号,"+bl+",10))) as 编号 from DPSCustomer where 客户编号 like '"+Server.PreCustomer+"%'";
				else
					sql="select  max(convert(int,substring(客户编号,"+bl+",10))) as 客户编号 from DPSCustomer where 客户编号 like '"+Server.PreCustomer+"%'";
                 				
				dbc.FillDataset(sql,"CT",dataset);
										   				
				// With prefix "KH" and highest number KH0041, the query returns 41, which becomes
				// KH42. If no row matches, the result is null, "" fails to parse, khbh stays 0,
				// and the result is KH1.
				khbm=dataset.Tables["CT"].Rows[0][0].ToString();
				if(int.TryParse(khbm,out khbh))
					khbh=int.Parse(khbm);
				khbh++;

				txtkhbh.Text=Server.PreCustomer+khbh.ToString();
               
			}
		    else
		    {

              // Unchecking clears the number, so the user has to type one.
              txtkhbh.Text="";
		    }
		}

		private void combbm_Click(object sender, System.EventArgs e)
		{
			if(this.OwnedForms.Length==0)
			{
				// Lists only the departments returned by ClassDep.OwnerDep for the current
				// department. It passes "FormCustomerAdd1" as the last argument, where the region
				// picker passes "FormCustomerAdd".
				FormList fot=new FormList("select * from DPSDepartment where 部门编号 in ("+ClassDep.OwnerDep(Server.CurDepNo)+")","部门编号","部门名称","上级部门编号",this.combbm.PointToScreen(new Point(0, 20)),"FormCustomerAdd1");
				fot.Owner=this;
				fot.Show();
			}
		}

		private void combbm_Enter(object sender, System.EventArgs e)
		{
			// Same OwnedForms guard as the region picker, so Enter and Click together open only
			// one branch list.
			if(this.OwnedForms.Length==0)
			{
				FormList fot=new FormList("select * from DPSDepartment where 部门编号  in ("+ClassDep.OwnerDep(Server.CurDepNo)+")","部门编号","部门名称","上级部门编号",this.combbm.PointToScreen(new Point(0, 20)),"FormCustomerAdd1");
				fot.Owner=this;
				fot.Show();
			}
		}
	}
}
