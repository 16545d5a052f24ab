/*
 * Collects filters for a query on stock-in records (warehouse, material category, material name
 * and a date range) and hands the finished SQL to the owning form. Load fills the warehouse list
 * from DPSDepotName and sets the date range to the last month. Entering or clicking the category
 * box opens a FormList popup owned by this form. The query button joins DPSDepotIn with DPSStuff,
 * DPSUser and DPSStuffCategory and adds only the filters that are filled in. It then writes the
 * SQL into the Owner's curselsqlstr and calls its loaddatagrid, so the Owner must be a FormDepotIn
 * or the cast throws.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlTypes;
using System.Data.SqlClient;
namespace SOLROTIA
{
	/// <summary>
	/// FormDepotInFindCondition 的摘要说明。
	/// </summary>
	public class FormDepotInFindCondition : System.Windows.Forms.Form
	{
		private DBFactory dbf=new DBFactory();
		private DataSet dataset=new DataSet();
		private System.Windows.Forms.DateTimePicker dtsbsj1;
		public System.Windows.Forms.ComboBox combcllb;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.DateTimePicker dtsbrq2;
		private System.Windows.Forms.DateTimePicker dtsbrq1;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.ComboBox combckmc;
		private System.Windows.Forms.TextBox txtclmc;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.DateTimePicker dtsbsj2;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Button button1;
		private DBConnect dbc=null;
		public string curselsqlstr="";
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.Container components = null;

		public FormDepotInFindCondition()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
			// The connection is opened here, after the controls exist, because the Load handler
			// needs it.
			dbc=dbf.CreatConnect();
		}

		/// <summary>
		/// 清理所有正在使用的资源。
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
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.dtsbsj1 = new System.Windows.Forms.DateTimePicker();
			this.combcllb = new System.Windows.Forms.ComboBox();
			this.label18 = new System.Windows.Forms.Label();
			this.dtsbrq2 = new System.Windows.Forms.DateTimePicker();
			this.dtsbrq1 = new System.Windows.Forms.DateTimePicker();
			this.label15 = new System.Windows.Forms.Label();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.label6 = new System.Windows.Forms.Label();
			this.combckmc = new System.Windows.Forms.ComboBox();
			this.txtclmc = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.dtsbsj2 = new System.Windows.Forms.DateTimePicker();
			this.label17 = new System.Windows.Forms.Label();
			this.button1 = new System.Windows.Forms.Button();
			this.groupBox5.SuspendLayout();
			this.SuspendLayout();
			// 
			// dtsbsj1
			// 
			this.dtsbsj1.Format = System.Windows.Forms.DateTimePickerFormat.Time;
			this.dtsbsj1.Location = new System.Drawing.Point(224, 131);
			this.dtsbsj1.Name = "dtsbsj1";
			this.dtsbsj1.ShowUpDown = true;
			this.dtsbsj1.Size = new System.Drawing.Size(80, 21);
			this.dtsbsj1.TabIndex = 5;
			this.dtsbsj1.Value = new System.DateTime(2004, 9, 15, 0, 0, 0, 0);
			// 
			// combcllb
			// 
			this.combcllb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
			this.combcllb.Location = new System.Drawing.Point(112, 59);
			this.combcllb.Name = "combcllb";
			this.combcllb.Size = new System.Drawing.Size(96, 20);
			this.combcllb.TabIndex = 2;
			this.combcllb.Enter += new System.EventHandler(this.combcllb_Enter);
			this.combcllb.Click += new System.EventHandler(this.combcllb_Click);
			// 
			// label18
			// 
			this.label18.Location = new System.Drawing.Point(89, 175);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(16, 16);
			this.label18.TabIndex = 77;
			this.label18.Text = "到";
			// 
			// dtsbrq2
			// 
			this.dtsbrq2.Location = new System.Drawing.Point(112, 167);
			this.dtsbrq2.Name = "dtsbrq2";
			this.dtsbrq2.Size = new System.Drawing.Size(112, 21);
			this.dtsbrq2.TabIndex = 6;
			this.dtsbrq2.Value = new System.DateTime(2004, 9, 15, 23, 30, 30, 422);
			// 
			// dtsbrq1
			// 
			this.dtsbrq1.Location = new System.Drawing.Point(112, 131);
			this.dtsbrq1.Name = "dtsbrq1";
			this.dtsbrq1.Size = new System.Drawing.Size(112, 21);
			this.dtsbrq1.TabIndex = 4;
			this.dtsbrq1.Value = new System.DateTime(2004, 9, 15, 23, 30, 30, 422);
			// 
			// label15
			// 
			this.label15.Location = new System.Drawing.Point(34, 132);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(72, 24);
			this.label15.TabIndex = 74;
			this.label15.Text = "发生日期 从";
			this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.label6);
			this.groupBox5.Controls.Add(this.combckmc);
			this.groupBox5.Controls.Add(this.txtclmc);
			this.groupBox5.Controls.Add(this.label1);
			this.groupBox5.Controls.Add(this.dtsbsj2);
			this.groupBox5.Controls.Add(this.dtsbsj1);
			this.groupBox5.Controls.Add(this.combcllb);
			this.groupBox5.Controls.Add(this.label18);
			this.groupBox5.Controls.Add(this.dtsbrq2);
			this.groupBox5.Controls.Add(this.dtsbrq1);
			this.groupBox5.Controls.Add(this.label15);
			this.groupBox5.Controls.Add(this.label17);
			this.groupBox5.Controls.Add(this.button1);
			this.groupBox5.Location = new System.Drawing.Point(12, 12);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(335, 253);
			this.groupBox5.TabIndex = 23;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "查询条件";
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(32, 23);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(56, 20);
			this.label6.TabIndex = 147;
			this.label6.Text = "仓库名称";
			this.label6.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// combckmc
			// 
			this.combckmc.Location = new System.Drawing.Point(112, 23);
			this.combckmc.Name = "combckmc";
			this.combckmc.Size = new System.Drawing.Size(100, 20);
			this.combckmc.TabIndex = 1;
			// 
			// txtclmc
			// 
			this.txtclmc.Location = new System.Drawing.Point(112, 94);
			this.txtclmc.Name = "txtclmc";
			this.txtclmc.Size = new System.Drawing.Size(96, 21);
			this.txtclmc.TabIndex = 3;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(32, 94);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(56, 20);
			this.label1.TabIndex = 111;
			this.label1.Text = "材料名称";
			this.label1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// dtsbsj2
			// 
			this.dtsbsj2.Format = System.Windows.Forms.DateTimePickerFormat.Time;
			this.dtsbsj2.Location = new System.Drawing.Point(224, 167);
			this.dtsbsj2.Name = "dtsbsj2";
			this.dtsbsj2.ShowUpDown = true;
			this.dtsbsj2.Size = new System.Drawing.Size(80, 21);
			this.dtsbsj2.TabIndex = 7;
			this.dtsbsj2.Value = new System.DateTime(2004, 9, 15, 0, 0, 0, 0);
			// 
			// label17
			// 
			this.label17.Location = new System.Drawing.Point(34, 60);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(54, 20);
			this.label17.TabIndex = 72;
			this.label17.Text = "材料类别";
			this.label17.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(112, 208);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(72, 24);
			this.button1.TabIndex = 8;
			this.button1.Text = "查询";
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// FormDepotInFindCondition
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6, 12);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(361, 276);
			this.Controls.Add(this.groupBox5);
			this.MaximizeBox = false;
			this.Name = "FormDepotInFindCondition";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "原料入库管理查询条件";
			this.Load += new System.EventHandler(this.原料入库管理查询条件_Load);
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		private void 原料入库管理查询条件_Load(object sender, System.EventArgs e)
		{
			// The default range runs from one month before now up to now.
			dtsbrq1.Value=System.DateTime.Now.AddMonths(-1);
			dtsbrq2.Value=System.DateTime.Now;

			// Each distinct warehouse name goes into table "ck", and the first column of each row
			// becomes one combo item.
			dbc.FillDataset("select distinct (仓库名称) from DPSDepotName ","ck",dataset);
			foreach(DataRow row in dataset.Tables["ck"].Rows)
			{
				combckmc.Items.Add(row[0].ToString());
			}
		}

		private void combcllb_Click(object sender, System.EventArgs e)
		{
			// Enter and Click can both fire on one click, so this check stops a second popup from
			// opening while one is already owned. It is placed 20 pixels below the combo's
			// top-left corner on screen.
			if(this.OwnedForms.Length==0)
			{
				FormList frm=new FormList("select * from DPSStuffCategory","类别编号","类别名称","上级编号",combcllb.PointToScreen(new System.Drawing.Point(0,20)),"FormDepotInFindCondition");
				frm.Owner=this;
				frm.Show();
			}
		}

		private void combcllb_Enter(object sender, System.EventArgs e)
		{
			if(this.OwnedForms.Length==0)
			{
				FormList frm=new FormList("select * from DPSStuffCategory","类别编号","类别名称","上级编号",combcllb.PointToScreen(new System.Drawing.Point(0,20)),"FormDepotInFindCondition");
				frm.Owner=this;
				frm.Show();
			}
		}

		private void button1_Click(object sender, System.EventArgs e)
		{
			// An empty warehouse stops the query, but "所有" passes this check and later skips the
			// warehouse filter.
			if(combckmc.Text=="")
			{
				MessageBox.Show("请选择仓库名称！");
			}
			else
			{
				// Dates are compared in whole days with datediff, so the time of day is ignored.
				// The first test keeps 发生日期 on or after the start date, and the second keeps it on
				// or before the end date.
				string sql="select 入库编号,发生日期,DPSDepotIn.材料编号,材料名称,规格,重量,品牌,单位,类别名称 as 类别,数量,DPSDepotIn.单价,原因,采购编号,DPSUser.姓名 as 验收人,仓库,DPSDepotIn.备注 from DPSDepotIn left join DPSStuff on DPSDepotIn.材料编号=DPSStuff.材料编号  left join DPSUser on 验收人=DPSUser.用户编号  left join DPSStuffCategory on 类别=类别编号 where ";
				//判断日期的范围
				string sqlcom=	sql +" datediff(day,发生日期,'" + dtsbrq1.Value + "')<=0 and datediff(day,发生日期,'" + dtsbrq2.Value+"')>=0 " ;

				//类别显示
				if(combcllb.Text!=""&&combcllb.Text!="所有")
				{
					sqlcom+=" and ";
					// The filter reads combcllb.Tag, not its Text, so the category code has to be
					// stored in Tag. Single quotes are doubled so the value stays one SQL literal,
					// for example a'b becomes a''b.
					sqlcom +="  DPSStuff.类别='"+Convert.ToString(combcllb.Tag).Replace("'","''")+"'";
				}
				//材料名称
				if(txtclmc.Text!=""&&txtclmc.Text!="所有")
				{
					sqlcom+=" and ";
					sqlcom +="  DPSStuff.材料名称='"+txtclmc.Text.Trim().Replace("'","''")+"'";
				}

				//仓库名称
				if(combckmc.Text!=""&&combckmc.Text!="所有")
				{
					sqlcom+=" and ";
					sqlcom +="  DPSDepotIn.仓库='"+combckmc.Text.Trim().Replace("'","''")+"'";
				}


				//排列方式
				sqlcom+=" order by 入库编号 ";
				((FormDepotIn)Owner).curselsqlstr=sqlcom;
				((FormDepotIn)Owner).loaddatagrid();
				// The form closes only after the owner has reloaded its grid with the new query.
				this.Close(); 	
			}

			

		}
	}
}
