/*
 * Runs a dialog that adds a new accident record to DPSAccident or edits an existing one, depending
 * on which constructor runs. The id constructor loads the row, fills the controls, relabels the
 * button and keeps the id in Tag. The parameterless constructor seeds both dates and the loss
 * amount. On load, department names fill combbm, and each change to its text refills combzrr with
 * that department's users. The button builds insert or update SQL from the controls, logs it
 * through Aqsj on success, refreshes the owner grid and closes, so Owner must be a FormAccident or
 * the cast throws.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using System.Data;
namespace SOLROTIA
{
	/// <summary>
	/// FormAccidentAdd 的摘要说明。
	/// </summary>
	public class FormAccidentAdd : System.Windows.Forms.Form
	{
		private DBConnect dbc;
		private DBFactory dbf=new DBFactory();
		/// <summary>
		/// Holds the single row loaded by the edit constructor, under the table name "Accident".
		/// </summary>
		private System.Data.DataSet dataset =new System.Data.DataSet();
		/// <summary>
		/// Replaced in Load by the department set, then also receives the "User" table each time
		/// combbm's text changes.
		/// </summary>
		private System.Data.DataSet dataset1=new System.Data.DataSet();
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox txtbz;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.DateTimePicker dtfsrq;
		private System.Windows.Forms.DateTimePicker dtjjrq;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Button cmdadd;
		private System.Windows.Forms.TextBox txtsggs;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.TextBox txtddh;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.ComboBox combzrr;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.Label txtddmc;
		private System.Windows.Forms.TextBox txtsgmc;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.ComboBox txtsgfx;
		private System.Windows.Forms.TextBox txtssje;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.TextBox txtyfcs;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox txtjjcs;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.Label label3;
		public System.Windows.Forms.ComboBox combbm;
		public System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TextBox txtshr;
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;
     
		public FormAccidentAdd()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
            dbc=dbf.CreatConnect();
			dtfsrq.Value=DateTime.Now;
			dtjjrq.Value=DateTime.Now;
			// Starting at "0" makes SqlNumber emit 0 rather than NULL when the amount is left
			// untouched.
			txtssje.Text="0";
		}
		public FormAccidentAdd(string id)
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
			dbc=dbf.CreatConnect();
			// The button caption doubles as the mode flag: cmdadd_Click inserts only when it reads
			// "添 加" and updates otherwise.
			cmdadd.Text="修 改";
			// A non-null Tag marks edit mode for Load and supplies the id for the update's where
			// clause.
			this.Tag=id;
			// A non-numeric id becomes NULL through SqlNumber, so no row matches and the else
			// branch runs.
			dbc.FillDataset("select * from DPSAccident " +
				"  where  事故编号="+SqlNumber(this.Tag.ToString()),"Accident",dataset);
			if(dataset.Tables["Accident"].Rows.Count>0)
			{
				txtsgmc.Text=dataset.Tables["Accident"].Rows[0]["事故名称"].ToString();
				txtddh.Text=dataset.Tables["Accident"].Rows[0]["订单号"].ToString();
				dtfsrq.Value=Convert.ToDateTime(dataset.Tables["Accident"].Rows[0]["发生日期"]);
				txtsggs.Text=dataset.Tables["Accident"].Rows[0]["事故概述"].ToString();
				txtjjcs.Text=dataset.Tables["Accident"].Rows[0]["解决措施"].ToString();
				txtyfcs.Text=dataset.Tables["Accident"].Rows[0]["预防措施"].ToString();
				txtssje.Text=dataset.Tables["Accident"].Rows[0]["损失金额"].ToString();
				// Department and users are stored as ids and shown as names. combbm_TextChanged
				// clears combzrr.Text, so combzrr is assigned after combbm here.
				combbm.Text=ClassDep.DepName(dataset.Tables["Accident"].Rows[0]["部门"].ToString());
				combzrr.Text=ClassUser.UserName(dataset.Tables["Accident"].Rows[0]["责任人"].ToString());
				txtshr.Text=ClassUser.UserName(dataset.Tables["Accident"].Rows[0]["审核人"].ToString());
				txtbz.Text=dataset.Tables["Accident"].Rows[0]["备注"].ToString();
				txtsgfx.Text=dataset.Tables["Accident"].Rows[0]["原因分析"].ToString();
				// The resolution date may be null; the picker then keeps the value set by
				// InitializeComponent.
				if(dataset.Tables["Accident"].Rows[0]["解决日期"]!=DBNull.Value){dtjjrq.Value=Convert.ToDateTime(dataset.Tables["Accident"].Rows[0]["解决日期"]);}
				combbm.Tag=dataset.Tables["Accident"].Rows[0]["部门"].ToString();
			}
			else
			{
				MessageBox.Show("没有这个事故的信息！");
				// Close is deferred to Load because the form is not yet shown while the
				// constructor runs.
				this.Load += delegate { this.Close(); };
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
			this.label1 = new System.Windows.Forms.Label();
			this.txtbz = new System.Windows.Forms.TextBox();
			this.label10 = new System.Windows.Forms.Label();
			this.dtfsrq = new System.Windows.Forms.DateTimePicker();
			this.dtjjrq = new System.Windows.Forms.DateTimePicker();
			this.label2 = new System.Windows.Forms.Label();
			this.cmdadd = new System.Windows.Forms.Button();
			this.txtsggs = new System.Windows.Forms.TextBox();
			this.label13 = new System.Windows.Forms.Label();
			this.txtddh = new System.Windows.Forms.TextBox();
			this.label14 = new System.Windows.Forms.Label();
			this.combzrr = new System.Windows.Forms.ComboBox();
			this.label9 = new System.Windows.Forms.Label();
			this.label25 = new System.Windows.Forms.Label();
			this.txtddmc = new System.Windows.Forms.Label();
			this.txtsgmc = new System.Windows.Forms.TextBox();
			this.label21 = new System.Windows.Forms.Label();
			this.txtsgfx = new System.Windows.Forms.ComboBox();
			this.txtssje = new System.Windows.Forms.TextBox();
			this.label16 = new System.Windows.Forms.Label();
			this.txtyfcs = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.txtjjcs = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.txtshr = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.combbm = new System.Windows.Forms.ComboBox();
			this.label6 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.groupBox3.SuspendLayout();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.ForeColor = System.Drawing.Color.Brown;
			this.label1.Location = new System.Drawing.Point(536, 16);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(56, 20);
			this.label1.TabIndex = 76;
			this.label1.Text = "发生日期";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtbz
			// 
			this.txtbz.Location = new System.Drawing.Point(432, 138);
			this.txtbz.MaxLength = 100;
			this.txtbz.Name = "txtbz";
			this.txtbz.Size = new System.Drawing.Size(280, 21);
			this.txtbz.TabIndex = 13;
			this.txtbz.TextChanged += new System.EventHandler(this.txtbz_TextChanged);
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point(370, 139);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(40, 20);
			this.label10.TabIndex = 72;
			this.label10.Text = "备注";
			this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label10.Click += new System.EventHandler(this.label10_Click);
			// 
			// dtfsrq
			// 
			this.dtfsrq.Location = new System.Drawing.Point(600, 16);
			this.dtfsrq.Name = "dtfsrq";
			this.dtfsrq.Size = new System.Drawing.Size(112, 21);
			this.dtfsrq.TabIndex = 3;
			this.dtfsrq.Value = new System.DateTime(2004, 9, 15, 23, 30, 30, 422);
			// 
			// dtjjrq
			// 
			this.dtjjrq.Location = new System.Drawing.Point(240, 113);
			this.dtjjrq.Name = "dtjjrq";
			this.dtjjrq.Size = new System.Drawing.Size(112, 21);
			this.dtjjrq.TabIndex = 8;
			this.dtjjrq.Value = new System.DateTime(2004, 9, 15, 23, 30, 30, 422);
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(179, 115);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(56, 20);
			this.label2.TabIndex = 78;
			this.label2.Text = "解决日期";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cmdadd
			// 
			this.cmdadd.Location = new System.Drawing.Point(600, 170);
			this.cmdadd.Name = "cmdadd";
			this.cmdadd.Size = new System.Drawing.Size(80, 24);
			this.cmdadd.TabIndex = 14;
			this.cmdadd.Text = "添 加";
			this.cmdadd.Click += new System.EventHandler(this.cmdadd_Click);
			// 
			// txtsggs
			// 
			this.txtsggs.Location = new System.Drawing.Point(72, 40);
			this.txtsggs.MaxLength = 200;
			this.txtsggs.Name = "txtsggs";
			this.txtsggs.Size = new System.Drawing.Size(640, 21);
			this.txtsggs.TabIndex = 4;
			// 
			// label13
			// 
			this.label13.Location = new System.Drawing.Point(8, 40);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(56, 20);
			this.label13.TabIndex = 37;
			this.label13.Text = "事故概述";
			this.label13.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// txtddh
			// 
			this.txtddh.Location = new System.Drawing.Point(248, 16);
			this.txtddh.MaxLength = 14;
			this.txtddh.Name = "txtddh";
			this.txtddh.Size = new System.Drawing.Size(104, 21);
			this.txtddh.TabIndex = 2;
			this.txtddh.TextChanged += new System.EventHandler(this.txtddh_TextChanged);
			// 
			// label14
			// 
			this.label14.ForeColor = System.Drawing.Color.Brown;
			this.label14.Location = new System.Drawing.Point(200, 16);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(48, 20);
			this.label14.TabIndex = 35;
			this.label14.Text = "订单号";
			this.label14.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// combzrr
			// 
			this.combzrr.Location = new System.Drawing.Point(600, 115);
			this.combzrr.Name = "combzrr";
			this.combzrr.Size = new System.Drawing.Size(112, 20);
			this.combzrr.TabIndex = 10;
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(533, 113);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(52, 20);
			this.label9.TabIndex = 80;
			this.label9.Text = "责任人";
			this.label9.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// label25
			// 
			this.label25.Location = new System.Drawing.Point(360, 16);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(72, 20);
			this.label25.TabIndex = 115;
			this.label25.Text = "订单名称";
			this.label25.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// txtddmc
			// 
			this.txtddmc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtddmc.Location = new System.Drawing.Point(432, 16);
			this.txtddmc.Name = "txtddmc";
			this.txtddmc.Size = new System.Drawing.Size(96, 20);
			this.txtddmc.TabIndex = 114;
			this.txtddmc.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// txtsgmc
			// 
			this.txtsgmc.Location = new System.Drawing.Point(72, 16);
			this.txtsgmc.MaxLength = 50;
			this.txtsgmc.Name = "txtsgmc";
			this.txtsgmc.Size = new System.Drawing.Size(120, 21);
			this.txtsgmc.TabIndex = 1;
			// 
			// label21
			// 
			this.label21.Location = new System.Drawing.Point(8, 16);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(56, 20);
			this.label21.TabIndex = 104;
			this.label21.Text = "事故名称";
			this.label21.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// txtsgfx
			// 
			this.txtsgfx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.txtsgfx.Items.AddRange(new object[] {
														 "人为原因",
														 "机器原因",
														 "材料原因",
														 "客观原因",
														 "其他原因"});
			this.txtsgfx.Location = new System.Drawing.Point(72, 113);
			this.txtsgfx.Name = "txtsgfx";
			this.txtsgfx.Size = new System.Drawing.Size(101, 20);
			this.txtsgfx.TabIndex = 7;
			// 
			// txtssje
			// 
			this.txtssje.Location = new System.Drawing.Point(72, 136);
			this.txtssje.MaxLength = 14;
			this.txtssje.Name = "txtssje";
			this.txtssje.Size = new System.Drawing.Size(101, 21);
			this.txtssje.TabIndex = 11;
			// 
			// label16
			// 
			this.label16.ForeColor = System.Drawing.Color.Brown;
			this.label16.Location = new System.Drawing.Point(10, 139);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(56, 20);
			this.label16.TabIndex = 98;
			this.label16.Text = "损失金额";
			this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtyfcs
			// 
			this.txtyfcs.Location = new System.Drawing.Point(72, 88);
			this.txtyfcs.MaxLength = 100;
			this.txtyfcs.Name = "txtyfcs";
			this.txtyfcs.Size = new System.Drawing.Size(640, 21);
			this.txtyfcs.TabIndex = 6;
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(8, 88);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(56, 20);
			this.label5.TabIndex = 86;
			this.label5.Text = "预防措施";
			this.label5.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// txtjjcs
			// 
			this.txtjjcs.Location = new System.Drawing.Point(72, 64);
			this.txtjjcs.MaxLength = 100;
			this.txtjjcs.Name = "txtjjcs";
			this.txtjjcs.Size = new System.Drawing.Size(640, 21);
			this.txtjjcs.TabIndex = 5;
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(8, 64);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(56, 20);
			this.label4.TabIndex = 84;
			this.label4.Text = "解决措施";
			this.label4.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.txtshr);
			this.groupBox3.Controls.Add(this.label7);
			this.groupBox3.Controls.Add(this.combbm);
			this.groupBox3.Controls.Add(this.label6);
			this.groupBox3.Controls.Add(this.label25);
			this.groupBox3.Controls.Add(this.txtddmc);
			this.groupBox3.Controls.Add(this.txtsgmc);
			this.groupBox3.Controls.Add(this.label21);
			this.groupBox3.Controls.Add(this.txtsgfx);
			this.groupBox3.Controls.Add(this.txtssje);
			this.groupBox3.Controls.Add(this.label16);
			this.groupBox3.Controls.Add(this.txtyfcs);
			this.groupBox3.Controls.Add(this.label5);
			this.groupBox3.Controls.Add(this.txtjjcs);
			this.groupBox3.Controls.Add(this.label4);
			this.groupBox3.Controls.Add(this.label3);
			this.groupBox3.Controls.Add(this.label9);
			this.groupBox3.Controls.Add(this.dtjjrq);
			this.groupBox3.Controls.Add(this.label2);
			this.groupBox3.Controls.Add(this.dtfsrq);
			this.groupBox3.Controls.Add(this.label1);
			this.groupBox3.Controls.Add(this.txtbz);
			this.groupBox3.Controls.Add(this.label10);
			this.groupBox3.Controls.Add(this.cmdadd);
			this.groupBox3.Controls.Add(this.txtsggs);
			this.groupBox3.Controls.Add(this.label13);
			this.groupBox3.Controls.Add(this.txtddh);
			this.groupBox3.Controls.Add(this.label14);
			this.groupBox3.Controls.Add(this.combzrr);
			this.groupBox3.Location = new System.Drawing.Point(24, 12);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(736, 205);
			this.groupBox3.TabIndex = 18;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "基 本 信 息";
			// 
			// txtshr
			// 
			this.txtshr.Location = new System.Drawing.Point(240, 138);
			this.txtshr.MaxLength = 14;
			this.txtshr.Name = "txtshr";
			this.txtshr.Size = new System.Drawing.Size(112, 21);
			this.txtshr.TabIndex = 12;
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(179, 135);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(41, 20);
			this.label7.TabIndex = 177;
			this.label7.Text = "审核人";
			this.label7.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.label7.Click += new System.EventHandler(this.label7_Click);
			// 
			// combbm
			// 
			this.combbm.Location = new System.Drawing.Point(432, 114);
			this.combbm.Name = "combbm";
			this.combbm.Size = new System.Drawing.Size(100, 20);
			this.combbm.TabIndex = 9;
			this.combbm.SelectedIndexChanged += new System.EventHandler(this.combbm_SelectedIndexChanged);
			this.combbm.Enter += new System.EventHandler(this.combbm_Enter);
			this.combbm.TextChanged += new System.EventHandler(this.combbm_TextChanged);
			this.combbm.Click += new System.EventHandler(this.combbm_Click);
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(368, 114);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(56, 20);
			this.label6.TabIndex = 175;
			this.label6.Text = "事故部门";
			this.label6.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(9, 113);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(56, 20);
			this.label3.TabIndex = 82;
			this.label3.Text = "原因分析";
			this.label3.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// FormAccidentAdd
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(772, 228);
			this.Controls.Add(this.groupBox3);
			this.MaximizeBox = false;
			this.Name = "FormAccidentAdd";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "事故管理添加";
			this.Load += new System.EventHandler(this.FormAccidentAdd_Load);
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Doubles each single quote so the text fits inside a '...' literal, e.g. O'Neil becomes
		/// O''Neil; null becomes an empty string.
		/// </summary>
		private static string SqlText(string value)
		{
			if(value==null)
			{
				return "";
			}
			return value.Replace("'","''");
		}

		/// <summary>
		/// Returns the trimmed input if it parses as a decimal with invariant culture, else the
		/// literal NULL. " 12.5 " gives "12.5", "1e3" is kept as "1e3", while "1,000" and "" give
		/// NULL because Float style allows no thousands separator.
		/// </summary>
		private static string SqlNumber(string value)
		{
			decimal number;
			if(decimal.TryParse(value,NumberStyles.Float,CultureInfo.InvariantCulture,out number))
			{
				return value.Trim();
			}
			return "NULL";
		}

		private void label11_Click(object sender, System.EventArgs e)
		{
		
		}

		private void FormAccidentAdd_Load(object sender, System.EventArgs e)
		{
			// A null Tag means the parameterless constructor ran, so this is add mode.
			if(this.Tag==null)
			{
				dtfsrq.Value=DateTime.Now;
			}
			// Department names come from the "Dep" table returned by ClassDep.ProduceDep.
			this.dataset1 =ClassDep.ProduceDep();
			foreach(DataRow dr in dataset1.Tables["Dep"].Rows)
			{
				combbm.Items.Add(dr["部门名称"].ToString());
			}
		}

		

		private void cmdadd_Click(object sender, System.EventArgs e)
		{
			if(cmdadd.Text=="添 加")
			{
				// The values below are appended in exactly this column order, 15 in all.
				// Reordering either list misaligns the row.
				string SQL_INSERT="insert into DPSAccident" +
					"(订单号,事故名称,发生日期," +
					"事故概述,解决措施,预防措施,损失金额,部门,责任人,记录人,审核,审核人,备注,原因分析,解决日期)" +
					" values(";
				SQL_INSERT=SQL_INSERT+SqlNumber(txtddh.Text)+",";
				SQL_INSERT=SQL_INSERT+"'"+SqlText(txtsgmc.Text)+"',";
				// The date goes in through DateTime's default ToString, so its text follows the
				// current culture.
				SQL_INSERT+="'"+dtfsrq.Value+"',";
				SQL_INSERT=SQL_INSERT+"'"+SqlText(txtsggs.Text)+"',";
				SQL_INSERT=SQL_INSERT+"'"+SqlText(txtjjcs.Text)+"',";
				SQL_INSERT=SQL_INSERT+"'"+SqlText(txtyfcs.Text)+"',"+SqlNumber(txtssje.Text)+",";
				// The department number from DepNo is inserted without quotes.
				SQL_INSERT=SQL_INSERT+""+ClassDep.DepNo(combbm.Text)+",";
				SQL_INSERT=SQL_INSERT+"'"+ClassUser.UserId(combzrr.Text)+"',";
				SQL_INSERT=SQL_INSERT+"'"+Server.CurUserId+"',";
				// Server.DataType 0 gets the literal false for the 审核 column and any other value
				// gets 0. 审核人 is always an empty string.
				if(Server.DataType==0)
				{
					SQL_INSERT+="false,'',";
				}
				else
				{
					SQL_INSERT+="0,'',";
				}
				// @p0 and @p1 are the reason and resolution date, passed as txtsgfx.Text and
				// dtjjrq.Value to InsertBySql.
				SQL_INSERT=SQL_INSERT+"'"+SqlText(txtbz.Text)+"',@p0,@p1)";
				// Success is the string "ok". On any other result the form stays open and this
				// code shows nothing.
				if(dbc.InsertBySql(SQL_INSERT,txtsgfx.Text,dtjjrq.Value)=="ok")
				{
					Aqsj.aqsj("事故管理","添加",SQL_INSERT);
					((FormAccident)this.Owner).loaddatagrid();
					this.Close();
				}
			}
			else
			{
				// Unlike the insert, the update leaves 审核 and 审核人 unchanged.
				string SQL_UPDATE="update DPSAccident set ";
				SQL_UPDATE=SQL_UPDATE+"订单号="+SqlNumber(txtddh.Text)+",";
				SQL_UPDATE=SQL_UPDATE+"事故名称='"+SqlText(txtsgmc.Text)+"',";
				SQL_UPDATE+="发生日期='"+dtfsrq.Value+"',";
				SQL_UPDATE=SQL_UPDATE+"事故概述='"+SqlText(txtsggs.Text)+"',";
				SQL_UPDATE=SQL_UPDATE+"解决措施='"+SqlText(txtjjcs.Text)+"',";
				SQL_UPDATE=SQL_UPDATE+"预防措施='"+SqlText(txtyfcs.Text)+"',";
				SQL_UPDATE=SQL_UPDATE+"损失金额="+SqlNumber(txtssje.Text)+",";
				SQL_UPDATE=SQL_UPDATE+"部门="+ClassDep.DepNo(combbm.Text)+",";
				SQL_UPDATE=SQL_UPDATE+"责任人='"+ClassUser.UserId(combzrr.Text)+"',";
				SQL_UPDATE=SQL_UPDATE+"记录人='"+Server.CurUserId+"',";
				SQL_UPDATE+="原因分析=@p0,解决日期=@p1,";
				SQL_UPDATE+="备注='"+SqlText(txtbz.Text)+"' where 事故编号="+SqlNumber(this.Tag.ToString())+"";
				if(dbc.UpdateBySql(SQL_UPDATE,txtsgfx.Text,dtjjrq.Value)=="ok")
				{
					Aqsj.aqsj("事故管理","修改",SQL_UPDATE);
					((FormAccident)this.Owner).loaddatagrid();
					this.Close();
				}
			}
		}

		private void label10_Click(object sender, System.EventArgs e)
		{
		
		}

		private void txtbz_TextChanged(object sender, System.EventArgs e)
		{
		
		}

		private void label8_Click(object sender, System.EventArgs e)
		{
		
		}

		private void label7_Click(object sender, System.EventArgs e)
		{
		
		}

		private void combbm_Click(object sender, System.EventArgs e)
		{
		
		}

		private void combbm_Enter(object sender, System.EventArgs e)
		{
		
		}

		private void combbm_TextChanged(object sender, System.EventArgs e)
		{
			// The selected name is turned into a department number, and that department's users
			// are loaded into combzrr by 姓名.
			string SQL_SELECT="select * from DPSUser where 部门="+ClassDep.DepNo(combbm.Text);
			combzrr.Items.Clear();
			combzrr.Text="";
			dbc.FillDataset(SQL_SELECT,"User",dataset1);
			foreach(System.Data.DataRow dr in dataset1.Tables["User"].Rows)
			{
				combzrr.Items.Add(dr["姓名"].ToString());
			}
		}

		private void txtddh_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				// Blank order numbers skip the lookup and leave txtddmc as it was.
				if(txtddh.Text.Trim()!="")
				{
					txtddmc.Text=ClassOrder.OrderName(txtddh.Text.Trim());
				}
			}
			catch
			{
				// Any exception from the OrderName lookup is reported as a non-numeric order
				// number.
				MessageBox.Show("订单号必须是数字！");
			}
		}

		private void combbm_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		
		}
	}
}
