using System;
using System.Data;
using System.Windows.Forms;

namespace SOLROTIA
{
	/// <summary>
	/// 车间用料管理
	/// </summary>
	public class FormWorkShopStuff : System.Windows.Forms.Form
	{
		DBFactory dbf = new DBFactory();
		DBConnect dbc;
		DataSet dataset = new DataSet();
		public string curselsqlstr = "";
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripButton toolStripButtonAdd;
		private System.Windows.Forms.ToolStripButton toolStripButtonEdit;
		private System.Windows.Forms.ToolStripButton toolStripButtonDelete;
		private System.Windows.Forms.ToolStripButton toolStripButtonToExcel;
		private System.Windows.Forms.DataGridView dataGridView1;

		public FormWorkShopStuff()
		{
			InitializeComponent();
			dbc = dbf.CreatConnect();
			Grant();
		}

		private void InitializeComponent()
		{
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.toolStripButtonAdd = new System.Windows.Forms.ToolStripButton();
			this.toolStripButtonEdit = new System.Windows.Forms.ToolStripButton();
			this.toolStripButtonDelete = new System.Windows.Forms.ToolStripButton();
			this.toolStripButtonToExcel = new System.Windows.Forms.ToolStripButton();
			this.dataGridView1 = new System.Windows.Forms.DataGridView();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
			this.toolStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// toolStrip1
			// 
			this.toolStrip1.BackColor = System.Drawing.SystemColors.MenuBar;
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripButtonAdd,
			this.toolStripButtonEdit,
			this.toolStripButtonDelete,
			this.toolStripButtonToExcel});
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(992, 39);
			this.toolStrip1.Text = "toolStrip1";
			// 
			// toolStripButtonAdd
			// 
			this.toolStripButtonAdd.Name = "toolStripButtonAdd";
			this.toolStripButtonAdd.Text = "添加";
			this.toolStripButtonAdd.Click += new System.EventHandler(this.toolStripButtonAdd_Click);
			// 
			// toolStripButtonEdit
			// 
			this.toolStripButtonEdit.Name = "toolStripButtonEdit";
			this.toolStripButtonEdit.Text = "编辑";
			this.toolStripButtonEdit.Click += new System.EventHandler(this.toolStripButtonEdit_Click);
			// 
			// toolStripButtonDelete
			// 
			this.toolStripButtonDelete.Name = "toolStripButtonDelete";
			this.toolStripButtonDelete.Text = "删除";
			this.toolStripButtonDelete.Click += new System.EventHandler(this.toolStripButtonDelete_Click);
			// 
			// toolStripButtonToExcel
			// 
			this.toolStripButtonToExcel.Name = "toolStripButtonToExcel";
			this.toolStripButtonToExcel.Text = "导出";
			this.toolStripButtonToExcel.Click += new System.EventHandler(this.toolStripButtonToExcel_Click);
			// 
			// dataGridView1
			// 
			this.dataGridView1.AllowUserToAddRows = false;
			this.dataGridView1.AllowUserToDeleteRows = false;
			this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView1.Location = new System.Drawing.Point(0, 42);
			this.dataGridView1.Name = "dataGridView1";
			this.dataGridView1.ReadOnly = true;
			this.dataGridView1.RowTemplate.Height = 23;
			this.dataGridView1.Size = new System.Drawing.Size(992, 584);
			this.dataGridView1.TabIndex = 1;
			// 
			// FormWorkShopStuff
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(992, 626);
			this.Controls.Add(this.dataGridView1);
			this.Controls.Add(this.toolStrip1);
			this.Name = "FormWorkShopStuff";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "车间用料管理";
			this.Load += new System.EventHandler(this.车间用料管理_Load);
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		void Grant()
		{
			toolStripButtonAdd.Enabled = ClassGrant.车间用料管理;
			toolStripButtonEdit.Enabled = ClassGrant.车间用料修改;
			toolStripButtonDelete.Enabled = ClassGrant.车间用料删除;
		}

		private void 车间用料管理_Load(object sender, EventArgs e)
		{
			curselsqlstr = "select 编号,DPSWorkShopStuff.材料编号,材料名称,规格,重量,品牌,单位,类别,数量,DPSWorkShopStuff.单价,作废数量,作废原因,工单号,发生日期,操作员,机器名称,记录人,DPSWorkShopStuff.备注 from DPSWorkShopStuff left join DPSStuff on DPSWorkShopStuff.材料编号=DPSStuff.材料编号 order by 编号 desc";
			loaddatagrid();
		}

		public void loaddatagrid()
		{
			FormWorkShop.Bind(dbc, curselsqlstr, "zdsb", dataset, dataGridView1);
		}

		private void toolStripButtonAdd_Click(object sender, EventArgs e)
		{
			FormWorkShopStuffAdd f = new FormWorkShopStuffAdd("FormWorkShopStuff");
			f.Owner = this;
			f.Show();
		}

		private void toolStripButtonEdit_Click(object sender, EventArgs e)
		{
			DataGridViewRow row = FormWorkShop.SelRow(dataGridView1);
			if (row == null)
			{
				MessageBox.Show("请选择列表中的车间用料！");
				return;
			}
			FormWorkShopStuffAdd f = new FormWorkShopStuffAdd("FormWorkShopStuff", row.Cells[0].Value.ToString());
			f.Owner = this;
			f.Show();
		}

		private void toolStripButtonDelete_Click(object sender, EventArgs e)
		{
			if (MessageBox.Show("删除点确定按钮，不删除点取消按钮，删除吗？", Server.SystemName, MessageBoxButtons.OKCancel) == DialogResult.Cancel)
				return;
			DataGridViewRow row = FormWorkShop.SelRow(dataGridView1);
			if (row == null)
			{
				MessageBox.Show("没有删除，请选择列表中的车间用料！");
				return;
			}
			try
			{
				string id = row.Cells[0].Value.ToString();
				dbc.DeleteBySql("delete from DPSWorkShopStuff where 编号=@p0", id);
				Aqsj.aqsj("车间用料", "删除", "delete from DPSWorkShopStuff where 编号=" + id);
				loaddatagrid();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		private void toolStripButtonToExcel_Click(object sender, EventArgs e)
		{
			ExportTo.Excel(dataGridView1);
		}
	}
}
