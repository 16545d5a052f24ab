/*
 * Sets up a reward/penalty register entirely through the FormAuditList base: a title, the
 * DPSReward table and a list query that swaps department and user ids for names.
 */
namespace SOLROTIA
{
    /// <summary>
    /// 奖惩管理：DPSReward 登记列表，添加/编辑用 FormRewardAdd
    /// </summary>
    public class FormReward : FormAuditList
    {
        /// <summary>
        /// The lambda builds a blank FormRewardAdd for a null id, otherwise one for that record.
        /// </summary>
        public FormReward()
            : base("奖惩管理", "DPSReward", "select DPSReward.编号,部门名称,u.姓名 as 员工,奖励惩罚,种类,金额,发生日期,u1.姓名 as 记录人,审核,u2.姓名 as 审核人,审核日期,DPSReward.备注 from DPSReward left join DPSDepartment on DPSReward.部门=DPSDepartment.部门编号 left join DPSUser u on DPSReward.员工=u.用户编号 left join DPSUser u1 on DPSReward.记录人=u1.用户编号 left join DPSUser u2 on DPSReward.审核人=u2.用户编号",
                ClassGrant.奖惩管理, ClassGrant.奖惩审核, id => id == null ? new FormRewardAdd() : new FormRewardAdd(id))
        {
        }
    }
}
