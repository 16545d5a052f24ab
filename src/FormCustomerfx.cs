/*
 * Registers three monthly bar charts of new customers, one per range. The value Range returns
 * supplies @p0 and @p1, and rows are counted per year and month of 记录日期.
 */
namespace SOLROTIA
{
    /// <summary>
    /// 新增客户分析：按记录日期统计每月新增的客户
    /// </summary>
    public class FormCustomerfx : FormAnalysis
    {
        public FormCustomerfx()
            : base("新增客户分析")
        {
            foreach (string range in new string[] { "当年", "去年", "近三年" })
                this.Add("月度新增客户", range, Range(range), "select " + Month("记录日期") + " as 日期,count(客户编号) as 新增客户 from DPSCustomer where 记录日期>=@p0 and 记录日期<@p1 group by datepart(yyyy,记录日期),datepart(mm,记录日期) order by datepart(yyyy,记录日期),datepart(mm,记录日期)", "bar", "日期", "新增客户");
        }
    }
}
