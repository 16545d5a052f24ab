/*
 * Attendance list configured wholly through base arguments: a query joining department and three
 * DPSUser aliases to show names, two permission flags, and a factory giving a blank add form for a
 * null id or an edit form otherwise.
 */
namespace SOLROTIA
{
    /// <summary>
    /// 考勤管理：DPSWorkTime 登记列表，添加/编辑用 FormWorkTimeAdd
    /// </summary>
    public class FormWorkTime : FormAuditList
    {
        public FormWorkTime()
            : base("考勤管理", "DPSWorkTime", "select DPSWorkTime.编号,部门名称,u.姓名 as 员工,考勤类别,天数,发生日期,是否带薪,u1.姓名 as 记录人,审核,u2.姓名 as 审核人,审核日期,DPSWorkTime.备注 from DPSWorkTime left join DPSDepartment on DPSWorkTime.部门=DPSDepartment.部门编号 left join DPSUser u on DPSWorkTime.员工=u.用户编号 left join DPSUser u1 on DPSWorkTime.记录人=u1.用户编号 left join DPSUser u2 on DPSWorkTime.审核人=u2.用户编号",
                ClassGrant.考勤管理, ClassGrant.考勤审核, id => id == null ? new FormWorkTimeAdd() : new FormWorkTimeAdd(id))
        {
        }
    }
}
