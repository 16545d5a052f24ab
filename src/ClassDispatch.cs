/*
 * Reports dispatch progress for orders and outsourcing state for jobs by counting rows in
 * DPSOrderDetail, DPSDispatch and SOLROTIAOrderOutDetail, opening a new connection on each call.
 */
using System.Data;

namespace SOLROTIA
{
	/// <summary>
	/// 生产调度状态
	/// </summary>
	public class ClassDispatch
	{
		/// <summary>
		/// 订单的工单全部已调度返回 1，都未调度返回 -1，部分调度返回 0
		/// </summary>
		public static int IsDispatch(string OrderId)
		{
			DBConnect dbc = new DBFactory().CreatConnect();
			DataSet ds = new DataSet();
			// One query returns both the order's job count and how many of those jobs appear in
			// DPSDispatch.
			dbc.FillDataset("select count(*),sum(case when 工单号 in (select 工单号 from DPSDispatch) then 1 else 0 end) from DPSOrderDetail where 订单号=@p0", "dispatch", ds, OrderId);
			DataRow row = ds.Tables["dispatch"].Rows[0];
			int all = System.Convert.ToInt32(row[0]);
			// SUM yields NULL when the order has no detail rows, so NULL is read as 0. For
			// example, 4 jobs with 2 dispatched gives 0, 4 of 4 gives 1, and an order with no jobs
			// gives -1.
			int done = row[1] == System.DBNull.Value ? 0 : System.Convert.ToInt32(row[1]);
			if (done == 0)
				return -1;
			return done == all ? 1 : 0;
		}

		/// <summary>
		/// 未调度的工单若已发外协返回 "已外协"，否则 "未调度"
		/// </summary>
		public static string IsOrderOut(string WorkId)
		{
			DBConnect dbc = new DBFactory().CreatConnect();
			DataSet ds = new DataSet();
			dbc.FillDataset("select 工单号 from SOLROTIAOrderOutDetail where 工单号=@p0", "orderout", ds, WorkId);
			return ds.Tables["orderout"].Rows.Count > 0 ? "已外协" : "未调度";
		}
	}
}
