/*
 * Monthly order trend: for the current year, last year and the last three years it adds a line
 * series of order count and summed quoted totals, grouped by year then month so months of
 * different years stay separate.
 */
namespace SOLROTIA
{
    /// <summary>
    /// 订单数量走势：每月的生产订单数量和金额
    /// </summary>
    public class Formgdslzs : FormAnalysis
    {
        public Formgdslzs()
            : base("订单数量走势")
        {
            foreach (string range in new string[] { "当年", "去年", "近三年" })
                this.Add("月度订单数量走势", range, Range(range), "select " + Month("接单日期") + " as 日期,count(订单号) as 订单数量,sum(报价总价) as 订单金额 from DPSOrder where 接单日期>=@p0 and 接单日期<@p1 group by datepart(yyyy,接单日期),datepart(mm,接单日期) order by datepart(yyyy,接单日期),datepart(mm,接单日期)", "line", "日期", "订单数量", "订单金额");
        }
    }
}
