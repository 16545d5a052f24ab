/*
 * Base list window with a toolbar over a read-only grid. loaddatagrid runs curselsqlstr with the
 * values from selvalues into the DataSet table 'zdsb' and binds it to the grid. Add, edit and find
 * open whatever window the subclass factory returns, owned by this form. Delete asks for
 * confirmation, takes the current row, runs deletesql with that row's first cell, writes an audit
 * entry and reloads. Subclasses fill in the query, record name, delete statement and audit name,
 * and call Grant for permissions.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
namespace SOLROTIA
{
    /// <summary>
    /// 采购、仓库的登记列表（入库管理、出库管理、供应商管理、采购管理）共用的部分：
    /// 工具栏（添加、编辑、删除、查询、导出）、列表、装载、当前行、删除。
    /// 派生窗体给出标题、权限、提示用的记录名、删除语句和添加/编辑/查询窗口。
    /// </summary>
    public class FormStockList : Form
    {
        #region 窗体代码

        protected ToolStrip toolStrip1;
        protected ToolStripButton toolStripButtonAdd;
        protected ToolStripButton toolStripButtonEdit;
        protected ToolStripButton toolStripButtonDelete;
        protected ToolStripSeparator toolStripSeparator1;
        protected ToolStripButton toolStripButtonFind;
        protected ToolStripButton toolStripButtonToExcel;
        protected DataGridView dataGridView1;
        private IContainer components = null;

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
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonAdd = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonEdit = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonFind = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonToExcel = new System.Windows.Forms.ToolStripButton();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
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
            this.toolStripButtonToExcel});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(992, 25);
            this.toolStrip1.TabIndex = 6;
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
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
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
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.TabIndex = 7;
            // 
            // FormStockList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(992, 620);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "FormStockList";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        protected DBFactory dbf = new DBFactory();
        /// <summary>
        /// Created in the constructor from dbf; loading and deleting both go through it.
        /// </summary>
        protected DBConnect dbc;
        protected DataSet dataset = new DataSet();
        /// <summary>
        /// The query loaddatagrid runs; it is public, so other windows can replace it and then
        /// reload this list.
        /// </summary>
        public string curselsqlstr = "";
        /// <summary>
        /// 提示里的记录名，如“入库记录”
        /// </summary>
        protected string itemname = "";
        /// <summary>
        /// 删除语句（参数 @p0 是第一列的编号）和安全审计的窗体名
        /// </summary>
        protected string deletesql = "";
        protected string aqsjname = "";

        public FormStockList()
        {
            InitializeComponent();
            dbc = dbf.CreatConnect();
        }
        /// <summary>
        /// Only add, edit and delete follow the permission; find and export stay enabled.
        /// </summary>
        protected void Grant(bool grant)
        {
            toolStripButtonAdd.Enabled = grant;
            toolStripButtonEdit.Enabled = grant;
            toolStripButtonDelete.Enabled = grant;
        }

        /// <summary>
        /// curselsqlstr 的参数值
        /// </summary>
        protected virtual object[] selvalues()
        {
            // The base query takes no parameters; subclasses whose curselsqlstr uses @p
            // placeholders return the matching values here.
            return new object[0];
        }

        public void loaddatagrid()
        {
            // Every load refills the same table name 'zdsb' in the shared DataSet.
            dbc.FillDataset(curselsqlstr, "zdsb", dataset, selvalues());
            dataGridView1.DataSource = dataset.Tables["zdsb"];
            for (int i = 0; i < dataGridView1.Columns.Count; i++)
            {
                // After each bind, every column is set to a fixed width of 80.
                dataGridView1.Columns[i].Width = 80;
            }
        }

        /// <summary>
        /// 当前选中的行：整行选中优先，否则取第一个选中单元格所在行
        /// </summary>
        protected DataGridViewRow currow()
        {
            if (dataGridView1.SelectedRows.Count > 0) return dataGridView1.SelectedRows[0];
            if (dataGridView1.SelectedCells.Count > 0) return dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex];
            // Nothing selected: edit and delete check for this null and show a message.
            return null;
        }

        /// <summary>
        /// The Add handler sets Owner on the result at once, so a subclass that allows adding must
        /// return a form.
        /// </summary>
        protected virtual Form addform()
        {
            return null;
        }

        /// <summary>
        /// 编辑窗口；返回 null 时不编辑
        /// </summary>
        protected virtual Form editform(DataGridViewRow dr)
        {
            return null;
        }

        /// <summary>
        /// As with addform, the Find handler uses the result directly, so an override must return a
        /// form.
        /// </summary>
        protected virtual Form findform()
        {
            return null;
        }

        protected virtual void deleterow(DataGridViewRow dr)
        {
            dbc.DeleteBySql(deletesql, dr.Cells[0].Value);
            Aqsj.aqsj(aqsjname, "删除", deletesql + " [" + dr.Cells[0].Value + "]");
        }

        protected void toolStripButtonAdd_Click(object sender, EventArgs e)
        {
            Form fa = addform();
            // Owner gives the opened window a way back to this list, for example to reload it
            // after saving.
            fa.Owner = this;
            fa.Show();
        }

        protected void toolStripButtonEdit_Click(object sender, EventArgs e)
        {
            DataGridViewRow dr = currow();
            if (dr == null)
            {
                MessageBox.Show("请选择列表中的" + itemname + "！");
                return;
            }
            Form fa = editform(dr);
            if (fa == null) return;
            fa.Owner = this;
            fa.Show();
        }

        protected void toolStripButtonDelete_Click(object sender, EventArgs e)
        {
            // The confirmation comes before the selection check, so with no row selected the user
            // confirms first and then sees the "not deleted" message.
            if (MessageBox.Show("删除点确定按钮，不删除点取消按钮，删除吗？", Server.SystemName, MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                return;
            DataGridViewRow dr = currow();
            if (dr == null)
            {
                MessageBox.Show("没有删除，请选择列表中的" + itemname + "！");
                return;
            }
            // An exception from the delete or the reload is shown as a message instead of
            // propagating.
            try
            {
                deleterow(dr);
                loaddatagrid();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Virtual, so a subclass can replace the find behaviour entirely.
        /// </summary>
        protected virtual void toolStripButtonFind_Click(object sender, EventArgs e)
        {
            Form ff = findform();
            ff.Owner = this;
            ff.Show();
        }

        protected void toolStripButtonToExcel_Click(object sender, EventArgs e)
        {
            ExportTo.Excel(dataGridView1);
        }
    }
}
