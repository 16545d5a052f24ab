/*
 * Issues every material line of one sales order out of a chosen warehouse. The constructor loads
 * the order header and the detail lines that have a material number, shows them in a read-only
 * grid and fills the warehouse list. The issue button checks stock and then writes one DPSDepotOut
 * row per line.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace SOLROTIA
{
	/// <summary>
	/// 销售出库：把已审核销售订单的全部材料从仓库出库
	/// </summary>
	public class FormSaleDepotOut : System.Windows.Forms.Form
	{
		private System.ComponentModel.Container components = null;
		private DBFactory dbf = new DBFactory();
		private DBConnect dbc;
		private DataSet dataset = new DataSet();
		private string curgdid;
		private Label labelddh;
		private DataGridView dataGridView1;
		private Label label1;
		private ComboBox combck;
		private Label label2;
		private TextBox txtbz;
		private Button cmdck;

		public FormSaleDepotOut(string orderid)
		{
			InitializeComponent();
			dbc = dbf.CreatConnect();
			curgdid = orderid;
			dbc.FillDataset("select 订单名称,客户名称,DPSSale.业务员,DPSSale.部门 from DPSSale left join DPSCustomer on 客户=客户编号 where 订单号=@p0", "sale", dataset, orderid);
			if (dataset.Tables["sale"].Rows.Count > 0)
				labelddh.Text = "订单号：" + orderid + "    订单名称：" + ClassSale.SaleName(orderid) + "    客户：" + dataset.Tables["sale"].Rows[0]["客户名称"];
			// Lines without a material number are excluded, so they are neither stock-checked nor
			// issued.
			dbc.FillDataset("select 材料编号,材料名称,规格,重量,单位,单价,数量 from DPSSaleDetail where 订单号=@p0 and 材料编号 is not null", "detail", dataset, orderid);
			dataGridView1.DataSource = dataset.Tables["detail"];
			foreach (DataRow dr in ClassDepot.DepotList().Tables["Depot"].Rows)
				combck.Items.Add(dr["仓库名称"].ToString());
			// The first warehouse is preselected; with no warehouses the list stays empty.
			if (combck.Items.Count > 0) combck.SelectedIndex = 0;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		#region Windows 窗体设计器生成的代码
		private void InitializeComponent()
		{
			this.labelddh = new System.Windows.Forms.Label();
			this.dataGridView1 = new System.Windows.Forms.DataGridView();
			this.label1 = new System.Windows.Forms.Label();
			this.combck = new System.Windows.Forms.ComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.txtbz = new System.Windows.Forms.TextBox();
			this.cmdck = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
			this.SuspendLayout();
			// 
			// labelddh
			// 
			this.labelddh.Location = new System.Drawing.Point(12, 9);
			this.labelddh.Name = "labelddh";
			this.labelddh.Size = new System.Drawing.Size(560, 20);
			// 
			// dataGridView1
			// 
			this.dataGridView1.AllowUserToAddRows = false;
			this.dataGridView1.AllowUserToDeleteRows = false;
			this.dataGridView1.ReadOnly = true;
			this.dataGridView1.Location = new System.Drawing.Point(12, 32);
			this.dataGridView1.Name = "dataGridView1";
			this.dataGridView1.RowTemplate.Height = 23;
			this.dataGridView1.Size = new System.Drawing.Size(560, 200);
			this.dataGridView1.TabIndex = 0;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(12, 244);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(40, 20);
			this.label1.Text = "仓库";
			// 
			// combck
			// 
			this.combck.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.combck.Location = new System.Drawing.Point(56, 241);
			this.combck.Name = "combck";
			this.combck.Size = new System.Drawing.Size(120, 20);
			this.combck.TabIndex = 1;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(190, 244);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(40, 20);
			this.label2.Text = "备注";
			// 
			// txtbz
			// 
			this.txtbz.Location = new System.Drawing.Point(234, 241);
			this.txtbz.MaxLength = 500;
			this.txtbz.Name = "txtbz";
			this.txtbz.Size = new System.Drawing.Size(240, 21);
			this.txtbz.TabIndex = 2;
			// 
			// cmdck
			// 
			this.cmdck.Location = new System.Drawing.Point(497, 239);
			this.cmdck.Name = "cmdck";
			this.cmdck.Size = new System.Drawing.Size(75, 24);
			this.cmdck.TabIndex = 3;
			this.cmdck.Text = "出库";
			this.cmdck.Click += new System.EventHandler(this.cmdck_Click);
			// 
			// FormSaleDepotOut
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(584, 276);
			this.Controls.Add(this.labelddh);
			this.Controls.Add(this.dataGridView1);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.combck);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.txtbz);
			this.Controls.Add(this.cmdck);
			this.MaximizeBox = false;
			this.Name = "FormSaleDepotOut";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "销售出库";
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		private void cmdck_Click(object sender, EventArgs e)
		{
			try
			{
				DataTable detail = dataset.Tables["detail"];
				// Every line is stock-checked before any insert, so one shortage aborts the whole
				// issue with nothing written.
				foreach (DataRow dr in detail.Rows)
				{
					if (ClassStuff.StuffNum(combck.Text, dr["材料编号"].ToString(), "0") < float.Parse(dr["数量"].ToString()))
					{
						MessageBox.Show(dr["材料名称"] + "：仓库中没有足够数量的材料，无法出库！");
						return;
					}
				}
				// The order row supplies the salesperson and department recorded as receiver; if
				// the order was not found, Rows[0] throws and the catch shows its message.
				DataRow sale = dataset.Tables["sale"].Rows[0];
				string sql = "insert into DPSDepotOut(材料编号,数量,单价,原因,订单号,发生日期,领料人,领料部门,发料人,仓库,备注) values (@p0,@p1,@p2,'销售出库',@p3,getdate(),@p4,@p5,@p6,@p7,@p8)";
				foreach (DataRow dr in detail.Rows)
				{
					// The unit price comes from ClassStuff.StuffPrice for the selected warehouse,
					// not from the order line's price column.
					dbc.InsertBySql(sql, dr["材料编号"], dr["数量"], ClassStuff.StuffPrice(combck.Text, dr["材料编号"].ToString()), curgdid, sale["业务员"], sale["部门"], Server.CurUserId, combck.Text, txtbz.Text);
					Aqsj.aqsj("销售出库", "添加", sql);
				}
				MessageBox.Show("该订单已经出库！");
				((FormSaleFind)this.Owner).loaddatagrid();
				this.Close();
			}
			catch (Exception er)
			{
				MessageBox.Show(er.Message);
			}
		}
	}
}
