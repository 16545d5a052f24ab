namespace SOLROTIA
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    /// <summary>
    /// 事故管理：生产事故列表，添加/编辑由 FormAccidentAdd 回调 loaddatagrid。
    /// </summary>
    public class FormAccident : Form
    {
        private IContainer components = null;
        private DBFactory dbf = new DBFactory();
        private DataSet dataset = new DataSet();
        private DBConnect dbc;
        public string curselsqlstr = "";
        private object[] curvalues = new object[0];
        private DataGridView dataGridView1;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButtonAdd;
        private ToolStripButton toolStripButtonEdit;
        private ToolStripButton toolStripButtonDelete;
        private ToolStripButton toolStripButtonAudit;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSplitButton toolStripSplitFind;
        private ToolStripMenuItem 最近30天ToolStripMenuItem;
        private ToolStripMenuItem 最近1年ToolStripMenuItem;
        private ToolStripButton toolStripButtonToExcel;

        private const string selsql = "select 事故编号,DPSAccident.订单号,订单名称,事故名称,发生日期,事故概述,解决措施,预防措施,损失金额,部门名称 as 部门,u1.姓名 as 责任人,u2.姓名 as 记录人,审核,u3.姓名 as 审核人,DPSAccident.备注 from ((((DPSAccident left join DPSDepartment on DPSAccident.部门=DPSDepartment.部门编号) left join DPSUser u1 on DPSAccident.责任人=u1.用户编号) left join DPSUser u2 on DPSAccident.记录人=u2.用户编号) left join DPSUser u3 on DPSAccident.审核人=u3.用户编号) left join DPSOrder on DPSAccident.订单号=DPSOrder.订单号 ";

        public FormAccident()
        {
            this.InitializeComponent();
            this.dbc = this.dbf.CreatConnect();
            this.Grant();
        }

        private void Grant()
        {
            this.toolStripButtonAdd.Enabled = ClassGrant.事故管理;
            this.toolStripButtonEdit.Enabled = ClassGrant.事故管理;
            this.toolStripButtonDelete.Enabled = ClassGrant.事故管理;
            this.toolStripButtonAudit.Enabled = ClassGrant.事故审核;
        }

        public void loaddatagrid()
        {
            this.dbc.FillDataset(this.curselsqlstr, "zdsb", this.dataset, this.curvalues);
            this.dataGridView1.DataSource = this.dataset.Tables["zdsb"];
            for (int i = 0; i < this.dataGridView1.Columns.Count; i++)
            {
                this.dataGridView1.Columns[i].Width = 80;
            }
        }

        private void Find(string where, params object[] values)
        {
            this.curselsqlstr = selsql + where + " order by 事故编号 desc";
            this.curvalues = values;
            this.loaddatagrid();
        }

        private void 事故管理_Load(object sender, EventArgs e)
        {
            // 事故编号 must stay the first column: every handler takes the id from Cells[0].
            this.Find("");
        }

        private DataGridViewRow CurRow()
        {
            if (this.dataGridView1.SelectedRows.Count > 0)
                return this.dataGridView1.SelectedRows[0];
            if (this.dataGridView1.SelectedCells.Count > 0)
                return this.dataGridView1.Rows[this.dataGridView1.SelectedCells[0].RowIndex];
            return null;
        }

        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            // Tag holds the value the audit button writes: "0" unapproves, "1" approves.
            bool audited = (bool)this.dataGridView1.Rows[e.RowIndex].Cells["审核"].Value;
            this.toolStripButtonAudit.Tag = audited ? "0" : "1";
            this.toolStripButtonAudit.Image = Image.FromFile(Path.Combine(Application.StartupPath, "images", audited ? "audit1.png" : "audit.png"));
        }

        private void toolStripButtonAdd_Click(object sender, EventArgs e)
        {
            FormAccidentAdd add = new FormAccidentAdd();
            add.Owner = this;
            add.Show();
        }

        private void toolStripButtonEdit_Click(object sender, EventArgs e)
        {
            DataGridViewRow row = this.CurRow();
            if (row == null)
                MessageBox.Show("请选择列表中的事故！");
            else if ((bool)row.Cells["审核"].Value)
                MessageBox.Show("事故已经通过审核，无法修改！如果想修改，请反审核！");
            else
            {
                FormAccidentAdd add = new FormAccidentAdd(row.Cells[0].Value.ToString());
                add.Owner = this;
                add.Show();
            }
        }

        private void toolStripButtonDelete_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("删除点确定按钮，不删除点取消按钮，删除吗？", Server.SystemName, MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                return;
            DataGridViewRow row = this.CurRow();
            if (row == null)
            {
                MessageBox.Show("没有删除，请选择列表中的事故！");
                return;
            }
            try
            {
                object id = row.Cells[0].Value;
                this.dbc.DeleteBySql("delete from DPSAccident where 事故编号=@p0", id);
                Aqsj.aqsj("事故管理", "删除", "delete from DPSAccident where 事故编号=" + id);
                this.loaddatagrid();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
        }

        private void toolStripButtonAudit_Click(object sender, EventArgs e)
        {
            DataGridViewRow row = this.CurRow();
            if (row == null || this.toolStripButtonAudit.Tag == null)
            {
                MessageBox.Show("没有办法审核，请选择列表中的事故！");
                return;
            }
            try
            {
                this.dbc.UpdateBySql("update DPSAccident set 审核=@p0,审核人=@p1 where 事故编号=@p2", this.toolStripButtonAudit.Tag, Server.CurUserId, row.Cells[0].Value);
                Aqsj.aqsj("事故管理", "审核", "update DPSAccident set 审核=" + this.toolStripButtonAudit.Tag + " where 事故编号=" + row.Cells[0].Value);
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
            this.Find("where datediff(day,发生日期,@p0)<=30", DateTime.Now);
        }

        private void 最近1年ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Find("where datediff(day,发生日期,@p0)<=365", DateTime.Now);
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
            this.dataGridView1.CellClick += new DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            this.toolStrip1.BackColor = SystemColors.MenuBar;
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripButtonAdd, this.toolStripButtonEdit, this.toolStripButtonDelete, this.toolStripButtonAudit, this.toolStripSeparator1, this.toolStripSplitFind, this.toolStripButtonToExcel });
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
            this.toolStripButtonAudit.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButtonAudit.Name = "toolStripButtonAudit";
            this.toolStripButtonAudit.Size = new Size(65, 36);
            this.toolStripButtonAudit.Text = "审核";
            this.toolStripButtonAudit.Click += new EventHandler(this.toolStripButtonAudit_Click);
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
            base.Name = "FormAccident";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "事故管理";
            base.Load += new EventHandler(this.事故管理_Load);
            ((ISupportInitialize)this.dataGridView1).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
