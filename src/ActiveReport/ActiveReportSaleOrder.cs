// The sales order (销售单) (laid out by the ActiveReports stand-in in stubs/).
namespace SOLROTIA.ActiveReport
{
	public class ActiveReportSaleOrder : DataDynamics.ActiveReports.ActiveReport
	{
		public ActiveReportSaleOrder(string reportName, string direction)
			: base(Server.CompanyName + reportName, direction,
				"订单号 客户名称 客户部门 联系人 地址 电话 客户折扣 业务员 生产部门 订单名称 交货日期 交货方式 接单日期 付款期限 票据类型 是否审核 审核人 订单总价 报价总价 实结金额 备注",
				"销售明细号 材料编号 材料名称 类别名称 规格 重量 单位 单价 数量") { }
	}
}
