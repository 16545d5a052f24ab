/*
 * Rewrites free text for SQL use: symbols, quotes, semicolons, newlines and some keywords become
 * words or spaces.
 */
using System;
using System.Windows.Forms;


namespace SOLROTIA
{
	internal class SQLFilter
	{
		public static string Filter(string text)
		{
			string rtn;
			rtn=text.Replace("&","和").Replace("<","小于").Replace(">","大于").Replace("=","等于").Replace("§","§§").Replace("*","星号").Replace("\r\n"," ").Replace("\n"," ");
			// Keyword matching is case-sensitive, so only lowercase forms change.
			rtn=rtn.Replace("select","查询").Replace("insert","插入").Replace("update","更新").Replace("delete","删除").Replace("create","创建").Replace("drop","丢弃").Replace("declare","声明").Replace(";","分号").Replace("'"," ").Replace(",","|");
			return rtn;
		}
	}
}
