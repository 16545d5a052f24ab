/*
 * Reads single facts about an order from DPSOrder, DPSOrderPay, DPSOrderDetail and
 * DPSProductPrice: its name, creator, file, settlement state, paid and unpaid amounts, and
 * discount. Each public method obtains its own DBConnect, builds SQL with the order number made
 * numeric by SqlNumber, fills a named table in a new DataSet and reduces it to one value. Payment
 * queries branch on Server.DataType, using IIF and true when it is 0, and isnull and 1 otherwise.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.Odbc;
using System.Windows.Forms;

namespace SOLROTIA
{
   class ClassOrder
    {
        /// <summary>
        /// This is the same numeric literal helper as in the other classes; a null or non-numeric
        /// id becomes NULL, so the lookups then find no order.
        /// </summary>
        private static string SqlNumber(string value)
        {
            decimal number;
            if (value != null && decimal.TryParse(value.Trim(), System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out number))
                return number.ToString(System.Globalization.CultureInfo.InvariantCulture);
            return "NULL";
        }

        public static string OrderName(string OrderId)
        {
            DBFactory DBFactory = new DBFactory();
            DBConnect DBC = DBFactory.CreatConnect();
            DataSet DS = new DataSet();
            string SQL = " select 订单名称 from DPSOrder where 订单号=" + SqlNumber(OrderId);
            DBC.FillDataset(SQL, "Order", DS);
            // Only an exact single match is accepted; zero or several rows give an empty string,
            // and a null column also prints as empty.
            if (DS.Tables["Order"].Rows.Count == 1)
            {
                return DS.Tables["Order"].Rows[0][0].ToString();

            }
            else
                return "";
        }
        public static string OrderCreateUser(string OrderId)
        {
            DBFactory DBFactory = new DBFactory();
            DBConnect DBC = DBFactory.CreatConnect();
            DataSet DS = new DataSet();
            string SQL = " select 开单人 from DPSOrder where 订单号=" + SqlNumber(OrderId);
            DBC.FillDataset(SQL, "Order", DS);
            // This uses the same single-row rule as OrderName.
            if (DS.Tables["Order"].Rows.Count == 1)
            {
                return DS.Tables["Order"].Rows[0][0].ToString();

            }
            else
                return "";
        }

        public static string OrderFile(string OrderId)
        {
            DBFactory DBFactory = new DBFactory();
            DBConnect DBC = DBFactory.CreatConnect();
            DataSet DS = new DataSet();
            string SQL = " select 电子文件 from DPSOrder where 订单号=" + SqlNumber(OrderId);
            DBC.FillDataset(SQL, "Order", DS);
            // This uses the same single-row rule as OrderName.
            if (DS.Tables["Order"].Rows.Count == 1)
            {
                return DS.Tables["Order"].Rows[0][0].ToString();

            }
            else
                return "";
        }
        public static bool OrderIsPay(string OrderId)
        {
            DBFactory DBFactory = new DBFactory();
            DBConnect DBC = DBFactory.CreatConnect();
            DataSet DS = new DataSet();

            string SQL = "";
            // Any payment row flagged settled makes the order count as paid, no matter how many
            // rows exist.
            if (Server.DataType == 0)
            {

                SQL = "select * from DPSOrderPay where 已结清=true and 订单号=" + SqlNumber(OrderId);

            }
            else
            {
                SQL = "select * from DPSOrderPay where 已结清=1 and 订单号=" + SqlNumber(OrderId);
            }
            DBC.FillDataset(SQL, "Order", DS);
            if (DS.Tables["Order"].Rows.Count == 0)
            {

                return false;
            }
            else
                return true;

        }
        public static float OrderPayNum(string OrderId)
        {
            DBFactory DBFactory = new DBFactory();
            DBConnect DBC = DBFactory.CreatConnect();
            DataSet DS = new DataSet();
            string SQL = "";
            if (Server.DataType == 0)
            {

                // The null check keeps an order with no payments at 0 instead of NULL; the
                // aggregate always returns one row, so payments of 300 and 200 give 500.
                SQL = "select IIF(sum(实结金额) IS NULL,0,sum(实结金额) ) AS 金额 from DPSOrderPay where  订单号=" + SqlNumber(OrderId);

            }
            else
            {
                SQL = "select isnull(sum(实结金额),0) AS 金额 from DPSOrderPay where  订单号=" + SqlNumber(OrderId);
            }


            DBC.FillDataset(SQL, "Order", DS);
            if (DS.Tables["Order"].Rows.Count == 1)
            {
                return float.Parse(DS.Tables["Order"].Rows[0][0].ToString());

            }
            else
                return 0;

        }

        public static float OrderUnPayNum(string OrderId)
        {
            DBFactory DBFactory = new DBFactory();
            DBConnect DBC = DBFactory.CreatConnect();
            DataSet DS = new DataSet();
            string SQL = "";
      
            string SQLOrder = " select 报价总价 from DPSOrder where 订单号=" + SqlNumber(OrderId);
            if (Server.DataType == 0)
            {

                SQL = "select IIF(sum(实结金额) IS NULL,0,sum(实结金额) ) AS 金额 from DPSOrderPay where  订单号=" + SqlNumber(OrderId);

            }
            else
            {
                SQL = "select isnull(sum(实结金额),0) AS 金额 from DPSOrderPay where  订单号=" + SqlNumber(OrderId);
            }




            // Both results land in separate tables of one DataSet, so the names Order and Order1
            // must stay distinct.
            DBC.FillDataset(SQL, "Order", DS);
            DBC.FillDataset(SQLOrder, "Order1", DS);
            if (DS.Tables["Order"].Rows.Count == 1 && DS.Tables["Order1"].Rows.Count == 1)
            {
                // A quoted total of 1000 with 600 paid gives 400; if the order row is missing the
                // result is 0, and overpayment gives a negative value.
                return float.Parse(DS.Tables["Order1"].Rows[0][0].ToString()) - float.Parse(DS.Tables["Order"].Rows[0][0].ToString());

            }
            else
                return 0f;

        }

        public static float OrderDiscount(string OrderId)
        {
            DBFactory DBFactory = new DBFactory();
            DBConnect DBC = DBFactory.CreatConnect();
            DataSet DS = new DataSet();
            string SQL = "";


            // Sums, over the order's detail lines, list price minus charged price times quantity,
            // joining on 产品编号; a line listed at 10, sold at 8 with quantity 5 adds 10.
            SQL = "SELECT SUM((DPSProductPrice.单价-DPSOrderDetail.单价)*DPSOrderDetail.数量) as ddddd from DPSOrderDetail inner join DPSProductPrice on DPSOrderDetail.产品编号=DPSProductPrice.产品编号 where  DPSOrderDetail.订单号=" + SqlNumber(OrderId);

            try
            {
                DBC.FillDataset(SQL, "Order", DS);
                if (DS.Tables["Order"].Rows.Count == 1)
                {
                    // A negative total, where lines were charged above list price, is reported as
                    // 0.
                    if (float.Parse(DS.Tables["Order"].Rows[0][0].ToString())<0)
                    {
                        return 0;
                    }
                    return float.Parse(DS.Tables["Order"].Rows[0][0].ToString());

                }
                else
                    return 0f;
            }
            catch (Exception)
            {

                // An order with no joined lines sums to NULL, which prints as empty text and fails
                // float.Parse, so it ends here as 0, as do database errors.
                return 0f;
            }
          

        }
    }
}
