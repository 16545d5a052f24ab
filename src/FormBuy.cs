/*
 * Specialises the FormStockList base for purchase orders in DPSBuy: it inserts audit and pay
 * buttons at toolbar positions 3 and 4, sets the list query, and overrides the add, edit, delete
 * and find hooks the base calls. The audit button does not work out the new value itself. A grid
 * cell click stores "1" or "0" in its Tag from that row's 审核 flag, and the audit handler writes
 * that Tag, so the last clicked row decides whether the button audits or reverses an audit.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
namespace SOLROTIA
{
    public class FormBuy : FormStockList
    {
        #region 窗体代码

        private ToolStripButton toolStripButtonAudit;
        private ToolStripButton toolStripButtonPay;

        private void InitializeComponent()
        {
            this.toolStripButtonAudit = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonPay = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.Insert(3, this.toolStripButtonAudit);
            this.toolStrip1.Items.Insert(4, this.toolStripButtonPay);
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
            // dataGridView1
            // 
            this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            // 
            // FormBuy
            // 
            this.Name = "FormBuy";
            this.Text = "采购管理";
            this.Load += new System.EventHandler(this.FormBuy_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        public FormBuy()
        {
            InitializeComponent();
            itemname = "采购单";
            Grant(ClassGrant.采购管理);
            toolStripButtonAudit.Enabled = ClassGrant.采购管理审核;
            toolStripButtonPay.Enabled = ClassGrant.采购管理付款;
        }

        private void FormBuy_Load(object sender, EventArgs e)
        {
            curselsqlstr = "select 采购编号,采购名称,供应商,u1.姓名 as 采购人,采购日期,到货日期,总价,支付方式,票据类型,审核,u2.姓名 as 审核人,结账状态,实结金额,实结日期,DPSBuy.备注 from DPSBuy left join DPSUser u1 on 采购人=u1.用户编号 left join DPSUser u2 on 审核人=u2.用户编号 order by 采购编号 desc ";
            loaddatagrid();
        }

        protected override Form addform()
        {
            return new FormBuyAdd1("FormBuy");
        }

        protected override Form editform(DataGridViewRow dr)
        {
            // Returning null instead of a window is how an audited order is refused.
            if ((bool)dr.Cells["审核"].Value)
            {
                MessageBox.Show("采购单已经通过审核，无法修改！如果想修改，请反审核！");
                return null;
            }
            return new FormBuyAdd(dr.Cells[0].Value.ToString(), "FormBuy");
        }

        protected override void deleterow(DataGridViewRow dr)
        {
            // Detail rows of the order are deleted before its DPSBuy row.
            string sql = "delete from DPSBuyDetail where 采购编号=@p0";
            dbc.DeleteBySql(sql, dr.Cells[0].Value);
            dbc.DeleteBySql("delete from DPSBuy where 采购编号=@p0", dr.Cells[0].Value);
            Aqsj.aqsj("采购管理", "删除", sql + ";delete from DPSBuy where 采购编号=@p0 [" + dr.Cells[0].Value + "]");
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
                // The value written is the Tag from the last cell click, not read from dr.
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
            // The icon comes from the images folder under the startup path; audit1.png is shown
            // for an already audited row.
            toolStripButtonAudit.Image = Image.FromFile(System.IO.Path.Combine(Application.StartupPath, "images", sh ? "audit1.png" : "audit.png"));
            // An audited row sets "0", so the next audit click reverses it; an unaudited row sets
            // "1".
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

        protected override Form findform()
        {
            return new FormBuyFind();
        }
    }
}
