/*
 * Static lookups on the DPSUser table. Each method opens its own connection and fills a DataSet
 * table named "User". The single-value lookups return "" unless exactly one row matches.
 */
using System;
using System.Windows.Forms;
using SOLROTIA;
namespace SOLROTIA
{
	class ClassUser
	{
		/// <summary>
		/// The columns come back in the order 用户编号, 姓名, so callers can read the name at index 1.
		/// </summary>
		public static System.Data.DataSet OwnerUser(string DepNo)
		{
			DBFactory dbf=new DBFactory();
			DBConnect dbc=dbf.CreatConnect();
			System.Data.DataSet dataset=new System.Data.DataSet ();
			// DepNo must be numeric text; it is parsed as a number before being spliced in.
			string sqlstr=" SELECT 用户编号,姓名 FROM DPSUser where 部门="+long.Parse(DepNo);	
			
			dbc.FillDataset(sqlstr,"User",dataset);

			return dataset;
		}
		/// <summary>
		/// Same two columns as the overload above, for every user with no filter.
		/// </summary>
		public static System.Data.DataSet OwnerUser()
		{
			DBFactory dbf=new DBFactory();
			DBConnect dbc=dbf.CreatConnect();
			System.Data.DataSet dataset=new System.Data.DataSet ();
			string sqlstr=" SELECT 用户编号,姓名 FROM DPSUser ";	
			
			dbc.FillDataset(sqlstr,"User",dataset);

			return dataset;
		}
		
		/// <summary>
		/// 由用户编号获得用户名称
		/// </summary>
		public static string UserName(string UserId)
		{
			DBFactory dbf=new DBFactory();
			DBConnect dbc=dbf.CreatConnect();
			System.Data.DataSet dataset=new System.Data.DataSet ();
		
			// Quotes are doubled and null is treated as "". The result is 姓名 only when exactly one
			// row matches, otherwise "".
			string sqlstr=" select 姓名 from DPSUser where 用户编号='"+(UserId ?? "").Replace("'","''")+"'";
		
			dbc.FillDataset(sqlstr,"User",dataset);
			if(dataset.Tables["User"].Rows.Count==1)
			{
				return dataset.Tables["User"].Rows[0][0].ToString();
			}
			else
				return "";
		}
		/// <summary>
		/// 由用户名称获得用户编号
		/// </summary>
		public static string UserId(string UserName)
		{
			DBFactory dbf=new DBFactory();
			DBConnect dbc=dbf.CreatConnect();
			System.Data.DataSet dataset=new System.Data.DataSet ();
		
			// Searches by 姓名. If two users share a name, the row count is 2 and the method returns
			// "".
			string sqlstr=" select 用户编号 from DPSUser where 姓名='"+(UserName ?? "").Replace("'","''")+"'";
		
			dbc.FillDataset(sqlstr,"User",dataset);
			if(dataset.Tables["User"].Rows.Count==1)
			{
				return dataset.Tables["User"].Rows[0][0].ToString();
			}
			else
				return "";
		}
        /// <summary>
        /// One comma-separated string of DPSUser column names, with no spaces between them.
        /// </summary>
        public static string UserDisplayFileds = "用户编号,姓名,性别,部门,部门名称,职务,岗位,手机,身份证号,出生日期,婚否,毕业院校,专业,学历,籍贯,民族,爱好,家庭电话,家庭地址,合同开始,合同结束,在职状态,入职日期,离职日期,养老保险号,失业保险号,医疗保险号,公积金号,起薪,是否发放,银行名称,银行账号,备注";

	}
}
