namespace SOLROTIA
{
    using System;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    /// <summary>
    /// 事故管理：生产事故列表，添加/编辑由 FormAccidentAdd 回调 loaddatagrid。
    /// </summary>
    public class FormAccident : FormDateRangeList
    {
        private ToolStripButton toolStripButtonAudit;

        public FormAccident()
        {
            this.InitializeComponent();
            // 事故编号 must stay the first column: every handler takes the id from Cells[0].
            this.selsql = "select 事故编号,DPSAccident.订单号,订单名称,事故名称,发生日期,事故概述,解决措施,预防措施,损失金额,部门名称 as 部门,u1.姓名 as 责任人,u2.姓名 as 记录人,审核,u3.姓名 as 审核人,DPSAccident.备注 from ((((DPSAccident left join DPSDepartment on DPSAccident.部门=DPSDepartment.部门编号) left join DPSUser u1 on DPSAccident.责任人=u1.用户编号) left join DPSUser u2 on DPSAccident.记录人=u2.用户编号) left join DPSUser u3 on DPSAccident.审核人=u3.用户编号) left join DPSOrder on DPSAccident.订单号=DPSOrder.订单号 ";
            this.orderby = " order by 事故编号 desc";
            this.datecolumn = "发生日期";
            this.itemname = "事故";
            this.Grant();
        }

        private void Grant()
        {
            this.toolStripButtonAdd.Enabled = ClassGrant.事故管理;
            this.toolStripButtonEdit.Enabled = ClassGrant.事故管理;
            this.toolStripButtonDelete.Enabled = ClassGrant.事故管理;
            this.toolStripButtonAudit.Enabled = ClassGrant.事故审核;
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

        protected override Form NewAddForm()
        {
            return new FormAccidentAdd();
        }

        protected override Form EditForm(DataGridViewRow row)
        {
            if ((bool)row.Cells["审核"].Value)
            {
                MessageBox.Show("事故已经通过审核，无法修改！如果想修改，请反审核！");
                return null;
            }
            return new FormAccidentAdd(row.Cells[0].Value.ToString());
        }

        protected override void DeleteRow(DataGridViewRow row)
        {
            object id = row.Cells[0].Value;
            this.dbc.DeleteBySql("delete from DPSAccident where 事故编号=@p0", id);
            Aqsj.aqsj("事故管理", "删除", "delete from DPSAccident where 事故编号=" + id);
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

        private void InitializeComponent()
        {
            this.toolStripButtonAudit = new ToolStripButton();
            this.toolStrip1.SuspendLayout();
            base.SuspendLayout();
            this.dataGridView1.CellClick += new DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            this.toolStrip1.Items.Insert(this.toolStrip1.Items.IndexOf(this.toolStripButtonDelete) + 1, this.toolStripButtonAudit);
            this.toolStripButtonAudit.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButtonAudit.Name = "toolStripButtonAudit";
            this.toolStripButtonAudit.Size = new Size(65, 36);
            this.toolStripButtonAudit.Text = "审核";
            this.toolStripButtonAudit.Click += new EventHandler(this.toolStripButtonAudit_Click);
            base.Name = "FormAccident";
            this.Text = "事故管理";
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
