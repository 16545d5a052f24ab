/*
 * Checks whether a delivery record exists for an order by querying DPSOrderDeliver on order type
 * and order number, using a DBConnect obtained from a new DBFactory.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.Odbc;
using System.Windows.Forms;

namespace SOLROTIA
{
    class ClassDeliver
    {
        /// <summary>
        /// Turns text into a numeric SQL literal: " 1.50 " becomes 1.50, "1,000" becomes 1000, and
        /// null or non-numbers become NULL, which equals no row.
        /// </summary>
        private static string SqlNumber(string value)
        {
            decimal number;
            if (value != null && decimal.TryParse(value.Trim(), System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out number))
                return number.ToString(System.Globalization.CultureInfo.InvariantCulture);
            return "NULL";
        }

        public static bool  IsDeliver(string OrderId,string OrderType)
        {
            DBFactory DBFactory = new DBFactory();
            DBConnect DBC = DBFactory.CreatConnect();
            DataSet DS = new DataSet();
            // Doubling single quotes keeps the type inside one string literal; a null type is
            // searched as empty text.
            string SQL = " select * from DPSOrderDeliver where 订单类型='" + (OrderType ?? "").Replace("'", "''") + "' and 订单号=" + SqlNumber(OrderId);

            DBC.FillDataset(SQL, "Order", DS);
            if (DS.Tables["Order"].Rows.Count == 0)
            {

                return false;
            }
            else
                return true;

        }

    }
}
