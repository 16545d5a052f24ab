namespace SOLROTIA
{
    /// <summary>
    /// 订单销售分析：生产订单和销售订单合计的月度走势，以及各分店销售额占比
    /// </summary>
    public class FormOrderSaleAnalysis : FormAnalysis
    {
        private const string Orders = "(select 部门,订单号,接单日期,报价总价 from DPSOrder union all select 部门,订单号,接单日期,报价总价 from DPSSale) t";

        public FormOrderSaleAnalysis()
            : base("订单销售分析")
        {
            foreach (string range in new string[] { "当年", "去年", "近三年" })
                this.Add("月度销售走势", range, Range(range), "select " + Month("接单日期") + " as 日期,count(订单号) as 订单数量,sum(报价总价) as 订单金额 from " + Orders + " where 接单日期>=@p0 and 接单日期<@p1 group by datepart(yyyy,接单日期),datepart(mm,接单日期) order by datepart(yyyy,接单日期),datepart(mm,接单日期)", "line", "日期", "订单数量", "订单金额");
            foreach (string range in new string[] { "当月", "上月", "当季", "上季", "当年", "去年" })
                this.Add("分店销售额占比", range, Range(range), "select isnull(部门名称,'') as 分店,sum(报价总价) as 订单金额 from " + Orders + " left join DPSDepartment on t.部门=DPSDepartment.部门编号 where 接单日期>=@p0 and 接单日期<@p1 group by 部门名称", "pie", "分店", "订单金额");
        }
    }
}
