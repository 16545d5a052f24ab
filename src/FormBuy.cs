using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
namespace SOLROTIA
{
    public class FormBuy : Form
    {
        #region 窗体代码

        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButtonAdd;
        private ToolStripButton toolStripButtonEdit;
        private ToolStripButton toolStripButtonDelete;
        private ToolStripButton toolStripButtonAudit;
        private ToolStripButton toolStripButtonPay;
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
            this.toolStripButtonAudit = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonPay = new System.Windows.Forms.ToolStripButton();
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
            this.toolStripButtonAudit,
            this.toolStripButtonPay,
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
            // toolStripButtonAudit
            // 
            this.toolStripButtonAudit.Name = "toolStripButtonAudit";
            this.toolStripButtonAudit.Text = "审核";
            this.toolStripButtonAudit.Click += new System.EventHandler(this.toolStripButtonAudit_Click);
            // 
            // toolStripButtonPay
            // 
            this.toolStripButtonPay.Name = "toolStripButtonPay";
            this.toolStripButtonPay.Text = "付款";
            this.toolStripButtonPay.Click += new System.EventHandler(this.toolStripButtonPay_Click);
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
            this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            // 
            // FormBuy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(992, 620);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "FormBuy";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "采购管理";
            this.Load += new System.EventHandler(this.FormBuy_Load);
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

        public FormBuy()
        {
            InitializeComponent();
            dbc = dbf.CreatConnect();
            Grant();
        }
        void Grant()
        {
            toolStripButtonAdd.Enabled = ClassGrant.采购管理;
            toolStripButtonEdit.Enabled = ClassGrant.采购管理;
            toolStripButtonDelete.Enabled = ClassGrant.采购管理;
            toolStripButtonAudit.Enabled = ClassGrant.采购管理审核;
            toolStripButtonPay.Enabled = ClassGrant.采购管理付款;
        }

        private void FormBuy_Load(object sender, EventArgs e)
        {
            curselsqlstr = "select 采购编号,采购名称,供应商,u1.姓名 as 采购人,采购日期,到货日期,总价,支付方式,票据类型,审核,u2.姓名 as 审核人,结账状态,实结金额,实结日期,DPSBuy.备注 from DPSBuy left join DPSUser u1 on 采购人=u1.用户编号 left join DPSUser u2 on 审核人=u2.用户编号 order by 采购编号 desc ";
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

        /// <summary>
        /// 当前选中的行：整行选中优先，否则取第一个选中单元格所在行
        /// </summary>
        DataGridViewRow currow()
        {
            if (dataGridView1.SelectedRows.Count > 0) return dataGridView1.SelectedRows[0];
            if (dataGridView1.SelectedCells.Count > 0) return dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex];
            return null;
        }

        private void toolStripButtonAdd_Click(object sender, EventArgs e)
        {
            FormBuyAdd1 fa = new FormBuyAdd1("FormBuy");
            fa.Owner = this;
            fa.Show();
        }

        private void toolStripButtonEdit_Click(object sender, EventArgs e)
        {
            DataGridViewRow dr = currow();
            if (dr == null)
            {
                MessageBox.Show("请选择列表中的采购单！");
                return;
            }
            if ((bool)dr.Cells["审核"].Value)
            {
                MessageBox.Show("采购单已经通过审核，无法修改！如果想修改，请反审核！");
                return;
            }
            FormBuyAdd fa = new FormBuyAdd(dr.Cells[0].Value.ToString(), "FormBuy");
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
                MessageBox.Show("没有删除，请选择列表中的采购单！");
                return;
            }
            try
            {
                string sql = "delete from DPSBuyDetail where 采购编号=@p0";
                dbc.DeleteBySql(sql, dr.Cells[0].Value);
                dbc.DeleteBySql("delete from DPSBuy where 采购编号=@p0", dr.Cells[0].Value);
                Aqsj.aqsj("采购管理", "删除", sql + ";delete from DPSBuy where 采购编号=@p0 [" + dr.Cells[0].Value + "]");
                loaddatagrid();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void toolStripButtonAudit_Click(object sender, EventArgs e)
        {
            DataGridViewRow dr = currow();
            if (dr == null)
            {
                MessageBox.Show("没有办法审核，请选择列表中的采购单！");
                return;
            }
            try
            {
                string sql = "update DPSBuy set 审核=@p0,审核人=@p1 where 采购编号=@p2";
                dbc.UpdateBySql(sql, toolStripButtonAudit.Tag, Server.CurUserId, dr.Cells[0].Value);
                Aqsj.aqsj("采购管理", "审核", sql + " [" + toolStripButtonAudit.Tag + "," + Server.CurUserId + "," + dr.Cells[0].Value + "]");
                loaddatagrid();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            bool sh = (bool)dataGridView1.Rows[e.RowIndex].Cells["审核"].Value;
            toolStripButtonAudit.Image = Image.FromFile(System.IO.Path.Combine(Application.StartupPath, "images", sh ? "audit1.png" : "audit.png"));
            toolStripButtonAudit.Tag = sh ? "0" : "1";
        }

        private void toolStripButtonPay_Click(object sender, EventArgs e)
        {
            DataGridViewRow dr = currow();
            if (dr == null)
            {
                MessageBox.Show("请选择列表中的采购单！");
                return;
            }
            FormBuyPay fp = new FormBuyPay(dr.Cells[0].Value.ToString());
            fp.Owner = this;
            fp.Show();
        }

        private void toolStripButtonFind_Click(object sender, EventArgs e)
        {
            FormBuyFind ff = new FormBuyFind();
            ff.Owner = this;
            ff.Show();
        }

        private void toolStripButtonToExcel_Click(object sender, EventArgs e)
        {
            ExportTo.Excel(dataGridView1);
        }
    }
}
