/*
 * Reuses the material-issue condition window for requisitions. It relabels the date field and
 * overrides Find to query SOLROTIAStuffRequisition, applying the inherited Condition to 申请日期. The
 * collected parameter values then go to the owning FormStuffRequisition, which reloads.
 */
using System;
using System.Collections.Generic;
namespace SOLROTIA
{
    /// <summary>
    /// 领料申请查询条件：与原料出库查询条件相同的条件，按申请日期查领料申请
    /// </summary>
    public class FormStuffRequisitionFindCondition : FormDepotOutFindCondition
    {
        public FormStuffRequisitionFindCondition()
        {
            formname = "FormStuffRequisitionFindCondition";
            label15.Text = "申请日期 从";
            Name = "FormStuffRequisitionFindCondition";
            Text = "领料申请查询条件";
        }

        protected override void Find()
        {
            // values is handed to Condition while the query text is built and is turned into an
            // array only after that.
            List<object> values = new List<object>();
            FormStuffRequisition f = (FormStuffRequisition)Owner;
            f.curselsqlstr = "select 申请编号,SOLROTIAStuffRequisition.材料编号,材料名称,规格,重量,品牌,单位,数量,申请日期,原因,订单号,部门编号,部门名称 as 领料部门,u3.姓名 as 领料人,仓库,审核,u2.姓名 as 审核人,已出库,SOLROTIAStuffRequisition.备注 from SOLROTIAStuffRequisition left join SOLROTIAStuff on SOLROTIAStuffRequisition.材料编号=SOLROTIAStuff.材料编号 left join SOLROTIAUser u2 on 审核人=u2.用户编号  left join SOLROTIAUser u3 on 领料人=u3.用户编号 left join SOLROTIADepartment on 领料部门=部门编号"
                + Condition("申请日期", values) + " order by 申请编号 desc";
            // The parameter values must be set before loaddatagrid, so that the query's
            // placeholders get their values.
            f.curselvalues = values.ToArray();
            f.loaddatagrid();
        }
    }
}
