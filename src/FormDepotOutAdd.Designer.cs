using System;
using SOLROTIA;

namespace SOLROTIA
{
	/// <summary>
	/// Summary description for FormDepotOutAdd.
	/// </summary>
	public class FormDepotOutAdd: System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components = null;
		private DBFactory dbf=new DBFactory();
		private	System.Data.DataSet dataset=new System.Data.DataSet();
		private	System.Data.DataSet dataset1=new System.Data.DataSet();
		public string formstr="";
		public System.Windows.Forms.Label label21;
		public System.Windows.Forms.TextBox txtdw;
		private System.Windows.Forms.Label label13;
		public System.Windows.Forms.TextBox txtsl;
		private System.Windows.Forms.Label label9;
		public System.Windows.Forms.TextBox txtpp;
		private System.Windows.Forms.Label label8;
		public System.Windows.Forms.TextBox txtzl;
		public System.Windows.Forms.TextBox txtclbh;
		public System.Windows.Forms.Button cmdyl;
		private System.Windows.Forms.ComboBox combckmc;
		public System.Windows.Forms.ComboBox combyy;
		private System.Windows.Forms.ComboBox combllr;
		public System.Windows.Forms.TextBox txtgg;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label labyy;
		private System.Windows.Forms.TextBox txtbz;
		private System.Windows.Forms.Label label10;
		public System.Windows.Forms.TextBox txtgdh;
		private System.Windows.Forms.Label labgd;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Button cmdadd;
		public System.Windows.Forms.TextBox txtclmc;
		private System.Windows.Forms.Label label2;
		public System.Windows.Forms.ComboBox combbm;
		private DBConnect dbc;
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing&&(components!=null))
			{
				components.Dispose();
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
            this.label21 = new System.Windows.Forms.Label();
            this.txtdw = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtsl = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtpp = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtzl = new System.Windows.Forms.TextBox();
            this.txtclbh = new System.Windows.Forms.TextBox();
            this.cmdyl = new System.Windows.Forms.Button();
            this.combckmc = new System.Windows.Forms.ComboBox();
            this.combyy = new System.Windows.Forms.ComboBox();
            this.combllr = new System.Windows.Forms.ComboBox();
            this.txtgg = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.labyy = new System.Windows.Forms.Label();
            this.txtbz = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtgdh = new System.Windows.Forms.TextBox();
            this.labgd = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.combbm = new System.Windows.Forms.ComboBox();
            this.txtclmc = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmdadd = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(178, 68);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(56, 20);
            this.label21.TabIndex = 173;
            this.label21.Text = "领料部门";
            this.label21.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // txtdw
            // 
            this.txtdw.BackColor = System.Drawing.SystemColors.Info;
            this.txtdw.Location = new System.Drawing.Point(245, 44);
            this.txtdw.MaxLength = 14;
            this.txtdw.Name = "txtdw";
            this.txtdw.ReadOnly = true;
            this.txtdw.Size = new System.Drawing.Size(100, 21);
            this.txtdw.TabIndex = 167;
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
            // txtsl
            // 
            this.txtsl.Location = new System.Drawing.Point(421, 44);
            this.txtsl.MaxLength = 14;
            this.txtsl.Name = "txtsl";
            this.txtsl.Size = new System.Drawing.Size(100, 21);
            this.txtsl.TabIndex = 2;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(373, 44);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(40, 20);
            this.label9.TabIndex = 163;
            this.label9.Text = "数量";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtpp
            // 
            this.txtpp.BackColor = System.Drawing.SystemColors.Info;
            this.txtpp.Location = new System.Drawing.Point(69, 44);
            this.txtpp.MaxLength = 14;
            this.txtpp.Name = "txtpp";
            this.txtpp.ReadOnly = true;
            this.txtpp.Size = new System.Drawing.Size(100, 21);
            this.txtpp.TabIndex = 159;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(549, 20);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(40, 20);
            this.label8.TabIndex = 160;
            this.label8.Text = "重量";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtzl
            // 
            this.txtzl.BackColor = System.Drawing.SystemColors.Info;
            this.txtzl.Location = new System.Drawing.Point(597, 20);
            this.txtzl.MaxLength = 14;
            this.txtzl.Name = "txtzl";
            this.txtzl.ReadOnly = true;
            this.txtzl.Size = new System.Drawing.Size(100, 21);
            this.txtzl.TabIndex = 157;
            // 
            // txtclbh
            // 
            this.txtclbh.BackColor = System.Drawing.SystemColors.Info;
            this.txtclbh.Location = new System.Drawing.Point(69, 17);
            this.txtclbh.MaxLength = 14;
            this.txtclbh.Name = "txtclbh";
            this.txtclbh.ReadOnly = true;
            this.txtclbh.Size = new System.Drawing.Size(100, 21);
            this.txtclbh.TabIndex = 156;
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
            // combckmc
            // 
            this.combckmc.Location = new System.Drawing.Point(597, 69);
            this.combckmc.Name = "combckmc";
            this.combckmc.Size = new System.Drawing.Size(100, 20);
            this.combckmc.TabIndex = 7;
            // 
            // combyy
            // 
            this.combyy.Items.AddRange(new object[] {
            "生产出库",
            "借出出库",
            "补料出库",
            "调拨出库",
            "盘亏出库",
            "销售出库"});
            this.combyy.Location = new System.Drawing.Point(597, 45);
            this.combyy.Name = "combyy";
            this.combyy.Size = new System.Drawing.Size(100, 20);
            this.combyy.TabIndex = 3;
            // 
            // combllr
            // 
            this.combllr.Location = new System.Drawing.Point(421, 68);
            this.combllr.Name = "combllr";
            this.combllr.Size = new System.Drawing.Size(100, 20);
            this.combllr.TabIndex = 6;
            // 
            // txtgg
            // 
            this.txtgg.BackColor = System.Drawing.SystemColors.Info;
            this.txtgg.Location = new System.Drawing.Point(421, 20);
            this.txtgg.MaxLength = 14;
            this.txtgg.Name = "txtgg";
            this.txtgg.ReadOnly = true;
            this.txtgg.Size = new System.Drawing.Size(100, 21);
            this.txtgg.TabIndex = 137;
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(373, 20);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(40, 20);
            this.label16.TabIndex = 147;
            this.label16.Text = "规格";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(365, 68);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(48, 20);
            this.label11.TabIndex = 146;
            this.label11.Text = "领料人";
            this.label11.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(533, 67);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(56, 20);
            this.label6.TabIndex = 145;
            this.label6.Text = "仓库名称";
            this.label6.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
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
            // labyy
            // 
            this.labyy.Location = new System.Drawing.Point(533, 45);
            this.labyy.Name = "labyy";
            this.labyy.Size = new System.Drawing.Size(56, 20);
            this.labyy.TabIndex = 143;
            this.labyy.Text = "原因";
            this.labyy.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // txtbz
            // 
            this.txtbz.Location = new System.Drawing.Point(69, 95);
            this.txtbz.MaxLength = 14;
            this.txtbz.Name = "txtbz";
            this.txtbz.Size = new System.Drawing.Size(628, 21);
            this.txtbz.TabIndex = 8;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(8, 95);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(32, 20);
            this.label10.TabIndex = 141;
            this.label10.Text = "备注";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label10.Click += new System.EventHandler(this.label10_Click);
            // 
            // txtgdh
            // 
            this.txtgdh.Location = new System.Drawing.Point(69, 68);
            this.txtgdh.MaxLength = 14;
            this.txtgdh.Name = "txtgdh";
            this.txtgdh.Size = new System.Drawing.Size(100, 21);
            this.txtgdh.TabIndex = 4;
            this.txtgdh.Text = "0";
            // 
            // labgd
            // 
            this.labgd.ForeColor = System.Drawing.Color.Black;
            this.labgd.Location = new System.Drawing.Point(5, 68);
            this.labgd.Name = "labgd";
            this.labgd.Size = new System.Drawing.Size(48, 20);
            this.labgd.TabIndex = 140;
            this.labgd.Text = "订单号";
            this.labgd.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.labgd.Click += new System.EventHandler(this.labgd_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.combbm);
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
            this.groupBox1.Controls.Add(this.labyy);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.txtpp);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.txtzl);
            this.groupBox1.Controls.Add(this.txtgg);
            this.groupBox1.Controls.Add(this.combllr);
            this.groupBox1.Controls.Add(this.txtclbh);
            this.groupBox1.Controls.Add(this.combyy);
            this.groupBox1.Controls.Add(this.combckmc);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(707, 159);
            this.groupBox1.TabIndex = 174;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "出库申请添加";
            // 
            // combbm
            // 
            this.combbm.Location = new System.Drawing.Point(245, 68);
            this.combbm.Name = "combbm";
            this.combbm.Size = new System.Drawing.Size(100, 20);
            this.combbm.TabIndex = 177;
            this.combbm.SelectedIndexChanged += new System.EventHandler(this.combbm_SelectedIndexChanged_1);
            this.combbm.Enter += new System.EventHandler(this.combllbm_Enter);
            this.combbm.TextChanged += new System.EventHandler(this.combbm_TextChanged);
            this.combbm.Click += new System.EventHandler(this.combllbm_Click);
            // 
            // txtclmc
            // 
            this.txtclmc.BackColor = System.Drawing.SystemColors.Info;
            this.txtclmc.Location = new System.Drawing.Point(245, 17);
            this.txtclmc.MaxLength = 14;
            this.txtclmc.Name = "txtclmc";
            this.txtclmc.ReadOnly = true;
            this.txtclmc.Size = new System.Drawing.Size(100, 21);
            this.txtclmc.TabIndex = 176;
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
            // cmdadd
            // 
            this.cmdadd.Location = new System.Drawing.Point(597, 122);
            this.cmdadd.Name = "cmdadd";
            this.cmdadd.Size = new System.Drawing.Size(64, 24);
            this.cmdadd.TabIndex = 9;
            this.cmdadd.Text = "添 加";
            this.cmdadd.Click += new System.EventHandler(this.cmdadd_Click);
            // 
            // FormDepotOutAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(731, 180);
            this.Controls.Add(this.groupBox1);
            this.MaximizeBox = false;
            this.Name = "FormDepotOutAdd";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "出库管理添加";
            this.Load += new System.EventHandler(this.FormDepotOutAdd_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion
	
		public FormDepotOutAdd()
		{
			InitializeComponent();
			dbc=dbf.CreatConnect();
			this.Tag="0";
			combbm.Tag="0";
		}
		public FormDepotOutAdd(string id)
		{
			InitializeComponent();
			dbc=dbf.CreatConnect();
			cmdadd.Text="修 改";
			this.Tag=id;
			combbm.Tag="0";
			dbc.FillDataset("select DPSDepotOut.*,DPSDepartment.部门名称,DPSUser.姓名 as 领料人1,材料名称,规格,重量,品牌,单位 from DPSDepotOut left join DPSStuff on DPSDepotOut.材料编号=DPSStuff.材料编号 left join DPSDepartment ON DPSDepotOut.领料部门=DPSDepartment.部门编号 left join DPSUser on DPSDepotOut.领料人=DPSUser.用户编号 where  出库编号="+this.Tag.ToString(),"DepotOut",dataset);
			if(dataset.Tables["DepotOut"].Rows.Count>0)
			{
				cmdyl.Tag=dataset.Tables["DepotOut"].Rows[0]["材料编号"].ToString();
				txtclbh.Text=dataset.Tables["DepotOut"].Rows[0]["材料编号"].ToString();
				txtclmc.Text=dataset.Tables["DepotOut"].Rows[0]["材料名称"].ToString();
				txtgg.Text=dataset.Tables["DepotOut"].Rows[0]["规格"].ToString();
				txtzl.Text=dataset.Tables["DepotOut"].Rows[0]["重量"].ToString();
				txtpp.Text=dataset.Tables["DepotOut"].Rows[0]["品牌"].ToString();
				txtdw.Text=dataset.Tables["DepotOut"].Rows[0]["单位"].ToString();
				txtsl.Text=dataset.Tables["DepotOut"].Rows[0]["数量"].ToString();
				txtgdh.Text=dataset.Tables["DepotOut"].Rows[0]["订单号"].ToString();				
				combyy.Text=dataset.Tables["DepotOut"].Rows[0]["原因"].ToString();
				combckmc.Text=dataset.Tables["DepotOut"].Rows[0]["仓库"].ToString();								
				combbm.Tag=dataset.Tables["DepotOut"].Rows[0]["领料部门"].ToString();
				txtbz.Text=dataset.Tables["DepotOut"].Rows[0]["备注"].ToString();
				combllr.Text=dataset.Tables["DepotOut"].Rows[0]["领料人1"].ToString();
				combbm.Text=dataset.Tables["DepotOut"].Rows[0]["部门名称"].ToString();
			}
			else
			{
			    System.Windows.Forms.MessageBox.Show("没有这个出库的信息！");
				this.Load += delegate { this.Close(); };
			}
		}

		private void FormDepotOutAdd_Load(object sender, System.EventArgs e)
		{	
			dbc.FillDataset("select distinct (仓库名称) from DPSDepotName ","ck",dataset1);
			foreach (System.Data.DataRow  dr in  dataset1.Tables["ck"].Rows)
				{
					combckmc.Items.Add(dr[0].ToString());
				} 			 		
			dataset1=ClassDep.ProduceDep();	
			foreach (System.Data.DataRow  dr in  dataset1.Tables["Dep"].Rows)
			{
				combbm.Items.Add(dr["部门名称"].ToString());
			}
		}

		private void labgd_Click(object sender, System.EventArgs e)
		{
		}

		private void cmdadd_Click(object sender, System.EventArgs e)
		{
			string strsql;
			float sl;
			if(!float.TryParse(txtsl.Text,out sl))
			{
				System.Windows.Forms.MessageBox.Show("请输入正确的数量！");
				return;
			}
			if(cmdadd.Text=="修 改")
			{
				if(ClassStuff.StuffNum(combckmc.Text,txtclbh.Text,this.Tag.ToString())>=float.Parse(txtsl.Text))
				{
					strsql="update DPSDepotOut set ";
					strsql=strsql+"材料编号="+txtclbh.Text+",";
					strsql=strsql+"数量="+double.Parse(txtsl.Text).ToString("R",System.Globalization.CultureInfo.InvariantCulture)+",";
					strsql=strsql+"订单号='"+txtgdh.Text.Replace("'","''")+"',";
					strsql=strsql+"原因='"+combyy.Text.Replace("'","''")+"',";
					strsql=strsql+"领料部门='"+ClassDep.DepNo(combbm.Text)+"',";
					strsql=strsql+"领料人='"+ClassUser.UserId(combllr.Text.Trim())+"',";
					strsql=strsql+"发料人='"+Server.CurUserId+"',";
					strsql=strsql+"仓库='"+combckmc.Text.Replace("'","''")+"',";
					strsql=strsql+"备注='"+txtbz.Text.Replace("'","''")+"' where 出库编号="+this.Tag.ToString();
					if(dbc.UpdateBySql(strsql)=="ok")
					{
                        Aqsj.aqsj("出库管理",   "修改",strsql);
                        ((SOLROTIA.FormDepotOut)(this.Owner)).loaddatagrid();
						this.Close();
					}
				}
				else
				{
                    System.Windows.Forms.MessageBox.Show("仓库中没有足够数量的材料，无法出库！");	
				}
			}
			else
			{
                if (ClassStuff.StuffNum(combckmc.Text, txtclbh.Text, this.Tag.ToString()) >= float.Parse(txtsl.Text))
				{
					strsql="insert into DPSDepotOut (材料编号,数量,单价,原因,订单号,发生日期,领料人,领料部门,发料人,仓库,备注) values(";
					strsql=strsql+txtclbh.Text+",";
					strsql=strsql+""+double.Parse(txtsl.Text).ToString("R",System.Globalization.CultureInfo.InvariantCulture)+",";			
					strsql=strsql+""+ClassStuff.StuffPrice(combckmc.Text,txtclbh.Text).ToString()+",";
					strsql=strsql+"'"+combyy.Text.Replace("'","''")+"',";		
					strsql=strsql+"'"+txtgdh.Text.Replace("'","''")+"',";			
					strsql=strsql+"getdate(),";	
					strsql=strsql+"'"+ClassUser.UserId(combllr.Text)+"',";
					strsql=strsql+"'"+ClassDep.DepNo(combbm.Text)+"',";			
					strsql=strsql+"'"+Server.CurUserId+"',";	
					strsql=strsql+"'"+combckmc.Text.Replace("'","''")+"',";		
					strsql=strsql+"'"+txtbz.Text.Replace("'","''")+"')";			
					if(dbc.InsertBySql(strsql)=="ok")
					{
                        Aqsj.aqsj("出库管理", "添加", strsql);
                        if (formstr != "FormWorkShop") ((SOLROTIA.FormDepotOut)(this.Owner)).loaddatagrid();
						this.Close();
					}
				}
				else
				{
					System.Windows.Forms.MessageBox.Show("仓库中没有足够数量的材料，无法出库！");	
				}
			}
		}

		private void cmdyl_Click(object sender, System.EventArgs e)
		{
			FormStuff FS=new FormStuff("FormDepotOutAdd");
			FS.Owner=this;
			FS.Show();
		}

		private void combllbm_Enter(object sender, System.EventArgs e)
		{
		}

		private void combllbm_Click(object sender, System.EventArgs e)
		{
		}

		private void label10_Click(object sender, System.EventArgs e)
		{
		}

		private void combbm_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		}

		private void combbm_TextChanged(object sender, System.EventArgs e)
		{
			combbm.Tag=ClassDep.DepNo(combbm.Text);
			if(combbm.Tag!=null)
			{
				combllr.Items.Clear();
				dataset=ClassUser.OwnerUser(combbm.Tag.ToString());
				foreach (System.Data.DataRow  dr in  dataset.Tables["User"].Rows)
				{
					combllr.Items.Add(dr[1].ToString());
				}
			}
		}

		private void combbm_SelectedIndexChanged_1(object sender, System.EventArgs e)
		{
		}
	}
}
