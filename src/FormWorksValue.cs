/*
 * Shows piece-work value allocation in two side-by-side read-only grids: detail from curselsqlstr
 * in dataGridView1 and a per-name summary from curselsqlstr1 in dataGridView2, each with its own
 * export button. Loading the form runs the find button's handler, whose query form comes from
 * findform.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace SOLROTIA
{
	/// <summary>
	/// 生产计件产值分配
	/// </summary>
	public class FormWorksValue : FormProduceList
	{
		public string curselsqlstr1 = "";
		private System.Windows.Forms.ToolStripButton toolStripButtonToExcel1;
		private System.Windows.Forms.DataGridView dataGridView2;

		public FormWorksValue()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.toolStripButtonToExcel1 = new System.Windows.Forms.ToolStripButton();
			this.dataGridView2 = new System.Windows.Forms.DataGridView();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
			this.toolStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// toolStrip1
			// 
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripButtonFind,
			this.toolStripButtonToExcel,
			this.toolStripButtonToExcel1});
			// 
			// toolStripButtonToExcel
			// 
			this.toolStripButtonToExcel.Text = "导出明细";
			// 
			// toolStripButtonToExcel1
			// 
			this.toolStripButtonToExcel1.Name = "toolStripButtonToExcel1";
			this.toolStripButtonToExcel1.Text = "导出汇总";
			this.toolStripButtonToExcel1.Click += new System.EventHandler(this.toolStripButtonToExcel1_Click);
			// 
			// dataGridView1
			// 
			this.dataGridView1.Size = new System.Drawing.Size(700, 584);
			// 
			// dataGridView2
			// 
			this.dataGridView2.AllowUserToAddRows = false;
			this.dataGridView2.AllowUserToDeleteRows = false;
			this.dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView2.Location = new System.Drawing.Point(704, 42);
			this.dataGridView2.Name = "dataGridView2";
			this.dataGridView2.ReadOnly = true;
			this.dataGridView2.RowTemplate.Height = 23;
			this.dataGridView2.Size = new System.Drawing.Size(288, 584);
			this.dataGridView2.TabIndex = 2;
			// 
			// FormWorksValue
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.dataGridView2);
			this.Name = "FormWorksValue";
			this.Text = "生产计件产值分配";
			this.Load += new System.EventHandler(this.生产计件产值分配_Load);
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private void 生产计件产值分配_Load(object sender, EventArgs e)
		{
			toolStripButtonFind_Click(sender, e);
		}

		/// <summary>
		/// 明细（curselsqlstr）与按姓名汇总（curselsqlstr1）两个列表
		/// </summary>
		public override void loaddatagrid()
		{
			FormWorkShop.Bind(dbc, curselsqlstr, "zdsb", dataset, dataGridView1);
			// Both grids share one dataset, kept apart by the table names zdsb and zdsb1.
			FormWorkShop.Bind(dbc, curselsqlstr1, "zdsb1", dataset, dataGridView2);
		}

		protected override Form findform()
		{
			return new 生产计件产值分配查询();
		}

		private void toolStripButtonToExcel1_Click(object sender, EventArgs e)
		{
			ExportTo.Excel(dataGridView2);
		}
	}
}
