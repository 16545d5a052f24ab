/*
 * Generic list window for records that carry an audit flag. The caller supplies the table name, a
 * base select, two permission flags and a factory that builds add or edit windows. Every query
 * path writes a complete statement into curselsqlstr and calls loaddatagrid, which refills the
 * "zdsb" table and rebinds the grid; both are public. Delete and audit write to the table, log
 * through Aqsj.aqsj and reload with the same statement. Add and edit only open the factory's
 * window, owned by this form, and do not reload here.
 */
namespace SOLROTIA
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// 带审核的登记列表（考勤管理、奖惩管理）：添加、编辑、删除、审核/反审核、按最近天数或部门查询、导出。
    /// 列表的第一列是编号，并含有 审核 和 部门名称 两列。
    /// </summary>
    public class FormAuditList : Form
    {
        private IContainer components = null;
        private DBFactory dbf = new DBFactory();
        private DataSet dataset = new DataSet();
        private DBConnect dbc;
        /// <summary>
        /// Full statement of the current query; reloads after delete or audit rerun it, so the
        /// chosen filter is kept.
        /// </summary>
        public string curselsqlstr = "";
        private string table;
        private string selsqlstr;
        private Func<string, Form> editform;
        private DataGridView dataGridView1;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButtonAdd;
        private ToolStripButton toolStripButtonEdit;
        private ToolStripButton toolStripButtonDelete;
        private ToolStripButton toolStripButtonAudit;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSplitButton toolStripSplitFind;
        private ToolStripMenuItem 最近7天ToolStripMenuItem;
        private ToolStripMenuItem 最近30天ToolStripMenuItem;
        private ToolStripButton toolStripButtonToExcel;

        /// <param name="title">窗口标题，也是安全审计的窗体名</param>
        /// <param name="selsqlstr">列表的 select 语句（不含 where 和 order by），字段名不带表名时须唯一</param>
        /// <param name="editform">编号为 null 时返回添加窗口，否则返回该编号的编辑窗口</param>
        public FormAuditList(string title, string table, string selsqlstr, bool grant, bool grantaudit, Func<string, Form> editform)
        {
            this.InitializeComponent();
            this.Text = title;
            this.table = table;
            this.selsqlstr = selsqlstr;
            this.editform = editform;
            this.dbc = this.dbf.CreatConnect();
            this.toolStripButtonAdd.Enabled = grant;
            this.toolStripButtonEdit.Enabled = grant;
            this.toolStripButtonDelete.Enabled = grant;
            this.toolStripButtonAudit.Enabled = grantaudit;
        }

        public void loaddatagrid()
        {
            this.dbc.FillDataset(this.curselsqlstr, "zdsb", this.dataset);
            this.dataGridView1.DataSource = this.dataset.Tables["zdsb"];
            for (int i = 0; i < this.dataGridView1.Columns.Count; i++)
            {
                // Every column gets a fixed width of 80 after each rebind.
                this.dataGridView1.Columns[i].Width = 80;
            }
        }

        private void FormAuditList_Load(object sender, EventArgs e)
        {
            // The default view adds no where clause and sorts by 编号 descending, so the highest
            // numbers come first.
            this.curselsqlstr = this.selsqlstr + " order by 编号 desc";
            this.loaddatagrid();
            // 查询按钮的下拉菜单里再列出各部门，点击后只显示该部门的记录
            DataSet ds = new DataSet();
            this.dbc.FillDataset("select 部门名称 from DPSDepartment order by 部门编号", "Department", ds);
            foreach (DataRow dr in ds.Tables["Department"].Rows)
            {
                // All department items share one handler, which uses the clicked item's text as
                // the filter value.
                this.toolStripSplitFind.DropDownItems.Add(new ToolStripMenuItem(dr[0].ToString(), null, new EventHandler(this.部门ToolStripMenuItem_Click)));
            }
        }

        private void 最近天数(int days)
        {
            // Relies on selsqlstr having no where clause of its own. datediff(day) counts date
            // boundaries, so for days=7 a record dated 7 days before today passes and one dated 8
            // days before does not; dates after today give a negative count and also pass.
            this.curselsqlstr = this.selsqlstr + " where datediff(day, 发生日期, getdate())<=" + days + " order by 编号 desc";
            this.loaddatagrid();
        }

        private void 最近7天ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.最近天数(7);
        }

        private void 最近30天ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.最近天数(30);
        }

        private void toolStripSplitFind_ButtonClick(object sender, EventArgs e)
        {
            this.curselsqlstr = this.selsqlstr + " order by 编号 desc";
            this.loaddatagrid();
        }

        private void 部门ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Filters only the rows already loaded, through the table's DefaultView, without a new
            // query; the select must return a 部门名称 column. Quotes in the name are doubled so the
            // filter stays a valid string literal.
            this.dataset.Tables["zdsb"].DefaultView.RowFilter = "部门名称='" + ((ToolStripItem)sender).Text.Replace("'", "''") + "'";
        }

        /// <summary>
        /// 当前选中的记录，没有选中时为 null
        /// </summary>
        private DataGridViewRow CurRow()
        {
            // A row whose first cell text is empty, as a database null gives, counts as no
            // selection.
            if (this.dataGridView1.CurrentRow == null || this.dataGridView1.CurrentRow.Cells[0].Value.ToString() == "")
            {
                MessageBox.Show("请选择列表中的" + this.Text + "记录！");
                return null;
            }
            return this.dataGridView1.CurrentRow;
        }

        private void toolStripButtonAdd_Click(object sender, EventArgs e)
        {
            // null asks the factory for the add window.
            Form add = this.editform(null);
            add.Owner = this;
            add.Show();
        }

        private void toolStripButtonEdit_Click(object sender, EventArgs e)
        {
            DataGridViewRow row = this.CurRow();
            if (row == null)
                return;
            // The 审核 cell must hold a bool for this cast to succeed.
            if ((bool)row.Cells["审核"].Value)
            {
                MessageBox.Show(this.Text + "记录已经通过审核，无法修改！如果想修改，请反审核！");
                return;
            }
            Form edit = this.editform(row.Cells[0].Value.ToString());
            edit.Owner = this;
            edit.Show();
        }

        private void toolStripButtonDelete_Click(object sender, EventArgs e)
        {
            DataGridViewRow row = this.CurRow();
            if (row == null || MessageBox.Show("删除点确定按钮，不删除点取消按钮，删除吗？", Server.SystemName, MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                return;
            // The delete is parameterised; the logged text instead has the number written inline.
            this.dbc.DeleteBySql("delete from " + this.table + " where 编号=@p0", row.Cells[0].Value);
            Aqsj.aqsj(this.Text, "删除", "delete from " + this.table + " where 编号=" + row.Cells[0].Value);
            this.loaddatagrid();
        }

        private void toolStripButtonAudit_Click(object sender, EventArgs e)
        {
            DataGridViewRow row = this.CurRow();
            if (row == null)
                return;
            // 已审核的反审核，未审核的审核；审核人记为当前用户
            bool audit = !(bool)row.Cells["审核"].Value;
            // Toggles the flag: on an unaudited row this writes 1 with the current user and time;
            // run again on the same row it writes 0 and overwrites 审核人 and 审核日期 with the user who
            // reversed it.
            this.dbc.UpdateBySql("update " + this.table + " set 审核=@p0,审核人=@p1,审核日期=getdate() where 编号=@p2", audit, Server.CurUserId, row.Cells[0].Value);
            Aqsj.aqsj(this.Text, audit ? "审核" : "反审核", this.table + " 编号=" + row.Cells[0].Value);
            this.loaddatagrid();
        }

        private void toolStripButtonToExcel_Click(object sender, EventArgs e)
        {
            ExportTo.Excel(this.dataGridView1);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.dataGridView1 = new DataGridView();
            this.toolStrip1 = new ToolStrip();
            this.toolStripButtonAdd = new ToolStripButton();
            this.toolStripButtonEdit = new ToolStripButton();
            this.toolStripButtonDelete = new ToolStripButton();
            this.toolStripButtonAudit = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.toolStripSplitFind = new ToolStripSplitButton();
            this.最近7天ToolStripMenuItem = new ToolStripMenuItem();
            this.最近30天ToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripButtonToExcel = new ToolStripButton();
            ((ISupportInitialize)this.dataGridView1).BeginInit();
            this.toolStrip1.SuspendLayout();
            base.SuspendLayout();
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Dock = DockStyle.Fill;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.TabIndex = 13;
            this.toolStrip1.BackColor = SystemColors.MenuBar;
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripButtonAdd, this.toolStripButtonEdit, this.toolStripButtonDelete, this.toolStripButtonAudit, this.toolStripSeparator1, this.toolStripSplitFind, this.toolStripButtonToExcel });
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.TabIndex = 14;
            this.toolStripButtonAdd.Name = "toolStripButtonAdd";
            this.toolStripButtonAdd.Text = "添加";
            this.toolStripButtonAdd.Click += new EventHandler(this.toolStripButtonAdd_Click);
            this.toolStripButtonEdit.Name = "toolStripButtonEdit";
            this.toolStripButtonEdit.Text = "编辑";
            this.toolStripButtonEdit.Click += new EventHandler(this.toolStripButtonEdit_Click);
            this.toolStripButtonDelete.Name = "toolStripButtonDelete";
            this.toolStripButtonDelete.Text = "删除";
            this.toolStripButtonDelete.Click += new EventHandler(this.toolStripButtonDelete_Click);
            this.toolStripButtonAudit.Name = "toolStripButtonAudit";
            this.toolStripButtonAudit.Text = "审核";
            this.toolStripButtonAudit.Click += new EventHandler(this.toolStripButtonAudit_Click);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSplitFind.DropDownItems.AddRange(new ToolStripItem[] { this.最近7天ToolStripMenuItem, this.最近30天ToolStripMenuItem });
            this.toolStripSplitFind.Name = "toolStripSplitFind";
            this.toolStripSplitFind.Text = "查询";
            this.toolStripSplitFind.ButtonClick += new EventHandler(this.toolStripSplitFind_ButtonClick);
            this.最近7天ToolStripMenuItem.Name = "最近7天ToolStripMenuItem";
            this.最近7天ToolStripMenuItem.Text = "最近7天";
            this.最近7天ToolStripMenuItem.Click += new EventHandler(this.最近7天ToolStripMenuItem_Click);
            this.最近30天ToolStripMenuItem.Name = "最近30天ToolStripMenuItem";
            this.最近30天ToolStripMenuItem.Text = "最近30天";
            this.最近30天ToolStripMenuItem.Click += new EventHandler(this.最近30天ToolStripMenuItem_Click);
            this.toolStripButtonToExcel.Name = "toolStripButtonToExcel";
            this.toolStripButtonToExcel.Text = "导出";
            this.toolStripButtonToExcel.Click += new EventHandler(this.toolStripButtonToExcel_Click);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x3e0, 0x272);
            base.Controls.Add(this.dataGridView1);
            base.Controls.Add(this.toolStrip1);
            base.Name = "FormAuditList";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            base.Load += new EventHandler(this.FormAuditList_Load);
            ((ISupportInitialize)this.dataGridView1).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
