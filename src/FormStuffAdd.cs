/*
 * Dialog for adding or editing one material. The parameterless constructor fills the spec, weight
 * and unit drop-downs from their lookup tables. The string constructor runs it first, then loads
 * the material's row and switches the OK button caption to 修 改. On OK, that caption selects insert
 * or update; both use one value array, write an audit entry, reload the owning FormStuff and
 * close. Entering or clicking the category box opens a FormList picker owned by this dialog.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace SOLROTIA
{
	/// <summary>
	/// 材料管理添加、修改
	/// </summary>
	public class FormStuffAdd : System.Windows.Forms.Form
	{
		private DBFactory dbf=new DBFactory();
		private DBConnect dbc;
		/// <summary>
		/// One DataSet serves both the lookup lists ('items') and the edited row ('stuff').
		/// </summary>
		private DataSet dataset=new DataSet();

		public FormStuffAdd()
		{
			InitializeComponent();
			dbc=dbf.CreatConnect();
			this.cmdok.Text="添 加";
			FillItems(combgg,"select 规格 from SOLROTIAStuffSize");
			FillItems(combzl,"select 重量 from DPSStuffWeight");
			FillItems(combdw,"select 单位 from DPSStuffUnit");
		}
		public FormStuffAdd(string 材料编号):this()
		{
			this.cmdok.Text="修 改";
			this.Tag=材料编号;
			dbc.FillDataset("select "+ClassStuff.displayfield+" from SOLROTIAStuff left join SOLROTIAStuffCategory on SOLROTIAStuff.类别=SOLROTIAStuffCategory.类别编号 where 材料编号=@p0","stuff",dataset,材料编号);
			// If no row matches, the fields keep their defaults, but the caption is already 修 改
			// and saving updates by this id.
			if(dataset.Tables["stuff"].Rows.Count>0)
			{
				DataRow r=dataset.Tables["stuff"].Rows[0];
				txtclmc.Text=r["材料名称"].ToString();
				combgg.Text=r["规格"].ToString();
				combzl.Text=r["重量"].ToString();
				txtpp.Text=r["品牌"].ToString();
				combdw.Text=r["单位"].ToString();
				comblb.Text=r["类别名称"].ToString();
				// The category id is kept in comblb.Tag; that Tag, not the displayed name, is
				// saved as 类别.
				comblb.Tag=r["类别编号"];
				txtdj.Text=r["单价"].ToString();
				// Compares the field's string form with "True", the text a boolean value prints
				// as.
				ckbdz.Checked=r["允许打折"].ToString()=="True";
				txtsx.Text=r["库存上限"].ToString();
				txtxx.Text=r["库存下限"].ToString();
				txtbz.Text=r["备注"].ToString();
			}
		}

		private void FillItems(ComboBox comb,string sql)
		{
			// Only column 0 of each row becomes an item.
			dbc.FillDataset(sql,"items",dataset);
			foreach(DataRow dr in dataset.Tables["items"].Rows)
				comb.Items.Add(dr[0].ToString());
		}

		private void comblb_Enter(object sender, System.EventArgs e)
		{
			// Enter and Click both call this handler; the OwnedForms check keeps a second picker
			// from opening while one owned by this dialog is open.
			if(this.OwnedForms.Length==0)
			{
				FormList frm=new FormList("select * from DPSStuffCategory","类别编号","类别名称","上级编号",comblb.PointToScreen(new Point(0,20)),"FormStuffAdd");
				frm.Owner=this;
				frm.Show();
			}
		}

		private void cmdcancel_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void cmdok_Click(object sender, System.EventArgs e)
		{
			try
			{
				// v holds twelve values; the insert uses only @p0 to @p10, and the update also
				// binds the trailing Tag as @p11 for the material id.
				object[] v={txtclmc.Text,combgg.Text,combzl.Text,txtpp.Text,combdw.Text,comblb.Tag,ClassGeneral.Number(txtdj.Text),ckbdz.Checked,
					ClassGeneral.Number(txtsx.Text),ClassGeneral.Number(txtxx.Text),txtbz.Text,this.Tag};
				string sql;
				// The mode comes from the button caption that the constructors set.
				if(this.cmdok.Text=="添 加")
				{
					sql="insert into SOLROTIAStuff(材料名称,规格,重量,品牌,单位,类别,单价,允许打折,库存上限,库存下限,备注) values(@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8,@p9,@p10)";
					// Any result other than "ok" returns without auditing or closing, so the
					// dialog stays open.
					if(dbc.InsertBySql(sql,v)!="ok") return;
					Aqsj.aqsj("材料管理","添加",sql+" "+string.Join(",",v));
				}
				else
				{
					sql="update SOLROTIAStuff set 材料名称=@p0,规格=@p1,重量=@p2,品牌=@p3,单位=@p4,类别=@p5,单价=@p6,允许打折=@p7,库存上限=@p8,库存下限=@p9,备注=@p10 where 材料编号=@p11";
					if(dbc.UpdateBySql(sql,v)!="ok") return;
					Aqsj.aqsj("材料管理","修改",sql+" "+string.Join(",",v));
				}
				((FormStuff)this.Owner).loaddatagrid();
				// Reached only after the owner has been reloaded; the owner is cast to FormStuff,
				// and a failed cast lands in the catch below.
				this.Close();
			}
			catch(Exception ex)
			{
				MessageBox.Show("数据输入错误,请检查数据格式是否正确："+ex.Message,"错误");
			}
		}

		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox txtclmc;
		private System.Windows.Forms.Label label2;
		public System.Windows.Forms.ComboBox comblb;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.ComboBox combgg;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.ComboBox combzl;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox txtpp;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.ComboBox combdw;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TextBox txtdj;
		private System.Windows.Forms.CheckBox ckbdz;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.TextBox txtsx;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.TextBox txtxx;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.TextBox txtbz;
		private System.Windows.Forms.Button cmdok;
		private System.Windows.Forms.Button cmdcancel;

		#region Windows 窗体设计器生成的代码
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.txtclmc = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.comblb = new System.Windows.Forms.ComboBox();
			this.label3 = new System.Windows.Forms.Label();
			this.combgg = new System.Windows.Forms.ComboBox();
			this.label4 = new System.Windows.Forms.Label();
			this.combzl = new System.Windows.Forms.ComboBox();
			this.label5 = new System.Windows.Forms.Label();
			this.txtpp = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.combdw = new System.Windows.Forms.ComboBox();
			this.label7 = new System.Windows.Forms.Label();
			this.txtdj = new System.Windows.Forms.TextBox();
			this.ckbdz = new System.Windows.Forms.CheckBox();
			this.label8 = new System.Windows.Forms.Label();
			this.txtsx = new System.Windows.Forms.TextBox();
			this.label9 = new System.Windows.Forms.Label();
			this.txtxx = new System.Windows.Forms.TextBox();
			this.label10 = new System.Windows.Forms.Label();
			this.txtbz = new System.Windows.Forms.TextBox();
			this.cmdok = new System.Windows.Forms.Button();
			this.cmdcancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(14, 20);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(64, 20);
			this.label1.Text = "材料名称";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtclmc
			// 
			this.txtclmc.Location = new System.Drawing.Point(80, 20);
			this.txtclmc.Name = "txtclmc";
			this.txtclmc.Size = new System.Drawing.Size(150, 20);
			this.txtclmc.TabIndex = 0;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(244, 20);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(64, 20);
			this.label2.Text = "类别";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// comblb
			// 
			this.comblb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
			this.comblb.Enter += new System.EventHandler(this.comblb_Enter);
			this.comblb.Click += new System.EventHandler(this.comblb_Enter);
			this.comblb.Location = new System.Drawing.Point(310, 20);
			this.comblb.Name = "comblb";
			this.comblb.Size = new System.Drawing.Size(150, 20);
			this.comblb.TabIndex = 1;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(14, 50);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(64, 20);
			this.label3.Text = "规格";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// combgg
			// 
			this.combgg.Location = new System.Drawing.Point(80, 50);
			this.combgg.Name = "combgg";
			this.combgg.Size = new System.Drawing.Size(150, 20);
			this.combgg.TabIndex = 2;
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(244, 50);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(64, 20);
			this.label4.Text = "重量";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// combzl
			// 
			this.combzl.Location = new System.Drawing.Point(310, 50);
			this.combzl.Name = "combzl";
			this.combzl.Size = new System.Drawing.Size(150, 20);
			this.combzl.TabIndex = 3;
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(14, 80);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(64, 20);
			this.label5.Text = "品牌";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtpp
			// 
			this.txtpp.Location = new System.Drawing.Point(80, 80);
			this.txtpp.Name = "txtpp";
			this.txtpp.Size = new System.Drawing.Size(150, 20);
			this.txtpp.TabIndex = 4;
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(244, 80);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(64, 20);
			this.label6.Text = "单位";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// combdw
			// 
			this.combdw.Location = new System.Drawing.Point(310, 80);
			this.combdw.Name = "combdw";
			this.combdw.Size = new System.Drawing.Size(150, 20);
			this.combdw.TabIndex = 5;
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(14, 110);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(64, 20);
			this.label7.Text = "单价";
			this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtdj
			// 
			this.txtdj.Text = "0";
			this.txtdj.Location = new System.Drawing.Point(80, 110);
			this.txtdj.Name = "txtdj";
			this.txtdj.Size = new System.Drawing.Size(150, 20);
			this.txtdj.TabIndex = 6;
			// 
			// ckbdz
			// 
			this.ckbdz.Text = "允许打折";
			this.ckbdz.Location = new System.Drawing.Point(310, 110);
			this.ckbdz.Name = "ckbdz";
			this.ckbdz.Size = new System.Drawing.Size(150, 20);
			this.ckbdz.TabIndex = 7;
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(14, 140);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(64, 20);
			this.label8.Text = "库存上限";
			this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtsx
			// 
			this.txtsx.Text = "0";
			this.txtsx.Location = new System.Drawing.Point(80, 140);
			this.txtsx.Name = "txtsx";
			this.txtsx.Size = new System.Drawing.Size(150, 20);
			this.txtsx.TabIndex = 8;
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(244, 140);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(64, 20);
			this.label9.Text = "库存下限";
			this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtxx
			// 
			this.txtxx.Text = "0";
			this.txtxx.Location = new System.Drawing.Point(310, 140);
			this.txtxx.Name = "txtxx";
			this.txtxx.Size = new System.Drawing.Size(150, 20);
			this.txtxx.TabIndex = 9;
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point(14, 170);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(64, 20);
			this.label10.Text = "备注";
			this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtbz
			// 
			this.txtbz.Location = new System.Drawing.Point(80, 170);
			this.txtbz.Name = "txtbz";
			this.txtbz.Size = new System.Drawing.Size(380, 20);
			this.txtbz.TabIndex = 10;
			// 
			// cmdok
			// 
			this.cmdok.Location = new System.Drawing.Point(310, 205);
			this.cmdok.Name = "cmdok";
			this.cmdok.Size = new System.Drawing.Size(64, 24);
			this.cmdok.TabIndex = 11;
			this.cmdok.Text = "确 定";
			this.cmdok.Click += new System.EventHandler(this.cmdok_Click);
			// 
			// cmdcancel
			// 
			this.cmdcancel.Location = new System.Drawing.Point(396, 205);
			this.cmdcancel.Name = "cmdcancel";
			this.cmdcancel.Size = new System.Drawing.Size(64, 24);
			this.cmdcancel.TabIndex = 12;
			this.cmdcancel.Text = "取 消";
			this.cmdcancel.Click += new System.EventHandler(this.cmdcancel_Click);
			// 
			// FormStuffAdd
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(480, 240);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.txtclmc);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.comblb);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.combgg);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.combzl);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.txtpp);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.combdw);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.txtdj);
			this.Controls.Add(this.ckbdz);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.txtsx);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.txtxx);
			this.Controls.Add(this.label10);
			this.Controls.Add(this.txtbz);
			this.Controls.Add(this.cmdok);
			this.Controls.Add(this.cmdcancel);
			this.MaximizeBox = false;
			this.Name = "FormStuffAdd";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "材料管理添加";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
