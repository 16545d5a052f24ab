using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
namespace SOLROTIA
{
    public class FormDepotIn : Form
    {
        #region 窗体代码

        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButtonAdd;
        private ToolStripButton toolStripButtonEdit;
        private ToolStripButton toolStripButtonDelete;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton toolStripButtonFind;
        private ToolStripButton toolStripButtonToExcel;
        private DataGridView dataGridView1;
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
            // FormDepotIn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(992, 620);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "FormDepotIn";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "原料入库管理";
            this.Load += new System.EventHandler(this.FormDepotIn_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        DBFactory dbf = new DBFactory();
        DBConnect dbc;
        DataSet dataset = new DataSet();
        public string curselsqlstr = "";

        public FormDepotIn()
        {
            InitializeComponent();
            dbc = dbf.CreatConnect();
            Grant();
        }
        void Grant()
        {
            toolStripButtonAdd.Enabled = ClassGrant.入库管理;
            toolStripButtonEdit.Enabled = ClassGrant.入库管理;
            toolStripButtonDelete.Enabled = ClassGrant.入库管理;
        }

        private void FormDepotIn_Load(object sender, EventArgs e)
        {
            curselsqlstr = "select 入库编号,发生日期,DPSDepotIn.材料编号,材料名称,规格,重量,品牌,单位,类别名称 as 类别,数量,DPSDepotIn.单价,原因,采购编号,DPSUser.姓名 as 验收人,仓库,DPSDepotIn.备注 from DPSDepotIn left join DPSStuff on DPSDepotIn.材料编号=DPSStuff.材料编号  left join DPSUser on 验收人=DPSUser.用户编号  left join DPSStuffCategory on 类别=类别编号 order by 入库编号 desc";
            loaddatagrid();
        }

        public void loaddatagrid()
        {
            dbc.FillDataset(curselsqlstr, "zdsb", dataset);
            dataGridView1.DataSource = dataset.Tables["zdsb"];
            for (int i = 0; i < dataGridView1.Columns.Count; i++)
            {
                dataGridView1.Columns[i].Width = 80;
            }
        }

        DataGridViewRow currow()
        {
            if (dataGridView1.SelectedRows.Count > 0) return dataGridView1.SelectedRows[0];
            if (dataGridView1.SelectedCells.Count > 0) return dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex];
            return null;
        }

        private void toolStripButtonAdd_Click(object sender, EventArgs e)
        {
            FormDepotInAdd fa = new FormDepotInAdd();
            fa.Owner = this;
            fa.Show();
        }

        private void toolStripButtonEdit_Click(object sender, EventArgs e)
        {
            DataGridViewRow dr = currow();
            if (dr == null)
            {
                MessageBox.Show("请选择列表中的入库记录！");
                return;
            }
            FormDepotInAdd fa = new FormDepotInAdd(dr.Cells[0].Value.ToString());
            fa.Owner = this;
            fa.Show();
        }

        private void toolStripButtonDelete_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("删除点确定按钮，不删除点取消按钮，删除吗？", Server.SystemName, MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                return;
            DataGridViewRow dr = currow();
            if (dr == null)
            {
                MessageBox.Show("没有删除，请选择列表中的入库记录！");
                return;
            }
            try
            {
                string sql = "delete from DPSDepotIn where 入库编号=@p0";
                dbc.DeleteBySql(sql, dr.Cells[0].Value);
                Aqsj.aqsj("入库管理", "删除", sql + " [" + dr.Cells[0].Value + "]");
                loaddatagrid();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void toolStripButtonFind_Click(object sender, EventArgs e)
        {
            FormDepotInFindCondition ff = new FormDepotInFindCondition();
            ff.Owner = this;
            ff.Show();
        }

        private void toolStripButtonToExcel_Click(object sender, EventArgs e)
        {
            ExportTo.Excel(dataGridView1);
        }
    }
}
