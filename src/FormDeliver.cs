namespace SOLROTIA
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// 送货管理：送货单列表（订单号+发货时间为键），添加/修改由 FormDeliverAdd 回调 loaddatagrid。
    /// </summary>
    public class FormDeliver : Form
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
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSplitButton toolStripSplitFind;
        private ToolStripMenuItem 最近30天ToolStripMenuItem;
        private ToolStripMenuItem 最近1年ToolStripMenuItem;
        private ToolStripButton toolStripButtonToExcel;

        private const string selsql = "select DPSOrderDeliver.订单号,DPSOrderDeliver.发货时间,订单类型,DPSOrder.订单名称,客户名称,部门名称 as 分店,DPSOrderDeliver.数量,DPSOrderDeliver.单价,DPSOrderDeliver.总价,发货人,送货地点,服务评分,迟交,缺数,质量差,DPSOrderDeliver.到货时间,DPSOrderDeliver.收货人,DPSOrderDeliver.备注 from ((DPSOrderDeliver left join DPSOrder on DPSOrderDeliver.订单号=DPSOrder.订单号) left join DPSDepartment on DPSOrder.部门=DPSDepartment.部门编号) left join DPSCustomer on DPSOrder.客户=DPSCustomer.客户编号 ";

        public FormDeliver()
        {
            this.InitializeComponent();
            this.dbc = this.dbf.CreatConnect();
            this.Grant();
        }

        private void Grant()
        {
            this.toolStripButtonAdd.Enabled = ClassGrant.送货添加;
            this.toolStripButtonEdit.Enabled = ClassGrant.送货修改;
            this.toolStripButtonDelete.Enabled = ClassGrant.送货删除;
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
            this.curselsqlstr = selsql + where + " order by DPSOrderDeliver.发货时间 desc";
            this.curvalues = values;
            this.loaddatagrid();
        }

        private void 送货管理_Load(object sender, EventArgs e)
        {
            // 订单号 and 发货时间, the record's key, stay the first two columns.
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

        private void toolStripButtonAdd_Click(object sender, EventArgs e)
        {
            FormDeliverAdd add = new FormDeliverAdd();
            add.Owner = this;
            add.Show();
        }

        private void toolStripButtonEdit_Click(object sender, EventArgs e)
        {
            DataGridViewRow row = this.CurRow();
            if (row == null)
            {
                MessageBox.Show("请选择列表中的送货！");
                return;
            }
            FormDeliverAdd add = new FormDeliverAdd(row.Cells[0].Value.ToString(), row.Cells[1].Value.ToString());
            add.Owner = this;
            add.Show();
        }

        private void toolStripButtonDelete_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("删除点确定按钮，不删除点取消按钮，删除吗？", Server.SystemName, MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                return;
            DataGridViewRow row = this.CurRow();
            if (row == null)
            {
                MessageBox.Show("没有删除，请选择列表中的送货！");
                return;
            }
            try
            {
                this.dbc.DeleteBySql("delete from DPSOrderDeliver where 订单号=@p0 and 发货时间=@p1", row.Cells[0].Value, row.Cells[1].Value);
                Aqsj.aqsj("送货管理", "删除", "delete from DPSOrderDeliver where 订单号=" + row.Cells[0].Value + " and 发货时间='" + row.Cells[1].Value + "'");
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
            this.Find("where datediff(day,DPSOrderDeliver.发货时间,@p0)<=30", DateTime.Now);
        }

        private void 最近1年ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Find("where datediff(day,DPSOrderDeliver.发货时间,@p0)<=365", DateTime.Now);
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
            this.toolStripButtonEdit.Text = "修改";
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
            base.Name = "FormDeliver";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "送货管理";
            base.Load += new EventHandler(this.送货管理_Load);
            ((ISupportInitialize)this.dataGridView1).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
