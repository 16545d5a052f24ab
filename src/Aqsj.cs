/*
 * Writes one DPSAudit row per call, recording the current user, form, action and statement text,
 * with the time taken from the database; any exception is shown in a message box, not thrown.
 */
using System;
using System.Windows.Forms;
namespace SOLROTIA
{
	/// <summary>
	///操作员安全审计类
	/// </summary>
	public class Aqsj
	{
		public static void aqsj(string ct,string cz,string yj)
		{
			try
			{
				// Text over 800 characters is cut to its first 799 before filtering.
				if (yj.Length >800)
				{
					yj=yj.Substring(0, 799);
				}
				string sql="";
				// DataType 0 uses Now(); any other value uses getdate().
				if(Server.DataType==0)
				{
					sql="insert into DPSAudit(日期,操作者,窗体,动作,语句) values(Now(),'"+Quote(Server.CurUserName)+"','"+Quote(ct)+"','"+Quote(cz)+"','"+SQLFilter.Filter(yj) +"') ";
				}
				else
				{
					sql="insert into DPSAudit(日期,操作者,窗体,动作,语句) values(getdate(),'"+Quote(Server.CurUserName)+"','"+Quote(ct)+"','"+Quote(cz)+"','"+SQLFilter.Filter(yj) +"') ";
				}
				
				DBFactory dbFactory=new DBFactory();
				DBConnect dBConnect=dbFactory.CreatConnect();
				dBConnect.InsertBySql(sql);
			}
			catch(Exception ex)
			{
				MessageBox.Show("安全审计记录失败,"+ex.Message);
			}
		}

		private static string Quote(string value)
		{
			if (value == null)
			{
				return value;
			}
			// Doubling single quotes keeps the value inside its quoted SQL literal.
			return value.Replace("'", "''");
		}
	}
}
