// The outsourcing sheet (外协单) (laid out by the ActiveReports stand-in in stubs/).
namespace SOLROTIA.ActiveReport
{
	public class ActiveReportOrderOut : DataDynamics.ActiveReports.ActiveReport
	{
		public ActiveReportOrderOut()
			: base(Server.CompanyName + "外协单", null,
				"外协单号 供应商 外协名称 数量 成品尺寸 工作内容 发单日期 订单号 订单名称 交货日期 交货方式 票据类型 总价 发单人 审核 审核人 完成 完成人 扣款 实结金额 结账状态 结款人 实结日期 备注",
				"工单号 产品编号 产品名称 规格 颜色 单双面 明细数量 工艺说明") { }
	}
}
