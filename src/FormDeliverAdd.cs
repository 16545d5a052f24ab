/*
 * Adds or edits one delivery record in the DPSOrderDeliver table through a WinForms dialog. The
 * constructor picks the mode: the parameterless and string constructors insert, and the string one
 * also prints a delivery note afterwards. The (id, shsj) constructor loads an existing row keyed
 * by order number and ship time, and changes the button caption to switch to edit mode. The Load
 * handler fills the shipper box with the current user. cmdadd_Click validates the numeric inputs
 * and builds an INSERT or UPDATE string whose literal syntax follows Server.DataType, then runs it
 * through the DBConnect created in every constructor; on "ok" it refreshes the owning FormDeliver
 * or shows the report, then closes.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace SOLROTIA
{
	/// <summary>
	/// FormDeliverAdd 的摘要说明。
	/// </summary>
	public class FormDeliverAdd : System.Windows.Forms.Form
	{
		private SOLROTIA.DBConnect dbc;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.CheckBox ckbzlc;
		private System.Windows.Forms.CheckBox ckbqs;
		private System.Windows.Forms.CheckBox ckbcj;
		private System.Windows.Forms.ComboBox combfwpf;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.Button cmdadd;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.TextBox txtbz;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		public System.Windows.Forms.DateTimePicker dtdhsj;
		public System.Windows.Forms.TextBox txtfhr;
		public System.Windows.Forms.TextBox txtshdd;
		public System.Windows.Forms.DateTimePicker dtdhrq;
		public System.Windows.Forms.TextBox txtsl;
		public System.Windows.Forms.TextBox txtzj;
		public System.Windows.Forms.TextBox txtdj;
		public System.Windows.Forms.DateTimePicker dtfhsj;
		public System.Windows.Forms.TextBox txtddh;
		public System.Windows.Forms.ComboBox combddlx;
		public System.Windows.Forms.TextBox txtshr;
		/// <summary>
		/// A field initializer, so it exists before any constructor body calls CreatConnect on it.
		/// </summary>
		SOLROTIA.DBFactory dbf=new DBFactory();
		private System.Data.DataSet dataset=new System.Data.DataSet();
		private System.Data.DataSet dataset1=new System.Data.DataSet();
		private System.Data.DataSet dataset2=new System.Data.DataSet();
		/// <summary>
		/// Order number and ship time of the row being edited; both stay empty in add mode. The
		/// UPDATE's WHERE clause uses both, so the key columns themselves can be rewritten.
		/// </summary>
		private string curid="";
		private string shsj="";
		/// <summary>
		/// Empty means a plain add that reloads the owner's grid; any other value makes a
		/// successful insert print a delivery note instead.
		/// </summary>
		private string formstr="";
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public FormDeliverAdd()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
			dbc=dbf.CreatConnect();
		}
		public FormDeliverAdd(string strform)
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
			dbc=dbf.CreatConnect();
			this.formstr=strform;
		}
		//修改送货信息
		public FormDeliverAdd(string id,string shsj)
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
			dbc=dbf.CreatConnect();
			this.cmdadd.Text="修 改";
			this.curid=id;
			this.shsj=shsj;
			string sqlstr="";
			bool found=false;
			DateTime shsjValue;
			// Both key parts are checked before any SQL is built; if either fails, no query runs
			// and found stays false.
			if(IsNumber(this.curid)&&DateTime.TryParse(this.shsj,out shsjValue))
			{
				// DataType 0 wraps the date in # delimiters; any other value uses single quotes.
				if(Server.DataType==0)
				{
					sqlstr="select * from DPSOrderDeliver where  订单号="+this.curid+" and 发货时间=#"+Sql(this.shsj)+"#";
				}
				else
				{
					sqlstr="select * from DPSOrderDeliver where  订单号="+this.curid+" and 发货时间='"+Sql(this.shsj)+"'";
				}
				dbc.FillDataset(sqlstr,"Deliver",this.dataset);
				// The row counts as found only if the table exists and has at least one row; only
				// the first row is read.
				found=this.dataset.Tables["Deliver"]!=null&&this.dataset.Tables["Deliver"].Rows.Count>0;
			}
			if(found)
			{
				txtddh.Text=this.dataset.Tables["Deliver"].Rows[0]["订单号"].ToString();
				this.dtfhsj.Value=Convert.ToDateTime(this.dataset.Tables["Deliver"].Rows[0]["发货时间"]);
				this.combddlx.Text=this.dataset.Tables["Deliver"].Rows[0]["订单类型"].ToString();
				this.txtsl.Text=this.dataset.Tables["Deliver"].Rows[0]["数量"].ToString();
				this.txtdj.Text=this.dataset.Tables["Deliver"].Rows[0]["单价"].ToString();
				this.txtzj.Text=this.dataset.Tables["Deliver"].Rows[0]["总价"].ToString();
				this.txtfhr.Text=this.dataset.Tables["Deliver"].Rows[0]["发货人"].ToString();
				this.txtshdd.Text=this.dataset.Tables["Deliver"].Rows[0]["送货地点"].ToString();
				this.combfwpf.Text=this.dataset.Tables["Deliver"].Rows[0]["服务评分"].ToString();
				this.ckbcj.Checked=bool.Parse(this.dataset.Tables["Deliver"].Rows[0]["迟交"].ToString());
				this.ckbqs.Checked=bool.Parse(this.dataset.Tables["Deliver"].Rows[0]["缺数"].ToString());
				this.ckbzlc.Checked=bool.Parse(this.dataset.Tables["Deliver"].Rows[0]["质量差"].ToString());
				// Both pickers get the same stored arrival time: dtdhrq shows its date and dtdhsj
				// (HH:mm format) shows its time. cmdadd_Click recombines them.
				this.dtdhrq.Value=Convert.ToDateTime(this.dataset.Tables["Deliver"].Rows[0]["到货时间"]);
				this.dtdhsj.Value=Convert.ToDateTime(this.dataset.Tables["Deliver"].Rows[0]["到货时间"]);
				this.txtshr.Text=this.dataset.Tables["Deliver"].Rows[0]["收货人"].ToString();
				this.txtbz.Text=this.dataset.Tables["Deliver"].Rows[0]["备注"].ToString();
			}
			else
			{
				MessageBox.Show("没有这个送货的信息！");
				// The close waits for the Load event. This handler is attached after the
				// designer's Load handler, so it runs second.
				this.Load += delegate { this.Close(); };
			}
		}

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Disposes the designer container only when disposing is true, then lets the base form
			// release its controls.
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
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.combddlx = new System.Windows.Forms.ComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.txtddh = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.dtdhsj = new System.Windows.Forms.DateTimePicker();
			this.label14 = new System.Windows.Forms.Label();
			this.ckbzlc = new System.Windows.Forms.CheckBox();
			this.ckbqs = new System.Windows.Forms.CheckBox();
			this.ckbcj = new System.Windows.Forms.CheckBox();
			this.combfwpf = new System.Windows.Forms.ComboBox();
			this.label22 = new System.Windows.Forms.Label();
			this.cmdadd = new System.Windows.Forms.Button();
			this.label19 = new System.Windows.Forms.Label();
			this.txtshr = new System.Windows.Forms.TextBox();
			this.label20 = new System.Windows.Forms.Label();
			this.txtfhr = new System.Windows.Forms.TextBox();
			this.label17 = new System.Windows.Forms.Label();
			this.txtshdd = new System.Windows.Forms.TextBox();
			this.dtdhrq = new System.Windows.Forms.DateTimePicker();
			this.label16 = new System.Windows.Forms.Label();
			this.txtsl = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.txtzj = new System.Windows.Forms.TextBox();
			this.label13 = new System.Windows.Forms.Label();
			this.txtdj = new System.Windows.Forms.TextBox();
			this.dtfhsj = new System.Windows.Forms.DateTimePicker();
			this.label12 = new System.Windows.Forms.Label();
			this.txtbz = new System.Windows.Forms.TextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.combddlx);
			this.groupBox2.Controls.Add(this.label2);
			this.groupBox2.Controls.Add(this.txtddh);
			this.groupBox2.Controls.Add(this.label1);
			this.groupBox2.Controls.Add(this.dtdhsj);
			this.groupBox2.Controls.Add(this.label14);
			this.groupBox2.Controls.Add(this.ckbzlc);
			this.groupBox2.Controls.Add(this.ckbqs);
			this.groupBox2.Controls.Add(this.ckbcj);
			this.groupBox2.Controls.Add(this.combfwpf);
			this.groupBox2.Controls.Add(this.label22);
			this.groupBox2.Controls.Add(this.cmdadd);
			this.groupBox2.Controls.Add(this.label19);
			this.groupBox2.Controls.Add(this.txtshr);
			this.groupBox2.Controls.Add(this.label20);
			this.groupBox2.Controls.Add(this.txtfhr);
			this.groupBox2.Controls.Add(this.label17);
			this.groupBox2.Controls.Add(this.txtshdd);
			this.groupBox2.Controls.Add(this.dtdhrq);
			this.groupBox2.Controls.Add(this.label16);
			this.groupBox2.Controls.Add(this.txtsl);
			this.groupBox2.Controls.Add(this.label7);
			this.groupBox2.Controls.Add(this.label15);
			this.groupBox2.Controls.Add(this.txtzj);
			this.groupBox2.Controls.Add(this.label13);
			this.groupBox2.Controls.Add(this.txtdj);
			this.groupBox2.Controls.Add(this.dtfhsj);
			this.groupBox2.Controls.Add(this.label12);
			this.groupBox2.Controls.Add(this.txtbz);
			this.groupBox2.Controls.Add(this.label8);
			this.groupBox2.Location = new System.Drawing.Point(12, 12);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(633, 196);
			this.groupBox2.TabIndex = 8;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "填写送货信息";
			// 
			// combddlx
			// 
			this.combddlx.Items.AddRange(new object[] {
                                                          "生产订单",
                                                          "销售订单"});
			this.combddlx.Location = new System.Drawing.Point(235, 20);
			this.combddlx.Name = "combddlx";
			this.combddlx.Size = new System.Drawing.Size(88, 20);
			this.combddlx.TabIndex = 53;
			this.combddlx.Text = "生产订单";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(179, 24);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(56, 16);
			this.label2.TabIndex = 54;
			this.label2.Text = "订单类型";
			// 
			// txtddh
			// 
			this.txtddh.Location = new System.Drawing.Point(72, 20);
			this.txtddh.Name = "txtddh";
			this.txtddh.Size = new System.Drawing.Size(102, 21);
			this.txtddh.TabIndex = 1;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(16, 28);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(56, 16);
			this.label1.TabIndex = 52;
			this.label1.Text = "订单号";
			// 
			// dtdhsj
			// 
			this.dtdhsj.CustomFormat = "HH:mm";
			this.dtdhsj.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtdhsj.Location = new System.Drawing.Point(528, 47);
			this.dtdhsj.Name = "dtdhsj";
			this.dtdhsj.ShowUpDown = true;
			this.dtdhsj.Size = new System.Drawing.Size(88, 21);
			this.dtdhsj.TabIndex = 8;
			this.dtdhsj.Value = new System.DateTime(2005, 8, 3, 0, 0, 0, 0);
			// 
			// label14
			// 
			this.label14.Location = new System.Drawing.Point(475, 51);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(56, 16);
			this.label14.TabIndex = 48;
			this.label14.Text = "到货时间";
			// 
			// ckbzlc
			// 
			this.ckbzlc.Location = new System.Drawing.Point(528, 101);
			this.ckbzlc.Name = "ckbzlc";
			this.ckbzlc.Size = new System.Drawing.Size(80, 24);
			this.ckbzlc.TabIndex = 14;
			this.ckbzlc.Text = "质量差";
			// 
			// ckbqs
			// 
			this.ckbqs.Location = new System.Drawing.Point(456, 101);
			this.ckbqs.Name = "ckbqs";
			this.ckbqs.Size = new System.Drawing.Size(64, 24);
			this.ckbqs.TabIndex = 13;
			this.ckbqs.Text = "缺数";
			// 
			// ckbcj
			// 
			this.ckbcj.Location = new System.Drawing.Point(384, 101);
			this.ckbcj.Name = "ckbcj";
			this.ckbcj.Size = new System.Drawing.Size(64, 24);
			this.ckbcj.TabIndex = 12;
			this.ckbcj.Text = "迟交";
			// 
			// combfwpf
			// 
			this.combfwpf.Items.AddRange(new object[] {
                                                          "1",
                                                          "2",
                                                          "3",
                                                          "4",
                                                          "5"});
			this.combfwpf.Location = new System.Drawing.Point(235, 101);
			this.combfwpf.Name = "combfwpf";
			this.combfwpf.Size = new System.Drawing.Size(88, 20);
			this.combfwpf.TabIndex = 11;
			// 
			// label22
			// 
			this.label22.Location = new System.Drawing.Point(179, 105);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(56, 16);
			this.label22.TabIndex = 45;
			this.label22.Text = "服务评分";
			// 
			// cmdadd
			// 
			this.cmdadd.Location = new System.Drawing.Point(482, 158);
			this.cmdadd.Name = "cmdadd";
			this.cmdadd.Size = new System.Drawing.Size(134, 24);
			this.cmdadd.TabIndex = 26;
			this.cmdadd.Text = "添加送货单并打印";
			this.cmdadd.Click += new System.EventHandler(this.cmdadd_Click);
			// 
			// label19
			// 
			this.label19.Location = new System.Drawing.Point(16, 106);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(48, 16);
			this.label19.TabIndex = 41;
			this.label19.Text = "收货人";
			// 
			// txtshr
			// 
			this.txtshr.Location = new System.Drawing.Point(72, 100);
			this.txtshr.Name = "txtshr";
			this.txtshr.Size = new System.Drawing.Size(102, 21);
			this.txtshr.TabIndex = 10;
			// 
			// label20
			// 
			this.label20.Location = new System.Drawing.Point(180, 51);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(48, 14);
			this.label20.TabIndex = 39;
			this.label20.Text = "发货人";
			// 
			// txtfhr
			// 
			this.txtfhr.Enabled = false;
			this.txtfhr.Location = new System.Drawing.Point(235, 46);
			this.txtfhr.Name = "txtfhr";
			this.txtfhr.Size = new System.Drawing.Size(88, 21);
			this.txtfhr.TabIndex = 6;
			// 
			// label17
			// 
			this.label17.Location = new System.Drawing.Point(179, 78);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(56, 16);
			this.label17.TabIndex = 37;
			this.label17.Text = "送货地点";
			// 
			// txtshdd
			// 
			this.txtshdd.Location = new System.Drawing.Point(235, 74);
			this.txtshdd.MaxLength = 200;
			this.txtshdd.Name = "txtshdd";
			this.txtshdd.Size = new System.Drawing.Size(381, 21);
			this.txtshdd.TabIndex = 9;
			// 
			// dtdhrq
			// 
			this.dtdhrq.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtdhrq.Location = new System.Drawing.Point(380, 47);
			this.dtdhrq.Name = "dtdhrq";
			this.dtdhrq.Size = new System.Drawing.Size(88, 21);
			this.dtdhrq.TabIndex = 7;
			// 
			// label16
			// 
			this.label16.Location = new System.Drawing.Point(325, 52);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(56, 16);
			this.label16.TabIndex = 35;
			this.label16.Text = "到货日期";
			// 
			// txtsl
			// 
			this.txtsl.Location = new System.Drawing.Point(380, 21);
			this.txtsl.Name = "txtsl";
			this.txtsl.Size = new System.Drawing.Size(88, 21);
			this.txtsl.TabIndex = 2;
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(325, 26);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(40, 16);
			this.label7.TabIndex = 33;
			this.label7.Text = "数量";
			// 
			// label15
			// 
			this.label15.Location = new System.Drawing.Point(15, 55);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(32, 16);
			this.label15.TabIndex = 28;
			this.label15.Text = "总价";
			this.label15.Click += new System.EventHandler(this.label15_Click);
			// 
			// txtzj
			// 
			this.txtzj.Location = new System.Drawing.Point(72, 49);
			this.txtzj.Name = "txtzj";
			this.txtzj.Size = new System.Drawing.Size(102, 21);
			this.txtzj.TabIndex = 4;
			// 
			// label13
			// 
			this.label13.Location = new System.Drawing.Point(474, 26);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(32, 16);
			this.label13.TabIndex = 24;
			this.label13.Text = "单价";
			// 
			// txtdj
			// 
			this.txtdj.Location = new System.Drawing.Point(528, 20);
			this.txtdj.Name = "txtdj";
			this.txtdj.Size = new System.Drawing.Size(88, 21);
			this.txtdj.TabIndex = 3;
			// 
			// dtfhsj
			// 
			this.dtfhsj.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtfhsj.Location = new System.Drawing.Point(72, 73);
			this.dtfhsj.Name = "dtfhsj";
			this.dtfhsj.Size = new System.Drawing.Size(102, 21);
			this.dtfhsj.TabIndex = 5;
			// 
			// label12
			// 
			this.label12.ForeColor = System.Drawing.Color.Brown;
			this.label12.Location = new System.Drawing.Point(16, 81);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(56, 16);
			this.label12.TabIndex = 22;
			this.label12.Text = "发货时间";
			// 
			// txtbz
			// 
			this.txtbz.Location = new System.Drawing.Point(72, 127);
			this.txtbz.MaxLength = 200;
			this.txtbz.Name = "txtbz";
			this.txtbz.Size = new System.Drawing.Size(544, 21);
			this.txtbz.TabIndex = 15;
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(16, 132);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(32, 16);
			this.label8.TabIndex = 14;
			this.label8.Text = "备注  ";
			// 
			// FormDeliverAdd
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(657, 219);
			this.Controls.Add(this.groupBox2);
			this.MaximizeBox = false;
			this.Name = "FormDeliverAdd";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "送货管理添加";
			this.Load += new System.EventHandler(this.FormDeliverAdd_Load);
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		private void FormDeliverAdd_Load(object sender, System.EventArgs e)
		{
			// Runs in every mode, so in edit mode it replaces the 发货人 loaded from the row with the
			// current user. The box is disabled, so the user cannot edit it.
			this.txtfhr.Text=Server.CurUserName;
		}

		private static string Sql(string value)
		{
			// Doubles single quotes so text can sit inside a quoted SQL literal, e.g. a'b becomes
			// a''b; null becomes an empty string.
			return value==null?"":value.Replace("'","''");
		}

		private static bool IsNumber(string value)
		{
			decimal d;
			// Trims, then parses with the invariant culture and NumberStyles.Number: "12.5" and
			// "-3" pass, while "" and "abc" fail. Null fails without parsing.
			return value!=null&&decimal.TryParse(value.Trim(),System.Globalization.NumberStyles.Number,System.Globalization.CultureInfo.InvariantCulture,out d);
		}

		private void cmdadd_Click(object sender, System.EventArgs e)
		{
			string inssql="";
			//空数值默认为0
			if(this.txtsl.Text.Trim()=="")
			{
				this.txtsl.Text="0";
			}
			if(this.txtdj.Text.Trim()=="")
			{
				this.txtdj.Text="0";
			}
			if(this.txtzj.Text.Trim()=="")
			{
				this.txtzj.Text="0";
			}
			// Empty quantity, price and total have already become "0", so only non-numeric text
			// fails here. In edit mode the stored order number is rechecked too.
			if(!IsNumber(this.txtddh.Text)||!IsNumber(this.txtsl.Text)||!IsNumber(this.txtdj.Text)||!IsNumber(this.txtzj.Text)||(this.curid!=""&&!IsNumber(this.curid)))
			{
				MessageBox.Show("请输入正确的数字！");
				return;
			}
		
			// The mode is read from the button caption, which only the edit constructor changes.
			// Renaming this caption in the designer must be matched here.
			if(this.cmdadd.Text=="添加送货单并打印")
			{
				inssql="insert into DPSOrderDeliver(订单号,发货时间,订单类型,数量,单价,总价,发货人,送货地点,服务评分,迟交,缺数,质量差,到货时间,收货人,备注) values('";
				inssql+=this.txtddh.Text+"',";
				inssql=inssql+"'"+this.dtfhsj.Value+"',";
				inssql=inssql+"'"+Sql(this.combddlx.Text)+"',";
				inssql=inssql+this.txtsl.Text+",";
				inssql=inssql+this.txtdj.Text+",";
				inssql=inssql+this.txtzj.Text+",";
				inssql=inssql+"'"+Sql(this.txtfhr.Text)+"',";
				inssql=inssql+"'"+Sql(this.txtshdd.Text)+"',";
				inssql=inssql+"'"+Sql(this.combfwpf.Text)+"',";
				if(Server.DataType==0)
				{
					// Concatenating a bool yields True or False for DataType 0; other databases
					// get 1 or 0 through Convert.ToInt32.
					inssql=inssql+""+this.ckbcj.Checked+",";
					inssql=inssql+""+this.ckbqs.Checked+",";
					inssql=inssql+""+this.ckbzlc.Checked+",";
				}
				else
				{
					inssql=inssql+""+Convert.ToInt32(this.ckbcj.Checked)+",";
					inssql=inssql+""+Convert.ToInt32(this.ckbqs.Checked)+",";
					inssql=inssql+""+Convert.ToInt32(this.ckbzlc.Checked)+",";
				}
				// Takes the date from dtdhrq and the time of day from dtdhsj: a day picked in
				// dtdhrq with 14:30 in dtdhsj gives that day at 14:30.
				inssql=inssql+"'"+this.dtdhrq.Value.Date.Add(this.dtdhsj.Value.TimeOfDay)+"',";
				inssql=inssql+"'"+Sql(this.txtshr.Text)+"',";
				inssql=inssql+"'"+Sql(this.txtbz.Text)+"')";
			    // Any result other than "ok" leaves the form open without a message.
			    if(this.dbc.InsertBySql(inssql)=="ok")//操作成功
				{
					Aqsj.aqsj("送货管理","添加",inssql);
					// The plain add path requires the Owner to be a FormDeliver, whose grid is
					// reloaded.
					if(this.formstr=="")
					{
						((FormDeliver)this.Owner).loaddatagrid();
					}
					else
					{
						// Reloads the delivery rows for the order number just inserted, joined
						// with order, department and customer data, under the table name the
						// report's DataMember expects.
						string selsql="select DPSOrderDeliver.订单号,DPSOrder.订单名称,部门名称 as 分店 ,DPSOrderDeliver.发货时间,订单类型,"+
							"DPSOrderDeliver.数量,DPSOrderDeliver.单价,DPSOrderDeliver.总价,发货人,送货地点,服务评分,迟交,缺数,质量差,"+
							"DPSOrderDeliver.到货时间,DPSOrderDeliver.收货人,客户名称, 客户名称, DPSOrder.联系人, 地址, DPSOrder.电话, "+
							"DPSOrder.手机,DPSOrderDeliver.备注 from ((DPSOrderDeliver left join DPSOrder on DPSOrderDeliver.订单号=DPSOrder.订单号) left join DPSDepartment on "+
							"DPSOrder.部门=DPSDepartment.部门编号) left join DPSCustomer on DPSOrder.客户=DPSCustomer.客户编号 "+ 
							"where DPSOrderDeliver.订单号="+this.txtddh.Text;
						this.dbc.FillDataset(selsql,"DataSet1_VDPSOrder",this.dataset2);
						//执行报表的生成
						SOLROTIA.ActiveReport.ActiveReportOrderDeliver rpt=new SOLROTIA.ActiveReport.ActiveReportOrderDeliver("送货单","纵向");
						rpt.DataSource=this.dataset2;
						rpt.DataMember="DataSet1_VDPSOrder";
						// Run builds the report document before it is handed to the viewer.
						rpt.Run();
						SOLROTIA.ActiveReport.ActiveReportViewer rptview=new SOLROTIA.ActiveReport.ActiveReportViewer();
						rptview.viewer1.Document=rpt.Document;
						rptview.Show();
					}
					this.Close();
				}
			}
			else//修改
			{
			   string updatestr="update DPSOrderDeliver set ";
				// The new order number comes from the text box, while the WHERE clause below
				// matches curid and shsj, so the edited row's key may change.
				updatestr=updatestr+"订单号="+this.txtddh.Text+",";
				updatestr=updatestr+"发货时间='"+this.dtfhsj.Value+"',";
				updatestr=updatestr+"订单类型='"+Sql(this.combddlx.Text)+"',";
				updatestr=updatestr+"数量="+this.txtsl.Text+",";
				updatestr=updatestr+"单价="+this.txtdj.Text+",";
				updatestr=updatestr+"总价="+this.txtzj.Text+",";
				updatestr=updatestr+"发货人='"+Sql(this.txtfhr.Text)+"',";
				updatestr=updatestr+"送货地点='"+Sql(this.txtshdd.Text)+"',";
				updatestr=updatestr+"服务评分='"+Sql(this.combfwpf.Text)+"',";
				if(Server.DataType==0)
				{
					updatestr=updatestr+"迟交="+this.ckbcj.Checked+",";
					updatestr=updatestr+"缺数="+this.ckbqs.Checked+",";
					updatestr=updatestr+"质量差="+this.ckbzlc.Checked+",";
				}
				else
				{
					updatestr=updatestr+"迟交="+Convert.ToInt32(this.ckbcj.Checked)+",";
					updatestr=updatestr+"缺数="+Convert.ToInt32(this.ckbqs.Checked)+",";
					updatestr=updatestr+"质量差="+Convert.ToInt32(this.ckbzlc.Checked)+",";
				}
				updatestr=updatestr+"到货时间='"+this.dtdhrq.Value.Date.Add(this.dtdhsj.Value.TimeOfDay)+"',";
				updatestr=updatestr+"收货人='"+Sql(this.txtshr.Text)+"',";
				if(Server.DataType==0)
				{
					// As in the constructor's lookup, DataType 0 uses # delimiters around the
					// original ship time.
					updatestr=updatestr+"备注='"+Sql(this.txtbz.Text)+"' where 订单号="+this.curid+" and 发货时间=#"+Sql(this.shsj)+"#";
				}
				else
				{
					updatestr=updatestr+"备注='"+Sql(this.txtbz.Text)+"' where 订单号="+this.curid+" and 发货时间='"+Sql(this.shsj)+"'";
				}
				if(this.dbc.UpdateBySql(updatestr)=="ok")
				{
					Aqsj.aqsj("送货管理","修改",updatestr);
					((FormDeliver)this.Owner).loaddatagrid();
					this.Close();
				}
			}

		}



		/// <summary>
		/// Attached to label15's Click event; the empty body means clicks do nothing.
		/// </summary>
		private void label15_Click(object sender, System.EventArgs e)
		{

		}

	}
}
