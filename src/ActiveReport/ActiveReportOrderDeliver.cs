// The delivery note (送货单) (laid out by the ActiveReports stand-in in stubs/).
namespace SOLROTIA.ActiveReport
{
	public class ActiveReportOrderDeliver : DataDynamics.ActiveReports.ActiveReport
	{
		public ActiveReportOrderDeliver(string reportName, string direction)
			: base(Server.CompanyName + reportName, direction,
				"订单号 订单名称 分店 客户名称 联系人 地址 电话 手机",
				"发货时间 订单类型 数量 单价 总价 发货人 送货地点 到货时间 收货人 服务评分 迟交 缺数 质量差 备注") { }
	}
}
