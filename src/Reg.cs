/*
 * Copies company details from the first SOLROTIAAbout row into Server's static fields and sets the
 * licence state to full only when 序列号 equals the uppercase MD5 of 版本类型 followed by 公司名称.
 */
using System;
using System.Data;

namespace SOLROTIA
{
	/// <summary>
	/// 注册检查：序列号等于 MD5(版本类型+公司名称) 时为正式版，否则为试用版
	/// </summary>
	public class Reg
	{
		public void reg()
		{
			// Trial state is set first, so an empty table or any swallowed exception leaves the
			// trial state, while the company fields keep their earlier values.
			Server.IsBuy = 0;
			Server.CurBb = "试用版";
			try
			{
				DataSet ds = new DataSet();
				new DBFactory().CreatConnect().FillDataset("select * from SOLROTIAAbout", "about", ds);
				if (ds.Tables["about"].Rows.Count == 0)
					return;
				DataRow row = ds.Tables["about"].Rows[0];
				Server.CompanyName = row["公司名称"].ToString();
				Server.CompanyAddress = row["公司地址"].ToString();
				Server.CompanyPhone = row["公司电话"].ToString();
				Server.CompanyFax = row["公司传真"].ToString();
				Server.CompanyWebSite = row["公司网址"].ToString();
				Server.CompanyEmail = row["公司Email"].ToString();
				if (row["序列号"].ToString() == MD5Method.Encrypto(row["版本类型"].ToString() + row["公司名称"].ToString()))
				{
					Server.IsBuy = 1;
					Server.CurBb = row["版本类型"].ToString();
				}
			}
			catch (Exception)
			{
			}
		}
	}
}
