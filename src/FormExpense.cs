/*
 * Lists income and expense records in a read-only grid and lets the user add, edit, delete, audit,
 * filter, print and export them. The constructor builds the controls, opens a DBConnect through
 * DBFactory and enables buttons from ClassGrant permissions; the Load handler then stores the
 * unfiltered query in curselsqlstr and calls loaddatagrid. The 7-day and 30-day filters replace
 * curselsqlstr before reloading, and the audit and delete actions re-run it afterwards, so the
 * grid keeps the last chosen filter. Printing reads the same "zdsb" table the grid is bound to.
 * Clicking a row stores in the audit button's Tag the value the next audit click writes.
 */
namespace SOLROTIA
{
    using SOLROTIA.ActiveReport;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class FormExpense : Form
    {
        private IContainer components = null;
        private DBFactory dbf = new DBFactory();
        /// <summary>
        /// Shared by the grid and the print report: loaddatagrid fills its "zdsb" table and
        /// toolStripButtonPrint_Click uses that table as the report's data member.
        /// </summary>
        private DataSet dataset = new DataSet();
        private DataGridView dataGridView1;
        /// <summary>
        /// Created in the constructor before Load runs, so every handler can use it.
        /// </summary>
        private DBConnect dbc;
        /// <summary>
        /// Holds the query behind the current grid contents; it is public, so code holding this
        /// form can set a new query and call loaddatagrid.
        /// </summary>
        public string curselsqlstr = "";
        private ToolStripButton toolStripButtonAdd;
        private ToolStripButton toolStripButtonAudit;
        private ToolStripButton toolStripButtonDelete;
        private ToolStripButton toolStripButtonEdit;
        private ToolStripButton toolStripButtonPrint;
        private ToolStripButton toolStripButtonToExcel;
        private ToolStrip toolStrip1;
        private ToolStripSeparator toolStripSeparator1;
        /// <summary>
        /// The "最近7天" drop-down item of toolStripSplitFind, wired to toolStripMenuItem1_Click.
        /// </summary>
        private ToolStripMenuItem toolStripMenuItem1;
        /// <summary>
        /// Shows the text "最近30天" and is wired to 最近30天ToolStripMenuItem_Click.
        /// </summary>
        private ToolStripMenuItem 最近三天申请ToolStripMenuItem;
        private ToolStripSplitButton toolStripSplitFind;

        public FormExpense()
        {
            // Must run first: Grant and the database calls below touch controls that only exist
            // after InitializeComponent.
            this.InitializeComponent();
            this.dbc = this.dbf.CreatConnect();
            // Applies permissions once, at construction; they are not re-read later.
            this.Grant();
        }

        /// <summary>
        /// Sets the audit button to toggle the clicked row: an audited row gets image audit1.png
        /// and Tag "0", an unaudited one audit.png and Tag "1", and toolStripButtonAudit_Click
        /// writes that Tag into 审核. Clicking a header gives RowIndex -1, and a null or DBNull cell
        /// fails the ToString or bool cast; each throws and is swallowed, leaving the button
        /// unchanged.
        /// </summary>
        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Cell 0 is 编号, the first column of every query in this form.
                if (this.dataGridView1.Rows[e.RowIndex].Cells[0].Value.ToString() != "")
                {
                    if ((bool)this.dataGridView1.Rows[e.RowIndex].Cells["审核"].Value)
                    {
                        this.toolStripButtonAudit.Image = Image.FromFile(System.IO.Path.Combine(Application.StartupPath, "images", "audit1.png"));
                        this.toolStripButtonAudit.Tag = "0";
                    }
                    else
                    {
                        this.toolStripButtonAudit.Image = Image.FromFile(System.IO.Path.Combine(Application.StartupPath, "images", "audit.png"));
                        this.toolStripButtonAudit.Tag = "1";
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Runs curselsqlstr into the "zdsb" table of the shared dataset, rebinds the grid to it,
        /// then sets each column to a fixed width of 80 pixels.
        /// </summary>
        public void loaddatagrid()
        {
            this.dbc.FillDataset(this.curselsqlstr, "zdsb", this.dataset);
            this.dataGridView1.DataSource = this.dataset.Tables["zdsb"];
            for (int i = 0; i < this.dataGridView1.Columns.Count; i++)
            {
                this.dataGridView1.Columns[i].Width = 80;
            }
        }

        /// <summary>
        /// Add, edit and delete share the 收支管理 right; audit has its own 收支审核 right, so a user may
        /// hold one without the other.
        /// </summary>
        private void Grant()
        {
            this.toolStripButtonAdd.Enabled = ClassGrant.收支管理;
            this.toolStripButtonEdit.Enabled = ClassGrant.收支管理;
            this.toolStripButtonDelete.Enabled = ClassGrant.收支管理;
            this.toolStripButtonAudit.Enabled = ClassGrant.收支审核;
        }

        /// <summary>
        /// Initial load: the same joins as the filters but with no where clause, newest 编号 first.
        /// The left joins keep records whose 记录人, 审核人 or 部门 has no match, showing null names.
        /// </summary>
        private void 成本收支管理_Load(object sender, EventArgs e)
        {
            this.curselsqlstr = "select DPSExpense.编号,DPSExpense.名称,DPSExpense.种类,DPSExpense.收入支出,DPSExpense.金额,部门名称,DPSExpense.发生日期,u1.姓名 as 记录人,u2.姓名 as 审核人,审核,DPSExpense.审核日期,DPSExpense.备注 from ((DPSExpense left join DPSUser u1 on DPSExpense.记录人=u1.用户编号) left join DPSUser u2 on DPSExpense.审核人=u2.用户编号)  left join DPSDepartment on DPSExpense.部门=DPSDepartment.部门编号 order by 编号 desc";
            this.loaddatagrid();
        }

        private void 最近30天ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Server.DataType chooses the datediff dialect: 0 uses the quoted interval 'd', any
            // other value the bare keyword day. Both keep rows whose 发生日期 is at most 30 days
            // before now; DateTime.Now is inserted as text in the current culture's format.
            if (Server.DataType == 0)
            {
                this.curselsqlstr = "select DPSExpense.编号,DPSExpense.名称,DPSExpense.种类,DPSExpense.收入支出,DPSExpense.金额,部门名称,DPSExpense.发生日期,u1.姓名 as 记录人,u2.姓名 as 审核人,审核,DPSExpense.审核日期,DPSExpense.备注 from ((DPSExpense left join DPSUser u1 on DPSExpense.记录人=u1.用户编号) left join DPSUser u2 on DPSExpense.审核人=u2.用户编号)  left join DPSDepartment on DPSExpense.部门=DPSDepartment.部门编号 where datediff('d', 发生日期,'" + DateTime.Now + "')<=30 order by 编号 desc";
            }
            else
            {
                this.curselsqlstr = "select DPSExpense.编号,DPSExpense.名称,DPSExpense.种类,DPSExpense.收入支出,DPSExpense.金额,部门名称,DPSExpense.发生日期,u1.姓名 as 记录人,u2.姓名 as 审核人,审核,DPSExpense.审核日期,DPSExpense.备注 from ((DPSExpense left join DPSUser u1 on DPSExpense.记录人=u1.用户编号) left join DPSUser u2 on DPSExpense.审核人=u2.用户编号)  left join DPSDepartment on DPSExpense.部门=DPSDepartment.部门编号 where datediff(day, 发生日期,'" + DateTime.Now + "')<=30 order by 编号 desc";
            }
            this.loaddatagrid();
        }

        private void toolStripButtonAdd_Click(object sender, EventArgs e)
        {
            FormExpenseAdd add = new FormExpenseAdd
            {
                Owner = this
            };
            add.Show();
        }

        /// <summary>
        /// Writes toolStripButtonAudit.Tag into 审核 and the current user into 审核人 for the selected
        /// record. A fully selected row is used first; otherwise the row of the first selected
        /// cell. The grid is reloaded even when nothing was selected, and any exception is shown in
        /// a message box.
        /// </summary>
        private void toolStripButtonAudit_Click(object sender, EventArgs e)
        {
            try
            {
                if ((this.dataGridView1.SelectedRows.Count > 0) && (this.dataGridView1.SelectedRows[0].Cells[0].Value.ToString() != ""))
                {
                    this.dbc.UpdateBySql("update DPSExpense set 审核=" + this.toolStripButtonAudit.Tag + ",审核人='" + Server.CurUserId + "' where 编号=" + this.dataGridView1.SelectedRows[0].Cells[0].Value.ToString());
                }
                else if ((this.dataGridView1.SelectedCells.Count > 0) && (this.dataGridView1.Rows[this.dataGridView1.SelectedCells[0].RowIndex].Cells[0].Value.ToString() != ""))
                {
                    this.dbc.UpdateBySql("update DPSExpense set 审核=" + this.toolStripButtonAudit.Tag + ",审核人='" + Server.CurUserId + "' where 编号=" + this.dataGridView1.Rows[this.dataGridView1.SelectedCells[0].RowIndex].Cells[0].Value.ToString());
                }
                else
                {
                    MessageBox.Show("没有办法审核，请选择列表中的收支！");
                }
                this.loaddatagrid();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
        }

        /// <summary>
        /// Asks for confirmation first; only Cancel aborts. The record is found the same way as in
        /// the audit handler, and after a delete the full delete statement is passed to Aqsj.aqsj
        /// under 收支管理/删除 before the grid reloads.
        /// </summary>
        private void toolStripButtonDelete_Click(object sender, EventArgs e)
        {
            string curid;
            if (MessageBox.Show("删除点确定按钮，不删除点取消按钮，删除吗？", Server.SystemName, MessageBoxButtons.OKCancel) != DialogResult.Cancel)
            {
                try
                {
                    if ((this.dataGridView1.SelectedRows.Count > 0) && (this.dataGridView1.SelectedRows[0].Cells[0].Value.ToString() != ""))
                    {
                        curid = "delete from DPSExpense where 编号=" + this.dataGridView1.SelectedRows[0].Cells[0].Value.ToString();
                        this.dbc.DeleteBySql(curid);
                        Aqsj.aqsj("收支管理", "删除", curid);
                    }
                    else if ((this.dataGridView1.SelectedCells.Count > 0) && (this.dataGridView1.Rows[this.dataGridView1.SelectedCells[0].RowIndex].Cells[0].Value.ToString() != ""))
                    {
                        curid = "delete from DPSExpense where 编号=" + this.dataGridView1.Rows[this.dataGridView1.SelectedCells[0].RowIndex].Cells[0].Value.ToString();
                        this.dbc.DeleteBySql(curid);
                        Aqsj.aqsj("收支管理", "删除", curid);
                    }
                    else
                    {
                        MessageBox.Show("没有删除，请选择列表中的收支！");
                    }
                    this.loaddatagrid();
                }
                catch (Exception exception)
                {
                    MessageBox.Show(exception.Message);
                }
            }
        }

        /// <summary>
        /// Refuses to open audited records: a bool 审核 cell prints as "True", which blocks editing
        /// until the record is un-audited. Otherwise it opens FormExpenseAdd with the record's 编号,
        /// owned by this form; the grid is not reloaded here.
        /// </summary>
        private void toolStripButtonEdit_Click(object sender, EventArgs e)
        {
            try
            {
                if ((this.dataGridView1.SelectedRows.Count > 0) && (this.dataGridView1.SelectedRows[0].Cells[0].Value.ToString() != ""))
                {
                    if (this.dataGridView1.SelectedRows[0].Cells["审核"].Value.ToString() == "True")
                    {
                        MessageBox.Show("收支已经通过审核，无法修改！如果想修改，请反审核！");
                    }
                    else
                    {
                        FormExpenseAdd add = new FormExpenseAdd(this.dataGridView1.SelectedRows[0].Cells[0].Value.ToString())
                        {
                            Owner = this
                        };
                        add.Show();
                    }
                }
                else if ((this.dataGridView1.SelectedCells.Count > 0) && (this.dataGridView1.Rows[this.dataGridView1.SelectedCells[0].RowIndex].Cells[0].Value.ToString() != ""))
                {
                    if (this.dataGridView1.Rows[this.dataGridView1.SelectedCells[0].RowIndex].Cells["审核"].Value.ToString() == "True")
                    {
                        MessageBox.Show("收支已经通过审核，无法修改！如果想修改，请反审核！");
                    }
                    else
                    {
                        FormExpenseAdd add2 = new FormExpenseAdd(this.dataGridView1.Rows[this.dataGridView1.SelectedCells[0].RowIndex].Cells[0].Value.ToString())
                        {
                            Owner = this
                        };
                        add2.Show();
                    }
                }
                else
                {
                    MessageBox.Show("请选择列表中的收支！");
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
        }

        /// <summary>
        /// Runs the report over the whole "zdsb" table currently loaded, so it prints exactly the
        /// rows of the active filter, then shows the result in a new viewer window owned by this
        /// form.
        /// </summary>
        private void toolStripButtonPrint_Click(object sender, EventArgs e)
        {
            SOLROTIA.ActiveReport.ActiveReportExpense expense = new SOLROTIA.ActiveReport.ActiveReportExpense
            {
                DataSource = this.dataset,
                DataMember = "zdsb"
            };
            expense.Run();
            ActiveReportViewer viewer = new ActiveReportViewer();
            viewer.viewer1.Document = expense.Document;
            viewer.Owner = this;
            viewer.Show();
        }

        private void toolStripButtonToExcel_Click(object sender, EventArgs e)
        {
            ExportTo.Excel(this.dataGridView1);
        }

        /// <summary>
        /// The 7-day version of the 30-day filter above, with the same dialect choice on
        /// Server.DataType; for example, a record dated 8 days ago is excluded.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (Server.DataType == 0)
            {
                this.curselsqlstr = "select DPSExpense.编号,DPSExpense.名称,DPSExpense.种类,DPSExpense.收入支出,DPSExpense.金额,部门名称,DPSExpense.发生日期,u1.姓名 as 记录人,u2.姓名 as 审核人,审核,DPSExpense.审核日期,DPSExpense.备注 from ((DPSExpense left join DPSUser u1 on DPSExpense.记录人=u1.用户编号) left join DPSUser u2 on DPSExpense.审核人=u2.用户编号)  left join DPSDepartment on DPSExpense.部门=DPSDepartment.部门编号 where datediff('d', 发生日期,'" + DateTime.Now + "')<=7 order by 编号 desc";
            }
            else
            {
                this.curselsqlstr = "select DPSExpense.编号,DPSExpense.名称,DPSExpense.种类,DPSExpense.收入支出,DPSExpense.金额,部门名称,DPSExpense.发生日期,u1.姓名 as 记录人,u2.姓名 as 审核人,审核,DPSExpense.审核日期,DPSExpense.备注 from ((DPSExpense left join DPSUser u1 on DPSExpense.记录人=u1.用户编号) left join DPSUser u2 on DPSExpense.审核人=u2.用户编号)  left join DPSDepartment on DPSExpense.部门=DPSDepartment.部门编号 where datediff(day, 发生日期,'" + DateTime.Now + "')<=7 order by 编号 desc";
            }
            this.loaddatagrid();
        }

        /// <summary>
        /// The main part of the split button opens the search form; its drop-down part holds the
        /// 7-day and 30-day filters instead.
        /// </summary>
        private void toolStripSplitFind_ButtonClick(object sender, EventArgs e)
        {
            FormExpenseFind find = new FormExpenseFind
            {
                Owner = this
            };
            find.Show();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the toolbar in the order add, edit, delete, audit, separator, find, export,
        /// print; wires each button's handler and the grid's CellClick; and hooks the Load event
        /// that runs the first query.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(FormExpense));
            this.toolStripButtonEdit = new ToolStripButton();
            this.toolStripButtonAdd = new ToolStripButton();
            this.toolStripButtonDelete = new ToolStripButton();
            this.dataGridView1 = new DataGridView();
            this.toolStripButtonAudit = new ToolStripButton();
            this.toolStrip1 = new ToolStrip();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.toolStripSplitFind = new ToolStripSplitButton();
            this.toolStripMenuItem1 = new ToolStripMenuItem();
            this.最近三天申请ToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripButtonToExcel = new ToolStripButton();
            this.toolStripButtonPrint = new ToolStripButton();
            ((ISupportInitialize)this.dataGridView1).BeginInit();
            this.toolStrip1.SuspendLayout();
            base.SuspendLayout();
            this.toolStripButtonEdit.Image = (Image)manager.GetObject("toolStripButtonEdit.Image");
            this.toolStripButtonEdit.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButtonEdit.ImageTransparentColor = Color.Magenta;
            this.toolStripButtonEdit.Name = "toolStripButtonEdit";
            this.toolStripButtonEdit.Size = new Size(0x41, 0x24);
            this.toolStripButtonEdit.Text = "编辑";
            this.toolStripButtonEdit.Click += new EventHandler(this.toolStripButtonEdit_Click);
            this.toolStripButtonAdd.Image = (Image)manager.GetObject("toolStripButtonAdd.Image");
            this.toolStripButtonAdd.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButtonAdd.ImageTransparentColor = Color.Magenta;
            this.toolStripButtonAdd.Name = "toolStripButtonAdd";
            this.toolStripButtonAdd.Size = new Size(0x41, 0x24);
            this.toolStripButtonAdd.Text = "添加";
            this.toolStripButtonAdd.Click += new EventHandler(this.toolStripButtonAdd_Click);
            this.toolStripButtonDelete.Image = (Image)manager.GetObject("toolStripButtonDelete.Image");
            this.toolStripButtonDelete.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButtonDelete.ImageTransparentColor = Color.Magenta;
            this.toolStripButtonDelete.Name = "toolStripButtonDelete";
            this.toolStripButtonDelete.Size = new Size(0x41, 0x24);
            this.toolStripButtonDelete.Text = "删除";
            this.toolStripButtonDelete.Click += new EventHandler(this.toolStripButtonDelete_Click);
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new Point(0, 0x2e);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowTemplate.Height = 0x17;
            this.dataGridView1.Size = new Size(0x3e0, 0x243);
            this.dataGridView1.TabIndex = 13;
            this.dataGridView1.CellClick += new DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            this.toolStripButtonAudit.Image = (Image)manager.GetObject("toolStripButtonAudit.Image");
            this.toolStripButtonAudit.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButtonAudit.ImageTransparentColor = Color.Magenta;
            this.toolStripButtonAudit.Name = "toolStripButtonAudit";
            this.toolStripButtonAudit.Size = new Size(0x41, 0x24);
            this.toolStripButtonAudit.Text = "审核";
            this.toolStripButtonAudit.Click += new EventHandler(this.toolStripButtonAudit_Click);
            this.toolStrip1.BackColor = SystemColors.MenuBar;
            ToolStrip strip = this.toolStrip1;
            List<ToolStripItem> list = new List<ToolStripItem> { this.toolStripButtonAdd, this.toolStripButtonEdit, this.toolStripButtonDelete, this.toolStripButtonAudit, this.toolStripSeparator1, this.toolStripSplitFind, this.toolStripButtonToExcel, this.toolStripButtonPrint };
            strip.Items.AddRange(list.ToArray());
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(0x3e0, 0x27);
            this.toolStrip1.TabIndex = 14;
            this.toolStrip1.Text = "toolStrip1";
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 0x27);
            this.toolStripSplitFind.DropDownButtonWidth = 20;
            ToolStripSplitButton button = this.toolStripSplitFind;
            list = new List<ToolStripItem> { this.toolStripMenuItem1, this.最近三天申请ToolStripMenuItem };
            button.DropDownItems.AddRange(list.ToArray());
            this.toolStripSplitFind.Image = (Image)manager.GetObject("toolStripSplitFind.Image");
            this.toolStripSplitFind.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripSplitFind.ImageTransparentColor = Color.Magenta;
            this.toolStripSplitFind.Name = "toolStripSplitFind";
            this.toolStripSplitFind.Size = new Size(0x56, 0x24);
            this.toolStripSplitFind.Text = "查询";
            this.toolStripSplitFind.ButtonClick += new EventHandler(this.toolStripSplitFind_ButtonClick);
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new Size(0x98, 0x16);
            this.toolStripMenuItem1.Text = "最近7天";
            this.toolStripMenuItem1.Click += new EventHandler(this.toolStripMenuItem1_Click);
            this.最近三天申请ToolStripMenuItem.Name = "最近三天申请ToolStripMenuItem";
            this.最近三天申请ToolStripMenuItem.Size = new Size(0x98, 0x16);
            this.最近三天申请ToolStripMenuItem.Text = "最近30天";
            this.最近三天申请ToolStripMenuItem.Click += new EventHandler(this.最近30天ToolStripMenuItem_Click);
            this.toolStripButtonToExcel.Image = (Image)manager.GetObject("toolStripButtonToExcel.Image");
            this.toolStripButtonToExcel.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButtonToExcel.ImageTransparentColor = Color.Magenta;
            this.toolStripButtonToExcel.Name = "toolStripButtonToExcel";
            this.toolStripButtonToExcel.Size = new Size(0x41, 0x24);
            this.toolStripButtonToExcel.Text = "导出";
            this.toolStripButtonToExcel.Click += new EventHandler(this.toolStripButtonToExcel_Click);
            this.toolStripButtonPrint.Image = (Image)manager.GetObject("toolStripButtonPrint.Image");
            this.toolStripButtonPrint.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButtonPrint.ImageTransparentColor = Color.Magenta;
            this.toolStripButtonPrint.Name = "toolStripButtonPrint";
            this.toolStripButtonPrint.Size = new Size(0x41, 0x24);
            this.toolStripButtonPrint.Text = "打印";
            this.toolStripButtonPrint.Click += new EventHandler(this.toolStripButtonPrint_Click);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x3e0, 0x272);
            base.Controls.Add(this.dataGridView1);
            base.Controls.Add(this.toolStrip1);
            base.Name = "FormExpense";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "收支管理";
            base.Load += new EventHandler(this.成本收支管理_Load);
            ((ISupportInitialize)this.dataGridView1).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
