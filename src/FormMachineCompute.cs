using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace SOLROTIA
{
    /// <summary>
    /// 计算机器读数：按机器和完成日期列出 VDPSMachineNum 中算出的读数，查询条件由 FormMachineComputeFind 写入 curgdid。
    /// </summary>
    public class FormMachineCompute : Form
    {
        private IContainer components = null;
        DBFactory dbf = new DBFactory();
        System.Data.DataSet dataset = new System.Data.DataSet();
        DBConnect dbc;
        /// <summary>
        /// The query text (not an id) that FormMachineComputeFind builds; loaddatagrid runs it.
        /// </summary>
        public string curgdid = "";
        private DataGridView dataGridView1;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButtonFind;
        private ToolStripButton toolStripButtonToExcel;

        public FormMachineCompute()
        {
            InitializeComponent();
            dbc = dbf.CreatConnect();
        }

        public void loaddatagrid()
        {
            // curgdid is complete SQL text and runs unchanged.
            dbc.FillDataset(curgdid, "zdsb", dataset);
            dataGridView1.DataSource = dataset.Tables["zdsb"];
            for (int i = 0; i < dataGridView1.Columns.Count; i++)
            {
                // Every reload resets all columns to width 80, discarding any resizing.
                dataGridView1.Columns[i].Width = 80;
            }
        }

        private void FormMachineCompute_Load(object sender, EventArgs e)
        {
            // The query window opens on load, so the grid stays empty until a query is run.
            toolStripButtonFind_Click(sender, e);
        }

        private void toolStripButtonFind_Click(object sender, EventArgs e)
        {
            FormMachineComputeFind w = new FormMachineComputeFind();
            // Owner lets the find window reach this form. Show is non-modal, so Load returns at
            // once.
            w.Owner = this;
            w.Show();
        }

        private void toolStripButtonToExcel_Click(object sender, EventArgs e)
        {
            ExportTo.Excel(dataGridView1);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonFind = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonToExcel = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(0, 47);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.Size = new System.Drawing.Size(992, 579);
            this.dataGridView1.TabIndex = 17;
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.SystemColors.MenuBar;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonFind,
            this.toolStripButtonToExcel});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(992, 39);
            this.toolStrip1.TabIndex = 18;
            // 
            // toolStripButtonFind
            // 
            this.toolStripButtonFind.Name = "toolStripButtonFind";
            this.toolStripButtonFind.Size = new System.Drawing.Size(65, 36);
            this.toolStripButtonFind.Text = "查询";
            this.toolStripButtonFind.Click += new System.EventHandler(this.toolStripButtonFind_Click);
            // 
            // toolStripButtonToExcel
            // 
            this.toolStripButtonToExcel.Name = "toolStripButtonToExcel";
            this.toolStripButtonToExcel.Size = new System.Drawing.Size(65, 36);
            this.toolStripButtonToExcel.Text = "导出";
            this.toolStripButtonToExcel.Click += new System.EventHandler(this.toolStripButtonToExcel_Click);
            // 
            // FormMachineCompute
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(992, 626);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "FormMachineCompute";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "计算机器读数";
            this.Load += new System.EventHandler(this.FormMachineCompute_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
