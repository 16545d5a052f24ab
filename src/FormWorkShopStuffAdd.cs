/*
 * A dialog that adds or edits one row of DPSWorkShopStuff. The one-argument constructor leaves the
 * form in add mode. The two-argument constructor stores the record key in Tag, switches the button
 * caption to edit mode and fills the fields from that row joined with DPSStuff. Load fills the
 * machine list for the current department, and the material button opens FormStuff modally with
 * this form as owner. Saving checks the numeric fields, builds an insert or update statement, logs
 * it through Aqsj.aqsj, tells the owner form named by formstr to reload its grid, and closes.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using System.Globalization;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;


namespace SOLROTIA
{
	/// <summary>
	/// FormWorkShopStuffAdd 的摘要说明。
	/// </summary>
	public class FormWorkShopStuffAdd : System.Windows.Forms.Form
	{
		public System.Windows.Forms.TextBox txtclmc;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Button cmdadd;
		public System.Windows.Forms.Button cmdyl;
		public System.Windows.Forms.Label label21;
		private System.Windows.Forms.Label labgd;
		public System.Windows.Forms.TextBox txtgdh;
		public System.Windows.Forms.TextBox txtdw;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.TextBox txtbz;
		public System.Windows.Forms.TextBox txtsl;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label5;
		public System.Windows.Forms.TextBox txtpp;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label16;
		public System.Windows.Forms.TextBox txtzl;
		public System.Windows.Forms.TextBox txtgg;
		private System.Windows.Forms.ComboBox combczy;
		public System.Windows.Forms.TextBox txtclbh;
		private System.Windows.Forms.Label labyy;
		public System.Windows.Forms.ComboBox combzfyy;
		public System.Windows.Forms.TextBox txtzfsl;
		private System.Windows.Forms.Label label1;
		public System.Windows.Forms.ComboBox combjqmc;
		private System.ComponentModel.IContainer components = null;
		DBFactory dbf=new DBFactory();
		DBConnect dbc=null;
		System.Data.DataSet dataset=new System.Data.DataSet();
		System.Data.DataSet dataset1=new System.Data.DataSet();
		/// <summary>
		/// Name of the form that opened this one, compared after saving to pick which owner type to
		/// cast to and refresh.
		/// </summary>
		string formstr="";
		public FormWorkShopStuffAdd(string formstr)
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
			dbc=dbf.CreatConnect();
			this.formstr=formstr;
		}
		public FormWorkShopStuffAdd(string formstr,string id)
		{
			InitializeComponent();
			dbc=dbf.CreatConnect();
			
			// The key is later concatenated unquoted into the update's where clause, so it must be
			// set before the query below runs.
			this.Tag=id;
			// The caption doubles as the mode flag: cmdadd_Click compares it to the exact string
			// "添 加", so any other caption means update.
			cmdadd.Text="修 改";
			this.formstr=formstr;
			
			dbc.FillDataset("select 编号,DPSWorkShopStuff.材料编号,材料名称,规格,重量,品牌,单位,类别,数量,DPSWorkShopStuff.单价,作废数量,作废原因,工单号,发生日期,操作员,机器名称,记录人,DPSWorkShopStuff.备注 from DPSWorkShopStuff left join DPSStuff on DPSWorkShopStuff.材料编号=DPSStuff.材料编号 where 编号="+this.Tag.ToString(),"workshop",dataset);
			if(dataset.Tables["workshop"].Rows.Count>0)
			{
				txtclbh.Text=dataset.Tables["workshop"].Rows[0]["材料编号"].ToString();
				txtclmc.Text=dataset.Tables["workshop"].Rows[0]["材料名称"].ToString();
				txtgg.Text=dataset.Tables["workshop"].Rows[0]["规格"].ToString();
				txtzl.Text=dataset.Tables["workshop"].Rows[0]["重量"].ToString();
				txtsl.Text=dataset.Tables["workshop"].Rows[0]["数量"].ToString();
				txtzfsl.Text=dataset.Tables["workshop"].Rows[0]["作废数量"].ToString();
				combzfyy.Text=dataset.Tables["workshop"].Rows[0]["作废原因"].ToString();
				txtgdh.Text=dataset.Tables["workshop"].Rows[0]["工单号"].ToString();
				// The row stores an operator id and the combo shows a name; saving converts back
				// with ClassUser.UserId.
				combczy.Text=ClassUser.UserName(dataset.Tables["workshop"].Rows[0]["操作员"].ToString());
				combjqmc.Text=dataset.Tables["workshop"].Rows[0]["机器名称"].ToString();
				txtbz.Text=dataset.Tables["workshop"].Rows[0]["备注"].ToString();
			
			}
			else
			{
				MessageBox.Show("没有这个车间用料的信息！");
				// With no matching row the form is closed when its Load event fires, not inside
				// the constructor.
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
			this.txtclmc = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.combjqmc = new System.Windows.Forms.ComboBox();
			this.labyy = new System.Windows.Forms.Label();
			this.combzfyy = new System.Windows.Forms.ComboBox();
			this.txtzfsl = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.cmdadd = new System.Windows.Forms.Button();
			this.cmdyl = new System.Windows.Forms.Button();
			this.label21 = new System.Windows.Forms.Label();
			this.labgd = new System.Windows.Forms.Label();
			this.txtgdh = new System.Windows.Forms.TextBox();
			this.txtdw = new System.Windows.Forms.TextBox();
			this.label10 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.txtbz = new System.Windows.Forms.TextBox();
			this.txtsl = new System.Windows.Forms.TextBox();
			this.label9 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.txtpp = new System.Windows.Forms.TextBox();
			this.label11 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.txtzl = new System.Windows.Forms.TextBox();
			this.txtgg = new System.Windows.Forms.TextBox();
			this.combczy = new System.Windows.Forms.ComboBox();
			this.txtclbh = new System.Windows.Forms.TextBox();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// txtclmc
			// 
			this.txtclmc.BackColor = System.Drawing.SystemColors.Info;
			this.txtclmc.Location = new System.Drawing.Point(245, 17);
			this.txtclmc.MaxLength = 14;
			this.txtclmc.Name = "txtclmc";
			this.txtclmc.ReadOnly = true;
			this.txtclmc.Size = new System.Drawing.Size(100, 21);
			this.txtclmc.TabIndex = 3;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(179, 17);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(56, 20);
			this.label2.TabIndex = 175;
			this.label2.Text = "材料名称";
			this.label2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.combjqmc);
			this.groupBox1.Controls.Add(this.labyy);
			this.groupBox1.Controls.Add(this.combzfyy);
			this.groupBox1.Controls.Add(this.txtzfsl);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.txtclmc);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.cmdadd);
			this.groupBox1.Controls.Add(this.cmdyl);
			this.groupBox1.Controls.Add(this.label21);
			this.groupBox1.Controls.Add(this.labgd);
			this.groupBox1.Controls.Add(this.txtgdh);
			this.groupBox1.Controls.Add(this.txtdw);
			this.groupBox1.Controls.Add(this.label10);
			this.groupBox1.Controls.Add(this.label13);
			this.groupBox1.Controls.Add(this.txtbz);
			this.groupBox1.Controls.Add(this.txtsl);
			this.groupBox1.Controls.Add(this.label9);
			this.groupBox1.Controls.Add(this.label5);
			this.groupBox1.Controls.Add(this.txtpp);
			this.groupBox1.Controls.Add(this.label11);
			this.groupBox1.Controls.Add(this.label8);
			this.groupBox1.Controls.Add(this.label16);
			this.groupBox1.Controls.Add(this.txtzl);
			this.groupBox1.Controls.Add(this.txtgg);
			this.groupBox1.Controls.Add(this.combczy);
			this.groupBox1.Controls.Add(this.txtclbh);
			this.groupBox1.Location = new System.Drawing.Point(12, 11);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(707, 159);
			this.groupBox1.TabIndex = 175;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "出库申请添加";
			// 
			// combjqmc
			// 
			this.combjqmc.Location = new System.Drawing.Point(421, 68);
			this.combjqmc.Name = "combjqmc";
			this.combjqmc.Size = new System.Drawing.Size(100, 20);
			this.combjqmc.TabIndex = 12;
			this.combjqmc.SelectedIndexChanged += new System.EventHandler(this.combjqmc_SelectedIndexChanged);
			// 
			// labyy
			// 
			this.labyy.Location = new System.Drawing.Point(4, 68);
			this.labyy.Name = "labyy";
			this.labyy.Size = new System.Drawing.Size(61, 20);
			this.labyy.TabIndex = 180;
			this.labyy.Text = "作废原因";
			this.labyy.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// combzfyy
			// 
			this.combzfyy.Items.AddRange(new object[] {
														  "机器原因",
														  "纸张原因",
														  "人为原因",
														  "其他原因"});
			this.combzfyy.Location = new System.Drawing.Point(69, 70);
			this.combzfyy.Name = "combzfyy";
			this.combzfyy.Size = new System.Drawing.Size(100, 20);
			this.combzfyy.TabIndex = 10;
			// 
			// txtzfsl
			// 
			this.txtzfsl.Location = new System.Drawing.Point(597, 44);
			this.txtzfsl.MaxLength = 14;
			this.txtzfsl.Name = "txtzfsl";
			this.txtzfsl.Size = new System.Drawing.Size(100, 21);
			this.txtzfsl.TabIndex = 9;
			this.txtzfsl.Text = "0";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(536, 45);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(54, 20);
			this.label1.TabIndex = 178;
			this.label1.Text = "作废数量";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cmdadd
			// 
			this.cmdadd.Location = new System.Drawing.Point(597, 122);
			this.cmdadd.Name = "cmdadd";
			this.cmdadd.Size = new System.Drawing.Size(64, 24);
			this.cmdadd.TabIndex = 15;
			this.cmdadd.Text = "添 加";
			this.cmdadd.Click += new System.EventHandler(this.cmdadd_Click);
			// 
			// cmdyl
			// 
			this.cmdyl.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cmdyl.Location = new System.Drawing.Point(5, 17);
			this.cmdyl.Name = "cmdyl";
			this.cmdyl.Size = new System.Drawing.Size(56, 24);
			this.cmdyl.TabIndex = 1;
			this.cmdyl.Text = "选材料";
			this.cmdyl.Click += new System.EventHandler(this.cmdyl_Click);
			// 
			// label21
			// 
			this.label21.Location = new System.Drawing.Point(354, 67);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(56, 20);
			this.label21.TabIndex = 173;
			this.label21.Text = "机器名称";
			this.label21.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// labgd
			// 
			this.labgd.ForeColor = System.Drawing.Color.Black;
			this.labgd.Location = new System.Drawing.Point(176, 69);
			this.labgd.Name = "labgd";
			this.labgd.Size = new System.Drawing.Size(48, 20);
			this.labgd.TabIndex = 140;
			this.labgd.Text = "工单号";
			this.labgd.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// txtgdh
			// 
			this.txtgdh.Location = new System.Drawing.Point(245, 69);
			this.txtgdh.MaxLength = 14;
			this.txtgdh.Name = "txtgdh";
			this.txtgdh.Size = new System.Drawing.Size(100, 21);
			this.txtgdh.TabIndex = 11;
			this.txtgdh.Text = "0";
			// 
			// txtdw
			// 
			this.txtdw.BackColor = System.Drawing.SystemColors.Info;
			this.txtdw.Location = new System.Drawing.Point(245, 44);
			this.txtdw.MaxLength = 14;
			this.txtdw.Name = "txtdw";
			this.txtdw.ReadOnly = true;
			this.txtdw.Size = new System.Drawing.Size(100, 21);
			this.txtdw.TabIndex = 7;
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point(8, 95);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(32, 20);
			this.label10.TabIndex = 141;
			this.label10.Text = "备注";
			this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label13
			// 
			this.label13.Location = new System.Drawing.Point(179, 44);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(29, 20);
			this.label13.TabIndex = 166;
			this.label13.Text = "单位";
			this.label13.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// txtbz
			// 
			this.txtbz.Location = new System.Drawing.Point(69, 95);
			this.txtbz.MaxLength = 14;
			this.txtbz.Name = "txtbz";
			this.txtbz.Size = new System.Drawing.Size(628, 21);
			this.txtbz.TabIndex = 14;
			// 
			// txtsl
			// 
			this.txtsl.Location = new System.Drawing.Point(421, 44);
			this.txtsl.MaxLength = 14;
			this.txtsl.Name = "txtsl";
			this.txtsl.Size = new System.Drawing.Size(100, 21);
			this.txtsl.TabIndex = 8;
			this.txtsl.Text = "0";
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(356, 44);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(40, 20);
			this.label9.TabIndex = 163;
			this.label9.Text = "数量";
			this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(5, 44);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(39, 20);
			this.label5.TabIndex = 144;
			this.label5.Text = "品牌";
			this.label5.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// txtpp
			// 
			this.txtpp.BackColor = System.Drawing.SystemColors.Info;
			this.txtpp.Location = new System.Drawing.Point(69, 44);
			this.txtpp.MaxLength = 14;
			this.txtpp.Name = "txtpp";
			this.txtpp.ReadOnly = true;
			this.txtpp.Size = new System.Drawing.Size(100, 21);
			this.txtpp.TabIndex = 6;
			// 
			// label11
			// 
			this.label11.Location = new System.Drawing.Point(535, 67);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(48, 20);
			this.label11.TabIndex = 146;
			this.label11.Text = "操作员";
			this.label11.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(536, 20);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(40, 20);
			this.label8.TabIndex = 160;
			this.label8.Text = "重量";
			this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label16
			// 
			this.label16.Location = new System.Drawing.Point(356, 20);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(40, 20);
			this.label16.TabIndex = 147;
			this.label16.Text = "规格";
			this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtzl
			// 
			this.txtzl.BackColor = System.Drawing.SystemColors.Info;
			this.txtzl.Location = new System.Drawing.Point(597, 20);
			this.txtzl.MaxLength = 14;
			this.txtzl.Name = "txtzl";
			this.txtzl.ReadOnly = true;
			this.txtzl.Size = new System.Drawing.Size(100, 21);
			this.txtzl.TabIndex = 5;
			// 
			// txtgg
			// 
			this.txtgg.BackColor = System.Drawing.SystemColors.Info;
			this.txtgg.Location = new System.Drawing.Point(421, 20);
			this.txtgg.MaxLength = 14;
			this.txtgg.Name = "txtgg";
			this.txtgg.ReadOnly = true;
			this.txtgg.Size = new System.Drawing.Size(100, 21);
			this.txtgg.TabIndex = 4;
			// 
			// combczy
			// 
			this.combczy.Location = new System.Drawing.Point(597, 69);
			this.combczy.Name = "combczy";
			this.combczy.Size = new System.Drawing.Size(100, 20);
			this.combczy.TabIndex = 13;
			// 
			// txtclbh
			// 
			this.txtclbh.BackColor = System.Drawing.SystemColors.Info;
			this.txtclbh.Location = new System.Drawing.Point(69, 17);
			this.txtclbh.MaxLength = 14;
			this.txtclbh.Name = "txtclbh";
			this.txtclbh.ReadOnly = true;
			this.txtclbh.Size = new System.Drawing.Size(100, 21);
			this.txtclbh.TabIndex = 2;
			// 
			// FormWorkShopStuffAdd
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(731, 180);
			this.Controls.Add(this.groupBox1);
			this.MaximizeBox = false;
			this.Name = "FormWorkShopStuffAdd";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "车间用料添加";
			this.Load += new System.EventHandler(this.FormWorkShopStuffAdd_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		private void FormWorkShopStuffAdd_Load(object sender, System.EventArgs e)
		{
			// Only the first column of each row in the "Machine" table becomes a combo item.
			dataset1=ClassMachine.OwnerMachine(Server.CurDepNo);
			foreach(System.Data.DataRow drow in dataset1.Tables["Machine"].Rows)
			{
				combjqmc.Items.Add(drow[0].ToString());
			}
		}

		/// <summary>
		/// Doubles single quotes so text fits inside a '...' literal, e.g. O'Neil becomes O''Neil;
		/// null becomes an empty string.
		/// </summary>
		private static string SqlText(string value)
		{
			return value==null ? "" : value.Replace("'","''");
		}

		/// <summary>
		/// Accepts "12.5" or "1e3" but rejects "", "12,5" and other culture-specific formats.
		/// </summary>
		private static bool IsNumber(string value)
		{
			decimal number;
			return decimal.TryParse(value,NumberStyles.Float,CultureInfo.InvariantCulture,out number);
		}

		private void cmdadd_Click(object sender, System.EventArgs e)
		{
			string str;
			// These four values are spliced into the SQL without quotes, so each must parse as a
			// number; the material number is read-only and stays empty until a material is chosen,
			// which fails here.
			if(!IsNumber(txtclbh.Text)||!IsNumber(txtsl.Text)||!IsNumber(txtzfsl.Text)||!IsNumber(txtgdh.Text))
			{
				MessageBox.Show("请选择材料并输入正确的数字！");
				return;
			}
			if(cmdadd.Text=="添 加")
			{
				str="insert into DPSWorkShopStuff (材料编号,数量,单价,作废数量,作废原因,工单号,发生日期,操作员,机器名称,记录人,备注) values(";
				str=str+txtclbh.Text+",";
				str=str+""+txtsl.Text+",";
				// The unit price is always stored as 0 and the date comes from the server's
				// getdate().
				str=str+"0,";
				str=str+""+txtzfsl.Text+",";
				str=str+"'"+SqlText(combzfyy.Text)+"',";
				str=str+""+txtgdh.Text+",";
				str=str+"getdate(),";
				str=str+"'"+SqlText(ClassUser.UserId(combczy.Text))+"',";
				str=str+"'"+SqlText(combjqmc.Text)+"',";
				// The recorder is always the logged-in user, independent of the chosen operator.
				str=str+"'"+SqlText(Server.CurUserId)+"',";
				str=str+"'"+SqlText(txtbz.Text)+"')";
				dbc.InsertBySql(str);
				Aqsj.aqsj("车间用料","添加",str);
			}
			else
			{
				str="update DPSWorkShopStuff set ";
				str=str+"材料编号="+txtclbh.Text+",";
				str=str+"数量="+txtsl.Text+",";
				str=str+"单价=0,";
				str=str+"作废数量="+txtzfsl.Text+",";
				str=str+"作废原因='"+SqlText(combzfyy.Text)+"',";
				str=str+"工单号="+txtgdh.Text+",";
				// An edit also resets the occurrence date to the current server time.
				str=str+"发生日期=getdate(),";
				str=str+"操作员='"+SqlText(ClassUser.UserId(combczy.Text))+"',";
				str=str+"机器名称='"+SqlText(combjqmc.Text)+"',";
				str=str+"记录人='"+SqlText(Server.CurUserId)+"',";
				str=str+"备注='"+SqlText(txtbz.Text)+"' where 编号="+this.Tag.ToString();
				dbc.UpdateBySql(str);
				Aqsj.aqsj("车间用料","修改",str);
			}
			// The caller must set Owner to a form of the type named by formstr; any other formstr
			// value skips the refresh.
			if(formstr=="FormWorkShopStuff")
			{
				((FormWorkShopStuff)Owner).loaddatagrid();
			}
			else if(formstr=="FormWorkShop")
			{
				((FormWorkShop)Owner).loaddatagrid();
			}
			this.Close();
		}

		private void cmdyl_Click(object sender, System.EventArgs e)
		{
			// FormStuff receives this form's name and runs modally, so saving cannot happen while
			// it is open.
			FormStuff frmstf=new FormStuff("FormWorkShopStuffAdd");
			frmstf.Owner=this;
			frmstf.ShowDialog();
		}

		private void combjqmc_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		
		}
	}
}
