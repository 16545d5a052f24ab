/*
 * Lists accident records through the FormDateRangeList base. The constructor supplies the select
 * text, ordering, date column and item name. The overrides return FormAccidentAdd for adding or
 * editing, and delete one row by its id taken from the first cell. Toolbar buttons follow
 * ClassGrant rights, with the audit right kept separate.
 */
namespace SOLROTIA
{
    using System.Windows.Forms;

    /// <summary>
    /// 事故管理：生产事故列表，添加/编辑由 FormAccidentAdd 回调 loaddatagrid。
    /// </summary>
    public class FormAccident : FormDateRangeList
    {
        public FormAccident()
        {
            this.AddAudit("DPSAccident", "事故编号");
            this.InitializeComponent();
            // 事故编号 must stay the first column: every handler takes the id from Cells[0].
            this.selsql = "select 事故编号,DPSAccident.订单号,订单名称,事故名称,发生日期,事故概述,解决措施,预防措施,损失金额,部门名称 as 部门,u1.姓名 as 责任人,u2.姓名 as 记录人,审核,u3.姓名 as 审核人,DPSAccident.备注 from ((((DPSAccident left join DPSDepartment on DPSAccident.部门=DPSDepartment.部门编号) left join DPSUser u1 on DPSAccident.责任人=u1.用户编号) left join DPSUser u2 on DPSAccident.记录人=u2.用户编号) left join DPSUser u3 on DPSAccident.审核人=u3.用户编号) left join DPSOrder on DPSAccident.订单号=DPSOrder.订单号 ";
            // The left joins keep accidents whose department, users or order are missing, showing
            // blanks for those names. The joins are nested in parentheses one level per join, a
            // form Access requires.
            this.orderby = " order by 事故编号 desc";
            this.datecolumn = "发生日期";
            this.itemname = "事故";
            this.Grant();
        }

        private void Grant()
        {
            // Add, edit and delete share the 事故管理 right, while audit needs 事故审核.
            this.toolStripButtonAdd.Enabled = ClassGrant.事故管理;
            this.toolStripButtonEdit.Enabled = ClassGrant.事故管理;
            this.toolStripButtonDelete.Enabled = ClassGrant.事故管理;
            this.toolStripButtonAudit.Enabled = ClassGrant.事故审核;
        }

        protected override Form NewAddForm()
        {
            return new FormAccidentAdd();
        }

        protected override Form EditForm(DataGridViewRow row)
        {
            // The id is passed as text, so FormAccidentAdd opens on that existing record.
            return new FormAccidentAdd(row.Cells[0].Value.ToString());
        }

        protected override void DeleteRow(DataGridViewRow row)
        {
            object id = row.Cells[0].Value;
            // The delete binds the id as @p0; the id is spliced into the text only for the record
            // passed to Aqsj.aqsj.
            this.dbc.DeleteBySql("delete from DPSAccident where 事故编号=@p0", id);
            Aqsj.aqsj("事故管理", "删除", "delete from DPSAccident where 事故编号=" + id);
        }

        private void InitializeComponent()
        {
            this.toolStrip1.SuspendLayout();
            base.SuspendLayout();
            base.Name = "FormAccident";
            this.Text = "事故管理";
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
