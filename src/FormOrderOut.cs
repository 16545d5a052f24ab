namespace SOLROTIA
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    /// <summary>
    /// 外协管理：外协单列表，添加/编辑由 FormOrderOutAdd，查询由 FormOrderOutFind 回调 curselsqlstr/loaddatagrid。
    /// </summary>
    public class FormOrderOut : Form
    {
        private IContainer components = null;
        private DBFactory dbf = new DBFactory();
        private DataSet dataset = new DataSet();
        private DBConnect dbc;
        public string curselsqlstr = "";
        private DataGridView dataGridView1;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButtonAdd;
        private ToolStripButton toolStripButtonEdit;
        private ToolStripButton toolStripButtonDelete;
        private ToolStripButton toolStripButtonAudit;
        private ToolStripButton toolStripButtonPay;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton toolStripButtonFind;
        private ToolStripButton toolStripButtonToExcel;

        public FormOrderOut()
        {
            this.InitializeComponent();
            this.dbc = this.dbf.CreatConnect();
            this.Grant();
        }

        private void Grant()
        {
            this.toolStripButtonAdd.Enabled = ClassGrant.外协管理;
            this.toolStripButtonEdit.Enabled = ClassGrant.外协管理;
            this.toolStripButtonDelete.Enabled = ClassGrant.外协管理;
            this.toolStripButtonAudit.Enabled = ClassGrant.外协审核;
            this.toolStripButtonPay.Enabled = ClassGrant.外协付款;
        }

        public void loaddatagrid()
        {
            this.dbc.FillDataset(this.curselsqlstr, "zdsb", this.dataset);
            this.dataGridView1.DataSource = this.dataset.Tables["zdsb"];
            for (int i = 0; i < this.dataGridView1.Columns.Count; i++)
            {
                this.dataGridView1.Columns[i].Width = 80;
            }
        }

        private void 外协管理_Load(object sender, EventArgs e)
        {
            // 外协单号 must stay the first column: every handler takes the id from Cells[0].
            this.curselsqlstr = "select 外协单号,供应商,外协名称,DPSOrderOut.数量,DPSOrderOut.成品尺寸,工作内容,DPSOrderOut.发单日期,DPSOrder.订单号,DPSOrder.订单名称,DPSOrderOut.交货日期,DPSOrderOut.交货方式,DPSOrderOut.票据类型,DPSOrderOut.总价,u1.姓名 as 发单人,审核,u2.姓名 as 审核人,完成,u3.姓名 as 完成人,DPSOrderOut.扣款,DPSOrderOut.实结金额,DPSOrderOut.结账状态,u4.姓名 as 结款人,DPSOrderOut.实结日期,DPSOrderOut.备注 from ((((DPSOrderOut left join DPSOrder on DPSOrderOut.订单号=DPSOrder.订单号) left join DPSUser u1 on DPSOrderOut.发单人=u1.用户编号) left join DPSUser u2 on DPSOrderOut.审核人=u2.用户编号) left join DPSUser u3 on DPSOrderOut.完成人=u3.用户编号) left join DPSUser u4 on DPSOrderOut.结款人=u4.用户编号 order by 外协单号 desc";
            this.loaddatagrid();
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
            FormOrderOutAdd add = new FormOrderOutAdd();
            add.Owner = this;
            add.Show();
        }

        private void toolStripButtonEdit_Click(object sender, EventArgs e)
        {
            DataGridViewRow row = this.CurRow();
            if (row == null)
                MessageBox.Show("请选择列表中的外协单！");
            else if ((bool)row.Cells["审核"].Value)
                MessageBox.Show("外协单已经通过审核，无法修改！如果想修改，请反审核！");
            else
            {
                FormOrderOutAdd add = new FormOrderOutAdd(row.Cells[0].Value.ToString());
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
                MessageBox.Show("没有删除，请选择列表中的外协单！");
                return;
            }
            try
            {
                object id = row.Cells[0].Value;
                this.dbc.DeleteBySql("delete from SOLROTIAOrderOutDetail where 外协单号=@p0", id);
                this.dbc.DeleteBySql("delete from DPSOrderOut where 外协单号=@p0", id);
                Aqsj.aqsj("外协管理", "删除", "delete from DPSOrderOut where 外协单号=" + id);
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
                MessageBox.Show("没有办法审核，请选择列表中的外协单！");
                return;
            }
            try
            {
                this.dbc.UpdateBySql("update DPSOrderOut set 审核=@p0,审核人=@p1 where 外协单号=@p2", this.toolStripButtonAudit.Tag, Server.CurUserId, row.Cells[0].Value);
                Aqsj.aqsj("外协管理", "审核", "update DPSOrderOut set 审核=" + this.toolStripButtonAudit.Tag + " where 外协单号=" + row.Cells[0].Value);
                this.loaddatagrid();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
        }

        private void toolStripButtonPay_Click(object sender, EventArgs e)
        {
            // Settles the order at its total less the deduction.
            DataGridViewRow row = this.CurRow();
            if (row == null)
            {
                MessageBox.Show("请选择列表中的外协单！");
                return;
            }
            try
            {
                this.dbc.UpdateBySql("update DPSOrderOut set 实结金额=isnull(总价,0)-isnull(扣款,0),结账状态='已结账',结款人=@p0,实结日期=getdate() where 外协单号=@p1", Server.CurUserId, row.Cells[0].Value);
                Aqsj.aqsj("外协管理", "付款", "update DPSOrderOut set 结账状态='已结账' where 外协单号=" + row.Cells[0].Value);
                this.loaddatagrid();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
        }

        private void toolStripButtonFind_Click(object sender, EventArgs e)
        {
            FormOrderOutFind find = new FormOrderOutFind();
            find.Owner = this;
            find.Show();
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
            this.toolStripButtonPay = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.toolStripButtonFind = new ToolStripButton();
            this.toolStripButtonToExcel = new ToolStripButton();
            ((ISupportInitialize)this.dataGridView1).BeginInit();
            this.toolStrip1.SuspendLayout();
            base.SuspendLayout();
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
            this.toolStrip1.BackColor = SystemColors.MenuBar;
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripButtonAdd, this.toolStripButtonEdit, this.toolStripButtonDelete, this.toolStripButtonAudit, this.toolStripButtonPay, this.toolStripSeparator1, this.toolStripButtonFind, this.toolStripButtonToExcel });
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(0x3e0, 0x27);
            this.toolStrip1.TabIndex = 14;
            this.toolStripButtonAdd.Name = "toolStripButtonAdd";
            this.toolStripButtonAdd.Size = new Size(0x41, 0x24);
            this.toolStripButtonAdd.Text = "添加";
            this.toolStripButtonAdd.Click += new EventHandler(this.toolStripButtonAdd_Click);
            this.toolStripButtonEdit.Name = "toolStripButtonEdit";
            this.toolStripButtonEdit.Size = new Size(0x41, 0x24);
            this.toolStripButtonEdit.Text = "编辑";
            this.toolStripButtonEdit.Click += new EventHandler(this.toolStripButtonEdit_Click);
            this.toolStripButtonDelete.Name = "toolStripButtonDelete";
            this.toolStripButtonDelete.Size = new Size(0x41, 0x24);
            this.toolStripButtonDelete.Text = "删除";
            this.toolStripButtonDelete.Click += new EventHandler(this.toolStripButtonDelete_Click);
            this.toolStripButtonAudit.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButtonAudit.Name = "toolStripButtonAudit";
            this.toolStripButtonAudit.Size = new Size(0x41, 0x24);
            this.toolStripButtonAudit.Text = "审核";
            this.toolStripButtonAudit.Click += new EventHandler(this.toolStripButtonAudit_Click);
            this.toolStripButtonPay.Name = "toolStripButtonPay";
            this.toolStripButtonPay.Size = new Size(0x41, 0x24);
            this.toolStripButtonPay.Text = "付款";
            this.toolStripButtonPay.Click += new EventHandler(this.toolStripButtonPay_Click);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 0x27);
            this.toolStripButtonFind.Name = "toolStripButtonFind";
            this.toolStripButtonFind.Size = new Size(0x41, 0x24);
            this.toolStripButtonFind.Text = "查询";
            this.toolStripButtonFind.Click += new EventHandler(this.toolStripButtonFind_Click);
            this.toolStripButtonToExcel.Name = "toolStripButtonToExcel";
            this.toolStripButtonToExcel.Size = new Size(0x41, 0x24);
            this.toolStripButtonToExcel.Text = "导出";
            this.toolStripButtonToExcel.Click += new EventHandler(this.toolStripButtonToExcel_Click);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x3e0, 0x272);
            base.Controls.Add(this.dataGridView1);
            base.Controls.Add(this.toolStrip1);
            base.Name = "FormOrderOut";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "外协管理";
            base.Load += new EventHandler(this.外协管理_Load);
            ((ISupportInitialize)this.dataGridView1).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
