/*
 * Provides the shared list window for the customer forms: a toolbar, a read-only grid and one
 * database connection. Whoever sets the public curselsqlstr (and curvalues when the SQL has
 * parameters) then calls loaddatagrid to refill the grid. Subclasses wire the add, edit, delete
 * and find buttons themselves, while refresh and export are wired here. Exec performs each write,
 * audits it and reloads the list.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace SOLROTIA
{
    /// <summary>
    /// 客户管理各列表窗口共用的工具栏、列表和 curselsqlstr/loaddatagrid；各窗口只挂接自己用到的按钮
    /// </summary>
    public class FormCustomerList : Form
    {
        protected DBFactory dbf = new DBFactory();
        protected DBConnect dbc;
        protected DataSet dataset = new DataSet();
        /// <summary>
        /// Public so another window can replace the query before calling loaddatagrid.
        /// </summary>
        public string curselsqlstr = "";
        /// <summary>
        /// Bound to @p0, @p1 ... of curselsqlstr; the Find dialogs' literal SQL leaves them unused.
        /// </summary>
        protected object[] curvalues = new object[0];

        public FormCustomerList()
        {
            InitializeComponent();
            // The connection is created once per window and reused by every load and write.
            dbc = dbf.CreatConnect();
        }

        public void loaddatagrid()
        {
            // A new DataSet on every load, so the grid binds to a fresh zdsb table with no rows
            // left from the previous query.
            dataset = new DataSet();
            dbc.FillDataset(curselsqlstr, "zdsb", dataset, curvalues);
            dataGridView1.DataSource = dataset.Tables["zdsb"];
        }

        /// <summary>
        /// Cells[col] of the selected row, else of the first selected cell's row; "" when nothing is selected.
        /// </summary>
        protected string CurCell(int col)
        {
            if (dataGridView1.SelectedRows.Count > 0)
                return dataGridView1.SelectedRows[0].Cells[col].Value.ToString();
            // A DBNull cell also yields "", which callers treat the same as no selection.
            if (dataGridView1.SelectedCells.Count > 0)
                return dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[col].Value.ToString();
            return "";
        }

        protected bool ConfirmDelete()
        {
            // True only for OK; Cancel or closing the box returns false.
            return MessageBox.Show("删除点确定按钮，不删除点取消按钮，删除吗？", Server.SystemName, MessageBoxButtons.OKCancel) == DialogResult.OK;
        }

        /// <summary>
        /// Runs a write with its values, reloads the list and audits the statement with the values.
        /// </summary>
        protected void Exec(string 窗体, string 动作, string sql, params object[] values)
        {
            try
            {
                // The audit runs only after the write succeeds and the reload only after the
                // audit; if any step throws, its message is shown and the later steps are skipped.
                dbc.UpdateBySql(sql, values);
                // The values are appended after the SQL joined by commas; e.g. values 5 and "x"
                // add " 5,x".
                Aqsj.aqsj(窗体, 动作, sql + " " + string.Join(",", values));
                loaddatagrid();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void toolStripButtonRefresh_Click(object sender, EventArgs e)
        {
            loaddatagrid();
        }

        private void toolStripButtonToExcel_Click(object sender, EventArgs e)
        {
            ExportTo.Excel(dataGridView1);
        }

        private void InitializeComponent()
        {
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonAdd = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonEdit = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonFind = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonRefresh = new System.Windows.Forms.ToolStripButton();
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
            this.toolStripSeparator1,
            this.toolStripButtonFind,
            this.toolStripButtonRefresh,
            this.toolStripButtonToExcel});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(992, 39);
            this.toolStrip1.TabIndex = 18;
            // 
            // toolStripButtonAdd
            // 
            this.toolStripButtonAdd.Name = "toolStripButtonAdd";
            this.toolStripButtonAdd.Size = new System.Drawing.Size(65, 36);
            this.toolStripButtonAdd.Text = "添加";
            // 
            // toolStripButtonEdit
            // 
            this.toolStripButtonEdit.Name = "toolStripButtonEdit";
            this.toolStripButtonEdit.Size = new System.Drawing.Size(65, 36);
            this.toolStripButtonEdit.Text = "编辑";
            // 
            // toolStripButtonDelete
            // 
            this.toolStripButtonDelete.Name = "toolStripButtonDelete";
            this.toolStripButtonDelete.Size = new System.Drawing.Size(65, 36);
            this.toolStripButtonDelete.Text = "删除";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            // 
            // toolStripButtonFind
            // 
            this.toolStripButtonFind.Name = "toolStripButtonFind";
            this.toolStripButtonFind.Size = new System.Drawing.Size(65, 36);
            this.toolStripButtonFind.Text = "查询";
            // 
            // toolStripButtonRefresh
            // 
            this.toolStripButtonRefresh.Name = "toolStripButtonRefresh";
            this.toolStripButtonRefresh.Size = new System.Drawing.Size(65, 36);
            this.toolStripButtonRefresh.Text = "刷新";
            this.toolStripButtonRefresh.Click += new System.EventHandler(this.toolStripButtonRefresh_Click);
            // 
            // toolStripButtonToExcel
            // 
            this.toolStripButtonToExcel.Name = "toolStripButtonToExcel";
            this.toolStripButtonToExcel.Size = new System.Drawing.Size(65, 36);
            this.toolStripButtonToExcel.Text = "导出";
            this.toolStripButtonToExcel.Click += new System.EventHandler(this.toolStripButtonToExcel_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.TabIndex = 17;
            // 
            // FormCustomerList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(992, 626);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.toolStrip1);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        protected System.Windows.Forms.ToolStrip toolStrip1;
        protected System.Windows.Forms.ToolStripButton toolStripButtonAdd;
        protected System.Windows.Forms.ToolStripButton toolStripButtonEdit;
        protected System.Windows.Forms.ToolStripButton toolStripButtonDelete;
        protected System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        protected System.Windows.Forms.ToolStripButton toolStripButtonFind;
        protected System.Windows.Forms.ToolStripButton toolStripButtonRefresh;
        protected System.Windows.Forms.ToolStripButton toolStripButtonToExcel;
        protected System.Windows.Forms.DataGridView dataGridView1;
    }
}
