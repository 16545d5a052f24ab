/*
 * A Windows Forms dialog that adds a new DPSUser row or edits an existing one, depending on which
 * constructor is used. Both constructors open a connection through DBFactory and fill the
 * department drop-down. The string constructor also loads one user by id, copies each column into
 * a control, and keeps that id in the form's Tag. cmdok_Click reads the OK button's caption to
 * build either an insert or an update statement from the controls, escaping text through SqlText.
 * On an "ok" result it logs the statement, casts Owner to FormUser to reload its grid, and closes,
 * so the form must be shown with a FormUser owner.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

namespace SOLROTIA
{
	/// <summary>
	/// The add or modify mode is recorded only in cmdok.Text, and in modify mode the key being
	/// edited is stored in this.Tag.
	/// </summary>
	public class FormUserAdd : System.Windows.Forms.Form
	{
		private System.Windows.Forms.TextBox txtjtdz;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.ComboBox combmz;
		private System.Windows.Forms.TextBox txtjg;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.ComboBox combhf;
		private System.Windows.Forms.TextBox txtqx;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.DateTimePicker dtcsrq;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.TextBox txtsfzh;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.TextBox txtsj;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.DateTimePicker dtlzrq;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.TextBox txtgw;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox combxb;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.TextBox txtxm;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TextBox txtjtdh;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.TextBox txtah;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.DateTimePicker dtrzrq;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox txtbz;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.ComboBox combzw;
		private System.Windows.Forms.TextBox txtxl;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.TextBox txtbyyx;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.TextBox txtzy;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.DateTimePicker dthtjs;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.DateTimePicker dthtks;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.TextBox txtgjjh;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.TextBox txtsybxh;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.TextBox txtylbxh;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.TextBox txtylbxbh;
		private System.Windows.Forms.Label label30;
		private System.Windows.Forms.ComboBox combsfff;
		private System.Windows.Forms.Button cmdcancel;
		private System.Windows.Forms.Button cmdok;
		private System.Windows.Forms.ComboBox combzzzt;
		private System.Windows.Forms.TextBox txtyhmc;
		private System.Windows.Forms.Label label31;
		private System.Windows.Forms.TextBox txtyhzh;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBox2;
		public System.Windows.Forms.ComboBox combbm;
		private System.Windows.Forms.CheckBox ckbauto;
		private System.Windows.Forms.TextBox txtyhbh;
		private System.Windows.Forms.Label label32;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Produces the connection that each constructor stores in dbc; dbc then serves every query
		/// on this form.
		/// </summary>
		DBFactory dbf =new DBFactory();       //类变量
		private DBConnect dbc;
		/// <summary>
		/// One DataSet is shared by the constructors and ckbauto_CheckedChanged, which fill the
		/// tables "Department", "user" and "U" into it by name.
		/// </summary>
		private DataSet dataset = new DataSet();
		public FormUserAdd()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();	
			
	        // The connection must exist before the FillDataset calls below.
	        dbc=dbf.CreatConnect();

			// cmdok_Click compares against this exact caption, including the space, to choose
			// insert. Changing the text here or there breaks add mode.
			cmdok.Text="添 加";
			combzzzt.Text="在职";//默认值
			// Add mode defaults the join date to the current time. The designer otherwise leaves a
			// fixed past value.
			dtrzrq.Value=System.DateTime.Now;

			//===部门下拉框===
			combbm.Tag=0;
			// Column index 1 of each department row is shown as the item text. On save, the chosen
			// name is turned back into a department number by ClassDep.DepNo.
			dbc.FillDataset("select * from DPSDepartment ","Department",dataset);
			foreach(DataRow row in dataset.Tables["Department"].Rows)
			{
				combbm.Items.Add(row[1].ToString());
			}
			
		}
		/// <summary>
		/// Edit-mode constructor; id is the 用户编号 of the row to load.
		/// </summary>
		public FormUserAdd(string id)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();	
			
	        dbc=dbf.CreatConnect();
			cmdok.Text="修 改";
			combzzzt.Text="在职";//默认值
			
			// Keeps the id loaded here as the update key. Disabling the id box below stops the
			// user from changing it.
			this.Tag=id;
			txtyhbh.Enabled=false;
			//===部门下拉框===
			dbc.FillDataset("select * from DPSDepartment ","Department",dataset);
			foreach(DataRow row in dataset.Tables["Department"].Rows)
			{
				combbm.Items.Add(row[1].ToString());
			}
			// A left join keeps users whose 部门 matches no department, with 部门名称 left empty. The id
			// is escaped with SqlText because it is concatenated into the literal.
			dbc.FillDataset("select DPSUser.*,部门名称 from DPSUser left join DPSDepartment on DPSUser.部门=DPSDepartment.部门编号 where 用户编号='"+SqlText(this.Tag.ToString())+"'","user",dataset);
			if(dataset.Tables["user"].Rows.Count>0)
			{
				txtyhbh.Text=dataset.Tables["user"].Rows[0]["用户编号"].ToString();
				txtxm.Text=dataset.Tables["user"].Rows[0]["姓名"].ToString();
				combxb.Text=dataset.Tables["user"].Rows[0]["性别"].ToString();
				combbm.Tag=dataset.Tables["user"].Rows[0]["部门"].ToString();
				// This runs after the list is filled, so the name can match one of the drop-down's
				// items.
				combbm.Text=dataset.Tables["user"].Rows[0]["部门名称"].ToString();
				combzw.Text=dataset.Tables["user"].Rows[0]["职务"].ToString();
				txtgw.Text=dataset.Tables["user"].Rows[0]["岗位"].ToString();
				// The stored value is parsed as a string in the current culture. An empty or NULL
				// column makes Parse throw here, and the same applies to the other date columns
				// below.
				dtcsrq.Value=System.DateTime.Parse(dataset.Tables["user"].Rows[0]["出生日期"].ToString());
				txtsj.Text=dataset.Tables["user"].Rows[0]["手机"].ToString();
				txtsfzh.Text=dataset.Tables["user"].Rows[0]["身份证号"].ToString();
				combhf.Text=dataset.Tables["user"].Rows[0]["婚否"].ToString();
				txtbyyx.Text=dataset.Tables["user"].Rows[0]["毕业院校"].ToString();
				txtzy.Text=dataset.Tables["user"].Rows[0]["专业"].ToString();
				txtxl.Text=dataset.Tables["user"].Rows[0]["学历"].ToString();
				txtjg.Text=dataset.Tables["user"].Rows[0]["籍贯"].ToString();
				combmz.Text=dataset.Tables["user"].Rows[0]["民族"].ToString();
				txtah.Text=dataset.Tables["user"].Rows[0]["爱好"].ToString();
				txtjtdh.Text=dataset.Tables["user"].Rows[0]["家庭电话"].ToString();
				txtjtdz.Text=dataset.Tables["user"].Rows[0]["家庭地址"].ToString();
				dthtks.Value=System.DateTime.Parse(dataset.Tables["user"].Rows[0]["合同开始"].ToString());
				dthtjs.Value=System.DateTime.Parse(dataset.Tables["user"].Rows[0]["合同结束"].ToString());
				// Replaces the "在职" default set a few lines earlier with the stored status.
				combzzzt.Text=dataset.Tables["user"].Rows[0]["在职状态"].ToString();
				dtrzrq.Value=System.DateTime.Parse(dataset.Tables["user"].Rows[0]["入职日期"].ToString());
				dtlzrq.Value=System.DateTime.Parse(dataset.Tables["user"].Rows[0]["离职日期"].ToString());
				txtylbxbh.Text=dataset.Tables["user"].Rows[0]["养老保险号"].ToString();
				txtsybxh.Text=dataset.Tables["user"].Rows[0]["失业保险号"].ToString();
				txtylbxh.Text=dataset.Tables["user"].Rows[0]["医疗保险号"].ToString();
				txtgjjh.Text=dataset.Tables["user"].Rows[0]["公积金号"].ToString();
				txtqx.Text=dataset.Tables["user"].Rows[0]["起薪"].ToString();	
				combsfff.Text=dataset.Tables["user"].Rows[0]["是否发放"].ToString();
				txtyhmc.Text=dataset.Tables["user"].Rows[0]["银行名称"].ToString();
				txtyhzh.Text=dataset.Tables["user"].Rows[0]["银行账号"].ToString();
				txtbz.Text=dataset.Tables["user"].Rows[0]["备注"].ToString();
		
			}
			else
			{
				MessageBox.Show("没有这个客户的信息！");
				// The form is not yet shown while the constructor runs, so closing is deferred to
				// the Load event. The form closes as soon as it is displayed.
				this.Load += delegate { this.Close(); };
			}
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if(disposing )
			{
				if(components != null )
				{
					components.Dispose();
				}
			}

			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
        private void InitializeComponent()
        {
            this.txtjtdz = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.combmz = new System.Windows.Forms.ComboBox();
            this.txtjg = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.combhf = new System.Windows.Forms.ComboBox();
            this.txtqx = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.dtcsrq = new System.Windows.Forms.DateTimePicker();
            this.label20 = new System.Windows.Forms.Label();
            this.txtsfzh = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtsj = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.dtlzrq = new System.Windows.Forms.DateTimePicker();
            this.label19 = new System.Windows.Forms.Label();
            this.txtgw = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.combxb = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtxm = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtjtdh = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtah = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.dtrzrq = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.txtbz = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.combzw = new System.Windows.Forms.ComboBox();
            this.combbm = new System.Windows.Forms.ComboBox();
            this.txtxl = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtbyyx = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtzy = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtyhmc = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.txtyhzh = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.combzzzt = new System.Windows.Forms.ComboBox();
            this.combsfff = new System.Windows.Forms.ComboBox();
            this.label30 = new System.Windows.Forms.Label();
            this.txtgjjh = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.txtsybxh = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.txtylbxh = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.txtylbxbh = new System.Windows.Forms.TextBox();
            this.dthtjs = new System.Windows.Forms.DateTimePicker();
            this.label16 = new System.Windows.Forms.Label();
            this.dthtks = new System.Windows.Forms.DateTimePicker();
            this.label17 = new System.Windows.Forms.Label();
            this.cmdcancel = new System.Windows.Forms.Button();
            this.cmdok = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ckbauto = new System.Windows.Forms.CheckBox();
            this.txtyhbh = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtjtdz
            // 
            this.txtjtdz.Location = new System.Drawing.Point(418, 139);
            this.txtjtdz.MaxLength = 50;
            this.txtjtdz.Name = "txtjtdz";
            this.txtjtdz.Size = new System.Drawing.Size(88, 21);
            this.txtjtdz.TabIndex = 19;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(358, 136);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(56, 21);
            this.label11.TabIndex = 135;
            this.label11.Text = "家庭地址";
            this.label11.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(194, 112);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(33, 21);
            this.label27.TabIndex = 133;
            this.label27.Text = "民族";
            this.label27.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // combmz
            // 
            this.combmz.Items.AddRange(new object[] {
            "汉",
            "满",
            "回",
            "蒙古",
            "其他"});
            this.combmz.Location = new System.Drawing.Point(256, 115);
            this.combmz.Name = "combmz";
            this.combmz.Size = new System.Drawing.Size(91, 20);
            this.combmz.TabIndex = 15;
            // 
            // txtjg
            // 
            this.txtjg.Location = new System.Drawing.Point(84, 116);
            this.txtjg.MaxLength = 20;
            this.txtjg.Name = "txtjg";
            this.txtjg.Size = new System.Drawing.Size(91, 21);
            this.txtjg.TabIndex = 14;
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(20, 114);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(33, 21);
            this.label25.TabIndex = 128;
            this.label25.Text = "籍贯";
            this.label25.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(352, 113);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(44, 21);
            this.label24.TabIndex = 126;
            this.label24.Text = "婚否";
            this.label24.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // combhf
            // 
            this.combhf.Items.AddRange(new object[] {
            "已婚",
            "未婚"});
            this.combhf.Location = new System.Drawing.Point(418, 115);
            this.combhf.Name = "combhf";
            this.combhf.Size = new System.Drawing.Size(88, 20);
            this.combhf.TabIndex = 16;
            // 
            // txtqx
            // 
            this.txtqx.Location = new System.Drawing.Point(80, 90);
            this.txtqx.MaxLength = 14;
            this.txtqx.Name = "txtqx";
            this.txtqx.Size = new System.Drawing.Size(93, 21);
            this.txtqx.TabIndex = 29;
            this.txtqx.Text = "0";
            // 
            // label23
            // 
            this.label23.ForeColor = System.Drawing.Color.Black;
            this.label23.Location = new System.Drawing.Point(11, 89);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(39, 20);
            this.label23.TabIndex = 124;
            this.label23.Text = "起薪";
            this.label23.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // dtcsrq
            // 
            this.dtcsrq.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtcsrq.Location = new System.Drawing.Point(256, 65);
            this.dtcsrq.Name = "dtcsrq";
            this.dtcsrq.Size = new System.Drawing.Size(91, 21);
            this.dtcsrq.TabIndex = 9;
            this.dtcsrq.Value = new System.DateTime(2004, 9, 15, 23, 30, 30, 422);
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(194, 66);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(56, 21);
            this.label20.TabIndex = 122;
            this.label20.Text = "出生日期";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtsfzh
            // 
            this.txtsfzh.Location = new System.Drawing.Point(84, 66);
            this.txtsfzh.MaxLength = 20;
            this.txtsfzh.Name = "txtsfzh";
            this.txtsfzh.Size = new System.Drawing.Size(91, 21);
            this.txtsfzh.TabIndex = 8;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(20, 66);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(56, 21);
            this.label13.TabIndex = 120;
            this.label13.Text = "身份证号";
            this.label13.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // txtsj
            // 
            this.txtsj.Location = new System.Drawing.Point(418, 64);
            this.txtsj.MaxLength = 20;
            this.txtsj.Name = "txtsj";
            this.txtsj.Size = new System.Drawing.Size(88, 21);
            this.txtsj.TabIndex = 10;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(353, 62);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(42, 21);
            this.label4.TabIndex = 118;
            this.label4.Text = "手机";
            this.label4.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // dtlzrq
            // 
            this.dtlzrq.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtlzrq.Location = new System.Drawing.Point(256, 42);
            this.dtlzrq.Name = "dtlzrq";
            this.dtlzrq.Size = new System.Drawing.Size(82, 21);
            this.dtlzrq.TabIndex = 24;
            this.dtlzrq.Value = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(180, 42);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(56, 20);
            this.label19.TabIndex = 116;
            this.label19.Text = "离职日期";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtgw
            // 
            this.txtgw.Location = new System.Drawing.Point(418, 41);
            this.txtgw.MaxLength = 14;
            this.txtgw.Name = "txtgw";
            this.txtgw.Size = new System.Drawing.Size(88, 21);
            this.txtgw.TabIndex = 7;
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(356, 37);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(33, 21);
            this.label1.TabIndex = 112;
            this.label1.Text = "岗位";
            this.label1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // combxb
            // 
            this.combxb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combxb.Items.AddRange(new object[] {
            "男",
            "女"});
            this.combxb.Location = new System.Drawing.Point(256, 41);
            this.combxb.Name = "combxb";
            this.combxb.Size = new System.Drawing.Size(91, 20);
            this.combxb.TabIndex = 6;
            // 
            // label18
            // 
            this.label18.ForeColor = System.Drawing.Color.IndianRed;
            this.label18.Location = new System.Drawing.Point(193, 39);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(33, 21);
            this.label18.TabIndex = 109;
            this.label18.Text = "性别";
            this.label18.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // txtxm
            // 
            this.txtxm.Location = new System.Drawing.Point(256, 18);
            this.txtxm.MaxLength = 20;
            this.txtxm.Name = "txtxm";
            this.txtxm.Size = new System.Drawing.Size(91, 21);
            this.txtxm.TabIndex = 3;
            this.txtxm.TextChanged += new System.EventHandler(this.txtxm_TextChanged);
            // 
            // label21
            // 
            this.label21.ForeColor = System.Drawing.Color.Firebrick;
            this.label21.Location = new System.Drawing.Point(193, 16);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(33, 21);
            this.label21.TabIndex = 104;
            this.label21.Text = "姓名";
            this.label21.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(344, 17);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(64, 20);
            this.label7.TabIndex = 90;
            this.label7.Text = "在职状态";
            this.label7.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // txtjtdh
            // 
            this.txtjtdh.Location = new System.Drawing.Point(84, 141);
            this.txtjtdh.MaxLength = 14;
            this.txtjtdh.Name = "txtjtdh";
            this.txtjtdh.Size = new System.Drawing.Size(91, 21);
            this.txtjtdh.TabIndex = 17;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(20, 139);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(56, 21);
            this.label6.TabIndex = 88;
            this.label6.Text = "家庭电话";
            this.label6.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // txtah
            // 
            this.txtah.Location = new System.Drawing.Point(256, 139);
            this.txtah.MaxLength = 50;
            this.txtah.Name = "txtah";
            this.txtah.Size = new System.Drawing.Size(91, 21);
            this.txtah.TabIndex = 18;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(190, 137);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(44, 21);
            this.label5.TabIndex = 86;
            this.label5.Text = "爱好";
            this.label5.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(349, 41);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(66, 20);
            this.label3.TabIndex = 82;
            this.label3.Text = "养老保险号";
            this.label3.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label9
            // 
            this.label9.ForeColor = System.Drawing.Color.Firebrick;
            this.label9.Location = new System.Drawing.Point(20, 41);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(33, 21);
            this.label9.TabIndex = 80;
            this.label9.Text = "职务";
            this.label9.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // dtrzrq
            // 
            this.dtrzrq.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtrzrq.Location = new System.Drawing.Point(80, 41);
            this.dtrzrq.Name = "dtrzrq";
            this.dtrzrq.Size = new System.Drawing.Size(93, 21);
            this.dtrzrq.TabIndex = 23;
            this.dtrzrq.Value = new System.DateTime(2004, 9, 15, 23, 30, 30, 422);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(16, 43);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 20);
            this.label2.TabIndex = 78;
            this.label2.Text = "入职日期";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtbz
            // 
            this.txtbz.Location = new System.Drawing.Point(256, 117);
            this.txtbz.MaxLength = 100;
            this.txtbz.Name = "txtbz";
            this.txtbz.Size = new System.Drawing.Size(251, 21);
            this.txtbz.TabIndex = 33;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(180, 119);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(41, 20);
            this.label10.TabIndex = 72;
            this.label10.Text = "备注";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label14
            // 
            this.label14.ForeColor = System.Drawing.Color.IndianRed;
            this.label14.Location = new System.Drawing.Point(353, 17);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(42, 21);
            this.label14.TabIndex = 35;
            this.label14.Text = "部门";
            this.label14.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // combzw
            // 
            this.combzw.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combzw.Items.AddRange(new object[] {
            "总经理",
            "经理",
            "员工"});
            this.combzw.Location = new System.Drawing.Point(84, 42);
            this.combzw.Name = "combzw";
            this.combzw.Size = new System.Drawing.Size(91, 20);
            this.combzw.TabIndex = 5;
            // 
            // combbm
            // 
            this.combbm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combbm.Location = new System.Drawing.Point(418, 18);
            this.combbm.Name = "combbm";
            this.combbm.Size = new System.Drawing.Size(88, 20);
            this.combbm.TabIndex = 4;
            this.combbm.SelectedIndexChanged += new System.EventHandler(this.combbm_SelectedIndexChanged);
            // 
            // txtxl
            // 
            this.txtxl.Location = new System.Drawing.Point(418, 90);
            this.txtxl.MaxLength = 20;
            this.txtxl.Name = "txtxl";
            this.txtxl.Size = new System.Drawing.Size(88, 21);
            this.txtxl.TabIndex = 13;
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(353, 88);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(42, 21);
            this.label15.TabIndex = 141;
            this.label15.Text = "学历";
            this.label15.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // txtbyyx
            // 
            this.txtbyyx.Location = new System.Drawing.Point(84, 91);
            this.txtbyyx.MaxLength = 20;
            this.txtbyyx.Name = "txtbyyx";
            this.txtbyyx.Size = new System.Drawing.Size(91, 21);
            this.txtbyyx.TabIndex = 11;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(20, 91);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(56, 21);
            this.label12.TabIndex = 139;
            this.label12.Text = "毕业院校";
            this.label12.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // txtzy
            // 
            this.txtzy.Location = new System.Drawing.Point(256, 90);
            this.txtzy.MaxLength = 20;
            this.txtzy.Name = "txtzy";
            this.txtzy.Size = new System.Drawing.Size(91, 21);
            this.txtzy.TabIndex = 12;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(194, 87);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(33, 21);
            this.label8.TabIndex = 137;
            this.label8.Text = "专业";
            this.label8.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // txtyhmc
            // 
            this.txtyhmc.Location = new System.Drawing.Point(418, 90);
            this.txtyhmc.MaxLength = 50;
            this.txtyhmc.Name = "txtyhmc";
            this.txtyhmc.Size = new System.Drawing.Size(89, 21);
            this.txtyhmc.TabIndex = 31;
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(345, 88);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(64, 20);
            this.label31.TabIndex = 144;
            this.label31.Text = "银行名称";
            this.label31.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // txtyhzh
            // 
            this.txtyhzh.Location = new System.Drawing.Point(80, 117);
            this.txtyhzh.MaxLength = 50;
            this.txtyhzh.Name = "txtyhzh";
            this.txtyhzh.Size = new System.Drawing.Size(94, 21);
            this.txtyhzh.TabIndex = 32;
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(11, 117);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(59, 20);
            this.label26.TabIndex = 142;
            this.label26.Text = "银行帐号";
            this.label26.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // combzzzt
            // 
            this.combzzzt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combzzzt.Items.AddRange(new object[] {
            "在职",
            "离职",
            "停职"});
            this.combzzzt.Location = new System.Drawing.Point(417, 17);
            this.combzzzt.Name = "combzzzt";
            this.combzzzt.Size = new System.Drawing.Size(89, 20);
            this.combzzzt.TabIndex = 22;
            // 
            // combsfff
            // 
            this.combsfff.Items.AddRange(new object[] {
            "否",
            "是"});
            this.combsfff.Location = new System.Drawing.Point(256, 91);
            this.combsfff.Name = "combsfff";
            this.combsfff.Size = new System.Drawing.Size(83, 20);
            this.combsfff.TabIndex = 30;
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(177, 90);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(59, 20);
            this.label30.TabIndex = 139;
            this.label30.Text = "是否发放";
            this.label30.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // txtgjjh
            // 
            this.txtgjjh.Location = new System.Drawing.Point(417, 66);
            this.txtgjjh.MaxLength = 50;
            this.txtgjjh.Name = "txtgjjh";
            this.txtgjjh.Size = new System.Drawing.Size(89, 21);
            this.txtgjjh.TabIndex = 28;
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(344, 64);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(64, 20);
            this.label29.TabIndex = 137;
            this.label29.Text = "公积金号";
            this.label29.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // txtsybxh
            // 
            this.txtsybxh.Location = new System.Drawing.Point(80, 65);
            this.txtsybxh.MaxLength = 50;
            this.txtsybxh.Name = "txtsybxh";
            this.txtsybxh.Size = new System.Drawing.Size(93, 21);
            this.txtsybxh.TabIndex = 26;
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(11, 64);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(74, 20);
            this.label28.TabIndex = 135;
            this.label28.Text = "失业保险号";
            this.label28.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // txtylbxh
            // 
            this.txtylbxh.Location = new System.Drawing.Point(256, 67);
            this.txtylbxh.MaxLength = 50;
            this.txtylbxh.Name = "txtylbxh";
            this.txtylbxh.Size = new System.Drawing.Size(83, 21);
            this.txtylbxh.TabIndex = 27;
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(178, 65);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(70, 20);
            this.label22.TabIndex = 133;
            this.label22.Text = "医疗保险号";
            this.label22.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // txtylbxbh
            // 
            this.txtylbxbh.Location = new System.Drawing.Point(417, 41);
            this.txtylbxbh.MaxLength = 50;
            this.txtylbxbh.Name = "txtylbxbh";
            this.txtylbxbh.Size = new System.Drawing.Size(89, 21);
            this.txtylbxbh.TabIndex = 25;
            // 
            // dthtjs
            // 
            this.dthtjs.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dthtjs.Location = new System.Drawing.Point(256, 17);
            this.dthtjs.Name = "dthtjs";
            this.dthtjs.Size = new System.Drawing.Size(82, 21);
            this.dthtjs.TabIndex = 21;
            this.dthtjs.Value = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(180, 17);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(56, 20);
            this.label16.TabIndex = 120;
            this.label16.Text = "合同结束";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dthtks
            // 
            this.dthtks.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dthtks.Location = new System.Drawing.Point(80, 18);
            this.dthtks.Name = "dthtks";
            this.dthtks.Size = new System.Drawing.Size(93, 21);
            this.dthtks.TabIndex = 20;
            this.dthtks.Value = new System.DateTime(2004, 9, 15, 23, 30, 30, 422);
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(16, 18);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(56, 20);
            this.label17.TabIndex = 119;
            this.label17.Text = "合同开始";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmdcancel
            // 
            this.cmdcancel.Location = new System.Drawing.Point(429, 356);
            this.cmdcancel.Name = "cmdcancel";
            this.cmdcancel.Size = new System.Drawing.Size(64, 24);
            this.cmdcancel.TabIndex = 35;
            this.cmdcancel.Text = "取 消";
            this.cmdcancel.Click += new System.EventHandler(this.cmdcancel_Click);
            // 
            // cmdok
            // 
            this.cmdok.Location = new System.Drawing.Point(327, 356);
            this.cmdok.Name = "cmdok";
            this.cmdok.Size = new System.Drawing.Size(64, 24);
            this.cmdok.TabIndex = 34;
            this.cmdok.Text = "确 定";
            this.cmdok.Click += new System.EventHandler(this.cmdok_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.ckbauto);
            this.groupBox1.Controls.Add(this.txtyhbh);
            this.groupBox1.Controls.Add(this.label32);
            this.groupBox1.Controls.Add(this.combbm);
            this.groupBox1.Controls.Add(this.txtxm);
            this.groupBox1.Controls.Add(this.txtxl);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.label20);
            this.groupBox1.Controls.Add(this.txtbyyx);
            this.groupBox1.Controls.Add(this.dtcsrq);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.txtsfzh);
            this.groupBox1.Controls.Add(this.txtzy);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.txtsj);
            this.groupBox1.Controls.Add(this.txtjtdz);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.combhf);
            this.groupBox1.Controls.Add(this.combxb);
            this.groupBox1.Controls.Add(this.txtah);
            this.groupBox1.Controls.Add(this.label21);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label27);
            this.groupBox1.Controls.Add(this.label24);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.combmz);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.txtjtdh);
            this.groupBox1.Controls.Add(this.combzw);
            this.groupBox1.Controls.Add(this.label25);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.txtjg);
            this.groupBox1.Controls.Add(this.txtgw);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(525, 183);
            this.groupBox1.TabIndex = 30;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "基本信息";
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // ckbauto
            // 
            this.ckbauto.AutoSize = true;
            this.ckbauto.Location = new System.Drawing.Point(158, 22);
            this.ckbauto.Name = "ckbauto";
            this.ckbauto.Size = new System.Drawing.Size(15, 14);
            this.ckbauto.TabIndex = 2;
            this.ckbauto.UseVisualStyleBackColor = true;
            this.ckbauto.CheckedChanged += new System.EventHandler(this.ckbauto_CheckedChanged);
            // 
            // txtyhbh
            // 
            this.txtyhbh.Location = new System.Drawing.Point(84, 18);
            this.txtyhbh.MaxLength = 14;
            this.txtyhbh.Name = "txtyhbh";
            this.txtyhbh.Size = new System.Drawing.Size(68, 21);
            this.txtyhbh.TabIndex = 1;
            this.txtyhbh.TextChanged += new System.EventHandler(this.txtyhbh_TextChanged);
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(21, 20);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(57, 20);
            this.label32.TabIndex = 174;
            this.label32.Text = "用户编号";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtyhmc);
            this.groupBox2.Controls.Add(this.label16);
            this.groupBox2.Controls.Add(this.label31);
            this.groupBox2.Controls.Add(this.dtrzrq);
            this.groupBox2.Controls.Add(this.txtyhzh);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.label26);
            this.groupBox2.Controls.Add(this.label19);
            this.groupBox2.Controls.Add(this.combzzzt);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.combsfff);
            this.groupBox2.Controls.Add(this.dtlzrq);
            this.groupBox2.Controls.Add(this.label30);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.txtgjjh);
            this.groupBox2.Controls.Add(this.label17);
            this.groupBox2.Controls.Add(this.txtbz);
            this.groupBox2.Controls.Add(this.dthtks);
            this.groupBox2.Controls.Add(this.label29);
            this.groupBox2.Controls.Add(this.dthtjs);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.txtylbxbh);
            this.groupBox2.Controls.Add(this.txtsybxh);
            this.groupBox2.Controls.Add(this.label22);
            this.groupBox2.Controls.Add(this.txtqx);
            this.groupBox2.Controls.Add(this.txtylbxh);
            this.groupBox2.Controls.Add(this.label23);
            this.groupBox2.Controls.Add(this.label28);
            this.groupBox2.Location = new System.Drawing.Point(12, 201);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(524, 146);
            this.groupBox2.TabIndex = 31;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "高级信息";
            // 
            // FormUserAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(554, 392);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.cmdcancel);
            this.Controls.Add(this.cmdok);
            this.MaximizeBox = false;
            this.Name = "FormUserAdd";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "用户管理";
            this.Load += new System.EventHandler(this.FormUserAdd_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }
		#endregion

		private void FormUserAdd_Load(object sender, System.EventArgs e)
		{

		}

		/// <summary>
		/// Closes without writing anything, and the owner's grid is not reloaded.
		/// </summary>
		private void cmdcancel_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void cmdok_Click(object sender, System.EventArgs e)
		{
			string strsql;
			
			// Both modes need an id. In edit mode the box is disabled and already filled from the
			// loaded row.
			if(this.txtyhbh.Text=="")
			{
				MessageBox.Show("无法添加或修改，必须填写用户编号");
				return;
			}
			// Mode comes from the caption set by the constructor: "添 加" inserts, any other caption
			// updates.
			if(this.cmdok.Text=="添 加")
			{
				strsql="insert into DPSUser(用户编号,姓名,密码,性别,部门,职务,岗位,手机,身份证号,出生日期,婚否,毕业院校,专业,学历,籍贯,民族,";
				strsql=strsql+"爱好,家庭电话,家庭地址,合同开始,合同结束,在职状态,入职日期,离职日期,养老保险号,失业保险号,医疗保险号,公积金号,";
				strsql=strsql+"起薪,是否发放,银行名称,银行账号,备注) values('";
				strsql=strsql+SqlText(this.txtyhbh.Text)+"',";
				strsql=strsql+"'"+SqlText(this.txtxm.Text)+"',";
				// The form has no password field. The password column is filled from
				// MD5Method.Encrypto applied to an empty string.
				strsql=strsql+"'"+MD5Method.Encrypto("")+"',";//加密
				strsql=strsql+"'"+SqlText(this.combxb.Text)+"',";
				// The department number is written without quotes, so the text returned by
				// ClassDep.DepNo goes into the SQL as a number.
				strsql=strsql+""+ClassDep.DepNo(combbm.Text)+",";
				strsql=strsql+"'"+SqlText(this.combzw.Text)+"',";
				strsql=strsql+"'"+SqlText(this.txtgw.Text)+"',";
				strsql=strsql+"'"+SqlText(this.txtsj.Text)+"',";
				strsql=strsql+"'"+SqlText(this.txtsfzh.Text)+"',";
				// Dates are concatenated through DateTime's default ToString, which uses the
				// current culture and is not passed through SqlText. The database must accept that
				// format, and the same holds for every date below.
				strsql=strsql+"'"+this.dtcsrq.Value+"',";
				strsql=strsql+"'"+SqlText(this.combhf.Text)+"',";
				strsql=strsql+"'"+SqlText(this.txtbyyx.Text)+"',";
				strsql=strsql+"'"+SqlText(this.txtzy.Text)+"',";
				strsql=strsql+"'"+SqlText(this.txtxl.Text)+"',";
				strsql=strsql+"'"+SqlText(this.txtjg.Text)+"',";
				strsql=strsql+"'"+SqlText(this.combmz.Text)+"',";
				strsql=strsql+"'"+SqlText(this.txtah.Text)+"',";
				strsql=strsql+"'"+SqlText(this.txtjtdh.Text)+"',";
				strsql=strsql+"'"+SqlText(this.txtjtdz.Text)+"',";
				strsql=strsql+"'"+this.dthtks.Value+"',";
				strsql=strsql+"'"+this.dthtjs.Value+"',";
				strsql=strsql+"'"+SqlText(this.combzzzt.Text)+"',";
				strsql=strsql+"'"+this.dtrzrq.Value+"',";
				strsql=strsql+"'"+this.dtlzrq.Value+"',";
				strsql=strsql+"'"+SqlText(this.txtylbxbh.Text)+"',";
				strsql=strsql+"'"+SqlText(this.txtsybxh.Text)+"',";
				strsql=strsql+"'"+SqlText(this.txtylbxh.Text)+"',";
				strsql=strsql+"'"+SqlText(this.txtgjjh.Text)+"',";
				// 起薪 is written as a quoted string even though its box defaults to "0".
				strsql=strsql+"'"+SqlText(this.txtqx.Text)+"',";
				strsql=strsql+"'"+SqlText(this.combsfff.Text)+"',";
				strsql=strsql+"'"+SqlText(this.txtyhmc.Text)+"',";
				strsql=strsql+"'"+SqlText(this.txtyhzh.Text)+"',";
				strsql=strsql+"'"+SqlText(this.txtbz.Text)+"')";
				
				// Logging, the grid reload and closing happen only when the result is exactly
				// "ok". Any other result leaves the form open with its entries intact.
				if (this.dbc.InsertBySql(strsql) == "ok")
	            {
                    // Records the module, the action and the full SQL text. The next line casts
                    // Owner to FormUser, so the form needs that owner.
                    Aqsj.aqsj("用户管理", "添加", strsql);
					((FormUser)this.Owner).loaddatagrid();
					this.Close();	
	            }
			}
			else
			{
				// The update leaves 用户编号 unchanged.
				strsql="update DPSUser set ";
				strsql=strsql+"姓名='"+SqlText(this.txtxm.Text)+"',";
				strsql=strsql+"性别='"+SqlText(this.combxb.Text)+"',";
				strsql=strsql+"部门="+ClassDep.DepNo(combbm.Text)+",";
				strsql=strsql+"职务='"+SqlText(this.combzw.Text)+"',";
				strsql=strsql+"岗位='"+SqlText(this.txtgw.Text)+"',";
				strsql=strsql+"手机='"+SqlText(this.txtsj.Text)+"',";
				strsql=strsql+"身份证号='"+SqlText(this.txtsfzh.Text)+"',";
				strsql=strsql+"出生日期='"+this.dtcsrq.Value+"',";
				strsql=strsql+"婚否='"+SqlText(this.combhf.Text)+"',";
				strsql=strsql+"毕业院校='"+SqlText(this.txtbyyx.Text)+"',";
				strsql=strsql+"专业='"+SqlText(this.txtzy.Text)+"',";
				strsql=strsql+"学历='"+SqlText(this.txtxl.Text)+"',";
				strsql=strsql+"籍贯='"+SqlText(this.txtjg.Text)+"',";
				strsql=strsql+"民族='"+SqlText(this.combmz.Text)+"',";
				strsql=strsql+"爱好='"+SqlText(this.txtah.Text)+"',";
				strsql=strsql+"家庭电话='"+SqlText(this.txtjtdh.Text)+"',";
				strsql=strsql+"家庭地址='"+SqlText(this.txtjtdz.Text)+"',";
				strsql=strsql+"合同开始='"+this.dthtks.Value+"',";
				strsql=strsql+"合同结束='"+this.dthtjs.Value+"',";
				strsql=strsql+"在职状态='"+SqlText(this.combzzzt.Text)+"',";
				strsql=strsql+"入职日期='"+this.dtrzrq.Value+"',";
				strsql=strsql+"离职日期='"+this.dtlzrq.Value+"',";
				strsql=strsql+"养老保险号='"+SqlText(this.txtylbxbh.Text)+"',";
				strsql=strsql+"失业保险号='"+SqlText(this.txtsybxh.Text)+"',";
				strsql=strsql+"医疗保险号='"+SqlText(this.txtylbxh.Text)+"',";
				strsql=strsql+"公积金号='"+SqlText(this.txtgjjh.Text)+"',";
				strsql=strsql+"起薪='"+SqlText(this.txtqx.Text)+"',";
				strsql=strsql+"是否发放='"+SqlText(this.combsfff.Text)+"',";
				strsql=strsql+"银行名称='"+SqlText(this.txtyhmc.Text)+"',";
				strsql=strsql+"银行账号='"+SqlText(this.txtyhzh.Text)+"',";
				// The WHERE key comes from Tag, set in the edit constructor, not from the text
				// box.
				strsql=strsql+"备注='"+SqlText(this.txtbz.Text)+"' where 用户编号='"+SqlText(this.Tag.ToString())+"'";

				if(this.dbc.UpdateBySql(strsql)=="ok")
				{
                    Aqsj.aqsj("用户管理", "修改", strsql);
					((FormUser)this.Owner).loaddatagrid();
					this.Close();	
				}
			}
		}

		private void groupBox1_Enter(object sender, System.EventArgs e)
		{

		}

		/// <summary>
		/// Checking the box proposes the next id, PreUser followed by one more than the largest
		/// numeric suffix among existing ids with that prefix. Unchecking it clears the id box.
		/// </summary>
		private void ckbauto_CheckedChanged(object sender, System.EventArgs e)
		{
			string bh;
			int maxbh=0;
			int lfield; 
			string strsql;
			if(this.ckbauto.Checked)//自动编号
			{
                bh = "";
				lfield=1;
				// The substring starts just after the prefix. With PreUser "U" (length 1), lfield
				// is 2, and "U007" yields "007", which converts to 7.
				lfield=Server.PreUser.Length+1;
                strsql = "";
                // DataType 0 selects Access syntax (CInt, MID); any other value uses SQL Server's
                // convert and substring. Both read at most 10 characters after the prefix.
                if (Server.DataType == 0)//Access
                { 
                 strsql="select  max(CInt(MID(用户编号,"+lfield+",10))) as 编号 from DPSUser where 用户编号 like '"+Server.PreUser+"%'";
                }
                else  //sqlserver
                {
                    strsql = "select  max(convert(int,substring(用户编号," + lfield + ",10))) as 用户编号 from DPSUser where 用户编号 like '" + Server.PreUser + "%'";
                }
                this.dbc.FillDataset(strsql,"U",dataset);
                // With no matching ids, MAX returns NULL and bh becomes an empty string.
                bh = dataset.Tables["U"].Rows[0][0].ToString();


				// When bh is not numeric, TryParse leaves maxbh at 0, so the first id is PreUser +
				// "1". From a max of 7 the result is "U8", and no zero padding is added.
				if(int.TryParse(bh,out maxbh))
					maxbh=int.Parse(bh);
				maxbh=maxbh+1;
				this.txtyhbh.Text=Server.PreUser+maxbh.ToString();
			}
			else
				txtyhbh.Text="";
		}

		private void combbm_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		
		}

		private void txtyhbh_TextChanged(object sender, System.EventArgs e)
		{
		}

		private void txtxm_TextChanged(object sender, System.EventArgs e)
		{
			// Only the exact lowercase text "admin" triggers this check. The name box then stays
			// disabled for the rest of this form's life.
			if(this.txtxm.Text=="admin")
			{
				this.txtxm.Enabled=false;
				MessageBox.Show("admin用户无法删除，修改默认密码可以保证安全性！");
			}
		}

		/// <summary>
		/// Doubles single quotes so a value can sit inside a '...' SQL literal, and turns null into
		/// an empty string. For example, "O'Brien" becomes "O''Brien".
		/// </summary>
		private static string SqlText(string value)
		{
			if(value==null)
				return "";
			return value.Replace("'","''");
		}
	}
}
