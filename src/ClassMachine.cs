/*
 * Lists the machines owned by a department and every department beneath it, by walking
 * DPSDepartment with a recursive query and filtering DPSMachine on the collected department
 * numbers.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.Odbc;
using System.Windows.Forms;
namespace SOLROTIA
{
    class ClassMachine
    {
        private static string SqlNumber(string value)
        {
            decimal number;
            if (value != null && decimal.TryParse(value.Trim(), System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out number))
                return number.ToString(System.Globalization.CultureInfo.InvariantCulture);
            return "NULL";
        }

        public static DataSet OwnerMachine(string DepNo)
        {
            DBFactory DBFactory = new DBFactory();
            DBConnect DBC = DBFactory.CreatConnect();
            DataSet DS = new DataSet();

            // The anchor row is department DepNo, and each recursive step adds departments whose
            // 上级部门编号 points at one already found; with 1 over 2 over 5, machines in 1, 2 and 5 are
            // returned. An unparsable DepNo becomes NULL, so the anchor is empty and the Machine
            // table comes back empty.
            string SQL = "WITH cte (部门编号, 上级部门编号, 部门名称) AS ( "
                + "  SELECT 部门编号, 上级部门编号, 部门名称  "
                + "  FROM DPSDepartment   "
                + "  WHERE 部门编号=" + SqlNumber(DepNo) + "  "
                + "  UNION ALL   "
                + "  SELECT "
                + " e.部门编号, e.上级部门编号, e.部门名称  "
                + "  FROM DPSDepartment AS e JOIN cte ON e.上级部门编号 = cte.部门编号)  "
                + "  SELECT * FROM DPSMachine where  部门 in (select 部门编号 from cte);";
            DBC.FillDataset(SQL, "Machine", DS);
            return DS;
        }
    }
}
