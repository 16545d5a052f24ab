/*
 * A dialog that adds or edits one SOLROTIAProductPrice row. The parameterless constructor puts it
 * in add mode. The overload takes a 产品编号, switches to edit mode, keeps that number in Tag and
 * fills the fields from the price row joined with its category. cmdok_Click picks insert or update
 * from the OK button's caption and builds one parameter array for both statements. After a
 * successful save it logs through Aqsj, reloads the owning FormProductPrice grid and closes. The
 * category box opens a FormList picker, and its Tag holds the chosen 类别编号.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace SOLROTIA
{
	/// <summary>
	/// 产品价格表添加、修改
	/// </summary>
	public class FormProductPriceAdd : System.Windows.Forms.Form
	{
		private DBFactory dbf=new DBFactory();
		private DBConnect dbc;
		private DataSet dataset=new DataSet();

		public FormProductPriceAdd()
		{
			InitializeComponent();
			dbc=dbf.CreatConnect();
			// The caption is the mode flag: cmdok_Click compares it with "添 加", so changing this
			// text changes what the button does.
			this.cmdok.Text="添 加";
		}
		public FormProductPriceAdd(string 产品编号):this()
		{
			this.cmdok.Text="修 改";
			// Tag keeps the original 产品编号, which is bound as @p16 in the update's where clause.
			// The number itself can therefore be changed in txtbh.
			this.Tag=产品编号;
			dbc.FillDataset("select "+ClassProduct.displayfield+" from SOLROTIAProductPrice left join SOLROTIAProductCategory on SOLROTIAProductPrice.产品类别=SOLROTIAProductCategory.类别编号 where 产品编号=@p0","product",dataset,产品编号);
			// When no row matches, the fields keep their designer defaults while the dialog stays
			// in update mode.
			if(dataset.Tables["product"].Rows.Count>0)
			{
				DataRow r=dataset.Tables["product"].Rows[0];
				txtbh.Text=r["产品编号"].ToString();
				txtcpmc.Text=r["产品名称"].ToString();
				comblb.Text=r["类别名称"].ToString();
				// The category id is kept as read and saved as 产品类别 through @p2.
				comblb.Tag=r["类别编号"];
				txtgg.Text=r["规格"].ToString();
				txtys.Text=r["颜色"].ToString();
				combdsm.Text=r["单双面"].ToString();
				txtdw.Text=r["单位"].ToString();
				txtdj.Text=r["单价"].ToString();
				txtcbdj.Text=r["成本单价"].ToString();
				txtjjdj.Text=r["加急单价"].ToString();
				// A boolean column's ToString gives "True" or "False", so only "True" ticks the
				// box.
				ckbdz.Checked=r["允许打折"].ToString()=="True";
				txtdj1.Text=r["一星单价"].ToString();
				txtdj2.Text=r["二星单价"].ToString();
				txtdj3.Text=r["三星单价"].ToString();
				txtdj4.Text=r["四星单价"].ToString();
				txtdj5.Text=r["五星单价"].ToString();
			}
		}

		private void comblb_Enter(object sender, System.EventArgs e)
		{
			// Enter and Click both call this handler. Checking OwnedForms stops a second picker
			// from opening while one is still shown.
			if(this.OwnedForms.Length==0)
			{
				// The picker is placed at screen coordinates 20 pixels below the box's top-left
				// corner.
				FormList frm=new FormList("select * from DPSProductCategory","类别编号","类别名称","上级编号",comblb.PointToScreen(new Point(0,20)),"FormProductPriceAdd");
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
				// The order matches @p0 to @p16, 17 values in all. The insert names only @p0 to
				// @p15, while the update also binds Tag as @p16. Price text goes through
				// ClassGeneral.Number, and any exception falls to the catch below.
				object[] v={txtbh.Text.Trim(),txtcpmc.Text,comblb.Tag,txtgg.Text,txtys.Text,combdsm.Text,txtdw.Text,ClassGeneral.Number(txtdj.Text),
					ClassGeneral.Number(txtcbdj.Text),ClassGeneral.Number(txtjjdj.Text),ckbdz.Checked,ClassGeneral.Number(txtdj1.Text),ClassGeneral.Number(txtdj2.Text),
					ClassGeneral.Number(txtdj3.Text),ClassGeneral.Number(txtdj4.Text),ClassGeneral.Number(txtdj5.Text),this.Tag};
				string sql;
				if(this.cmdok.Text=="添 加")
				{
					sql="insert into SOLROTIAProductPrice(产品编号,产品名称,产品类别,规格,颜色,单双面,单位,单价,成本单价,加急单价,允许打折,一星单价,二星单价,三星单价,四星单价,五星单价) "
						+"values(@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8,@p9,@p10,@p11,@p12,@p13,@p14,@p15)";
					// Any result other than "ok" returns early, so nothing is logged and the
					// dialog stays open.
					if(dbc.InsertBySql(sql,v)!="ok") return;
					Aqsj.aqsj("产品价格表","添加",sql+" "+string.Join(",",v));
				}
				else
				{
					sql="update SOLROTIAProductPrice set 产品编号=@p0,产品名称=@p1,产品类别=@p2,规格=@p3,颜色=@p4,单双面=@p5,单位=@p6,单价=@p7,成本单价=@p8,"
						+"加急单价=@p9,允许打折=@p10,一星单价=@p11,二星单价=@p12,三星单价=@p13,四星单价=@p14,五星单价=@p15 where 产品编号=@p16";
					// Same rule as the insert: on failure there is no log, no reload and no close.
					if(dbc.UpdateBySql(sql,v)!="ok") return;
					Aqsj.aqsj("产品价格表","修改",sql+" "+string.Join(",",v));
				}
				((FormProductPrice)this.Owner).loaddatagrid();
				this.Close();
			}
			catch(Exception ex)
			{
				// Every exception is reported as a data-format error, including database errors.
				MessageBox.Show("数据输入错误,请检查数据格式是否正确："+ex.Message,"错误");
			}
		}

		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox txtbh;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox txtcpmc;
		private System.Windows.Forms.Label label3;
		public System.Windows.Forms.ComboBox comblb;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox txtgg;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox txtys;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.ComboBox combdsm;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TextBox txtdw;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.TextBox txtdj;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.TextBox txtcbdj;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.TextBox txtjjdj;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.TextBox txtdj1;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.TextBox txtdj2;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.TextBox txtdj3;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.TextBox txtdj4;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.TextBox txtdj5;
		private System.Windows.Forms.CheckBox ckbdz;
		private System.Windows.Forms.Button cmdok;
		private System.Windows.Forms.Button cmdcancel;

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// Designer layout: label and field pairs in two columns, every price box starting at "0",
		/// and comblb drawn as a Simple-style box.
		/// </summary>
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.txtbh = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.txtcpmc = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.comblb = new System.Windows.Forms.ComboBox();
			this.label4 = new System.Windows.Forms.Label();
			this.txtgg = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.txtys = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.combdsm = new System.Windows.Forms.ComboBox();
			this.label7 = new System.Windows.Forms.Label();
			this.txtdw = new System.Windows.Forms.TextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.txtdj = new System.Windows.Forms.TextBox();
			this.label9 = new System.Windows.Forms.Label();
			this.txtcbdj = new System.Windows.Forms.TextBox();
			this.label10 = new System.Windows.Forms.Label();
			this.txtjjdj = new System.Windows.Forms.TextBox();
			this.label11 = new System.Windows.Forms.Label();
			this.txtdj1 = new System.Windows.Forms.TextBox();
			this.label12 = new System.Windows.Forms.Label();
			this.txtdj2 = new System.Windows.Forms.TextBox();
			this.label13 = new System.Windows.Forms.Label();
			this.txtdj3 = new System.Windows.Forms.TextBox();
			this.label14 = new System.Windows.Forms.Label();
			this.txtdj4 = new System.Windows.Forms.TextBox();
			this.label15 = new System.Windows.Forms.Label();
			this.txtdj5 = new System.Windows.Forms.TextBox();
			this.ckbdz = new System.Windows.Forms.CheckBox();
			this.cmdok = new System.Windows.Forms.Button();
			this.cmdcancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(14, 20);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(64, 20);
			this.label1.Text = "产品编号";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtbh
			// 
			this.txtbh.Location = new System.Drawing.Point(80, 20);
			this.txtbh.Name = "txtbh";
			this.txtbh.Size = new System.Drawing.Size(150, 20);
			this.txtbh.TabIndex = 0;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(244, 20);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(64, 20);
			this.label2.Text = "产品名称";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtcpmc
			// 
			this.txtcpmc.Location = new System.Drawing.Point(310, 20);
			this.txtcpmc.Name = "txtcpmc";
			this.txtcpmc.Size = new System.Drawing.Size(150, 20);
			this.txtcpmc.TabIndex = 1;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(14, 45);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(64, 20);
			this.label3.Text = "类别";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// comblb
			// 
			this.comblb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
			this.comblb.Enter += new System.EventHandler(this.comblb_Enter);
			this.comblb.Click += new System.EventHandler(this.comblb_Enter);
			this.comblb.Location = new System.Drawing.Point(80, 45);
			this.comblb.Name = "comblb";
			this.comblb.Size = new System.Drawing.Size(150, 20);
			this.comblb.TabIndex = 2;
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(244, 45);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(64, 20);
			this.label4.Text = "规格";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtgg
			// 
			this.txtgg.Location = new System.Drawing.Point(310, 45);
			this.txtgg.Name = "txtgg";
			this.txtgg.Size = new System.Drawing.Size(150, 20);
			this.txtgg.TabIndex = 3;
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(14, 70);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(64, 20);
			this.label5.Text = "颜色";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtys
			// 
			this.txtys.Location = new System.Drawing.Point(80, 70);
			this.txtys.Name = "txtys";
			this.txtys.Size = new System.Drawing.Size(150, 20);
			this.txtys.TabIndex = 4;
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(244, 70);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(64, 20);
			this.label6.Text = "单双面";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// combdsm
			// 
			this.combdsm.Items.AddRange(new object[] {"单面","双面"});
			this.combdsm.Location = new System.Drawing.Point(310, 70);
			this.combdsm.Name = "combdsm";
			this.combdsm.Size = new System.Drawing.Size(150, 20);
			this.combdsm.TabIndex = 5;
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(14, 95);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(64, 20);
			this.label7.Text = "单位";
			this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtdw
			// 
			this.txtdw.Location = new System.Drawing.Point(80, 95);
			this.txtdw.Name = "txtdw";
			this.txtdw.Size = new System.Drawing.Size(150, 20);
			this.txtdw.TabIndex = 6;
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(244, 95);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(64, 20);
			this.label8.Text = "单价";
			this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtdj
			// 
			this.txtdj.Text = "0";
			this.txtdj.Location = new System.Drawing.Point(310, 95);
			this.txtdj.Name = "txtdj";
			this.txtdj.Size = new System.Drawing.Size(150, 20);
			this.txtdj.TabIndex = 7;
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(14, 120);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(64, 20);
			this.label9.Text = "成本单价";
			this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtcbdj
			// 
			this.txtcbdj.Text = "0";
			this.txtcbdj.Location = new System.Drawing.Point(80, 120);
			this.txtcbdj.Name = "txtcbdj";
			this.txtcbdj.Size = new System.Drawing.Size(150, 20);
			this.txtcbdj.TabIndex = 8;
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point(244, 120);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(64, 20);
			this.label10.Text = "加急单价";
			this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtjjdj
			// 
			this.txtjjdj.Text = "0";
			this.txtjjdj.Location = new System.Drawing.Point(310, 120);
			this.txtjjdj.Name = "txtjjdj";
			this.txtjjdj.Size = new System.Drawing.Size(150, 20);
			this.txtjjdj.TabIndex = 9;
			// 
			// label11
			// 
			this.label11.Location = new System.Drawing.Point(14, 145);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(64, 20);
			this.label11.Text = "一星单价";
			this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtdj1
			// 
			this.txtdj1.Text = "0";
			this.txtdj1.Location = new System.Drawing.Point(80, 145);
			this.txtdj1.Name = "txtdj1";
			this.txtdj1.Size = new System.Drawing.Size(150, 20);
			this.txtdj1.TabIndex = 10;
			// 
			// label12
			// 
			this.label12.Location = new System.Drawing.Point(244, 145);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(64, 20);
			this.label12.Text = "二星单价";
			this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtdj2
			// 
			this.txtdj2.Text = "0";
			this.txtdj2.Location = new System.Drawing.Point(310, 145);
			this.txtdj2.Name = "txtdj2";
			this.txtdj2.Size = new System.Drawing.Size(150, 20);
			this.txtdj2.TabIndex = 11;
			// 
			// label13
			// 
			this.label13.Location = new System.Drawing.Point(14, 170);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(64, 20);
			this.label13.Text = "三星单价";
			this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtdj3
			// 
			this.txtdj3.Text = "0";
			this.txtdj3.Location = new System.Drawing.Point(80, 170);
			this.txtdj3.Name = "txtdj3";
			this.txtdj3.Size = new System.Drawing.Size(150, 20);
			this.txtdj3.TabIndex = 12;
			// 
			// label14
			// 
			this.label14.Location = new System.Drawing.Point(244, 170);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(64, 20);
			this.label14.Text = "四星单价";
			this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtdj4
			// 
			this.txtdj4.Text = "0";
			this.txtdj4.Location = new System.Drawing.Point(310, 170);
			this.txtdj4.Name = "txtdj4";
			this.txtdj4.Size = new System.Drawing.Size(150, 20);
			this.txtdj4.TabIndex = 13;
			// 
			// label15
			// 
			this.label15.Location = new System.Drawing.Point(14, 195);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(64, 20);
			this.label15.Text = "五星单价";
			this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtdj5
			// 
			this.txtdj5.Text = "0";
			this.txtdj5.Location = new System.Drawing.Point(80, 195);
			this.txtdj5.Name = "txtdj5";
			this.txtdj5.Size = new System.Drawing.Size(150, 20);
			this.txtdj5.TabIndex = 14;
			// 
			// ckbdz
			// 
			this.ckbdz.Text = "允许打折";
			this.ckbdz.Location = new System.Drawing.Point(310, 195);
			this.ckbdz.Name = "ckbdz";
			this.ckbdz.Size = new System.Drawing.Size(150, 20);
			this.ckbdz.TabIndex = 15;
			// 
			// cmdok
			// 
			this.cmdok.Location = new System.Drawing.Point(310, 235);
			this.cmdok.Name = "cmdok";
			this.cmdok.Size = new System.Drawing.Size(64, 24);
			this.cmdok.TabIndex = 16;
			this.cmdok.Text = "确 定";
			this.cmdok.Click += new System.EventHandler(this.cmdok_Click);
			// 
			// cmdcancel
			// 
			this.cmdcancel.Location = new System.Drawing.Point(396, 235);
			this.cmdcancel.Name = "cmdcancel";
			this.cmdcancel.Size = new System.Drawing.Size(64, 24);
			this.cmdcancel.TabIndex = 17;
			this.cmdcancel.Text = "取 消";
			this.cmdcancel.Click += new System.EventHandler(this.cmdcancel_Click);
			// 
			// FormProductPriceAdd
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(480, 270);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.txtbh);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.txtcpmc);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.comblb);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.txtgg);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.txtys);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.combdsm);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.txtdw);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.txtdj);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.txtcbdj);
			this.Controls.Add(this.label10);
			this.Controls.Add(this.txtjjdj);
			this.Controls.Add(this.label11);
			this.Controls.Add(this.txtdj1);
			this.Controls.Add(this.label12);
			this.Controls.Add(this.txtdj2);
			this.Controls.Add(this.label13);
			this.Controls.Add(this.txtdj3);
			this.Controls.Add(this.label14);
			this.Controls.Add(this.txtdj4);
			this.Controls.Add(this.label15);
			this.Controls.Add(this.txtdj5);
			this.Controls.Add(this.ckbdz);
			this.Controls.Add(this.cmdok);
			this.Controls.Add(this.cmdcancel);
			this.MaximizeBox = false;
			this.Name = "FormProductPriceAdd";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "产品价格表添加";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
