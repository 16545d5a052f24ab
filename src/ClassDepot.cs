/*
 * Reads warehouse data, each call on a fresh DBFactory connection: the list of warehouse names,
 * and a check for sales stock-out records of an order.
 */
using System.Data;

namespace SOLROTIA
{
	/// <summary>
	/// 仓库
	/// </summary>
	public class ClassDepot
	{
		/// <summary>
		/// 仓库列表，表 "Depot"，列 仓库名称
		/// </summary>
		public static DataSet DepotList()
		{
			DataSet ds = new DataSet();
			new DBFactory().CreatConnect().FillDataset("select 仓库名称 from DPSDepotName", "Depot", ds);
			return ds;
		}

		/// <summary>
		/// 销售订单还没有销售出库记录时返回 true（可以出库）
		/// </summary>
		public static bool SaleDepotOut(string OrderId)
		{
			DataSet ds = new DataSet();
			new DBFactory().CreatConnect().FillDataset("select * from SOLROTIADepotOut where 原因='销售出库' and 订单号=@p0", "DepotOut", ds, OrderId);
			// Any row with reason 销售出库 for this order means the order has already been shipped
			// out, so the result is false.
			return ds.Tables["DepotOut"].Rows.Count == 0;
		}
	}
}
