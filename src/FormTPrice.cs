/*
 * Provides a window for maintaining special per-customer product prices stored in the DPSTPrice
 * table. On load it runs a default joined query into the grid and fills the customer and product
 * lists, the customer combo box, and their "code|…" item strings. Clicking a grid row records its
 * customer and product codes, mirrors them into the list selections and copies the special price
 * into the price box. Modify and delete act on those recorded codes, while add reads the list
 * selections instead. Each successful change re-runs the last grid query, which the search button
 * replaces.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;


namespace SOLROTIA
{
	public class FormTPrice : System.Windows.Forms.Form
	{
		/// <summary>
		/// Factory used once, in the constructor, to create the connection that every query and
		/// update on this form goes through.
		/// </summary>
		DBFactory dbf = new DBFactory();
		DBConnect dbc;
		/// <summary>
		/// Holds the grid's "zdsb" table; dataset1 holds the "customer" and "price" tables used to
		/// fill the lists.
		/// </summary>
		System.Data.DataSet dataset;
		System.Data.DataSet dataset1;
		
		/// <summary>
		/// Customer code and product code of the last clicked grid row; modify and delete build
		/// their WHERE clause from these, so they stay null until a row is clicked.
		/// </summary>
		string curgdid;
		string curpriceid;
		/// <summary>
		/// The query the grid was last loaded with, re-run after every add, modify or delete so the
		/// current filter is kept.
		/// </summary>
		string curselsqlstr;
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.Button cmdfind;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.TextBox txtdj;
		private System.Windows.Forms.Button cmdmod;
		private System.Windows.Forms.Button cmddel;
		private System.Windows.Forms.Button cmdadd;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.ListBox listBoxCustomer;
		private System.Windows.Forms.ListBox listBoxPrice;
		private System.Windows.Forms.TextBox txtbh;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.ComboBox combgsmc1;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Button cmdexport;
        private DataGridView dgzdsb;

		public FormTPrice()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
			dataset =new DataSet();
			dataset1=new DataSet();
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
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.combgsmc1 = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txtbh = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cmdfind = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label12 = new System.Windows.Forms.Label();
            this.cmddel = new System.Windows.Forms.Button();
            this.txtdj = new System.Windows.Forms.TextBox();
            this.cmdadd = new System.Windows.Forms.Button();
            this.cmdmod = new System.Windows.Forms.Button();
            this.listBoxCustomer = new System.Windows.Forms.ListBox();
            this.listBoxPrice = new System.Windows.Forms.ListBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dgzdsb = new System.Windows.Forms.DataGridView();
            this.cmdexport = new System.Windows.Forms.Button();
            this.groupBox5.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgzdsb)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.combgsmc1);
            this.groupBox5.Controls.Add(this.label17);
            this.groupBox5.Controls.Add(this.txtbh);
            this.groupBox5.Controls.Add(this.label4);
            this.groupBox5.Controls.Add(this.cmdfind);
            this.groupBox5.Location = new System.Drawing.Point(847, 20);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(98, 216);
            this.groupBox5.TabIndex = 24;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "查询条件";
            // 
            // combgsmc1
            // 
            this.combgsmc1.ItemHeight = 12;
            this.combgsmc1.Location = new System.Drawing.Point(19, 62);
            this.combgsmc1.Name = "combgsmc1";
            this.combgsmc1.Size = new System.Drawing.Size(68, 20);
            this.combgsmc1.TabIndex = 159;
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(17, 29);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(47, 20);
            this.label17.TabIndex = 160;
            this.label17.Text = "客户：";
            this.label17.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.label17.Click += new System.EventHandler(this.label17_Click);
            // 
            // txtbh
            // 
            this.txtbh.Location = new System.Drawing.Point(19, 130);
            this.txtbh.MaxLength = 14;
            this.txtbh.Name = "txtbh";
            this.txtbh.Size = new System.Drawing.Size(68, 21);
            this.txtbh.TabIndex = 86;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(17, 94);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(70, 20);
            this.label4.TabIndex = 87;
            this.label4.Text = "产品编号：";
            this.label4.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // cmdfind
            // 
            this.cmdfind.Location = new System.Drawing.Point(19, 176);
            this.cmdfind.Name = "cmdfind";
            this.cmdfind.Size = new System.Drawing.Size(72, 24);
            this.cmdfind.TabIndex = 23;
            this.cmdfind.Text = "查询";
            this.cmdfind.Click += new System.EventHandler(this.cmdfind_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.groupBox2);
            this.groupBox3.Controls.Add(this.listBoxCustomer);
            this.groupBox3.Controls.Add(this.listBoxPrice);
            this.groupBox3.Location = new System.Drawing.Point(4, 302);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(953, 236);
            this.groupBox3.TabIndex = 23;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "第一步：请先选择客户和产品，然后再填写特定价格";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.cmddel);
            this.groupBox2.Controls.Add(this.txtdj);
            this.groupBox2.Controls.Add(this.cmdadd);
            this.groupBox2.Controls.Add(this.cmdmod);
            this.groupBox2.Location = new System.Drawing.Point(847, 20);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(100, 210);
            this.groupBox2.TabIndex = 40;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "第二步：操作";
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(11, 27);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(68, 20);
            this.label12.TabIndex = 39;
            this.label12.Text = "特定单价：";
            this.label12.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // cmddel
            // 
            this.cmddel.Location = new System.Drawing.Point(13, 173);
            this.cmddel.Name = "cmddel";
            this.cmddel.Size = new System.Drawing.Size(78, 24);
            this.cmddel.TabIndex = 16;
            this.cmddel.Text = "删 除";
            this.cmddel.Click += new System.EventHandler(this.cmddel_Click);
            // 
            // txtdj
            // 
            this.txtdj.Location = new System.Drawing.Point(13, 59);
            this.txtdj.MaxLength = 14;
            this.txtdj.Name = "txtdj";
            this.txtdj.Size = new System.Drawing.Size(78, 21);
            this.txtdj.TabIndex = 5;
            this.txtdj.Text = "0";
            // 
            // cmdadd
            // 
            this.cmdadd.Location = new System.Drawing.Point(13, 113);
            this.cmdadd.Name = "cmdadd";
            this.cmdadd.Size = new System.Drawing.Size(78, 24);
            this.cmdadd.TabIndex = 14;
            this.cmdadd.Text = "添 加";
            this.cmdadd.Click += new System.EventHandler(this.cmdadd_Click);
            // 
            // cmdmod
            // 
            this.cmdmod.Location = new System.Drawing.Point(13, 143);
            this.cmdmod.Name = "cmdmod";
            this.cmdmod.Size = new System.Drawing.Size(78, 24);
            this.cmdmod.TabIndex = 15;
            this.cmdmod.Text = "修 改";
            this.cmdmod.Click += new System.EventHandler(this.cmdmod_Click);
            // 
            // listBoxCustomer
            // 
            this.listBoxCustomer.FormattingEnabled = true;
            this.listBoxCustomer.ItemHeight = 12;
            this.listBoxCustomer.Location = new System.Drawing.Point(6, 20);
            this.listBoxCustomer.Name = "listBoxCustomer";
            this.listBoxCustomer.Size = new System.Drawing.Size(392, 208);
            this.listBoxCustomer.TabIndex = 40;
            // 
            // listBoxPrice
            // 
            this.listBoxPrice.FormattingEnabled = true;
            this.listBoxPrice.ItemHeight = 12;
            this.listBoxPrice.Location = new System.Drawing.Point(404, 20);
            this.listBoxPrice.Name = "listBoxPrice";
            this.listBoxPrice.Size = new System.Drawing.Size(437, 208);
            this.listBoxPrice.TabIndex = 41;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dgzdsb);
            this.groupBox1.Controls.Add(this.cmdexport);
            this.groupBox1.Controls.Add(this.groupBox5);
            this.groupBox1.Location = new System.Drawing.Point(4, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(953, 290);
            this.groupBox1.TabIndex = 22;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "客户特定产品价格表";
            // 
            // dgzdsb
            // 
            this.dgzdsb.AllowUserToAddRows = false;
            this.dgzdsb.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgzdsb.Location = new System.Drawing.Point(6, 18);
            this.dgzdsb.Name = "dgzdsb";
            this.dgzdsb.RowTemplate.Height = 23;
            this.dgzdsb.Size = new System.Drawing.Size(835, 266);
            this.dgzdsb.TabIndex = 26;
            this.dgzdsb.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgzdsb_CellClick);
            this.dgzdsb.Click += new System.EventHandler(this.dgzdsb_Click);
            // 
            // cmdexport
            // 
            this.cmdexport.Location = new System.Drawing.Point(866, 251);
            this.cmdexport.Name = "cmdexport";
            this.cmdexport.Size = new System.Drawing.Size(72, 24);
            this.cmdexport.TabIndex = 25;
            this.cmdexport.Text = "导出";
            this.cmdexport.Click += new System.EventHandler(this.cmdexport_Click);
            // 
            // FormTPrice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(961, 543);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox1);
            this.MaximizeBox = false;
            this.Name = "FormTPrice";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "客户特定产品价格表";
            this.Load += new System.EventHandler(this.Formkhtdcpjgb_Load);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgzdsb)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

		private void Formkhtdcpjgb_Load(object sender, System.EventArgs e)
		{
			// Default view shows at most 200 special prices, newest product codes first; the
			// column order here is relied on by dgzdsb_Click, which reads cells 0, 2 and 9.
			curselsqlstr="select top 200 DPSTPrice.客户编号,客户名称,DPSTPrice.产品编号,产品名称,产品类别,规格,颜色,单双面,单价,特定单价 from  ( DPSTPrice left join "+
				         " DPSProductPrice on DPSTPrice.产品编号=DPSProductPrice.产品编号 )  left join DPSCustomer on DPSTPrice.客户编号=DPSCustomer.客户编号 "+
				         " order by DPSTPrice.产品编号 desc";
			loaddatagrid(curselsqlstr);
			dbc.FillDataset("select * from [DPSCustomer] order by 客户编号 ", "customer", dataset1);
			
			foreach(System.Data.DataRow dr in dataset1.Tables["customer"].Rows)
			{
				// Items are "code|name" so that add and row selection can recover the code as the
				// text before the first '|'.
				this.listBoxCustomer.Items.Add(dr[0].ToString()+"|"+dr[1].ToString());
				this.combgsmc1.Items.Add(dr[1].ToString());
			}
			dbc.FillDataset("select * from [DPSProductPrice] order by 产品编号","price",dataset1);
			
			foreach(System.Data.DataRow dr in dataset1.Tables["price"].Rows)
			{
				// Columns are taken by position from DPSProductPrice, with a ￥ sign placed before
				// the seventh column.
				this.listBoxPrice.Items.Add(dr[0].ToString()+"|"+dr[1].ToString()+"|"+dr[2].ToString()+"|"+dr[3].ToString()+"|"+dr[4].ToString()+"|"+dr[5].ToString()+"|￥"+dr[6].ToString());
			}
		}

		private void loaddatagrid(string selsqlstr)
		{
			dbc.FillDataset(selsqlstr, "zdsb",dataset);
			// Binding the table replaces the grid's columns, so the widths below are reapplied
			// after every reload.
			this.dgzdsb.DataSource=dataset.Tables["zdsb"];
            this.dgzdsb.ReadOnly = true;
            for (int i = 0; i < this.dgzdsb.Columns.Count; i++)
            {
                this.dgzdsb.Columns[i].Width = 76;
            }
		}

		private static string SqlText(string value)
		{
			// Doubles single quotes so the value can sit inside a quoted SQL literal, for example
			// O'Brien becomes O''Brien; null gives an empty literal.
			return value==null ? "" : value.Replace("'","''");
		}

		private static string SqlNumber(string value)
		{
			// Parses with the current culture and writes the result with a '.' decimal separator;
			// non-numeric text throws, and each caller's catch reports it.
			return decimal.Parse(value).ToString(System.Globalization.CultureInfo.InvariantCulture);
		}

		private void cmdadd_Click(object sender, System.EventArgs e)
		{
			try
			{
				string sql="insert into DPSTPrice(客户编号,产品编号,特定单价) values('";
				// Takes the code before the first '|', for example "C001|Acme" gives "C001"; with
				// no customer selected SelectedItem is null and the catch below shows the error.
				sql=sql+SqlText(listBoxCustomer.SelectedItem.ToString().Substring(0,listBoxCustomer.SelectedItem.ToString().IndexOf('|',0)))+"','";
				sql=sql+SqlText(listBoxPrice.SelectedItem.ToString().Substring(0,listBoxPrice.SelectedItem.ToString().IndexOf('|',0)))+"',";
				sql=sql+SqlNumber(this.txtdj.Text)+");";
				if(dbc.InsertBySql(sql)=="ok")
				{
					MessageBox.Show("该工作完成");
					this.txtdj.Text="0";
					loaddatagrid(curselsqlstr);
				}
				else
				{
					MessageBox.Show("无法完成，请检查所填数据格式是否正确，网络状况是否良好！");
				}
				sql="";
			}
			catch(Exception ex)
			{
				MessageBox.Show("没有选择产品,或者数据输入错误："+ex.Message,
					"错误");
			}
		}

		private void dgzdsb_Click(object sender, System.EventArgs e)
		{
			try
			{
				// With no current row CurrentRow is null and the catch asks the user to pick a
				// row.
				if(this.dgzdsb.CurrentRow.Index >=0)	
				{
					curgdid=this.dgzdsb.Rows[this.dgzdsb.CurrentRow.Index].Cells[0].Value.ToString();
					curpriceid=this.dgzdsb.Rows[this.dgzdsb.CurrentRow.Index].Cells[2].Value.ToString();
					for(int i=0;i<listBoxCustomer.Items.Count;i++)
					{
						// Codes are compared case-insensitively; every matching item is selected.
						if(listBoxCustomer.Items[i].ToString().Substring(0,listBoxCustomer.Items[i].ToString().IndexOf('|',0)).ToUpper()==curgdid.ToUpper())
							listBoxCustomer.SetSelected(i,true);
					}
					for(int i=0;i<listBoxPrice.Items.Count;i++)
					{
						if(listBoxPrice.Items[i].ToString().Substring(0,listBoxPrice.Items[i].ToString().IndexOf('|',0)).ToUpper()==curpriceid.ToUpper())
							listBoxPrice.SetSelected(i,true);
					}
					// Cell 9 is the special price column of the grid query.
					txtdj.Text=this.dgzdsb.Rows[this.dgzdsb.CurrentRow.Index].Cells[9].Value.ToString();
					

					this.cmdmod.Enabled=true;
					this.cmddel.Enabled=true;
					
				}
			}
			catch
			{
				MessageBox.Show("请点列表左边表头，选择一行记录");
			}
		}

		private void cmdmod_Click(object sender, System.EventArgs e)
		{
			try
			{
				string sql="update DPSTPrice set ";
				sql+="特定单价="+SqlNumber(this.txtdj.Text)
					+" where 客户编号='"+SqlText(curgdid)
					+"' and 产品编号='"+SqlText(curpriceid)+"'";
				if(dbc.UpdateBySql(sql)=="ok")
				{
					MessageBox.Show("修改完成！");
					// Buttons stay disabled until another grid row is clicked, because the
					// recorded codes may no longer point at a row.
					this.cmdmod.Enabled=false;
					this.cmddel.Enabled=false;					
					loaddatagrid(curselsqlstr);
				}
				else
				{
					MessageBox.Show("无法完成修改，请检查所填数据格式是否正确，网络状况是否良好！");
				}
				sql="";
			}
			catch(Exception ex)
			{
				MessageBox.Show("没有选择工作单,或者数据输入错误("+ex.Message+")",
					"错误");
			}
		}

		private void cmdfind_Click(object sender, System.EventArgs e)
		{
			string sql="select  DPSTPrice.客户编号,客户名称,DPSTPrice.产品编号,产品名称,产品类别,规格,颜色,单双面,单价,特定单价 from (DPSTPrice left join "+
				       "DPSProductPrice on DPSTPrice.产品编号=DPSProductPrice.产品编号) left join DPSCustomer on DPSTPrice.客户编号=DPSCustomer.客户编号 where ";
			// The always-true condition lets each optional filter below start with "and" whether
			// or not another filter came before it.
			sql=sql+" 1=1 ";
			// An empty box or the word "所有" means no filter on that field; the customer name is
			// matched as a substring, the product code exactly.
			if(this.combgsmc1.Text!=""&&this.combgsmc1.Text!="所有")
			{
				sql=sql+" and ";
				sql=sql+" DPSCustomer.客户名称 like '%"+SqlText(combgsmc1.Text.Trim())+"%' ";
			}
			if(this.txtbh.Text!=""&&this.txtbh.Text!="所有")
			{
				sql=sql+" and ";
				sql=sql+"DPSTPrice.产品编号 ='"+SqlText(this.txtbh.Text.Trim())+"'";
			}
			sql=sql+"order by DPSTPrice.产品编号 desc ";
			// Saved so later edits reload with this filter; unlike the load query it has no
			// 200-row limit.
			curselsqlstr=sql;

			loaddatagrid(curselsqlstr);			
		}

		private void cmddel_Click(object sender, System.EventArgs e)
		{
			try
			{
				string sql="delete from DPSTPrice "+
					"  where 客户编号='"+SqlText(curgdid)+"' and 产品编号='"+SqlText(curpriceid)+"'";
				if(dbc.DeleteBySql(sql)=="ok")
				{
					MessageBox.Show("删除完成！");
					this.cmddel.Enabled=false;
					this.cmdmod.Enabled=false;
					loaddatagrid(curselsqlstr);
				}
				else
					MessageBox.Show("没有删除该记录，请检查所填数据格式是否正确，网络状况是否良好！");
			}
			catch(Exception)
			{
				MessageBox.Show("出错！没有删除该记录！");
			}
		}

		private void label17_Click(object sender, System.EventArgs e)
		{
		
		}

		private void cmdexport_Click(object sender, System.EventArgs e)
		{
		
			// Exports the grid as currently displayed.
			ExportTo.Excel(dgzdsb);
		}

        private void dgzdsb_CellClick(object sender, DataGridViewCellEventArgs e)
        {

        }
		


	}
}
