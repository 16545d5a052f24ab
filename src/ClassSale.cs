/*
 * Reads single facts about a sale from DPSSale and DPSSalePay: its name, whether it is settled,
 * the amount paid and the amount still owed. Each method obtains its own DBConnect, builds SQL
 * with the sale number made numeric by SqlNumber, fills a named table in a new DataSet and reduces
 * it to one value. Payment queries switch syntax on Server.DataType.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.Odbc;
using System.Windows.Forms;

namespace SOLROTIA
{
   class ClassSale
    {
        private static string SqlNumber(string value)
        {
            decimal number;
            if (value != null && decimal.TryParse(value.Trim(), System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out number))
                return number.ToString(System.Globalization.CultureInfo.InvariantCulture);
            return "NULL";
        }

        public static string SaleName(string SaleId)
        {
            DBFactory DBFactory = new DBFactory();
            DBConnect DBC = DBFactory.CreatConnect();
            DataSet DS = new DataSet();
            string SQL = " select 订单名称 from DPSSale where 订单号=" + SqlNumber(SaleId);
            DBC.FillDataset(SQL, "Sale", DS);
            // Only a single matching sale yields its name; none or several give an empty string.
            if (DS.Tables["Sale"].Rows.Count == 1)
            {
                return DS.Tables["Sale"].Rows[0][0].ToString();

            }
            else
                return "";
        }

        public static bool SaleIsPay(string SaleId)
        {
            DBFactory DBFactory = new DBFactory();
            DBConnect DBC = DBFactory.CreatConnect();
            DataSet DS = new DataSet();
            string SQL = "";
            if (Server.DataType == 0)
            {
                // DataType 0 compares the flag with true and other values compare it with 1; any
                // one settled payment row makes the sale count as paid.
                SQL = " select * from DPSSalePay where 已结清=true and 订单号=" + SqlNumber(SaleId);
            }
            else
            {
                SQL = " select * from DPSSalePay where 已结清=1 and 订单号=" + SqlNumber(SaleId);
            }

            DBC.FillDataset(SQL, "Sale", DS);
            if (DS.Tables["Sale"].Rows.Count == 0)
            {

                return false;
            }
            else
                return true;

        }
        public static float SalePayNum(string SaleId)
        {
            DBFactory DBFactory = new DBFactory();
            DBConnect DBC = DBFactory.CreatConnect();
            DataSet DS = new DataSet();
            string SQL = "";
            if (Server.DataType == 0)
            {
                // The null guard turns a sale with no payments into 0, so the single aggregate row
                // always parses; paid amounts of 150 and 50 give 200.
                SQL = " select iif(sum(实结金额) is null,0,sum(实结金额)) as 金额 from DPSSalePay where  订单号=" + SqlNumber(SaleId);

            }
            else
            {
                SQL = " select isnull(sum(实结金额),0) 金额 from DPSSalePay where  订单号=" + SqlNumber(SaleId);

            }
            DBC.FillDataset(SQL, "Sale", DS);
            if (DS.Tables["Sale"].Rows.Count == 1)
            {
                return float.Parse(DS.Tables["Sale"].Rows[0][0].ToString());


            }
            else
                return 0f;


        }
        public static float SaleUnPayNum(string SaleId)
        {
            DBFactory DBFactory = new DBFactory();
            DBConnect DBC = DBFactory.CreatConnect();
            DataSet DS = new DataSet();
            string SQL = "";
            string SQLSale = " select 报价总价 from DPSSale where 订单号=" + SqlNumber(SaleId);
            if (Server.DataType == 0)
            {
                SQL = " select iif(sum(实结金额) is null,0,sum(实结金额)) as 金额 from DPSSalePay where  订单号=" + SqlNumber(SaleId);

            }
            else
            {
                SQL = " select isnull(sum(实结金额),0) 金额 from DPSSalePay where  订单号=" + SqlNumber(SaleId);
            }
            DBC.FillDataset(SQL, "Sale", DS);
            // The total goes into its own table Sale1 beside the payment sum in Sale, so both can
            // be read from one DataSet.
            DBC.FillDataset(SQLSale, "Sale1", DS);
            if (DS.Tables["Sale"].Rows.Count == 1 && DS.Tables["Sale1"].Rows.Count == 1)
            {
                // A quoted total of 800 with 200 paid gives 600; a missing sale row gives 0, and
                // overpayment gives a negative value.
                return float.Parse(DS.Tables["Sale1"].Rows[0][0].ToString()) - float.Parse(DS.Tables["Sale"].Rows[0][0].ToString());

            }
            else
                return 0f;

        }
 
    }
}
