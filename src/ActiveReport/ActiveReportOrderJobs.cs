// The production job sheet (工艺单) (laid out by the ActiveReports stand-in in stubs/).
namespace SOLROTIA.ActiveReport
{
	public class ActiveReportOrderJobs : DataDynamics.ActiveReports.ActiveReport
	{
		public ActiveReportOrderJobs(string reportName, string direction, string createUser, string attachedFile)
			: base(Server.CompanyName + reportName, direction,
				"订单号 客户名称 联系人 电话 手机 业务员 生产部门 订单名称 成品数量 成品尺寸 随单资料 接单日期 交货日期 交货方式 备注",
				"工单号 产品编号 产品名称 类别名称 规格 颜色 单双面 数 数量 加急 工艺说明")
		{
			Parameters["开单人"].Value = createUser;
			Parameters["打印人"].Value = Server.CurUserName;
			Parameters["附图"].Value = attachedFile;
		}
	}
}
