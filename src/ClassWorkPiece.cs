/*
 * Supplies piece-work data: the rate for a named process, whether piece work exists for an order
 * line, and the product category output factor for an order line. Lookups return the value as text
 * and fall back to "0" when not exactly one row matches.
 */
using System;
using System.Data;

namespace SOLROTIA
{
    class ClassWorkPiece
    {
        /// <summary>
        /// 返回此计件工序的价格
        /// </summary>
        public static string PieceRate(string WorkPiece)
        {
            DBFactory dbf = new DBFactory();
            DBConnect toConn = dbf.CreatConnect();
            DataSet ds = new DataSet();
            string select = "select 计件单价 from DPSPieceRate where 工序名称='" + (WorkPiece ?? "").Replace("'", "''") + "'";
            toConn.FillDataset(select, "PieceRate", ds);
            if (ds.Tables["PieceRate"].Rows.Count ==1 )
            {
                return ds.Tables["PieceRate"].Rows[0][0].ToString();
            }
            return "0";
        }
        /// <summary>
        ///判断是否产生过计件单
        /// </summary>
        public static bool HavePieceWork(string orderid, string orderdetalid)
        {
            DBFactory dbf = new DBFactory();
            DBConnect toConn = dbf.CreatConnect();
            DataSet ds = new DataSet();
            // Both ids must be integer text, since long.Parse throws otherwise; the parsed numbers
            // go into the query unquoted.
            string select = "select *  from dpspiecework  where 订单号=" + long.Parse(orderid) + " and 工单号=" + long.Parse(orderdetalid);
            toConn.FillDataset(select, "dpspiecework", ds);
            // Even a single existing row for this order and work order makes the result false.
            if (ds.Tables["dpspiecework"].Rows.Count > 0)
                return false;//不可以新增

            return true;//可以新增
        }
        /// <summary>
        /// 此订单的产品类型的产值系数
        /// </summary>
        public static string ProductCategoryRate(string orderdetailid)
        {
            DBFactory dbf = new DBFactory();
            DBConnect toConn = dbf.CreatConnect();
            DataSet ds = new DataSet();
            // Joins the work order to its product and the product's category to reach 产值系数. The
            // inner joins drop lines that lack either link, which leads to the "0" fallback.
            string select = "select 产值系数 from (DPSOrderDetail inner join DPSProductPrice on DPSProductPrice.产品编号=DPSOrderDetail.产品编号) inner join DPSProductCategory on DPSProductCategory.类别编号=DPSProductPrice.产品类别 where DPSOrderDetail.工单号=" + orderdetailid;
            toConn.FillDataset(select, "PieceRate", ds);
            if (ds.Tables["PieceRate"].Rows.Count == 1)
            {
                return ds.Tables["PieceRate"].Rows[0][0].ToString();
            }
            return "0";
        }
    }
}
