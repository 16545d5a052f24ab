/*
 * Registers three lost-customer bar charts. For each, Range supplies @p0 and @p1, and a customer
 * appears only when its latest 接单日期 falls between them; count and sum cover all its orders.
 */
namespace SOLROTIA
{
    /// <summary>
    /// 流失客户分析：下过生产订单、但最近若干月没有再下单的客户，及其最后接单日期、订单数量和金额
    /// </summary>
    public class FormCustomerls : FormAnalysis
    {
        public FormCustomerls()
            : base("流失客户分析")
        {
            foreach (string months in new string[] { "3", "6", "12" })
                this.Add("流失客户", months + "个月未下单", Range(months), "select c.客户编号,c.客户名称,u.姓名 as 业务员,max(o.接单日期) as 最后接单日期,count(o.订单号) as 订单数量,sum(o.报价总价) as 订单金额 from DPSOrder o inner join DPSCustomer c on o.客户=c.客户编号 left join DPSUser u on c.业务员=u.用户编号 group by c.客户编号,c.客户名称,u.姓名 having max(o.接单日期)>=@p0 and max(o.接单日期)<@p1 order by sum(o.报价总价) desc", "bar", "客户名称", "订单金额");
        }
    }
}
