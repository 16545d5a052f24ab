using System;
using System.Data;
using System.Windows.Forms;

namespace SOLROTIA
{
	/// <summary>
	/// 用纸效率分析
	/// </summary>
	public class FormPaperEfficiency : System.Windows.Forms.Form
	{
		DBFactory dbf = new DBFactory();
		DBConnect dbc;
		DataSet dataset = new DataSet();
		public string curselsqlstr = "";
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripButton toolStripButtonFind;
		private System.Windows.Forms.ToolStripButton toolStripButtonToExcel;
		private System.Windows.Forms.DataGridView dataGridView1;

		public FormPaperEfficiency()
		{
			InitializeComponent();
			dbc = dbf.CreatConnect();
		}

		private void InitializeComponent()
		{
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.toolStripButtonFind = new System.Windows.Forms.ToolStripButton();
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
			this.toolStripButtonFind,
			this.toolStripButtonToExcel});
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(992, 39);
			this.toolStrip1.Text = "toolStrip1";
			// 
			// toolStripButtonFind
			// 
			this.toolStripButtonFind.Name = "toolStripButtonFind";
			this.toolStripButtonFind.Text = "查询";
			this.toolStripButtonFind.Click += new System.EventHandler(this.toolStripButtonFind_Click);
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
			// FormPaperEfficiency
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(992, 626);
			this.Controls.Add(this.dataGridView1);
			this.Controls.Add(this.toolStrip1);
			this.Name = "FormPaperEfficiency";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "用纸效率分析";
			this.Load += new System.EventHandler(this.用纸效率分析_Load);
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private void 用纸效率分析_Load(object sender, EventArgs e)
		{
			toolStripButtonFind_Click(sender, e);
		}

		public void loaddatagrid()
		{
			FormWorkShop.Bind(dbc, curselsqlstr, "zdsb", dataset, dataGridView1);
		}

		private void toolStripButtonFind_Click(object sender, EventArgs e)
		{
			FormPaperEfficiencyFind f = new FormPaperEfficiencyFind();
			f.Owner = this;
			f.Show();
		}

		private void toolStripButtonToExcel_Click(object sender, EventArgs e)
		{
			ExportTo.Excel(dataGridView1);
		}
	}
}
