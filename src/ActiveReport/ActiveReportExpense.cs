// The expense list (收支) (laid out by the ActiveReports stand-in in stubs/).
namespace SOLROTIA.ActiveReport
{
	public class ActiveReportExpense : DataDynamics.ActiveReports.ActiveReport
	{
		public ActiveReportExpense()
			: base(Server.CompanyName + "收支明细", null, "",
				"编号 名称 种类 收入支出 金额 部门名称 发生日期 记录人 审核人 审核 审核日期 备注") { }
	}
}
