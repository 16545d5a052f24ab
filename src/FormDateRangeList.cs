/*
 * Base list window for dated records. A derived class sets selsql, orderby, datecolumn and
 * itemname and overrides NewAddForm, EditForm and DeleteRow, while this class drives the toolbar
 * around them. Every query goes through Find, which stores the statement and its parameters so
 * loaddatagrid can rerun the last query after a delete, an audit or a callback. AddAudit
 * optionally inserts an audit button; once it is called, the list must contain a boolean 审核 column
 * for cell clicks and editing to read.
 */
namespace SOLROTIA
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    /// <summary>
    /// 按日期查询的列表：添加/编辑/删除、查询（全部、最近30天、最近1年）和导出；AddAudit 加上审核。
    /// 添加/编辑窗口回调 loaddatagrid。FormAccident、FormDeliver、FormOrderOut 由它派生。
    /// </summary>
    public class FormDateRangeList : Form
    {
        private IContainer components = null;
        private DBFactory dbf = new DBFactory();
        private DataSet dataset = new DataSet();
        protected DBConnect dbc;
        public string curselsqlstr = "";
        /// <summary>
        /// Parameters for curselsqlstr; Find replaces both together so the statement and its values
        /// match.
        /// </summary>
        private object[] curvalues = new object[0];
        protected DataGridView dataGridView1;
        protected ToolStrip toolStrip1;
        protected ToolStripButton toolStripButtonAdd;
        protected ToolStripButton toolStripButtonEdit;
        protected ToolStripButton toolStripButtonDelete;
        private ToolStripSeparator toolStripSeparator1;
        protected ToolStripSplitButton toolStripSplitFind;
        private ToolStripMenuItem 最近30天ToolStripMenuItem;
        private ToolStripMenuItem 最近1年ToolStripMenuItem;
        private ToolStripButton toolStripButtonToExcel;
        protected ToolStripButton toolStripButtonAudit;
        /// <summary>
        /// audittable stays null until AddAudit runs, and the edit handler uses that to decide
        /// whether to check 审核.
        /// </summary>
        private string audittable;
        private string auditid;

        // Set by the derived window: the select, its order by, the date column of the filters
        // and the name of a record in the messages.
        protected string selsql = "";
        protected string orderby = "";
        protected string datecolumn = "";
        protected string itemname = "";

        public FormDateRangeList()
        {
            this.InitializeComponent();
            this.dbc = this.dbf.CreatConnect();
        }

        /// <summary>
        /// 在 删除 后加上 审核 按钮：审核/反审核 table 中 id（列表第一列）为当前行的记录，审核过的不能编辑。
        /// </summary>
        protected void AddAudit(string table, string id)
        {
            this.audittable = table;
            this.auditid = id;
            this.toolStripButtonAudit = new ToolStripButton();
            this.toolStripButtonAudit.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButtonAudit.Name = "toolStripButtonAudit";
            this.toolStripButtonAudit.Size = new Size(65, 36);
            this.toolStripButtonAudit.Text = "审核";
            this.toolStripButtonAudit.Click += new EventHandler(this.toolStripButtonAudit_Click);
            // Inserted at the position right after 删除, found by looking it up rather than by a
            // fixed index.
            this.toolStrip1.Items.Insert(this.toolStrip1.Items.IndexOf(this.toolStripButtonDelete) + 1, this.toolStripButtonAudit);
            // The handler is attached only here, so without AddAudit row clicks never read the 审核
            // column.
            this.dataGridView1.CellClick += new DataGridViewCellEventHandler(this.dataGridView1_CellClick);
        }

        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            // Tag holds the value the audit button writes: "0" unapproves, "1" approves.
            bool audited = (bool)this.dataGridView1.Rows[e.RowIndex].Cells["审核"].Value;
            this.toolStripButtonAudit.Tag = audited ? "0" : "1";
            // Reloads the icon from the images folder under the start-up path on every click:
            // audit1.png for an approved row, audit.png otherwise.
            this.toolStripButtonAudit.Image = Image.FromFile(Path.Combine(Application.StartupPath, "images", audited ? "audit1.png" : "audit.png"));
        }

        private void toolStripButtonAudit_Click(object sender, EventArgs e)
        {
            DataGridViewRow row = this.CurRow();
            // Tag stays null until a row has been clicked, so a selection made without a click is
            // not enough to audit.
            if (row == null || this.toolStripButtonAudit.Tag == null)
            {
                MessageBox.Show("没有办法审核，请选择列表中的" + this.itemname + "！");
                return;
            }
            try
            {
                // Writes the Tag value and the current user into the row keyed by the first grid
                // column; for example, clicking an approved row sets Tag to "0", so this
                // unapproves it.
                this.dbc.UpdateBySql("update " + this.audittable + " set 审核=@p0,审核人=@p1 where " + this.auditid + "=@p2", this.toolStripButtonAudit.Tag, Server.CurUserId, row.Cells[0].Value);
                // The audit text is built as plain text and records only the 审核 value and the key.
                Aqsj.aqsj(this.Text, "审核", "update " + this.audittable + " set 审核=" + this.toolStripButtonAudit.Tag + " where " + this.auditid + "=" + row.Cells[0].Value);
                this.loaddatagrid();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
        }

        public void loaddatagrid()
        {
            // Refills the same named table in the shared dataset; curselsqlstr must already be
            // set, which Load does through Find.
            this.dbc.FillDataset(this.curselsqlstr, "zdsb", this.dataset, this.curvalues);
            this.dataGridView1.DataSource = this.dataset.Tables["zdsb"];
            // Every column is reset to a width of 80 after each load.
            for (int i = 0; i < this.dataGridView1.Columns.Count; i++)
            {
                this.dataGridView1.Columns[i].Width = 80;
            }
        }

        private void Find(string where, params object[] values)
        {
            // Plain concatenation, so selsql must end with a space and orderby must start with
            // one, as FormDeliver's do.
            this.curselsqlstr = this.selsql + where + this.orderby;
            this.curvalues = values;
            this.loaddatagrid();
        }

        private void FormDateRangeList_Load(object sender, EventArgs e)
        {
            this.Find("");
        }

        /// <summary>
        /// Prefers a fully selected row, then the row of the first selected cell; returns null when
        /// nothing is selected.
        /// </summary>
        protected DataGridViewRow CurRow()
        {
            if (this.dataGridView1.SelectedRows.Count > 0)
                return this.dataGridView1.SelectedRows[0];
            if (this.dataGridView1.SelectedCells.Count > 0)
                return this.dataGridView1.Rows[this.dataGridView1.SelectedCells[0].RowIndex];
            return null;
        }

        /// <summary>添加窗口。</summary>
        protected virtual Form NewAddForm()
        {
            return null;
        }

        /// <summary>编辑 row 的窗口。</summary>
        protected virtual Form EditForm(DataGridViewRow row)
        {
            return null;
        }

        /// <summary>删除 row 并写入审计。</summary>
        protected virtual void DeleteRow(DataGridViewRow row)
        {
        }

        private void toolStripButtonAdd_Click(object sender, EventArgs e)
        {
            Form add = this.NewAddForm();
            add.Owner = this;
            // Shown modeless, so this handler returns at once and does not refresh the list
            // itself.
            add.Show();
        }

        private void toolStripButtonEdit_Click(object sender, EventArgs e)
        {
            DataGridViewRow row = this.CurRow();
            if (row == null)
            {
                MessageBox.Show("请选择列表中的" + this.itemname + "！");
                return;
            }
            // The 审核 check runs only after AddAudit has set audittable; other lists go straight to
            // the edit window.
            if (this.audittable != null && (bool)row.Cells["审核"].Value)
            {
                MessageBox.Show(this.itemname + "已经通过审核，无法修改！如果想修改，请反审核！");
                return;
            }
            Form add = this.EditForm(row);
            add.Owner = this;
            add.Show();
        }

        private void toolStripButtonDelete_Click(object sender, EventArgs e)
        {
            // Confirmation comes before the selection check, so the no-selection message appears
            // only after OK.
            if (MessageBox.Show("删除点确定按钮，不删除点取消按钮，删除吗？", Server.SystemName, MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                return;
            DataGridViewRow row = this.CurRow();
            if (row == null)
            {
                MessageBox.Show("没有删除，请选择列表中的" + this.itemname + "！");
                return;
            }
            try
            {
                // If DeleteRow throws, the reload is skipped and the exception message is shown.
                this.DeleteRow(row);
                this.loaddatagrid();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
        }

        private void toolStripSplitFind_ButtonClick(object sender, EventArgs e)
        {
            this.Find("");
        }

        private void 最近30天ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // datediff(day, date, now) <= 30 also keeps future dates, whose difference is
            // negative; a date 40 days ago gives 40 and is dropped.
            this.Find("where datediff(day," + this.datecolumn + ",@p0)<=30", DateTime.Now);
        }

        private void 最近1年ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same filter as 最近30天, with a fixed count of 365 days.
            this.Find("where datediff(day," + this.datecolumn + ",@p0)<=365", DateTime.Now);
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
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.toolStripSplitFind = new ToolStripSplitButton();
            this.最近30天ToolStripMenuItem = new ToolStripMenuItem();
            this.最近1年ToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripButtonToExcel = new ToolStripButton();
            ((ISupportInitialize)this.dataGridView1).BeginInit();
            this.toolStrip1.SuspendLayout();
            base.SuspendLayout();
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new Point(0, 47);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.Size = new Size(992, 579);
            this.dataGridView1.TabIndex = 17;
            this.toolStrip1.BackColor = SystemColors.MenuBar;
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripButtonAdd, this.toolStripButtonEdit, this.toolStripButtonDelete, this.toolStripSeparator1, this.toolStripSplitFind, this.toolStripButtonToExcel });
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(992, 39);
            this.toolStrip1.TabIndex = 18;
            this.toolStripButtonAdd.Name = "toolStripButtonAdd";
            this.toolStripButtonAdd.Size = new Size(65, 36);
            this.toolStripButtonAdd.Text = "添加";
            this.toolStripButtonAdd.Click += new EventHandler(this.toolStripButtonAdd_Click);
            this.toolStripButtonEdit.Name = "toolStripButtonEdit";
            this.toolStripButtonEdit.Size = new Size(65, 36);
            this.toolStripButtonEdit.Text = "编辑";
            this.toolStripButtonEdit.Click += new EventHandler(this.toolStripButtonEdit_Click);
            this.toolStripButtonDelete.Name = "toolStripButtonDelete";
            this.toolStripButtonDelete.Size = new Size(65, 36);
            this.toolStripButtonDelete.Text = "删除";
            this.toolStripButtonDelete.Click += new EventHandler(this.toolStripButtonDelete_Click);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 39);
            this.toolStripSplitFind.DropDownButtonWidth = 20;
            this.toolStripSplitFind.DropDownItems.AddRange(new ToolStripItem[] { this.最近30天ToolStripMenuItem, this.最近1年ToolStripMenuItem });
            this.toolStripSplitFind.Name = "toolStripSplitFind";
            this.toolStripSplitFind.Size = new Size(86, 36);
            this.toolStripSplitFind.Text = "查询";
            this.toolStripSplitFind.ButtonClick += new EventHandler(this.toolStripSplitFind_ButtonClick);
            this.最近30天ToolStripMenuItem.Name = "最近30天ToolStripMenuItem";
            this.最近30天ToolStripMenuItem.Size = new Size(118, 22);
            this.最近30天ToolStripMenuItem.Text = "最近30天";
            this.最近30天ToolStripMenuItem.Click += new EventHandler(this.最近30天ToolStripMenuItem_Click);
            this.最近1年ToolStripMenuItem.Name = "最近1年ToolStripMenuItem";
            this.最近1年ToolStripMenuItem.Size = new Size(118, 22);
            this.最近1年ToolStripMenuItem.Text = "最近1年";
            this.最近1年ToolStripMenuItem.Click += new EventHandler(this.最近1年ToolStripMenuItem_Click);
            this.toolStripButtonToExcel.Name = "toolStripButtonToExcel";
            this.toolStripButtonToExcel.Size = new Size(65, 36);
            this.toolStripButtonToExcel.Text = "导出";
            this.toolStripButtonToExcel.Click += new EventHandler(this.toolStripButtonToExcel_Click);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(992, 626);
            base.Controls.Add(this.dataGridView1);
            base.Controls.Add(this.toolStrip1);
            base.Name = "FormDateRangeList";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            base.Load += new EventHandler(this.FormDateRangeList_Load);
            ((ISupportInitialize)this.dataGridView1).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
