/*
 * Registers piece-work charts built from audited piece-work records, valuing each one as piece
 * rate times quantity. The shared Works clause is appended to each select and limits records to a
 * working-date window from @p0 to @p1. Each of four ranges gets operator, process and department
 * breakdowns, and each of three ranges gets a monthly trend of quantity and amount.
 */
namespace SOLROTIA
{
    /// <summary>
    /// 生产计件分析：已审核计件的数量和金额（计件单价×数量），按操作员、工序、部门和月份统计
    /// </summary>
    public class FormScjjfx : FormAnalysis
    {
        private const string Works = " from DPSPieceWork p left join DPSUser u on p.操作员=u.用户编号 left join DPSDepartment on p.部门=DPSDepartment.部门编号 where p.审核=1 and p.工作日期>=@p0 and p.工作日期<@p1 ";

        public FormScjjfx()
            : base("生产计件分析")
        {
            foreach (string range in new string[] { "当月", "上月", "当年", "去年" })
            {
                // top 30 with a descending order on the amount keeps the bar chart to the thirty
                // highest-earning operators.
                this.Add("操作员计件金额", range, Range(range), "select top 30 isnull(u.姓名,'') as 操作员,sum(p.数量) as 计件数量,sum(p.计件单价*p.数量) as 计件金额" + Works + "group by u.姓名 order by sum(p.计件单价*p.数量) desc", "bar", "操作员", "计件金额");
                this.Add("工序计件金额", range, Range(range), "select isnull(p.工序,'') as 工序,sum(p.计件单价*p.数量) as 计件金额" + Works + "group by p.工序", "pie", "工序", "计件金额");
                this.Add("部门计件金额", range, Range(range), "select isnull(部门名称,'') as 部门,sum(p.计件单价*p.数量) as 计件金额" + Works + "group by 部门名称", "pie", "部门", "计件金额");
            }
            // Grouping by year and month keeps the same month of different years apart over 近三年.
            foreach (string range in new string[] { "当年", "去年", "近三年" })
                this.Add("月度计件走势", range, Range(range), "select " + Month("p.工作日期") + " as 日期,sum(p.数量) as 计件数量,sum(p.计件单价*p.数量) as 计件金额" + Works + "group by datepart(yyyy,p.工作日期),datepart(mm,p.工作日期) order by datepart(yyyy,p.工作日期),datepart(mm,p.工作日期)", "line", "日期", "计件数量", "计件金额");
        }
    }
}
