/*
 * A WinForms search dialog that turns a warehouse, a material category, a material name and a
 * date-time range into a SQL batch for a stock summary. On load it fills the warehouse list from
 * the database. Clicking or entering the category box opens a FormList popup owned by this dialog.
 * The query button builds the batch, assumes the Owner is a FormDepotInOutDetail, stores the SQL
 * in that form's curselsqlstr, calls its loaddatagrid, and closes.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

namespace SOLROTIA
{
	public class FormDepotInOutDetailFind : System.Windows.Forms.Form
	{
		 
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.TextBox txtclmc;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.DateTimePicker dtsbsj2;
		private System.Windows.Forms.DateTimePicker dtsbsj1;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.DateTimePicker dtsbrq2;
		private System.Windows.Forms.DateTimePicker dtsbrq1;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Button button1;
		public System.Windows.Forms.ComboBox combcllb;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.ComboBox combckmc;

		private DBConnect dbc;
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
		#region Windows Form Designer generated code
		private System.ComponentModel.IContainer components = null;

		private void InitializeComponent()
		{
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.label6 = new System.Windows.Forms.Label();
			this.combckmc = new System.Windows.Forms.ComboBox();
			this.txtclmc = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.dtsbsj2 = new System.Windows.Forms.DateTimePicker();
			this.dtsbsj1 = new System.Windows.Forms.DateTimePicker();
			this.combcllb = new System.Windows.Forms.ComboBox();
			this.label18 = new System.Windows.Forms.Label();
			this.dtsbrq2 = new System.Windows.Forms.DateTimePicker();
			this.dtsbrq1 = new System.Windows.Forms.DateTimePicker();
			this.label15 = new System.Windows.Forms.Label();
			this.label17 = new System.Windows.Forms.Label();
			this.button1 = new System.Windows.Forms.Button();
			this.groupBox5.SuspendLayout();
			this.SuspendLayout();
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
			this.groupBox5.Location = new System.Drawing.Point(24, 24);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(335, 253);
			this.groupBox5.TabIndex = 22;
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
			this.combcllb.SelectedIndexChanged += new System.EventHandler(this.combcllb_SelectedIndexChanged);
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
			// FormDepotInOutDetailFind
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(386, 302);
			this.Controls.Add(this.groupBox5);
			this.MaximizeBox = false;
			this.Name = "FormDepotInOutDetailFind";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "出入库明细查询";
			this.Load += new System.EventHandler(this.FormDepotInOutDetailFind_Load);
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
        DBFactory dbf = new DBFactory();
		DataSet dataset=new DataSet();
        public string curselsqlstr="";
        
		public FormDepotInOutDetailFind()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
            // Field initializers run before the constructor body, so dbf already exists when the
            // connection is created.
            dbc = dbf.CreatConnect();
		}

		private void FormDepotInOutDetailFind_Load(object sender, System.EventArgs e)
		{
			// The default range runs from one month ago to tomorrow. The time pickers start at
			// midnight, so on 15 Sep the range is 15 Aug 00:00 to 16 Sep 00:00.
			dtsbrq1.Value=System.DateTime.Now.AddMonths(-1);
			dtsbrq2.Value=System.DateTime.Now.AddDays(1);

			dbc.FillDataset("select distinct (仓库名称) from SOLROTIADepotName ","ck",dataset);
			foreach(System.Data.DataRow ck in dataset.Tables["ck"].Rows)
				combckmc.Items.Add(ck[0].ToString());
		}

		private void button1_Click(object sender, System.EventArgs e)
		{
			// A warehouse is required because every figure comes from that warehouse's movements.
			if(combckmc.Text=="")
			{
				MessageBox.Show("请选择仓库名称！");
				return;
			}
			// SELECT INTO fails if the target table already exists, so the batch first drops
			// SOLROTIATempku before refilling it with the chosen warehouse's rows.
			string curselsqlstr="if exists (select * from dbo.sysobjects where id = object_id(N'[SOLROTIATempku]') and OBJECTPROPERTY(id, N'IsUserTable') = 1) drop table [SOLROTIATempku];";

			curselsqlstr+=" select 材料编号,数量,发生日期,出入库,单价 into SOLROTIATempku from VDPSStuffPrice where 仓库='"+combckmc.Text.Trim().Replace("'","''")+"';";

			string str=" select temp0.材料编号,材料名称,规格,重量,品牌,单位,类别, isnull(上期结存,0) as 上期结存,isnull(本期收入,0) as 本期收入,isnull(本期支出,0) as 本期支出,isnull(本期结存,0) as 本期结存,上期单价,本期单价,收入单价,支出单价,isnull(上期结存,0)*上期单价 as 上期余额,isnull(本期结存,0)*本期单价 as 本期余额 from [SOLROTIAStuff]  temp0 left join "; 

			// Each period bound is the date picker's date plus the time picker's time of day. The
			// opening balance sums movements dated at or before the start. Its price is a weighted
			// average, sum(qty*price)/sum(qty), with 1 as the divisor when the sum is 0. For
			// example, 10 at 2 and 10 at 4 gives 60/20 = 3.
			str+="  (select 材料编号,sum(isnull(数量,0)) as 上期结存,isnull(sum(数量*单价)/case sum(数量) when 0 then 1 else sum(数量) end ,0) 上期单价 from  SOLROTIATempku where datediff(minute,发生日期,'"+(dtsbrq1.Value.Date.Add(dtsbsj1.Value.TimeOfDay))+"')>=0 group by 材料编号)  temp1 on temp0.材料编号=temp1.材料编号 left join ";

			str+=" (select  材料编号,sum(isnull(数量,0)) as 本期结存,isnull(sum(数量*单价)/case sum(数量) when 0 then 1 else sum(数量) end ,0) 本期单价 from  SOLROTIATempku where datediff(minute,发生日期,'"+(dtsbrq2.Value.Date.Add(dtsbsj2.Value.TimeOfDay))+"')>=0   group by 材料编号)  temp2 on temp0.材料编号=temp2.材料编号 left join ";

			// Receipts (出入库=1) and, below, issues (-1) count only movements after the start and at
			// or before the end, compared to the minute.
			str+=" (select  材料编号,sum(isnull(数量,0)) as 本期收入,isnull(sum(数量*单价)/case sum(数量) when 0 then 1 else sum(数量) end ,0) 收入单价 from  SOLROTIATempku where 出入库=1 and datediff(minute,发生日期,'"+(dtsbrq2.Value.Date.Add(dtsbsj2.Value.TimeOfDay))+"')>=0 and datediff(minute,发生日期,'"+(dtsbrq1.Value.Date.Add(dtsbsj1.Value.TimeOfDay))+"')<0   group by 材料编号)  temp3 on temp0.材料编号=temp3.材料编号 left join ";

			str+=" (select  材料编号,sum(isnull(数量,0)) as 本期支出,isnull(sum(数量*单价)/case sum(数量) when 0 then 1 else sum(数量) end,0) 支出单价  from  SOLROTIATempku where 出入库=-1 and datediff(minute,发生日期,'"+(dtsbrq2.Value.Date.Add(dtsbsj2.Value.TimeOfDay))+"')>=0 and datediff(minute,发生日期,'"+(dtsbrq1.Value.Date.Add(dtsbsj1.Value.TimeOfDay))+"')<0   group by 材料编号)  temp4 on temp0.材料编号=temp4.材料编号 ";

			// Materials whose four figures are all zero or missing are dropped.
			str+="  where (temp1.上期结存<>0 or temp3.本期收入<>0 or temp4.本期支出<>0  or temp2.本期结存<>0  )   ";

           
			// The category filter compares against the combo box's Tag, not its displayed text. An
			// empty box or 所有 applies no filter.
			if(combcllb.Text!="" && combcllb.Text!="所有")
				str+=" and "+"  temp0.类别='"+Convert.ToString(combcllb.Tag).Replace("'","''")+"'";
		
			if(txtclmc.Text!="" && txtclmc.Text!="所有")
				str+=" and "+"  temp0.材料名称='"+txtclmc.Text.Trim().Replace("'","''")+"'";

			str+=" order by 类别,材料名称,规格,重量,品牌,单位 ";

			((FormDepotInOutDetail)this.Owner).curselsqlstr=curselsqlstr+str;
			((FormDepotInOutDetail)this.Owner).loaddatagrid();
			this.Close(); 
		}

		private void combcllb_Click(object sender, System.EventArgs e)
		{
			// Click and Enter can both fire for one action, so a popup opens only when this form
			// owns no other form.
			if(this.OwnedForms.Length==0)
			{
				FormList f=new FormList("select * from SOLROTIAStuffCategory","类别编号","类别名称","上级编号",combcllb.PointToScreen(new Point(0,20)),"FormDepotInOutDetailFind"); 
				f.Owner=this;
				f.Show();
			}
		}

		private void combcllb_Enter(object sender, System.EventArgs e)
		{
			if(this.OwnedForms.Length==0)
			{
				FormList f=new FormList("select * from SOLROTIAStuffCategory","类别编号","类别名称","上级编号",combcllb.PointToScreen(new Point(0,20)),"FormDepotInOutDetailFind"); 
				f.Owner=this;
				f.Show();
			}
		}

		private void combcllb_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		}
	}
}
