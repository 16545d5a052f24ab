/*
 * Reads product data: the ten most ordered products, the category subtree under a given category,
 * name and id lookups, the category list, customer-specific prices and existence checks. Every
 * method opens its own connection through DBFactory and fills a new DataSet. Lookups return a
 * value only when exactly one row matches, and otherwise a sentinel such as -1 or a fixed text.
 * The two displayfield strings are plain column lists.
 */
using System;
using System.Data;

namespace SOLROTIA
{
    class ClassProduct
    {
        /// <summary>
        /// 产品频繁程度快速下单
        /// </summary>
        public static DataSet ProductTop()
        {
            DBFactory dbf = new DBFactory();
            DBConnect toConn = dbf.CreatConnect();
            DataSet ds = new DataSet();
            try
            {
                // Ranks products by how many order detail rows name them and keeps the top ten
                // with their names. The left join to DPSProductPrice keeps products that have no
                // price row, giving them a null name. If the query throws, the exception is caught
                // and the DataSet is returned without a ProductTop table.
                string select = "select top 10 DPSOrderDetail.产品编号,DPSProductPrice.产品名称 from (DPSOrderDetail left join DPSProductPrice on DPSOrderDetail.产品编号=DPSProductPrice.产品编号) left join DPSOrder on DPSOrderDetail.订单号=DPSOrder.订单号   "
                    + "group by DPSOrderDetail.产品编号,DPSProductPrice.产品名称 order by count(DPSOrderDetail.产品编号) desc;";
                toConn.FillDataset(select, "ProductTop", ds);
            }
            catch (Exception ex)
            {

            }
            return ds;
        }
        /// <summary>
        /// 返回产品所属的类别，形成逗号字符串
        /// </summary>
        public static string OwnerProduct(string ProductNo)
        {
            DBFactory dbf = new DBFactory();
            DBConnect toConn = dbf.CreatConnect();
            DataSet ds = new DataSet();
            // The recursive CTE starts at the category whose id equals the argument. It then keeps
            // adding rows whose 上级编号 points at a category already found, so the result is that
            // category plus every descendant.
            string select = "WITH cte (类别编号, 上级编号, 类别名称) AS"
            + " (   SELECT 类别编号, 上级编号, 类别名称"
            + " FROM DPSProductCategory "
            + "  WHERE 类别编号='" + (ProductNo ?? "").Replace("'", "''") + "'"
            + "  UNION ALL  "
            + "  SELECT  e.类别编号, e.上级编号, e.类别名称"
            + " FROM DPSProductCategory AS e JOIN cte ON e.上级编号 = cte.类别编号"
            + ")"
            + "SELECT * FROM DPSProductCategory where  类别编号 in (select 类别编号 from cte);";
            toConn.FillDataset(select, "Product", ds);
            string str = "";
            // Builds a comma list from the first column of each row. For example, rows 3, 7 and 12
            // give "3,7,12," and TrimEnd drops the final comma; no rows give "".
            for (int i = 0; i < ds.Tables["Product"].Rows.Count; i++)
            {
                str = str + ds.Tables["Product"].Rows[i][0].ToString() + ",";
            }
            str = str.TrimEnd(",".ToCharArray());
            return str;
        }
        /// <summary>
        /// 获取产品名称
        /// </summary>
        public static string ProductName(string ProductNo)
        {
            DBFactory dbf = new DBFactory();
            DBConnect toConn = dbf.CreatConnect();
            DataSet ds = new DataSet();
            string select = "select * from DPSProductPrice where 产品编号='" + (ProductNo ?? "").Replace("'", "''") + "'";
            toConn.FillDataset(select, "Product", ds);
            // Zero or several matches both return the fixed text 无此产品 instead of a name.
            if (ds.Tables["Product"].Rows.Count == 1)
                return ds.Tables["Product"].Rows[0]["产品名称"].ToString();
            else
                return "无此产品";
        }
        /// <summary>
        /// 获取产品编号
        /// </summary>
        public static int ProductNo(string ProductName)
        {
            DBFactory dbf = new DBFactory();
            DBConnect toConn = dbf.CreatConnect();
            DataSet ds = new DataSet();
            string select = "select * from DPSProductPrice where 产品名称='" + (ProductName ?? "").Replace("'", "''") + "'";
            toConn.FillDataset(select, "Product", ds);
            // The id column is parsed as an int, so a non-numeric id throws; -1 marks zero or
            // several products with this name.
            if (ds.Tables["Product"].Rows.Count == 1)
                return int.Parse(ds.Tables["Product"].Rows[0]["产品编号"].ToString());
            else
                return -1;
        }
        /// <summary>
        /// 产品类别加载
        /// </summary>
        public static DataSet ProductCategory()
        {
            DBFactory dbf = new DBFactory();
            DBConnect toConn = dbf.CreatConnect();
            DataSet ds = new DataSet();
            string select = "select * from DPSProductCategory order by 类别编号 ;";
            toConn.FillDataset(select, "ProductCategory", ds);
            return ds;
        }

        /// <summary>
        /// 获取特定单价
        /// </summary>
        public static float CustomerTPrice(string strcustomer, string strproduct)
        {
            DBFactory dbf = new DBFactory();
            DBConnect toConn = dbf.CreatConnect();
            DataSet ds = new DataSet();
            string select = "select 特定单价 from DPSTPrice where 客户编号='" + (strcustomer ?? "").Replace("'", "''") + "' and 产品编号='" + (strproduct ?? "").Replace("'", "''") + "'";
            toConn.FillDataset(select, "tddj", ds);
            // -1 means the customer has no single special price for this product, which keeps it
            // distinct from a real price of 0.
            if (ds.Tables["tddj"].Rows.Count == 1)
            {
                return float.Parse(ds.Tables["tddj"].Rows[0][0].ToString());
            }
            else
            {
                return -1;
            }
        }
        public static string displayfield = "产品编号,产品名称,类别编号,类别名称,规格,颜色,单双面,单位,单价,成本单价,加急单价,允许打折,一星单价,二星单价,三星单价,四星单价,五星单价";
        /// <summary>
        /// The same column list as displayfield, without 成本单价.
        /// </summary>
        public static string displayfield1 = "产品编号,产品名称,类别编号,类别名称,规格,颜色,单双面,单位,单价,加急单价,允许打折,一星单价,二星单价,三星单价,四星单价,五星单价";
        /// <summary>
        /// 判断产品是否存在
        /// </summary>
        public static bool ProductExist(string ProductId)
        {
            DBFactory dbf = new DBFactory();
            DBConnect toConn = dbf.CreatConnect();
            DataSet ds = new DataSet();
            string select = "select 产品名称 from DPSProductPrice where 产品编号='" + (ProductId ?? "").Replace("'", "''") + "'";
            toConn.FillDataset(select, "ProductId", ds);
            if (ds.Tables["ProductId"].Rows.Count == 1)
            {
                return true;
            }
            else
                return false;
        }
    }
}
