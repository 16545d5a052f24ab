namespace SOLROTIA
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// 外协管理：外协单列表，添加/编辑由 FormOrderOutAdd，查询由 FormOrderOutFind 回调 curselsqlstr/loaddatagrid。
    /// </summary>
    public class FormOrderOut : FormDateRangeList
    {
        private ToolStripButton toolStripButtonPay;
        private ToolStripButton toolStripButtonFind;

        public FormOrderOut()
        {
            this.AddAudit("DPSOrderOut", "外协单号");
            this.InitializeComponent();
            // 外协单号 must stay the first column: every handler takes the id from Cells[0].
            this.selsql = "select 外协单号,供应商,外协名称,DPSOrderOut.数量,DPSOrderOut.成品尺寸,工作内容,DPSOrderOut.发单日期,DPSOrder.订单号,DPSOrder.订单名称,DPSOrderOut.交货日期,DPSOrderOut.交货方式,DPSOrderOut.票据类型,DPSOrderOut.总价,u1.姓名 as 发单人,审核,u2.姓名 as 审核人,完成,u3.姓名 as 完成人,DPSOrderOut.扣款,DPSOrderOut.实结金额,DPSOrderOut.结账状态,u4.姓名 as 结款人,DPSOrderOut.实结日期,DPSOrderOut.备注 from ((((DPSOrderOut left join DPSOrder on DPSOrderOut.订单号=DPSOrder.订单号) left join DPSUser u1 on DPSOrderOut.发单人=u1.用户编号) left join DPSUser u2 on DPSOrderOut.审核人=u2.用户编号) left join DPSUser u3 on DPSOrderOut.完成人=u3.用户编号) left join DPSUser u4 on DPSOrderOut.结款人=u4.用户编号";
            this.orderby = " order by 外协单号 desc";
            this.itemname = "外协单";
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

        protected override Form NewAddForm()
        {
            return new FormOrderOutAdd();
        }

        protected override Form EditForm(DataGridViewRow row)
        {
            return new FormOrderOutAdd(row.Cells[0].Value.ToString());
        }

        protected override void DeleteRow(DataGridViewRow row)
        {
            object id = row.Cells[0].Value;
            this.dbc.DeleteBySql("delete from SOLROTIAOrderOutDetail where 外协单号=@p0", id);
            this.dbc.DeleteBySql("delete from DPSOrderOut where 外协单号=@p0", id);
            Aqsj.aqsj("外协管理", "删除", "delete from DPSOrderOut where 外协单号=" + id);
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

        private void InitializeComponent()
        {
            this.toolStripButtonPay = new ToolStripButton();
            this.toolStripButtonFind = new ToolStripButton();
            this.toolStrip1.SuspendLayout();
            base.SuspendLayout();
            this.dataGridView1.Location = new Point(0, 0x2e);
            // 审核、付款 follow 删除; the plain 查询 button (FormOrderOutFind) replaces the date-range split button.
            this.toolStrip1.Items.Insert(this.toolStrip1.Items.IndexOf(this.toolStripButtonAudit) + 1, this.toolStripButtonPay);
            this.toolStrip1.Items.Insert(this.toolStrip1.Items.IndexOf(this.toolStripSplitFind), this.toolStripButtonFind);
            this.toolStrip1.Items.Remove(this.toolStripSplitFind);
            this.toolStripButtonPay.Name = "toolStripButtonPay";
            this.toolStripButtonPay.Size = new Size(0x41, 0x24);
            this.toolStripButtonPay.Text = "付款";
            this.toolStripButtonPay.Click += new EventHandler(this.toolStripButtonPay_Click);
            this.toolStripButtonFind.Name = "toolStripButtonFind";
            this.toolStripButtonFind.Size = new Size(0x41, 0x24);
            this.toolStripButtonFind.Text = "查询";
            this.toolStripButtonFind.Click += new EventHandler(this.toolStripButtonFind_Click);
            base.Name = "FormOrderOut";
            this.Text = "外协管理";
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
