/*
 * Looks up customer facts in the database: account balance, the customer linked to an order or
 * sale, existence, name and address. Each method builds its own connection from DBFactory and
 * fills a fresh DataSet with one query. It reads the first cell only when exactly one row comes
 * back, and otherwise returns a fixed fallback. Calls share no state apart from the displayfield
 * query fragment. Customer ids are quoted with single quotes doubled, while order and sale ids go
 * through SqlValue.
 */
using System;
using System.Data;

namespace SOLROTIA
{
    class ClassCustomer
    {
        /// <summary>
        /// 获取当前余额
        /// </summary>
        /// <returns>返回每位客户的余额</returns>
        public static float CurrentMoney(string CustomerId)
        {
            DBFactory dbf = new DBFactory();
            DBConnect toConn = dbf.CreatConnect();
            DataSet ds = new DataSet();
            string select = "";
            // The balance is the sum of 金额, where rows whose 操作 is '增加金额' count as positive and
            // all other rows as negative. For example, 100 added plus 30 from another operation
            // gives 70. With no matching rows the sum is null, and both branches turn it into 0.
            // The Access branch needs IIF for both steps, while the other branch uses CASE and
            // isnull.
            if (Server.DataType == DataTypeConst.Access)
            {
                select = "select IIF(sum(iif(操作='增加金额',金额,0-金额)) is null,0,sum(iif(操作='增加金额',金额,0-金额))) from DPSCustomerAccount where 客户编号='" + (CustomerId ?? "").Replace("'", "''") + "'";
            }
            else
            {
                select = "select isnull(sum(case 操作 when '增加金额' then 金额 else  0-金额 end),0) from DPSCustomerAccount where 客户编号='" + (CustomerId ?? "").Replace("'", "''") + "'";
            }
            toConn.FillDataset(select, "IsEnoughMoney", ds);
            if (ds.Tables["IsEnoughMoney"].Rows.Count == 1)
            {
                // The aggregate is read back through its text form; the query's 0 fallback keeps
                // that text numeric for float.Parse.
                return float.Parse(ds.Tables["IsEnoughMoney"].Rows[0][0].ToString());
            }
            else
                return 0;
        }
        /// <summary>
        /// Formats an id for direct insertion into SQL. Text that parses as a long is emitted bare,
        /// so "123" gives 123 and "007" gives 7. Anything else, null included, becomes a quoted
        /// literal with single quotes doubled, so A'1 gives 'A''1'.
        /// </summary>
        private static string SqlValue(string value)
        {
            long n;
            if (long.TryParse(value, out n))
                return n.ToString();
            return "'" + (value ?? "").Replace("'", "''") + "'";
        }
        /// <summary>
        /// 获取此订单号的客户
        /// </summary>
        public static string OrderCustomerId(string OrderId)
        {
            DBFactory dbf = new DBFactory();
            DBConnect toConn = dbf.CreatConnect();
            DataSet ds = new DataSet();
            string select = "select 客户 from DPSOrder where 订单号=" + SqlValue(OrderId);
            toConn.FillDataset(select, "CustomerId", ds);
            // Exactly one matching order is required; none and duplicates both yield "".
            if (ds.Tables["CustomerId"].Rows.Count == 1)
            {
                return ds.Tables["CustomerId"].Rows[0][0].ToString();
            }
            else
                return "";
        }
        public static string SaleCustomerId(string SaleId)
        {
            DBFactory dbf = new DBFactory();
            DBConnect toConn = dbf.CreatConnect();
            DataSet ds = new DataSet();
            string select = "select 客户 from DPSSale where 订单号=" + SqlValue(SaleId);
            toConn.FillDataset(select, "CustomerId", ds);
            if (ds.Tables["CustomerId"].Rows.Count == 1)
            {
                return ds.Tables["CustomerId"].Rows[0][0].ToString();
            }
            else
                return "";
        }
        /// <summary>
        /// A column list followed by a from clause, with no leading select and no where clause. The
        /// nested parentheses around each left join are the form Access requires when a query
        /// chains several joins. The left joins keep customers that lack a region, salesperson or
        /// department.
        /// </summary>
        public static string displayfield =
                        "客户编号,客户名称,DPSCustomer.部门,DPSCustomer.联系人,DPSCustomer.电话,DPSCustomer.手机,DPSUser.姓名 as 业务员,DPSCustomer.性别,DPSCustomer.职务," +
                         "记录日期,DPSCustomer.传真,DPSCustomer.地址,DPSCustomer.email,DPSCustomer.信用,DPSCustomer.账号,客户级别,公司性质,客户来源,行业类别,地区名称 as 省市地区,客户状态,客户类型,客户折扣,还款期,DPSCustomer.生日,DPSCustomer.备注"
                        + " from " +
                        "(((DPSCustomer left join DPSRegion on DPSCustomer.省市地区=DPSRegion.地区编号) left join DPSUser on DPSUser.用户编号=DPSCustomer.业务员)"
                        + " left join DPSDepartment on DPSCustomer.分店=DPSDepartment.部门编号)";
        /// <summary>
        /// 判断客户是否存在
        /// </summary>
        public static bool CustomerExist(string CustomerId)
        {
            DBFactory dbf = new DBFactory();
            DBConnect toConn = dbf.CreatConnect();
            DataSet ds = new DataSet();
            string select = "select 客户名称 from DPSCustomer where 客户编号='" + (CustomerId ?? "").Replace("'", "''") + "'";
            toConn.FillDataset(select, "CustomerId", ds);
            // Duplicate customer ids count as not existing, because only exactly one row gives
            // true.
            if (ds.Tables["CustomerId"].Rows.Count == 1)
            {
                return true;
            }
            else
                return false;
        }
        /// <summary>
        /// 返回客户的名称
        /// </summary>
        public static string CustomerName(string CustomerId)
        {
            DBFactory dbf = new DBFactory();
            DBConnect toConn = dbf.CreatConnect();
            DataSet ds = new DataSet();
            string select = "select 客户名称 from DPSCustomer where 客户编号='" + (CustomerId ?? "").Replace("'", "''") + "'";
            toConn.FillDataset(select, "CustomerId", ds);
            if (ds.Tables["CustomerId"].Rows.Count == 1)
            {
                return ds.Tables["CustomerId"].Rows[0][0].ToString();
            }
            else
                return "";
        }
        /// <summary>
        /// 获取此销售单号的客户地址
        /// </summary>
        public static string CustomerSaleAddress(string SaleId)
        {
            DBFactory dbf = new DBFactory();
            DBConnect toConn = dbf.CreatConnect();
            DataSet ds = new DataSet();
            // The left join keeps the sale row even when no customer matches; the null address
            // then comes back as "", since DBNull converts to an empty string.
            string select = "select DPSCustomer.地址 from DPSSale left join  DPSCustomer on DPSSale.客户=DPSCustomer.客户编号 where DPSSale.订单号=" + SqlValue(SaleId);
            toConn.FillDataset(select, "CustomerId", ds);
            if (ds.Tables["CustomerId"].Rows.Count == 1)
            {
                return ds.Tables["CustomerId"].Rows[0][0].ToString();
            }
            else
                return "";
        }
        /// <summary>
        /// 获取此订单号的客户地址
        /// </summary>
        public static string CustomerOrderAddress(string OrderId)
        {
            DBFactory dbf = new DBFactory();
            DBConnect toConn = dbf.CreatConnect();
            DataSet ds = new DataSet();
            string select = "select DPSCustomer.地址 from DPSOrder left join  DPSCustomer on DPSOrder.客户=DPSCustomer.客户编号 where DPSOrder.订单号=" + SqlValue(OrderId);
            toConn.FillDataset(select, "CustomerId", ds);
            if (ds.Tables["CustomerId"].Rows.Count == 1)
            {
                return ds.Tables["CustomerId"].Rows[0][0].ToString();
            }
            else
                return "";
        }

    }
}
