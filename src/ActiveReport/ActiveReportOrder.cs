// The order / 结算单 / 送货单 report (laid out by the ActiveReports stand-in in stubs/).
namespace SOLROTIA.ActiveReport
{
	public class ActiveReportOrder : DataDynamics.ActiveReports.ActiveReport
	{
		/// <summary>
		/// The base receives the title (company name plus reportName), the direction, and two
		/// space-separated field lists: order fields first, then job-line fields.
		/// </summary>
		public ActiveReportOrder(string reportName, string direction, float accountBalance, string createUser, string electronicFile)
			: base(Server.CompanyName + reportName, direction,
				"订单号 客户名称 客户部门 联系人 地址 电话 手机 客户折扣 业务员 生产部门 订单名称 成品数量 成品尺寸 随单资料 交货日期 交货方式 接单日期 付款期限 票据类型 是否审核 审核人 订单总价 报价总价 报价单价 实结金额 税金 税金比例 备注",
				"工单号 产品编号 产品名称 类别名称 规格 颜色 单双面 数 数量 单价 加急 工艺说明")
		{
			Parameters["公司地址"].Value = Server.CompanyAddress;
			Parameters["公司电话"].Value = Server.CompanyPhone;
			Parameters["公司传真"].Value = Server.CompanyFax;
			Parameters["公司网址"].Value = Server.CompanyWebSite;
			Parameters["公司Email"].Value = Server.CompanyEmail;
			// The balance is stored as text, formatted by ToString in the current culture.
			Parameters["账户余额"].Value = accountBalance.ToString();
			Parameters["开单人"].Value = createUser;
			Parameters["打印人"].Value = Server.CurUserName;
			// The print time is fixed when the report object is built, not when it renders.
			Parameters["打印时间"].Value = System.DateTime.Now.ToString();
			Parameters["电子文件"].Value = electronicFile;
			// The discount needs the bound data, so it is computed when the report starts, after
			// the caller has set DataSource and DataMember.
			ReportStart += delegate
			{
				System.Data.DataTable t = DataSource is System.Data.DataSet ds ? ds.Tables[DataMember] : null;
				// A discount is set only for a DataSet source with a non-empty table, using the
				// first row's order number; an empty table leaves 优惠金额 untouched.
				if (t != null && t.Rows.Count > 0)
					Parameters["优惠金额"].Value = "￥" + ClassOrder.OrderDiscount(t.Rows[0]["订单号"].ToString());
			};
		}
	}
}
