/*
 * Reads material data for stock handling: weighted average price and quantity per warehouse, the
 * category subtree under a category, the ten most sold materials and the category list. Each
 * method opens its own connection from DBFactory, runs one query into a fresh DataSet, and reads
 * the result table by the name it passed.
 */
using System;
using System.Data;

namespace SOLROTIA
{
    class ClassStuff
    {
        public static string displayfield = "材料编号,材料名称,规格,重量,品牌,单位,类别编号,类别名称,单价,允许打折,库存上限,库存下限,备注";
        /// <summary>
        /// 获取单条材料的价格
        /// </summary>
        /// <param name="StuffNo">要查询材料的编号</param>
        /// <returns>返回查询的材料的价格</returns>
        public static float StuffPrice(string ckmc, string StuffNo)
        {
            DBFactory dbf = new DBFactory();
            DBConnect toConn = dbf.CreatConnect();
            DataSet ds = new DataSet();
            // The price is the quantity-weighted average over matching VDPSStuffPrice rows. For
            // example, 10 units at 2.0 and 30 at 3.0 give (20 + 90) / 40 = 2.75. With no rows the
            // sums are null, the division yields null, and the outer isnull returns 0.
            string select = "select isnull(case sum(数量) when null then 0 else  sum(数量*单价)/sum(数量) end,0) as 单价 from VDPSStuffPrice where 仓库='" + (ckmc ?? "").Replace("'", "''") + "' and 材料编号='" + (StuffNo ?? "").Replace("'", "''") + "'";
            toConn.FillDataset(select, "StuffPrice", ds);
            if (ds.Tables["StuffPrice"].Rows.Count == 1)
            {
                return float.Parse(ds.Tables["StuffPrice"].Rows[0][0].ToString());
            }
            else
                return 0;
        }
        public static float StuffNum(string ckmc, string StuffNo, string WithoutId)
        {
            DBFactory dbf = new DBFactory();
            DBConnect toConn = dbf.CreatConnect();
            DataSet ds = new DataSet();
            // The result is this material's stock in the warehouse plus the quantity of the
            // DPSDepotOut rows whose outbound id is WithoutId, with each part defaulting to 0. For
            // example, stock of 50 and 5 on that outbound record give 55.
            string select = "select isnull(sum(数量) ,0)+(select isnull(sum(数量) ,0) from DPSDepotOut where  材料编号='" + (StuffNo ?? "").Replace("'", "''") + "' and 出库编号='" + (WithoutId ?? "").Replace("'", "''") + "') as 数量 from VDPSStuffPrice where 仓库='" + (ckmc ?? "").Replace("'", "''") + "' and 材料编号='" + (StuffNo ?? "").Replace("'", "''") + "'";
            toConn.FillDataset(select, "StuffPrice", ds);
            if (ds.Tables["StuffPrice"].Rows.Count == 1)
            {
                return float.Parse(ds.Tables["StuffPrice"].Rows[0][0].ToString());
            }
            else
                return -1;
        }

        /// <summary>
        ///返回材料所属的类别，形成逗号字符串
        /// </summary>
        /// <param name="StuffNo">材料号</param>
        public static string OwnerStuff(string StuffNo)
        {
            DBFactory dbf = new DBFactory();
            DBConnect toConn = dbf.CreatConnect();
            DataSet ds = new DataSet();
            // Walks the same kind of subtree as ClassProduct.OwnerProduct, but the id goes into
            // the query without quotes, so it must be a bare numeric category id.
            string select = "WITH cte (类别编号, 上级编号, 类别名称) AS"
            + " (   SELECT 类别编号, 上级编号, 类别名称"
            + " FROM DPSStuffCategory "
            + "  WHERE 类别编号=" + StuffNo
            + "  UNION ALL  "
            + "  SELECT  e.类别编号, e.上级编号, e.类别名称"
            + " FROM DPSStuffCategory AS e JOIN cte ON e.上级编号 = cte.类别编号"
            + ")"
            + "SELECT * FROM DPSStuffCategory where  类别编号 in (select 类别编号 from cte);";
            toConn.FillDataset(select, "Stuff", ds);
            string str = "";
            for (int i = 0; i < ds.Tables["Stuff"].Rows.Count; i++)
            {
                str = str + ds.Tables["Stuff"].Rows[i][0].ToString() + ",";
            }
            str = str.TrimEnd(",".ToCharArray());
            return str;
        }
        public static DataSet StuffTop()
        {
            DBFactory dbf = new DBFactory();
            DBConnect toConn = dbf.CreatConnect();
            DataSet ds = new DataSet();
            try
            {
				// Counts sale detail rows per material and keeps the ten most frequent. A failing
				// query is caught, and the DataSet comes back without a StuffTop table.
				string select = "select top 10 DPSSaleDetail.材料编号,DPSSaleDetail.材料名称 from DPSSaleDetail "
				+" left join DPSSale on DPSSaleDetail.订单号=DPSSale.订单号 "
				+" group by DPSSaleDetail.材料编号,DPSSaleDetail.材料名称 order by count(DPSSaleDetail.材料编号) desc;";
                toConn.FillDataset(select, "StuffTop", ds);
            }
            catch (Exception ex)
            {

            }
            return ds;
        }

        /// <summary>
        /// 材料类别加载
        /// </summary>
        public static DataSet StuffCategory()
        {
            DBFactory dbf = new DBFactory();
            DBConnect toConn = dbf.CreatConnect();
            DataSet ds = new DataSet();
            string select = "select * from DPSStuffCategory order by 类别编号 ;";
            toConn.FillDataset(select, "StuffCategory", ds);
            return ds;
        }
    }
}
