/*
 * Shows a dialog that either adds a purchase requisition row or edits an existing one, and the
 * constructor used picks the mode. The parameterless constructor starts an empty record for the
 * current user. The id overload loads one joined row into the controls. The OK button's caption
 * then tells cmdok_Click whether to build an INSERT or an UPDATE. On success it logs the SQL
 * through Aqsj, asks the owning FormBuyRequisition to reload its grid and closes. The total is
 * recomputed from quantity, unit price and freight whenever any of them changes.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using System.Drawing.Printing;
namespace SOLROTIA
{
	public class FormBuyRequisitionAdd : System.Windows.Forms.Form
	{
		DBFactory dbf=new DBFactory();
		private DBConnect dbc;
		/// <summary>
		/// Holds the joined "stuff" table in edit mode, then is replaced on Load by the department
		/// set from ClassDep.ProduceDep.
		/// </summary>
		System.Data.DataSet dataset=new System.Data.DataSet();
		bool IsAudit;
		private System.Windows.Forms.DateTimePicker dtdhrq;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.DateTimePicker dtsqrq;
		private System.Windows.Forms.TextBox txtsqr;
		private System.Windows.Forms.TextBox txtyf;
		private System.Windows.Forms.TextBox txtzj;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.TextBox txtbz;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TextBox txtshr;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Button cmdok;
		private System.Windows.Forms.Button cmdcancel;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.TextBox txtdj;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.TextBox txtsl;
		private System.Windows.Forms.Label label13;
		public System.Windows.Forms.Button cmdStuff;
		public System.Windows.Forms.ComboBox combgg;
		public System.Windows.Forms.ComboBox combzl;
		public System.Windows.Forms.ComboBox combdw;
		public System.Windows.Forms.TextBox txtpp;
		public System.Windows.Forms.TextBox txtclmc;
		public System.Windows.Forms.ComboBox combbm;
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Add mode: the numeric boxes start at "0" so computeprice has parseable input, and the
		/// department code starts at "0" until a department name is chosen.
		/// </summary>
		public FormBuyRequisitionAdd()
		{
			InitializeComponent();
			dbc=dbf.CreatConnect();
			cmdok.Text="添 加";
			txtsl.Text="0";
			txtdj.Text="0";
			txtyf.Text="0";
			txtzj.Text="0";
			combbm.Tag="0";
			txtsqr.Tag=Server.CurUserId; 
			txtsqr.Text=Server.CurUserName;
		}
		/// <summary>
		/// Edit mode: the id is kept in this.Tag and reused in the UPDATE's where clause and in the
		/// group box caption.
		/// </summary>
		public FormBuyRequisitionAdd(string id)
		{
			InitializeComponent();
			dbc=dbf.CreatConnect();
			cmdok.Text="修 改";
			this.Tag=id;
			combbm.Tag="0";
			// Left joins keep the requisition row even when its material, department or user rows
			// are missing; the aliases u1 and u2 separate applicant and auditor names.
			dbc.FillDataset("select SOLROTIABuyRequisition.材料编号,材料名称,规格,重量,品牌,单位,数量,SOLROTIABuyRequisition.单价,运费,总价,申请人,u1.姓名 as 申请姓名,申请部门,部门名称,申请日期,到货日期,审核,审核人,u2.姓名 as 审核姓名, SOLROTIABuyRequisition.备注 from SOLROTIABuyRequisition left join SOLROTIAStuff on  SOLROTIABuyRequisition.材料编号=SOLROTIAStuff.材料编号 left join SOLROTIADepartment on 申请部门=部门编号 left join SOLROTIAUser u1 on 申请人=u1.用户编号 left join SOLROTIAUser u2 on 审核人=u2.用户编号  where 采购申请编号="+this.Tag.ToString()+" ","stuff",dataset);
			if(dataset.Tables["stuff"].Rows.Count>0)
			{
				cmdStuff.Tag=dataset.Tables["stuff"].Rows[0]["材料编号"].ToString();
				txtclmc.Text=dataset.Tables["stuff"].Rows[0]["材料名称"].ToString();
				combgg.Text=dataset.Tables["stuff"].Rows[0]["规格"].ToString();
				combzl.Text=dataset.Tables["stuff"].Rows[0]["重量"].ToString();
				txtpp.Text=dataset.Tables["stuff"].Rows[0]["品牌"].ToString();
				combdw.Text=dataset.Tables["stuff"].Rows[0]["单位"].ToString();
				// Each of these three assignments fires computeprice, so the stored total is set
				// after them to override the recomputed value.
				txtsl.Text=dataset.Tables["stuff"].Rows[0]["数量"].ToString();
				txtdj.Text=dataset.Tables["stuff"].Rows[0]["单价"].ToString();
				txtyf.Text=dataset.Tables["stuff"].Rows[0]["运费"].ToString();
				txtzj.Text=dataset.Tables["stuff"].Rows[0]["总价"].ToString();
				txtsqr.Tag=dataset.Tables["stuff"].Rows[0]["申请人"].ToString(); 
				txtsqr.Text=dataset.Tables["stuff"].Rows[0]["申请姓名"].ToString();
				// Setting combbm.Text next fires combbm_TextChanged, so the Tag ends up as
				// ClassDep.DepNo of the department name rather than this stored code.
				combbm.Tag=dataset.Tables["stuff"].Rows[0]["申请部门"].ToString();
				combbm.Text=dataset.Tables["stuff"].Rows[0]["部门名称"].ToString();
				dtsqrq.Value = DateTime.Parse(dataset.Tables["stuff"].Rows[0]["申请日期"].ToString());
				dtdhrq.Value = DateTime.Parse(dataset.Tables["stuff"].Rows[0]["到货日期"].ToString());
				IsAudit=(bool)dataset.Tables["stuff"].Rows[0]["审核"];
				txtshr.Text=dataset.Tables["stuff"].Rows[0]["审核姓名"].ToString();
				txtshr.Tag=dataset.Tables["stuff"].Rows[0]["审核人"].ToString(); 
				txtbz.Text=dataset.Tables["stuff"].Rows[0]["备注"].ToString();
			}
			else
			{
				MessageBox.Show("没有这个客户的信息！");
				// With no matching row, the close is attached to Load, so the form shuts as soon
				// as it is shown.
				this.Load += delegate { this.Close(); };
			}
			groupBox1.Text="基本信息："+this.Tag;
		}

		/// <summary>
		/// Only department names go into the combo; the matching code is looked up again whenever
		/// the text changes.
		/// </summary>
		private void FormBuyRequisitionAdd_Load(object sender, System.EventArgs e)
		{
			dataset=ClassDep.ProduceDep();
			foreach(System.Data.DataRow row in dataset.Tables["Dep"].Rows)
			{
				combbm.Items.Add(row["部门名称"].ToString());
			}
		}

		private void cmdcancel_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Returns the trimmed text bare when it parses as an invariant-culture number, else a
		/// quoted literal with single quotes doubled; e.g. " 12.5 " gives 12.5, "1,2" gives '1,2',
		/// and "" gives ''.
		/// </summary>
		private static string SqlNum(string text)
		{
			double value;
			string s=text.Trim();
			if(double.TryParse(s,NumberStyles.Float,CultureInfo.InvariantCulture,out value))
				return s;
			return "'"+s.Replace("'","''")+"'";
		}

		private void cmdok_Click(object sender, System.EventArgs e)
		{
			string temp,sqlstr;
			// The mode comes from the caption set by the constructor, so changing either caption
			// string breaks this test.
			if(cmdok.Text=="添 加")
			{
				sqlstr="insert into SOLROTIABuyRequisition(" +
					"材料编号,数量,单价,运费,总价,申请人,申请部门,申请日期,到货日期,审核,审核人,备注)" +
					" values(";
				sqlstr+=cmdStuff.Tag+",";
				sqlstr+=""+SqlNum(txtsl.Text)+",";
				sqlstr+=""+SqlNum(txtdj.Text)+",";
				sqlstr+=""+SqlNum(txtyf.Text)+",";
				sqlstr+=""+SqlNum(txtzj.Text)+",";
				sqlstr+="'"+txtsqr.Tag+"',";
				// Convert.ToString turns a null Tag into "", which SqlNum then emits as ''.
				sqlstr+=""+SqlNum(Convert.ToString(combbm.Tag))+",";
				// Dates are written with the current culture's DateTime formatting.
				sqlstr+="'"+dtsqrq.Value+"',";
				// New rows always start with the audit flag 0 and an empty auditor.
				sqlstr+="'"+dtdhrq.Value+"',0,";
				sqlstr+="'',";
				sqlstr+="'"+txtbz.Text.Replace("'","''")+"')";
				// On any result other than "ok" nothing is logged and the dialog stays open. The
				// Owner must be a FormBuyRequisition or the cast below throws.
				if(dbc.InsertBySql(sqlstr)=="ok")
				{
					Aqsj.aqsj("采购申请","添加",sqlstr);
					((FormBuyRequisition)this.Owner).loaddatagrid();
					this.Close();
				}
			
			}
			else
			{
				// The UPDATE leaves the audit flag and auditor columns untouched.
				temp="update SOLROTIABuyRequisition set ";
				temp+="材料编号="+cmdStuff.Tag+",";
				temp+="数量="+SqlNum(txtsl.Text)+",";
				temp+="单价="+SqlNum(txtdj.Text)+",";
				temp+="运费="+SqlNum(txtyf.Text)+",";
				temp+="总价="+SqlNum(txtzj.Text)+",";
				temp+="申请人='"+txtsqr.Tag+"',";
				temp+="申请部门="+SqlNum(Convert.ToString(combbm.Tag))+",";
				temp+="申请日期='"+dtsqrq.Value+"',";
				temp+="到货日期='"+dtdhrq.Value+"',";
				temp+="备注='"+txtbz.Text.Replace("'","''")+"' where 采购申请编号="+this.Tag.ToString();
				if(dbc.UpdateBySql(temp)=="ok")
				{
					Aqsj.aqsj("采购申请","修改",temp);
					((FormBuyRequisition)this.Owner).loaddatagrid();
					this.Close();
				}
			}
		}

		private void cmdStuff_Click(object sender, System.EventArgs e)
		{
			// FormStuff is shown modally with this form as owner.
			FormStuff form=new FormStuff("FormBuyRequisitionAdd");
			form.Owner=this;
			form.ShowDialog();
		}

		private void combbm_Enter(object sender, System.EventArgs e)
		{
		}

		private void combbm_Click(object sender, System.EventArgs e)
		{
		}

		private void combbm_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		}

		private void combbm_TextChanged(object sender, System.EventArgs e)
		{
			// Keeps the department code in step with whatever name is typed or selected.
			combbm.Tag=ClassDep.DepNo(combbm.Text);
		}

		private void txtsl_TextChanged(object sender, System.EventArgs e)
		{
			computeprice();
		}

		private void txtdj_TextChanged(object sender, System.EventArgs e)
		{
			computeprice();
		}

		private void txtyf_TextChanged(object sender, System.EventArgs e)
		{
			computeprice();
		}

		/// <summary>
		/// Total = quantity × unit price + freight in float; e.g. 3, 2.5 and 10 give 17.5. If any
		/// box fails to parse, the exception is swallowed and the previous total is kept.
		/// </summary>
		public void computeprice()
		{
			try
			{
				float sl=float.Parse(txtsl.Text.Trim());
				float dj=float.Parse(txtdj.Text.Trim());
				float yf=float.Parse(txtyf.Text.Trim());
				float zj=sl*dj+yf;
				txtzj.Text=zj.ToString();
			}
			catch(Exception )
			{
			}

		}

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Designer components are released only on the disposing path; the base call runs in
			// both cases.
			if( disposing )
			{
				if (components != null) 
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
			this.dtdhrq = new System.Windows.Forms.DateTimePicker();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.cmdStuff = new System.Windows.Forms.Button();
			this.txtdj = new System.Windows.Forms.TextBox();
			this.label15 = new System.Windows.Forms.Label();
			this.txtsl = new System.Windows.Forms.TextBox();
			this.label13 = new System.Windows.Forms.Label();
			this.combgg = new System.Windows.Forms.ComboBox();
			this.combzl = new System.Windows.Forms.ComboBox();
			this.combdw = new System.Windows.Forms.ComboBox();
			this.label6 = new System.Windows.Forms.Label();
			this.txtpp = new System.Windows.Forms.TextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.txtclmc = new System.Windows.Forms.TextBox();
			this.dtsqrq = new System.Windows.Forms.DateTimePicker();
			this.txtsqr = new System.Windows.Forms.TextBox();
			this.txtyf = new System.Windows.Forms.TextBox();
			this.txtzj = new System.Windows.Forms.TextBox();
			this.label10 = new System.Windows.Forms.Label();
			this.txtbz = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.txtshr = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.combbm = new System.Windows.Forms.ComboBox();
			this.label14 = new System.Windows.Forms.Label();
			this.cmdok = new System.Windows.Forms.Button();
			this.cmdcancel = new System.Windows.Forms.Button();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// dtdhrq
			// 
			this.dtdhrq.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtdhrq.Location = new System.Drawing.Point(74, 101);
			this.dtdhrq.Name = "dtdhrq";
			this.dtdhrq.Size = new System.Drawing.Size(91, 21);
			this.dtdhrq.TabIndex = 14;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(457, 75);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(56, 21);
			this.label2.TabIndex = 174;
			this.label2.Text = "申请日期";
			this.label2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(12, 97);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(56, 21);
			this.label3.TabIndex = 176;
			this.label3.Text = "到货日期";
			this.label3.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.cmdStuff);
			this.groupBox1.Controls.Add(this.txtdj);
			this.groupBox1.Controls.Add(this.label15);
			this.groupBox1.Controls.Add(this.txtsl);
			this.groupBox1.Controls.Add(this.label13);
			this.groupBox1.Controls.Add(this.combgg);
			this.groupBox1.Controls.Add(this.combzl);
			this.groupBox1.Controls.Add(this.combdw);
			this.groupBox1.Controls.Add(this.label6);
			this.groupBox1.Controls.Add(this.txtpp);
			this.groupBox1.Controls.Add(this.label8);
			this.groupBox1.Controls.Add(this.label9);
			this.groupBox1.Controls.Add(this.label11);
			this.groupBox1.Controls.Add(this.txtclmc);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.dtdhrq);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.dtsqrq);
			this.groupBox1.Controls.Add(this.txtsqr);
			this.groupBox1.Controls.Add(this.txtyf);
			this.groupBox1.Controls.Add(this.txtzj);
			this.groupBox1.Controls.Add(this.label10);
			this.groupBox1.Controls.Add(this.txtbz);
			this.groupBox1.Controls.Add(this.label7);
			this.groupBox1.Controls.Add(this.txtshr);
			this.groupBox1.Controls.Add(this.label5);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.combbm);
			this.groupBox1.Controls.Add(this.label14);
			this.groupBox1.Location = new System.Drawing.Point(12, 12);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(625, 136);
			this.groupBox1.TabIndex = 38;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "基本信息";
			// 
			// cmdStuff
			// 
			this.cmdStuff.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cmdStuff.Location = new System.Drawing.Point(11, 20);
			this.cmdStuff.Name = "cmdStuff";
			this.cmdStuff.Size = new System.Drawing.Size(57, 23);
			this.cmdStuff.TabIndex = 1;
			this.cmdStuff.Text = "选材料";
			this.cmdStuff.UseVisualStyleBackColor = true;
			this.cmdStuff.Click += new System.EventHandler(this.cmdStuff_Click);
			// 
			// txtdj
			// 
			this.txtdj.Location = new System.Drawing.Point(373, 47);
			this.txtdj.MaxLength = 20;
			this.txtdj.Name = "txtdj";
			this.txtdj.Size = new System.Drawing.Size(78, 21);
			this.txtdj.TabIndex = 8;
			this.txtdj.TextChanged += new System.EventHandler(this.txtdj_TextChanged);
			// 
			// label15
			// 
			this.label15.Location = new System.Drawing.Point(314, 45);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(38, 21);
			this.label15.TabIndex = 191;
			this.label15.Text = "单价";
			this.label15.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// txtsl
			// 
			this.txtsl.Location = new System.Drawing.Point(235, 46);
			this.txtsl.MaxLength = 20;
			this.txtsl.Name = "txtsl";
			this.txtsl.Size = new System.Drawing.Size(78, 21);
			this.txtsl.TabIndex = 7;
			this.txtsl.TextChanged += new System.EventHandler(this.txtsl_TextChanged);
			// 
			// label13
			// 
			this.label13.Location = new System.Drawing.Point(174, 44);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(40, 21);
			this.label13.TabIndex = 189;
			this.label13.Text = "数量";
			this.label13.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// combgg
			// 
			this.combgg.Enabled = false;
			this.combgg.Location = new System.Drawing.Point(235, 20);
			this.combgg.Name = "combgg";
			this.combgg.Size = new System.Drawing.Size(78, 20);
			this.combgg.TabIndex = 3;
			// 
			// combzl
			// 
			this.combzl.Enabled = false;
			this.combzl.Location = new System.Drawing.Point(373, 20);
			this.combzl.Name = "combzl";
			this.combzl.Size = new System.Drawing.Size(78, 20);
			this.combzl.TabIndex = 4;
			// 
			// combdw
			// 
			this.combdw.Enabled = false;
			this.combdw.Location = new System.Drawing.Point(74, 47);
			this.combdw.Name = "combdw";
			this.combdw.Size = new System.Drawing.Size(91, 20);
			this.combdw.TabIndex = 6;
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(9, 45);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(40, 21);
			this.label6.TabIndex = 185;
			this.label6.Text = "单位";
			this.label6.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// txtpp
			// 
			this.txtpp.Enabled = false;
			this.txtpp.Location = new System.Drawing.Point(519, 22);
			this.txtpp.MaxLength = 20;
			this.txtpp.Name = "txtpp";
			this.txtpp.Size = new System.Drawing.Size(91, 21);
			this.txtpp.TabIndex = 5;
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(451, 21);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(40, 21);
			this.label8.TabIndex = 184;
			this.label8.Text = "品牌";
			this.label8.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(314, 18);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(40, 21);
			this.label9.TabIndex = 182;
			this.label9.Text = "重量";
			this.label9.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// label11
			// 
			this.label11.Location = new System.Drawing.Point(174, 15);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(40, 21);
			this.label11.TabIndex = 181;
			this.label11.Text = "规格";
			this.label11.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// txtclmc
			// 
			this.txtclmc.Enabled = false;
			this.txtclmc.Location = new System.Drawing.Point(74, 20);
			this.txtclmc.MaxLength = 20;
			this.txtclmc.Name = "txtclmc";
			this.txtclmc.Size = new System.Drawing.Size(91, 21);
			this.txtclmc.TabIndex = 2;
			// 
			// dtsqrq
			// 
			this.dtsqrq.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtsqrq.Location = new System.Drawing.Point(519, 76);
			this.dtsqrq.Name = "dtsqrq";
			this.dtsqrq.Size = new System.Drawing.Size(91, 21);
			this.dtsqrq.TabIndex = 13;
			// 
			// txtsqr
			// 
			this.txtsqr.Enabled = false;
			this.txtsqr.Location = new System.Drawing.Point(235, 73);
			this.txtsqr.MaxLength = 20;
			this.txtsqr.Name = "txtsqr";
			this.txtsqr.Size = new System.Drawing.Size(78, 21);
			this.txtsqr.TabIndex = 11;
			// 
			// txtyf
			// 
			this.txtyf.Location = new System.Drawing.Point(519, 49);
			this.txtyf.MaxLength = 20;
			this.txtyf.Name = "txtyf";
			this.txtyf.Size = new System.Drawing.Size(91, 21);
			this.txtyf.TabIndex = 9;
			this.txtyf.TextChanged += new System.EventHandler(this.txtyf_TextChanged);
			// 
			// txtzj
			// 
			this.txtzj.Location = new System.Drawing.Point(74, 74);
			this.txtzj.MaxLength = 20;
			this.txtzj.Name = "txtzj";
			this.txtzj.Size = new System.Drawing.Size(91, 21);
			this.txtzj.TabIndex = 10;
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point(12, 72);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(33, 21);
			this.label10.TabIndex = 168;
			this.label10.Text = "总价";
			this.label10.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// txtbz
			// 
			this.txtbz.Location = new System.Drawing.Point(373, 103);
			this.txtbz.MaxLength = 20;
			this.txtbz.Name = "txtbz";
			this.txtbz.Size = new System.Drawing.Size(237, 21);
			this.txtbz.TabIndex = 16;
			// 
			// label7
			// 
			this.label7.ForeColor = System.Drawing.Color.Black;
			this.label7.Location = new System.Drawing.Point(313, 98);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(38, 21);
			this.label7.TabIndex = 159;
			this.label7.Text = "备注";
			this.label7.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// txtshr
			// 
			this.txtshr.Enabled = false;
			this.txtshr.Location = new System.Drawing.Point(235, 102);
			this.txtshr.MaxLength = 20;
			this.txtshr.Name = "txtshr";
			this.txtshr.Size = new System.Drawing.Size(78, 21);
			this.txtshr.TabIndex = 15;
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(174, 97);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(46, 21);
			this.label5.TabIndex = 156;
			this.label5.Text = "审核人";
			this.label5.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(178, 71);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(42, 21);
			this.label4.TabIndex = 154;
			this.label4.Text = "申请人";
			this.label4.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(457, 49);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(31, 21);
			this.label1.TabIndex = 148;
			this.label1.Text = "运费";
			this.label1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// combbm
			// 
			this.combbm.Location = new System.Drawing.Point(373, 76);
			this.combbm.Name = "combbm";
			this.combbm.Size = new System.Drawing.Size(78, 20);
			this.combbm.TabIndex = 12;
			this.combbm.Enter += new System.EventHandler(this.combbm_Enter);
			this.combbm.SelectedIndexChanged += new System.EventHandler(this.combbm_SelectedIndexChanged);
			this.combbm.TextChanged += new System.EventHandler(this.combbm_TextChanged);
			this.combbm.Click += new System.EventHandler(this.combbm_Click);
			// 
			// label14
			// 
			this.label14.ForeColor = System.Drawing.Color.Black;
			this.label14.Location = new System.Drawing.Point(317, 72);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(56, 21);
			this.label14.TabIndex = 143;
			this.label14.Text = "申请部门";
			this.label14.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// cmdok
			// 
			this.cmdok.Location = new System.Drawing.Point(395, 154);
			this.cmdok.Name = "cmdok";
			this.cmdok.Size = new System.Drawing.Size(64, 24);
			this.cmdok.TabIndex = 17;
			this.cmdok.Text = "确 定";
			this.cmdok.Click += new System.EventHandler(this.cmdok_Click);
			// 
			// cmdcancel
			// 
			this.cmdcancel.Location = new System.Drawing.Point(517, 154);
			this.cmdcancel.Name = "cmdcancel";
			this.cmdcancel.Size = new System.Drawing.Size(64, 24);
			this.cmdcancel.TabIndex = 18;
			this.cmdcancel.Text = "取 消";
			this.cmdcancel.Click += new System.EventHandler(this.cmdcancel_Click);
			// 
			// FormBuyRequisitionAdd
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(649, 189);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.cmdok);
			this.Controls.Add(this.cmdcancel);
			this.MaximizeBox = false;
			this.Name = "FormBuyRequisitionAdd";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "采购申请添加";
			this.Load += new System.EventHandler(this.FormBuyRequisitionAdd_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
