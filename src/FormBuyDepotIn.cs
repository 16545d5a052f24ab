/*
 * Lists purchase detail rows whose purchase is approved (审核=1) and not yet stocked (是否入库=0),
 * newest purchase number first, and opens a stock-in window for the row the user picks. The load
 * handler sets curselsqlstr and then calls loaddatagrid, which fills the dataset table "zdsb"
 * through the connection from DBFactory and binds it to the grid. curselsqlstr and loaddatagrid
 * are public, so other code can change the query and reload the list. The stock-in button is
 * enabled only when ClassGrant.采购入库 is true at construction.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
namespace SOLROTIA
{
    /// <summary>
    /// 采购入库：已审核而未入库的采购明细，逐条入库
    /// </summary>
    public class FormBuyDepotIn : Form
    {
        #region 窗体代码

        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButtonDepot;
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
            this.toolStripButtonDepot = new System.Windows.Forms.ToolStripButton();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.SystemColors.MenuBar;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonDepot});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(992, 25);
            this.toolStrip1.TabIndex = 6;
            // 
            // toolStripButtonDepot
            // 
            this.toolStripButtonDepot.Name = "toolStripButtonDepot";
            this.toolStripButtonDepot.Text = "入库";
            this.toolStripButtonDepot.Click += new System.EventHandler(this.toolStripButtonDepot_Click);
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
            // FormBuyDepotIn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(992, 620);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "FormBuyDepotIn";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "采购入库";
            this.Load += new System.EventHandler(this.FormBuyDepotIn_Load);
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

        public FormBuyDepotIn()
        {
            InitializeComponent();
            dbc = dbf.CreatConnect();
            toolStripButtonDepot.Enabled = ClassGrant.采购入库;
        }

        private void FormBuyDepotIn_Load(object sender, EventArgs e)
        {
            // The left join on DPSStuff keeps a detail row even when its material has no DPSStuff
            // record; in that case the material name, spec and weight columns come back null.
            curselsqlstr = "select DPSBuyDetail.采购编号,采购名称,供应商,DPSBuyDetail.材料编号,材料名称,规格,重量,品牌,单位,数量,DPSBuyDetail.单价,运费,说明,到货日期 from DPSBuyDetail join DPSBuy on DPSBuyDetail.采购编号=DPSBuy.采购编号 left join DPSStuff on DPSBuyDetail.材料编号=DPSStuff.材料编号 where 审核=1 and 是否入库=0 order by DPSBuyDetail.采购编号 desc";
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

        private void toolStripButtonDepot_Click(object sender, EventArgs e)
        {
            // A whole selected row takes precedence; otherwise the row of the first selected cell
            // is used, and dr is null only when nothing is selected.
            DataGridViewRow dr = dataGridView1.SelectedRows.Count > 0 ? dataGridView1.SelectedRows[0]
                : dataGridView1.SelectedCells.Count > 0 ? dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex] : null;
            if (dr == null)
            {
                MessageBox.Show("请选择列表中的采购明细！");
                return;
            }
            // A DBNull cell becomes an empty string through ToString, so the add window can
            // receive empty values.
            FormBuyDepotInAdd fa = new FormBuyDepotInAdd(dr.Cells["采购编号"].Value.ToString(), dr.Cells["材料编号"].Value.ToString(), dr.Cells["数量"].Value.ToString(), dr.Cells["单价"].Value.ToString());
            fa.Owner = this;
            fa.Show();
        }
    }
}
