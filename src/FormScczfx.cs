/*
 * Registers production-output charts built from completed dispatch orders joined to their
 * order-detail lines, valuing each line as unit price times quantity. The shared Done clause is
 * appended to each select and filters on completion time between @p0 and @p1. Each of four ranges
 * gets workshop, machine and finisher breakdowns, and each of three ranges gets a monthly trend.
 */
namespace SOLROTIA
{
    /// <summary>
    /// 生产产值分析：已完成工单的产值（单价×数量），按车间、机器、完成人和月份统计
    /// </summary>
    public class FormScczfx : FormAnalysis
    {
        private const string Done = " from DPSDispatch d inner join DPSOrderDetail od on d.工单号=od.工单号 left join DPSDepartment on d.生产车间=DPSDepartment.部门编号 left join DPSUser u on d.完成人=u.用户编号 where d.是否完成=1 and d.完成时间>=@p0 and d.完成时间<@p1 ";

        public FormScczfx()
            : base("生产产值分析")
        {
            foreach (string range in new string[] { "当月", "上月", "当年", "去年" })
            {
                // The clause ends right after the where conditions, so each caller appends its own
                // group by; the spaces at both ends of Done keep the concatenated text valid.
                this.Add("车间产值占比", range, Range(range), "select isnull(部门名称,'') as 生产车间,sum(od.单价*od.数量) as 产值" + Done + "group by 部门名称", "pie", "生产车间", "产值");
                this.Add("机器产值", range, Range(range), "select isnull(d.机器名称,'') as 机器名称,count(d.工单号) as 工单数,sum(od.单价*od.数量) as 产值" + Done + "group by d.机器名称", "bar", "机器名称", "产值");
                this.Add("完成人产值", range, Range(range), "select isnull(u.姓名,'') as 完成人,count(d.工单号) as 工单数,sum(od.单价*od.数量) as 产值" + Done + "group by u.姓名", "bar", "完成人", "产值");
            }
            // Grouping by year and month together keeps the same month of different years apart
            // over 近三年, and the order by sorts the line chronologically.
            foreach (string range in new string[] { "当年", "去年", "近三年" })
                this.Add("月度产值走势", range, Range(range), "select " + Month("d.完成时间") + " as 日期,count(d.工单号) as 工单数,sum(od.单价*od.数量) as 产值" + Done + "group by datepart(yyyy,d.完成时间),datepart(mm,d.完成时间) order by datepart(yyyy,d.完成时间),datepart(mm,d.完成时间)", "line", "日期", "工单数", "产值");
        }
    }
}
