/*
 * Shows query results in a grid with a totals line in the status bar. Derived forms provide the
 * condition window through NewCondition and the totals text through Totals. The condition window,
 * owned by this form, writes the public curselsqlstr and calls loaddatagrid. On load that window
 * opens modally, and the Find button reopens it modeless. loaddatagrid fills table "zdsb" of one
 * DataSet kept for the form's lifetime, rebinds it, sets column widths, and refreshes the totals.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace SOLROTIA
{
    /// <summary>
    /// 带合计的查询列表：查询条件窗口回调 curselsqlstr 和 loaddatagrid，状态栏显示合计。
    /// FormSalesFind、FormCommisionFind、FormCashOutInFind 由它派生。
    /// </summary>
    public class FormTotalsFind : Form
    {
        private System.ComponentModel.IContainer components = null;
        private DataGridView dataGridView1;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripSplitButtonFind;
        private ToolStripButton toolStripButtonToExcel;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel toolStripStatusLabel1;

        DBFactory dbf = new DBFactory();
        DBConnect dbc;
        DataSet dataset = new DataSet();
        public string curselsqlstr = "";
        // FormCashOutInFind does not load the grid before its condition window set a query.
        protected bool skipemptysql = false;
        public FormTotalsFind()
        {
            InitializeComponent();
            dbc = dbf.CreatConnect();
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
            this.toolStripSplitButtonFind = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonToExcel = new System.Windows.Forms.ToolStripButton();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(0, 28);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.Size = new System.Drawing.Size(992, 574);
            this.dataGridView1.TabIndex = 26;
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.SystemColors.MenuBar;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSplitButtonFind,
            this.toolStripButtonToExcel});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(992, 25);
            this.toolStrip1.TabIndex = 27;
            // 
            // toolStripSplitButtonFind
            // 
            this.toolStripSplitButtonFind.Name = "toolStripSplitButtonFind";
            this.toolStripSplitButtonFind.Text = "查询";
            this.toolStripSplitButtonFind.Click += new System.EventHandler(this.toolStripSplitButtonFind_Click);
            // 
            // toolStripButtonToExcel
            // 
            this.toolStripButtonToExcel.Name = "toolStripButtonToExcel";
            this.toolStripButtonToExcel.Text = "导出";
            this.toolStripButtonToExcel.Click += new System.EventHandler(this.toolStripButtonToExcel_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 604);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(992, 22);
            this.statusStrip1.TabIndex = 28;
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            // 
            // FormTotalsFind
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(992, 626);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.toolStrip1);
            this.MaximizeBox = false;
            this.Name = "FormTotalsFind";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.FormTotalsFind_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>查询条件窗口，其 Owner 为本窗口。</summary>
        protected virtual Form NewCondition()
        {
            return null;
        }

        /// <summary>状态栏中的合计。</summary>
        protected virtual string Totals(DataTable table)
        {
            return "";
        }

        /// <summary>
        /// Turns database nulls into 0 so totals can add nullable columns: DBNull gives 0, a
        /// decimal 12.5 gives 12.5.
        /// </summary>
        internal static decimal Num(object v)
        {
            return v == DBNull.Value ? 0 : Convert.ToDecimal(v);
        }

        private void FormTotalsFind_Load(object sender, EventArgs e)
        {
            Form stop = NewCondition();
            stop.Owner = this;
            // ShowDialog runs inside Load and blocks, so the condition window can set the query
            // before this form first appears.
            stop.ShowDialog();
        }

        public void loaddatagrid()
        {
            // With skipemptysql set and no query chosen yet, the grid and totals are left
            // untouched.
            if (skipemptysql && curselsqlstr == "") return;
            dbc.FillDataset(curselsqlstr, "zdsb", dataset);
            dataGridView1.DataSource = dataset.Tables["zdsb"];
            for (int i = 0; i < dataGridView1.Columns.Count; i++)
            {
                dataGridView1.Columns[i].Width = 80;
            }
            // Totals receives the same table that was just bound, so the status bar matches the
            // grid.
            toolStripStatusLabel1.Text = Totals(dataset.Tables["zdsb"]);
        }

        private void toolStripSplitButtonFind_Click(object sender, EventArgs e)
        {
            Form stop = NewCondition();
            stop.Owner = this;
            stop.Show();
        }

        private void toolStripButtonToExcel_Click(object sender, EventArgs e)
        {
            ExportTo.Excel(dataGridView1);
        }
    }
}
