/*
 * Makes a dated backup at login when the 数据自动备份 option is 启用. Target reads the options, creates
 * the target directory and builds the file name. The Access variant then copies the .mdb file, and
 * the SQL variant issues BACKUP DATABASE.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace SOLROTIA
{
	/// <summary>
	/// 登录时按其他设置自动备份数据库（数据自动备份=启用 时备份到 数据自动备份目录），失败时不提示
	/// </summary>
	public class DatabaseBackup
	{
		private static string Target(string ext)
		{
			ExportTo.OtherOption option = new ExportTo.OtherOption();
			if (option.OptionValue("数据自动备份") != "启用")
				return null;
			string dir = option.OptionValue("数据自动备份目录");
			Directory.CreateDirectory(dir);
			// The name holds only the day, e.g. Db_yyyyMMdd.mdb, so every backup on the same day
			// targets the same file.
			return Path.Combine(dir, Server.Database + "_" + DateTime.Now.ToString("yyyyMMdd") + ext);
		}

		public static void AutoBackupAccess()
		{
			try
			{
				string file = Target(".mdb");
				if (file != null)
					File.Copy(Path.Combine(Application.StartupPath, Server.Database + ".mdb"), file, true);
			}
			catch (Exception)
			{
			}
		}

		public static void AutoBackupSql()
		{
			try
			{
				string file = Target(".bak");
				if (file != null)
					new DBFactory().CreatConnect().UpdateBySql("backup database [" + Server.Database + "] to disk=@p0", file);
			}
			catch (Exception)
			{
			}
		}
	}
}
