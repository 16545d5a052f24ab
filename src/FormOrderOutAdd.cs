/*
 * Adds or edits one outsourcing order and its detail rows. The parameterless constructor opens an
 * empty add form. The id constructor loads the header into the controls and the detail rows into
 * the grid, keeps the id in Tag and relabels the save button. Load and cmdbc_Click test that
 * button text to choose between add and edit. Saving builds SQL from the control text through
 * SqlText and SqlNumber, then OrderOutDetailDelInsert rewrites the detail rows from the grid, and
 * finally the owner's grid is reloaded or, after an add with formstr set, the new order is
 * printed.
 */
using System;
using System.Drawing;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace SOLROTIA
{
	/// <summary>
	/// 外协单添加与修改窗体。
	/// </summary>
	public class FormOrderOutAdd : System.Windows.Forms.Form
	{
		/// <summary>
		/// Created by dbf in both constructors; every query and write on this form goes through it.
		/// </summary>
		private DBConnect dbc;
		private System.Windows.Forms.GroupBox groupBox3;
		public System.Windows.Forms.TextBox txtgys;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.ComboBox combpjlx;
		public System.Windows.Forms.TextBox txtsl;
		public System.Windows.Forms.Label label13;
		public System.Windows.Forms.TextBox txtcpcc;
		public System.Windows.Forms.Label label11;
		public System.Windows.Forms.TextBox txtwxmc;
		private System.Windows.Forms.Label label1;
		public System.Windows.Forms.DateTimePicker dtfdrq;
		private System.Windows.Forms.Label label14;
		public System.Windows.Forms.TextBox txtzj;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.ComboBox combjhfs;
		public System.Windows.Forms.Label label21;
		private System.Windows.Forms.TextBox txtbz;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Button cmdgys;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox txtgznr;
		private System.Windows.Forms.Button cmdbc;
		public System.Windows.Forms.TextBox txtddh;
		private System.Windows.Forms.Label label3;
		public System.Windows.Forms.TextBox txtddmc;
		public System.Windows.Forms.Label label4;
		public System.Windows.Forms.DateTimePicker dtjhrq;
		private System.Windows.Forms.GroupBox groupBox1;
		public System.Windows.Forms.DataGridView dataGridView1;
		private DBFactory dbf=new DBFactory();
		/// <summary>
		/// Shared by the constructor, cmdbc_Click and txtddh_KeyPress, which look up its tables by
		/// name: OrderOut, OrderOutDetail and maxid.
		/// </summary>
		private DataSet dataset=new DataSet();
		private DataSet dataset1=new DataSet();
		/// <summary>
		/// Empty means the owner is a FormOrderOut whose grid is reloaded after saving; any other
		/// value makes a successful add print the new order instead.
		/// </summary>
		public string formstr="";

		private System.ComponentModel.IContainer components = null;

		public FormOrderOutAdd()
		{
			
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();

			dbc=dbf.CreatConnect();
		}

		/// <summary>
		/// Edit mode: id is the order number to load, and it stays in Tag for the update and the
		/// detail rewrite.
		/// </summary>
		public FormOrderOutAdd(string id)
		{
			
			InitializeComponent();

			dbc=dbf.CreatConnect();
			cmdbc.Text="修 改";
			Tag=id;
			// SqlNumber turns a non-numeric id into null, so "外协单号=null" matches no row and the
			// else branch below runs.
			dbc.FillDataset("select * from SOLROTIAOrderOut   where  外协单号="+SqlNumber(Tag),"OrderOut",dataset);
			dbc.FillDataset("select * from SOLROTIAOrderOutDetail   where  外协单号="+SqlNumber(Tag),"OrderOutDetail",dataset);
			dataGridView1.DataSource=dataset.Tables["OrderOutDetail"];

			if (dataset.Tables["OrderOut"].Rows.Count>0)
			{
				txtgys.Text=dataset.Tables["OrderOut"].Rows[0]["供应商"].ToString();
				txtwxmc.Text=dataset.Tables["OrderOut"].Rows[0]["外协名称"].ToString();
				txtsl.Text=dataset.Tables["OrderOut"].Rows[0]["数量"].ToString();
				txtcpcc.Text=dataset.Tables["OrderOut"].Rows[0]["成品尺寸"].ToString();
				txtgznr.Text=dataset.Tables["OrderOut"].Rows[0]["工作内容"].ToString();

				dtfdrq.Value=Convert.ToDateTime(dataset.Tables["OrderOut"].Rows[0]["发单日期"]);
				txtddh.Text=dataset.Tables["OrderOut"].Rows[0]["订单号"].ToString();
				dtjhrq.Value=Convert.ToDateTime(dataset.Tables["OrderOut"].Rows[0]["交货日期"]);
				combjhfs.Text=dataset.Tables["OrderOut"].Rows[0]["交货方式"].ToString();
				combpjlx.Text=dataset.Tables["OrderOut"].Rows[0]["票据类型"].ToString();
				txtzj.Text=dataset.Tables["OrderOut"].Rows[0]["总价"].ToString();

				txtbz.Text=dataset.Tables["OrderOut"].Rows[0]["备注"].ToString();

			}
				//没有该外协单的消息时
			else
			{
				MessageBox.Show("没有这个外协的信息！");
				// The form is not shown yet, so closing is deferred to Load and the form closes as
				// soon as it opens.
				this.Load += delegate { this.Close(); };
			}
		}

		/// <summary>
		/// Doubles every single quote so the text fits inside a quoted SQL literal; "a'b" becomes
		/// "a''b", and null becomes "".
		/// </summary>
		private static string SqlText(object value)
		{
			if(value==null){return "";}
			return value.ToString().Replace("'","''");
		}

		/// <summary>
		/// Returns the trimmed text when it parses as a decimal with the invariant culture, else
		/// the SQL word null. " 12.5 " gives "12.5", "abc" gives "null", and "1,000" also gives
		/// "null" because Float allows no thousands separator.
		/// </summary>
		private static string SqlNumber(object value)
		{
			string s=value==null?"":value.ToString().Trim();
			decimal d;
			if(decimal.TryParse(s,System.Globalization.NumberStyles.Float,System.Globalization.CultureInfo.InvariantCulture,out d))
			{
				return s;
			}
			return "null";
		}

		private void FormOrderOutAdd_Load(object sender, System.EventArgs e)
		{
		// A new order is issued today; an edited one keeps the issue date read from the record.
		if(this.cmdbc.Text=="添加外协单并打印"){dtfdrq.Value=System.DateTime.Now;}
		}

		private void cmdbc_Click(object sender, System.EventArgs e)
		{	
			// The button still has its designer text only in add mode; the id constructor changes
			// it.
			if (this.cmdbc.Text=="添加外协单并打印")
			{				   
					string strsql="";
					// Lists 22 columns. The values appended below must follow this exact order,
					// and the trailing quote opens the first value.
					strsql="insert into SOLROTIAOrderOut(供应商,外协名称,数量,成品尺寸,工作内容,发单日期,订单号,交货日期,交货方式,票据类型,总价,发单人,审核,审核人,完成,完成人,扣款,实结金额,结账状态,结款人,实结日期,备注) values('";  

					strsql=strsql+SqlText(txtgys.Text)+"',";
					strsql=strsql+"'"+SqlText(txtwxmc.Text)+"',";
					strsql=strsql+""+SqlNumber(txtsl.Text)+",";
					strsql=strsql+"'"+SqlText(txtcpcc.Text)+"',";
					strsql=strsql+"'"+SqlText(txtgznr.Text)+"',";
					strsql=strsql+"'"+dtfdrq.Value+"',";
					strsql=strsql+"'"+SqlText(txtddh.Text)+"',";
					strsql=strsql+"'"+dtjhrq.Value+"',";
					strsql=strsql+"'"+SqlText(combjhfs.Text)+"',";
					strsql=strsql+"'"+SqlText(combpjlx.Text)+"',";
					strsql=strsql+""+SqlNumber(txtzj.Text)+",";
					strsql=strsql+"'"+SqlText(Server.CurUserId)+"',";
					// Writes 审核 as false when Server.DataType is 0, else as 0; 完成 below uses the
					// same rule.
					if (Server.DataType==0)
					{
						strsql=strsql+"false,";
					}
					else
					{
						strsql=strsql+"0,";
					}
					strsql=strsql+"'',";
					if (Server.DataType==0)
					{
						strsql=strsql+"false,";
					}
					else
					{
						strsql=strsql+"0,";
					}
					// Fills 完成人, 扣款, 实结金额, 结账状态, 结款人 and 实结日期 with fixed starting values; 1900-1-1
					// is what the new row gets for 实结日期.
					strsql=strsql+"'',0,0,'未结账','','1900-1-1',";

					strsql=strsql+"'"+SqlText(txtbz.Text)+"')";

					if (dbc.InsertBySql(strsql)=="ok")
					{
						//记录添加进，现新记录编号					
						dbc.FillDataset("select max(外协单号) as 外协单号 from SOLROTIAOrderOut where 发单人='"+SqlText(Server.CurUserId)+"'","maxid",dataset);
						// The new id is taken as the highest 外协单号 issued by the current user, so
						// the detail rows below attach to that order.
						if(dataset.Tables["maxid"].Rows.Count==1)
						{
								this.Tag=dataset.Tables["maxid"].Rows[0]["外协单号"].ToString();
						}
						//外协明细添加进数据库
						if(this.Tag.ToString()=="0" || this.Tag.ToString()==""){MessageBox.Show("添加外协单错误，无法获取外协单编号，请检查网络是否良好！");}
						else
						{
							// Runs only once a usable id is in Tag, because every detail row
							// carries it.
							OrderOutDetailDelInsert(this.Tag.ToString());
							Aqsj.aqsj("外协管理","添加",strsql);

							// A cast, so the Owner must be a FormOrderOut whenever formstr is
							// empty.
							if(formstr==""){((FormOrderOut)this.Owner).loaddatagrid();}
							else
							{
								DataSet ds=new DataSet();
								// Only the new order is printed. u1 to u4 turn the four user-id columns
								// into names. The table name must equal the DataMember set below.
								dbc.FillDataset("select  SOLROTIAOrderOut.外协单号,供应商,外协名称,SOLROTIAOrderOut.数量,SOLROTIAOrderOut.成品尺寸,工作内容,SOLROTIAOrderOut.发单日期,SOLROTIAOrder.订单号,SOLROTIAOrder.订单名称,SOLROTIAOrderOut.交货日期,SOLROTIAOrderOut.交货方式,SOLROTIAOrderOut.票据类型,SOLROTIAOrderOut.总价,u1.姓名 as 发单人,审核,u2.姓名 as 审核人,完成,u3.姓名 as 完成人,SOLROTIAOrderOut.扣款,SOLROTIAOrderOut.实结金额,SOLROTIAOrderOut.结账状态,u4.姓名 as 结款人,SOLROTIAOrderOut.实结日期,SOLROTIAOrderOut.备注,SOLROTIAOrderOutDetail.工单号,SOLROTIAOrderOutDetail.产品编号,SOLROTIAOrderOutDetail.产品名称,SOLROTIAOrderOutDetail.规格,SOLROTIAOrderOutDetail.颜色,SOLROTIAOrderOutDetail.单双面,SOLROTIAOrderOutDetail.数量 as 明细数量,SOLROTIAOrderOutDetail.工艺说明 from (((((SOLROTIAOrderOut left join SOLROTIAOrder on SOLROTIAOrderOut.订单号=SOLROTIAOrder.订单号) left join SOLROTIAUser u1 on SOLROTIAOrderOut.发单人=u1.用户编号) left join SOLROTIAUser u2 on SOLROTIAOrderOut.审核人=u2.用户编号) left join SOLROTIAUser u3 on SOLROTIAOrderOut.完成人=u3.用户编号)  left join SOLROTIAUser u4 on SOLROTIAOrderOut.结款人=u4.用户编号) left join SOLROTIAOrderOutDetail on SOLROTIAOrderOut.外协单号=SOLROTIAOrderOutDetail.外协单号 where SOLROTIAOrderOut.外协单号=@p0  order by SOLROTIAOrderOut.外协单号 desc","DataSet1_VDPSOrderOut",ds,this.Tag);
								SOLROTIA.ActiveReport.ActiveReportOrderOut a_r=new SOLROTIA.ActiveReport.ActiveReportOrderOut();
								a_r.DataSource=ds;
								a_r.DataMember="DataSet1_VDPSOrderOut";
								a_r.Run();

								SOLROTIA.ActiveReport.ActiveReportViewer av=new SOLROTIA.ActiveReport.ActiveReportViewer();
								av.viewer1.Document=a_r.Document;
								av.Show();
							}

							this.Close();
						}

					}
			}
			else
			{
				// Edit branch: updates the editable columns and sets 发单人 to the current user. 审核,
				// 完成 and the settlement columns keep their stored values.
				string strsql="update SOLROTIAOrderOut set ";
				
				strsql=strsql+"供应商='"+SqlText(txtgys.Text)+"',";
				strsql=strsql+"外协名称='"+SqlText(txtwxmc.Text)+"',";
				strsql=strsql+"数量="+SqlNumber(txtsl.Text)+",";
				strsql=strsql+"成品尺寸='"+SqlText(txtcpcc.Text)+"',";
				strsql=strsql+"工作内容='"+SqlText(txtgznr.Text)+"',";
				strsql=strsql+"发单日期='"+dtfdrq.Value+"',";
				strsql=strsql+"订单号="+SqlNumber(txtddh.Text)+",";
				strsql=strsql+"交货日期='"+dtjhrq.Value+"',";
				strsql=strsql+"交货方式='"+SqlText(combjhfs.Text)+"',";
				strsql=strsql+"票据类型='"+SqlText(combpjlx.Text)+"',";
				strsql=strsql+"总价="+SqlNumber(txtzj.Text)+",";

				strsql=strsql+"发单人='"+SqlText(Server.CurUserId)+"',";

				strsql=strsql+"备注='"+SqlText(txtbz.Text)+"'";
				strsql=strsql+" where 外协单号="+SqlNumber(Tag)+"";

				if (dbc.UpdateBySql(strsql)=="ok")
				{
						//外协明细添加进数据库
						OrderOutDetailDelInsert(this.Tag.ToString());

						Aqsj.aqsj("外协管理","修改",strsql);

						if(formstr==""){((FormOrderOut)this.Owner).loaddatagrid();}
						this.Close();
				}	
			}

		}

		/// <summary>
		/// Deletes all detail rows of the order and inserts one row per grid row, so the grid fully
		/// replaces what was stored. The grid's source must supply every column read here by name.
		/// </summary>
		private void OrderOutDetailDelInsert(string orderoutid)
		{
			string strsql="";
			dbc.DeleteBySql("delete from SOLROTIAOrderOutDetail where 外协单号="+SqlNumber(orderoutid));
			// Stops one row early, which skips the grid's blank new-entry row when adding rows is
			// allowed.
			for(int i=0;i<dataGridView1.Rows.Count-1;i++)
			{			
							// An empty 工单号 cell is set to "0" first, so the insert gets 0 for it.
							if(dataGridView1.Rows[i].Cells["工单号"].Value==null){dataGridView1.Rows[i].Cells["工单号"].Value="0";}
							
							strsql="insert into SOLROTIAOrderOutDetail(工单号,外协单号,产品编号,产品名称,规格,颜色,单双面,数量,工艺说明) values(";
							strsql=strsql+""+SqlNumber(dataGridView1.Rows[i].Cells["工单号"].Value.ToString())+",";
							strsql=strsql+""+SqlNumber(orderoutid)+",";

							strsql=strsql+"'"+SqlText(dataGridView1.Rows[i].Cells["产品编号"].Value.ToString())+"',";
							strsql=strsql+"'"+SqlText(dataGridView1.Rows[i].Cells["产品名称"].Value.ToString())+"',";
							strsql=strsql+"'"+SqlText(dataGridView1.Rows[i].Cells["规格"].Value.ToString())+"',";
							strsql=strsql+"'"+SqlText(dataGridView1.Rows[i].Cells["颜色"].Value)+"',";
							strsql=strsql+"'"+SqlText(dataGridView1.Rows[i].Cells["单双面"].Value)+"',";
							strsql=strsql+""+SqlNumber(dataGridView1.Rows[i].Cells["数量"].Value)+",";
							strsql=strsql+"'"+SqlText(dataGridView1.Rows[i].Cells["工艺说明"].Value)+"');";
							dbc.InsertBySql(strsql);			    						
			}
				
		}

		private void dtfdrq_ValueChanged(object sender, System.EventArgs e)
		{		
		}

		/// <summary>
		/// Opens the supplier picker as a non-modal child of this form, passing this form's name.
		/// </summary>
		private void cmdgys_Click(object sender, System.EventArgs e)
		{
			FormSupply fs=new FormSupply("FormOrderOutAdd");
			fs.Owner=this;
			fs.Show();	
					
		}

		private void txtddh_TextChanged(object sender, System.EventArgs e)
		{
			// Refreshes the read-only order name on every change, including the designer's default
			// "0".
			txtddmc.Text=ClassOrder.OrderName(txtddh.Text.Trim());
		}

		public void txtddh_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Enter (char 13) loads that order's SOLROTIAOrderDetail rows into the grid under the
			// OrderOutDetail name, so saving copies them as this order's details.
			if(e.KeyChar==13)
			{
				dbc.FillDataset("select * from SOLROTIAOrderDetail   where  订单号="+SqlNumber(txtddh.Text),"OrderOutDetail",dataset);
				dataGridView1.DataSource=dataset.Tables["OrderOutDetail"];
			}
		}


		/// <summary>
		/// Disposes the designer components container, then lets the base form release its
		/// controls.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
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
		/// cmdbc's text set here is the add-mode marker compared in Load and cmdbc_Click, so it
		/// must match those literals exactly.
		/// </summary>
		private void InitializeComponent()
		{
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.dataGridView1 = new System.Windows.Forms.DataGridView();
			this.txtddmc = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.txtddh = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.txtgznr = new System.Windows.Forms.TextBox();
			this.combpjlx = new System.Windows.Forms.ComboBox();
			this.combjhfs = new System.Windows.Forms.ComboBox();
			this.txtgys = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.txtsl = new System.Windows.Forms.TextBox();
			this.dtfdrq = new System.Windows.Forms.DateTimePicker();
			this.label13 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.txtcpcc = new System.Windows.Forms.TextBox();
			this.dtjhrq = new System.Windows.Forms.DateTimePicker();
			this.label11 = new System.Windows.Forms.Label();
			this.txtwxmc = new System.Windows.Forms.TextBox();
			this.txtzj = new System.Windows.Forms.TextBox();
			this.label16 = new System.Windows.Forms.Label();
			this.label21 = new System.Windows.Forms.Label();
			this.txtbz = new System.Windows.Forms.TextBox();
			this.label10 = new System.Windows.Forms.Label();
			this.cmdgys = new System.Windows.Forms.Button();
			this.cmdbc = new System.Windows.Forms.Button();
			this.groupBox3.SuspendLayout();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
			this.SuspendLayout();
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.groupBox1);
			this.groupBox3.Controls.Add(this.txtddmc);
			this.groupBox3.Controls.Add(this.label4);
			this.groupBox3.Controls.Add(this.txtddh);
			this.groupBox3.Controls.Add(this.label3);
			this.groupBox3.Controls.Add(this.label2);
			this.groupBox3.Controls.Add(this.txtgznr);
			this.groupBox3.Controls.Add(this.combpjlx);
			this.groupBox3.Controls.Add(this.combjhfs);
			this.groupBox3.Controls.Add(this.txtgys);
			this.groupBox3.Controls.Add(this.label5);
			this.groupBox3.Controls.Add(this.label12);
			this.groupBox3.Controls.Add(this.label14);
			this.groupBox3.Controls.Add(this.txtsl);
			this.groupBox3.Controls.Add(this.dtfdrq);
			this.groupBox3.Controls.Add(this.label13);
			this.groupBox3.Controls.Add(this.label1);
			this.groupBox3.Controls.Add(this.txtcpcc);
			this.groupBox3.Controls.Add(this.dtjhrq);
			this.groupBox3.Controls.Add(this.label11);
			this.groupBox3.Controls.Add(this.txtwxmc);
			this.groupBox3.Controls.Add(this.txtzj);
			this.groupBox3.Controls.Add(this.label16);
			this.groupBox3.Controls.Add(this.label21);
			this.groupBox3.Controls.Add(this.txtbz);
			this.groupBox3.Controls.Add(this.label10);
			this.groupBox3.Controls.Add(this.cmdgys);
			this.groupBox3.Location = new System.Drawing.Point(12, 12);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(726, 343);
			this.groupBox3.TabIndex = 1;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "基 本 信 息";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.dataGridView1);
			this.groupBox1.Location = new System.Drawing.Point(25, 124);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(685, 213);
			this.groupBox1.TabIndex = 211;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "内容明细";
			// 
			// dataGridView1
			// 
			this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView1.Location = new System.Drawing.Point(16, 20);
			this.dataGridView1.Name = "dataGridView1";
			this.dataGridView1.RowTemplate.Height = 23;
			this.dataGridView1.Size = new System.Drawing.Size(653, 187);
			this.dataGridView1.TabIndex = 210;
			// 
			// txtddmc
			// 
			this.txtddmc.Location = new System.Drawing.Point(273, 69);
			this.txtddmc.MaxLength = 20;
			this.txtddmc.Name = "txtddmc";
			this.txtddmc.ReadOnly = true;
			this.txtddmc.Size = new System.Drawing.Size(106, 21);
			this.txtddmc.TabIndex = 208;
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(209, 69);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(56, 20);
			this.label4.TabIndex = 209;
			this.label4.Text = "订单名称";
			this.label4.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// txtddh
			// 
			this.txtddh.Location = new System.Drawing.Point(87, 68);
			this.txtddh.MaxLength = 14;
			this.txtddh.Name = "txtddh";
			this.txtddh.Size = new System.Drawing.Size(112, 21);
			this.txtddh.TabIndex = 8;
			this.txtddh.Text = "0";
			this.txtddh.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtddh_KeyPress);
			this.txtddh.TextChanged += new System.EventHandler(this.txtddh_TextChanged);
			// 
			// label3
			// 
			this.label3.ForeColor = System.Drawing.Color.Black;
			this.label3.Location = new System.Drawing.Point(23, 68);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(43, 20);
			this.label3.TabIndex = 207;
			this.label3.Text = "订单号";
			this.label3.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(23, 44);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(56, 20);
			this.label2.TabIndex = 205;
			this.label2.Text = "工作内容";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtgznr
			// 
			this.txtgznr.Location = new System.Drawing.Point(87, 42);
			this.txtgznr.MaxLength = 100;
			this.txtgznr.Name = "txtgznr";
			this.txtgznr.Size = new System.Drawing.Size(455, 21);
			this.txtgznr.TabIndex = 6;
			// 
			// combpjlx
			// 
			this.combpjlx.Items.AddRange(new object[] {
            "普通发票",
            "增值发票",
            "收据"});
			this.combpjlx.Location = new System.Drawing.Point(273, 98);
			this.combpjlx.Name = "combpjlx";
			this.combpjlx.Size = new System.Drawing.Size(106, 20);
			this.combpjlx.TabIndex = 11;
			// 
			// combjhfs
			// 
			this.combjhfs.Items.AddRange(new object[] {
            "自取",
            "送货",
            "通知业务员",
            "快递邮寄"});
			this.combjhfs.Location = new System.Drawing.Point(614, 69);
			this.combjhfs.Name = "combjhfs";
			this.combjhfs.Size = new System.Drawing.Size(96, 20);
			this.combjhfs.TabIndex = 10;
			// 
			// txtgys
			// 
			this.txtgys.Location = new System.Drawing.Point(87, 15);
			this.txtgys.MaxLength = 20;
			this.txtgys.Name = "txtgys";
			this.txtgys.Size = new System.Drawing.Size(112, 21);
			this.txtgys.TabIndex = 2;
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(210, 100);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(56, 20);
			this.label5.TabIndex = 200;
			this.label5.Text = "票据类型";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label12
			// 
			this.label12.Location = new System.Drawing.Point(550, 68);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(56, 20);
			this.label12.TabIndex = 139;
			this.label12.Text = "交货方式";
			this.label12.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// label14
			// 
			this.label14.Location = new System.Drawing.Point(550, 43);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(56, 20);
			this.label14.TabIndex = 160;
			this.label14.Text = "发单日期";
			this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtsl
			// 
			this.txtsl.Location = new System.Drawing.Point(449, 15);
			this.txtsl.MaxLength = 20;
			this.txtsl.Name = "txtsl";
			this.txtsl.Size = new System.Drawing.Size(92, 21);
			this.txtsl.TabIndex = 4;
			this.txtsl.Text = "0";
			// 
			// dtfdrq
			// 
			this.dtfdrq.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtfdrq.Location = new System.Drawing.Point(614, 42);
			this.dtfdrq.Name = "dtfdrq";
			this.dtfdrq.Size = new System.Drawing.Size(96, 21);
			this.dtfdrq.TabIndex = 7;
			this.dtfdrq.Value = new System.DateTime(2004, 9, 15, 23, 30, 30, 422);
			this.dtfdrq.ValueChanged += new System.EventHandler(this.dtfdrq_ValueChanged);
			// 
			// label13
			// 
			this.label13.Location = new System.Drawing.Point(386, 14);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(34, 20);
			this.label13.TabIndex = 182;
			this.label13.Text = "数量";
			this.label13.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(386, 69);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(56, 20);
			this.label1.TabIndex = 162;
			this.label1.Text = "交货日期";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtcpcc
			// 
			this.txtcpcc.Location = new System.Drawing.Point(614, 15);
			this.txtcpcc.MaxLength = 20;
			this.txtcpcc.Name = "txtcpcc";
			this.txtcpcc.Size = new System.Drawing.Size(96, 21);
			this.txtcpcc.TabIndex = 5;
			// 
			// dtjhrq
			// 
			this.dtjhrq.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtjhrq.Location = new System.Drawing.Point(449, 68);
			this.dtjhrq.Name = "dtjhrq";
			this.dtjhrq.Size = new System.Drawing.Size(95, 21);
			this.dtjhrq.TabIndex = 9;
			this.dtjhrq.Value = new System.DateTime(2004, 9, 15, 23, 30, 30, 422);
			// 
			// label11
			// 
			this.label11.Location = new System.Drawing.Point(551, 14);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(56, 20);
			this.label11.TabIndex = 180;
			this.label11.Text = "成品尺寸";
			this.label11.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// txtwxmc
			// 
			this.txtwxmc.Location = new System.Drawing.Point(273, 15);
			this.txtwxmc.MaxLength = 20;
			this.txtwxmc.Name = "txtwxmc";
			this.txtwxmc.Size = new System.Drawing.Size(106, 21);
			this.txtwxmc.TabIndex = 3;
			// 
			// txtzj
			// 
			this.txtzj.Location = new System.Drawing.Point(87, 96);
			this.txtzj.MaxLength = 14;
			this.txtzj.Name = "txtzj";
			this.txtzj.Size = new System.Drawing.Size(112, 21);
			this.txtzj.TabIndex = 12;
			this.txtzj.Text = "0";
			// 
			// label16
			// 
			this.label16.ForeColor = System.Drawing.Color.Black;
			this.label16.Location = new System.Drawing.Point(22, 94);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(33, 20);
			this.label16.TabIndex = 141;
			this.label16.Text = "总价";
			this.label16.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// label21
			// 
			this.label21.Location = new System.Drawing.Point(209, 16);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(56, 20);
			this.label21.TabIndex = 104;
			this.label21.Text = "外协名称";
			this.label21.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// txtbz
			// 
			this.txtbz.Location = new System.Drawing.Point(449, 95);
			this.txtbz.MaxLength = 100;
			this.txtbz.Name = "txtbz";
			this.txtbz.Size = new System.Drawing.Size(261, 21);
			this.txtbz.TabIndex = 13;
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point(386, 97);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(40, 20);
			this.label10.TabIndex = 72;
			this.label10.Text = "备注";
			this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cmdgys
			// 
			this.cmdgys.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cmdgys.Location = new System.Drawing.Point(24, 15);
			this.cmdgys.Name = "cmdgys";
			this.cmdgys.Size = new System.Drawing.Size(55, 24);
			this.cmdgys.TabIndex = 1;
			this.cmdgys.Text = "供应商";
			this.cmdgys.Click += new System.EventHandler(this.cmdgys_Click);
			// 
			// cmdbc
			// 
			this.cmdbc.Location = new System.Drawing.Point(605, 361);
			this.cmdbc.Name = "cmdbc";
			this.cmdbc.Size = new System.Drawing.Size(117, 24);
			this.cmdbc.TabIndex = 14;
			this.cmdbc.Text = "添加外协单并打印";
			this.cmdbc.Click += new System.EventHandler(this.cmdbc_Click);
			// 
			// FormOrderOutAdd
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(752, 397);
			this.Controls.Add(this.cmdbc);
			this.Controls.Add(this.groupBox3);
			this.MaximizeBox = false;
			this.Name = "FormOrderOutAdd";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "外协管理添加";
			this.Load += new System.EventHandler(this.FormOrderOutAdd_Load);
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
