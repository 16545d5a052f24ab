using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;

namespace SOLROTIA
{
	/// <summary>
	/// 数据库连接工厂：按 config.ini [Server] Provider 选择 ADO.NET 提供程序，默认 SQL Server
	/// </summary>
	public class DBFactory
	{
		public DBConnect CreatConnect()
		{
			return new DBConnect(Provider());
		}

		private static DbProviderFactory Provider()
		{
			string name = new IniFile(Application.StartupPath + "\\config.ini").ReadInivalue("Server", "Provider");
			if (name == "")
				return System.Data.SqlClient.SqlClientFactory.Instance;
			return (DbProviderFactory)Type.GetType(name, true).GetField("Instance").GetValue(null);
		}
	}

	/// <summary>
	/// 每次调用按当前 Server.ConnectionString 打开连接执行 SQL；出错时抛出异常，成功返回 "ok"
	/// </summary>
	public class DBConnect
	{
		private DbProviderFactory factory;

		public DBConnect(DbProviderFactory factory)
		{
			this.factory = factory;
		}

		//values 依次绑定为参数 @p0、@p1 …
		private DbCommand Command(string sql, object[] values)
		{
			DbConnection conn = factory.CreateConnection();
			conn.ConnectionString = Server.ConnectionString;
			DbCommand cmd = factory.CreateCommand();
			cmd.Connection = conn;
			cmd.CommandText = sql;
			for (int i = 0; i < values.Length; i++)
			{
				DbParameter p = factory.CreateParameter();
				p.ParameterName = "@p" + i;
				p.Value = values[i] ?? DBNull.Value;
				cmd.Parameters.Add(p);
			}
			return cmd;
		}

		public void FillDataset(string sql, string tableName, DataSet ds, params object[] values)
		{
			using (DbCommand cmd = Command(sql, values))
			using (cmd.Connection)
			{
				DbDataAdapter adapter = factory.CreateDataAdapter();
				adapter.SelectCommand = cmd;
				DataTable old = ds.Tables[tableName];
				int n = old == null ? 0 : old.Rows.Count;
				adapter.Fill(ds, tableName);
				//重新填充同名表：旧行在新行填入后再删（先清空会让 Mono 的 DataGrid 丢失行）
				for (int i = 0; i < n; i++) old.Rows.RemoveAt(0);
			}
		}

		private string Execute(string sql, object[] values)
		{
			using (DbCommand cmd = Command(sql, values))
			using (cmd.Connection)
			{
				cmd.Connection.Open();
				cmd.ExecuteNonQuery();
			}
			return "ok";
		}

		public string InsertBySql(string sql, params object[] values) { return Execute(sql, values); }
		public string UpdateBySql(string sql, params object[] values) { return Execute(sql, values); }
		public string DeleteBySql(string sql, params object[] values) { return Execute(sql, values); }
	}
}
