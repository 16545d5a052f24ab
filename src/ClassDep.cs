/*
 * Static helpers that read the DPSDepartment table. Each method creates its own DBFactory
 * connection, builds one SQL string, fills a DataSet table named "Dep", and returns either that
 * DataSet or a single value read from it. The subtree queries use a recursive CTE that walks the
 * department hierarchy downward from a starting number, while SubShop and SubShopDepNo reverse the
 * join and walk upward through parents. Server.DataType only changes the flag syntax in the
 * parameterless ProduceDep.
 */
using System;
using System.Windows.Forms;
using SOLROTIA;
namespace SOLROTIA
{
	/// <summary>
	/// Holds only static methods, and no state carries from one call to the next.
	/// </summary>
	class ClassDep
	{
		
		
		/// <summary>
		/// 获得所有生产部门
		/// </summary>
		public static System.Data.DataSet ProduceDep()
		{
			// Each call opens its own factory and connection, so callers need no setup and can
			// call these methods in any order.
			DBFactory dbf=new DBFactory();
			DBConnect dbc=dbf.CreatConnect();
			System.Data.DataSet dataset=new System.Data.DataSet ();
			string sqlstr="";
            // Server.DataType 0 writes the 生产 test as =true, and any other value writes it as =1.
            // The rest of the query is the same in both cases.
            if (Server.DataType == 0)
            {
                sqlstr = "select 部门编号,部门名称 from DPSDepartment where 生产=true ;";
            }
            else
            {
                sqlstr = "select 部门编号,部门名称 from DPSDepartment where 生产=1 ;";
            }

			// The rows land in table "Dep" with the columns 部门编号 and 部门名称. Callers such as the
			// query form read 部门名称 by name.
			dbc.FillDataset(sqlstr,"Dep",dataset);
			return dataset;
		}

		/// <summary>
		/// 查找此部门下属部门
		/// </summary>
		public static System.Data.DataSet ProduceDep(string DepNo)
		{
			DBFactory dbf=new DBFactory();
			DBConnect dbc=dbf.CreatConnect();
			System.Data.DataSet dataset=new System.Data.DataSet ();
			// The anchor selects DepNo itself, and each recursive pass adds rows whose 上级部门编号
			// equals a number already found. The result is the department plus every descendant at
			// any depth: if 10 has child 11 and 11 has child 12, "10" yields 10, 11 and 12.
			// long.Parse throws on null, non-numeric or out-of-range text.
			string sqlstr="WITH cte (部门编号, 上级部门编号, 部门名称) AS ( "+
				 "  SELECT 部门编号, 上级部门编号, 部门名称 "+
				" FROM DPSDepartment  "+
				 "  WHERE 部门编号="+long.Parse(DepNo)+" "+
					"UNION ALL  "+
					"  SELECT  e.部门编号, e.上级部门编号, e.部门名称 "+
					" FROM DPSDepartment AS e JOIN cte ON e.上级部门编号 = cte.部门编号)  "+
				" SELECT * FROM DPSDepartment where  部门编号 in (select 部门编号 from cte);";

			// The outer SELECT * returns full DPSDepartment rows, not just the three CTE columns.
			dbc.FillDataset(sqlstr,"Dep",dataset);
			return dataset;
		}



		/// <summary>
		/// 查找此部门下属部门
		/// </summary>
		/// <returns>返回部门编码之间用逗号分隔的所有编号</returns>
		public static string OwnerDep(string DepNo)
		{
			DBFactory dbf=new DBFactory();
			DBConnect dbc=dbf.CreatConnect();
			System.Data.DataSet dataset=new System.Data.DataSet ();
			// This is the same downward walk as ProduceDep(string), but DepNo is spliced in as
			// text without parsing.
			string sqlstr="WITH cte (部门编号, 上级部门编号, 部门名称) AS ( "+
				" SELECT 部门编号, 上级部门编号, 部门名称 "+
				" FROM DPSDepartment  "+
				"  WHERE 部门编号="+DepNo+" "+
				"UNION ALL  "+
				"  SELECT  e.部门编号, e.上级部门编号, e.部门名称 "+
				" FROM DPSDepartment AS e JOIN cte ON e.上级部门编号 = cte.部门编号)  "+
				" SELECT * FROM DPSDepartment where  部门编号 in (select 部门编号 from cte);";

			dbc.FillDataset(sqlstr,"Dep",dataset);
            string str = "";

			// Index 0 is the first column of DPSDepartment's SELECT *, so the joined values follow
			// that table's column order.
			for(int i=0;i<dataset.Tables["Dep"].Rows.Count;i++)
			{	
					str=str + dataset.Tables["Dep"].Rows[i][0].ToString()+",";
			}
			// The trailing comma is removed, so rows 10, 11, 12 give "10,11,12". With no rows the
			// result is "".
			str=str.TrimEnd(",".ToCharArray());
			return str;
		}

		/// <summary>
		/// 查找此部门下属的分店
		/// </summary>
		public static System.Data.DataSet OwnerSubShop(string DepNo)
		{
			DBFactory dbf=new DBFactory();
			DBConnect dbc=dbf.CreatConnect();
			System.Data.DataSet dataset=new System.Data.DataSet ();
			// This is the same downward walk, but only departments in the subtree, the start
			// included, that have 分店=1 are returned.
			string sqlstr="WITH cte (部门编号, 上级部门编号, 部门名称) AS ( "+
				" SELECT 部门编号, 上级部门编号, 部门名称 "+
				" FROM DPSDepartment  "+
				"  WHERE 部门编号="+DepNo+" "+
				"UNION ALL  "+
				"  SELECT  e.部门编号, e.上级部门编号, e.部门名称 "+
				" FROM DPSDepartment AS e JOIN cte ON e.上级部门编号 = cte.部门编号)  "+
				" SELECT * FROM DPSDepartment where  部门编号 in (select 部门编号 from cte where 分店=1);";

			dbc.FillDataset(sqlstr,"Dep",dataset);

				
			return dataset;
		}

		/// <summary>
		/// 查找此部门所属的分店
		/// </summary>
		public static System.Data.DataSet SubShop(string DepNo)
		{
			DBFactory dbf=new DBFactory();
			DBConnect dbc=dbf.CreatConnect();
			System.Data.DataSet dataset=new System.Data.DataSet ();
			// The join is reversed (e.部门编号 = cte.上级部门编号), so each pass climbs to the parent. From
			// 12 the walk visits 12, 11 and 10, keeps those with 分店=1, and sorts them by 部门编号
			// descending.
			string sqlstr="WITH cte (部门编号, 上级部门编号, 部门名称) AS ( "+
				" SELECT 部门编号, 上级部门编号, 部门名称 "+
				" FROM DPSDepartment  "+
				"  WHERE 部门编号="+DepNo+" "+
				"UNION ALL  "+
				"  SELECT  e.部门编号, e.上级部门编号, e.部门名称 "+
				" FROM DPSDepartment AS e JOIN cte ON e.部门编号 = cte.上级部门编号)  "+
				" SELECT * FROM DPSDepartment where  部门编号 in (select 部门编号 from cte where 分店=1) order by 部门编号 desc ;";

			dbc.FillDataset(sqlstr,"Dep",dataset);

			
			return dataset;
		}
		public static string SubShopDepNo(string DepNo)
		{
			DBFactory dbf=new DBFactory();
			DBConnect dbc=dbf.CreatConnect();
			System.Data.DataSet dataset=new System.Data.DataSet ();
			// This runs the same upward query as SubShop.
			string sqlstr="WITH cte (部门编号, 上级部门编号, 部门名称) AS ( "+
				" SELECT 部门编号, 上级部门编号, 部门名称 "+
				" FROM DPSDepartment  "+
				"  WHERE 部门编号="+DepNo+" "+
				"UNION ALL  "+
				"  SELECT  e.部门编号, e.上级部门编号, e.部门名称 "+
				" FROM DPSDepartment AS e JOIN cte ON e.部门编号 = cte.上级部门编号)  "+
				" SELECT * FROM DPSDepartment where  部门编号 in (select 部门编号 from cte where 分店=1) order by 部门编号 desc ;";

			dbc.FillDataset(sqlstr,"Dep",dataset);

			// Returns the 部门编号 of the first row, which is the largest number among the 分店 rows on
			// the path. If none exists it returns the string "-1".
			if(dataset.Tables["Dep"].Rows.Count==0)
				return "-1";
			else
				return dataset.Tables["Dep"].Rows[0]["部门编号"].ToString();
		}

		/// <summary>
		/// 部门是否是生产部门
		/// </summary>
		public static bool IsProduce(string DepNo)
		{
			DBFactory dbf=new DBFactory();
			DBConnect dbc=dbf.CreatConnect();
			System.Data.DataSet dataset=new System.Data.DataSet ();
             
			// Returns true when at least one row matches, so duplicate rows still give true.
			string sqlstr="select * from DPSDepartment where 生产=1 and 部门编号="+DepNo;

			dbc.FillDataset(sqlstr,"Dep",dataset);
			

			if(dataset.Tables["Dep"].Rows.Count==0)
				return false;
			else
				return true;
		}

        /// <summary>
        /// 部门是否是分店
        /// </summary>
        public static bool IsSubShop(string DepNo)
        {
            DBFactory dbf = new DBFactory();
            DBConnect dbc = dbf.CreatConnect();
            System.Data.DataSet dataset = new System.Data.DataSet();

            // Same test as IsProduce, but on the 分店 flag.
            string sqlstr = "select * from DPSDepartment where 分店=1 and 部门编号=" + DepNo;

            dbc.FillDataset(sqlstr, "Dep", dataset);


            if (dataset.Tables["Dep"].Rows.Count == 0)
                return false;
            else
                return true;
        }

        /// <summary>
        /// 根据部门编号获得部门名称
        /// </summary>
		public static string DepName(string DepNo)
		{
			// An empty string returns "无此部门" before long.Parse, which would throw on "". A null
			// value is not equal to "", so it reaches the parse and throws there.
			if(DepNo=="")
			{
				return "无此部门";
			}
			else
			{
				DBFactory dbf=new DBFactory();
				DBConnect dbc=dbf.CreatConnect();
				System.Data.DataSet dataset=new System.Data.DataSet ();
				string sqlstr="select * from DPSDepartment where 部门编号="+long.Parse(DepNo);

				dbc.FillDataset(sqlstr,"Dep",dataset);
				// The name is returned only when exactly one row matches. Zero rows or duplicate
				// numbers both fall to "无此部门".
				if(dataset.Tables["Dep"].Rows.Count==1)
					return dataset.Tables["Dep"].Rows[0]["部门名称"].ToString();
				else
				{
					return "无此部门";
				}
			}

		}
		/// <summary>
		/// Returns 分店电话 when exactly one row matches, otherwise "".
		/// </summary>
		public static string DepPhone(string DepNo)
		{
			DBFactory dbf=new DBFactory();
			DBConnect dbc=dbf.CreatConnect();
			System.Data.DataSet dataset=new System.Data.DataSet ();
			string sqlstr="select * from DPSDepartment where 部门编号="+DepNo;

			dbc.FillDataset(sqlstr,"Dep",dataset);
			if(dataset.Tables["Dep"].Rows.Count==1)
				return dataset.Tables["Dep"].Rows[0]["分店电话"].ToString();
			else
				return "";
		}
		/// <summary>
		/// Returns 分店地址 when exactly one row matches, otherwise "".
		/// </summary>
		public static string DepAddress(string DepNo)
		{
			DBFactory dbf=new DBFactory();
			DBConnect dbc=dbf.CreatConnect();
			System.Data.DataSet dataset=new System.Data.DataSet ();
			string sqlstr="select * from DPSDepartment where 部门编号="+DepNo;


			dbc.FillDataset(sqlstr,"Dep",dataset);
			if(dataset.Tables["Dep"].Rows.Count==1)
				return dataset.Tables["Dep"].Rows[0]["分店地址"].ToString();
			else
				return "";
		}
		/// <summary>
		/// 根据部门名称获得部门编号
		/// </summary>
		public static int DepNo(string DepName)
		{
			DBFactory dbf=new DBFactory();
			DBConnect dbc=dbf.CreatConnect();
			System.Data.DataSet dataset=new System.Data.DataSet ();
			// Single quotes are doubled, so a name containing ' stays one string literal. A null
			// name is searched as "".
			string sqlstr="select * from DPSDepartment where 部门名称='"+(DepName ?? "").Replace("'","''")+"'";

			dbc.FillDataset(sqlstr,"Dep",dataset);
            // Returns the number only when exactly one row matches. A missing name or a name
            // shared by several rows gives -1.
            if (dataset.Tables["Dep"].Rows.Count == 1)
                return int.Parse(dataset.Tables["Dep"].Rows[0]["部门编号"].ToString());
			else
				return -1;
		}
	}
}
