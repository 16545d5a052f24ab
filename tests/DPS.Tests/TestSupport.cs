using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using SOLROTIA;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DPS.Tests
{
	/// <summary>
	/// Runs the program's own handlers on the test database (DPS_test, loaded by .ci/run) and
	/// answers the message boxes they show, keeping their texts.
	/// </summary>
	public static class Ui
	{
		const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

		static readonly string Database = "server=127.0.0.1;database=" + (Environment.GetEnvironmentVariable("DPS_TEST_DB") ?? "DPS_test") + ";uid=dps;pwd=dps;";

		static Ui()
		{
			Server.ConnectionString = Database;
		}

		/// <summary>Acts as admin logged in on the test database: the current user and its rights.</summary>
		public static void Admin()
		{
			Server.ConnectionString = Database;
			Server.CurUserId = "0001";
			Server.CurUserName = "admin";
			Server.CurZw = "管理员";
			Server.CurDepNo = "1";
			ClassGrant.GrantUser("0001");
		}

		/// <summary>Runs the action; every message box it shows is closed and its text returned.</summary>
		public static List<string> Run(Action action)
		{
			List<string> shown = new List<string>();
			Timer timer = new Timer { Interval = 30 };
			timer.Tick += delegate
			{
				foreach (Form f in new List<Form>(GetForms()))
					if (f.GetType().Name == "MessageBoxForm")
					{
						shown.Add((string)f.GetType().GetField("msgbox_text", Any).GetValue(f));
						f.Close();
					}
			};
			timer.Start();
			try { action(); }
			finally { timer.Dispose(); }
			return shown;
		}

		static IEnumerable<Form> GetForms()
		{
			foreach (Form f in Application.OpenForms)
				yield return f;
		}

		/// <summary>Calls a form's event handler by name, as its control's event would.</summary>
		public static List<string> Click(object form, string handler)
		{
			return Run(() =>
			{
				Type t = form.GetType();
				while (t.GetMethod(handler, Any) == null)
					t = t.BaseType;
				try { t.GetMethod(handler, Any).Invoke(form, new object[] { form, EventArgs.Empty }); }
				catch (TargetInvocationException e) { throw e.InnerException; }
			});
		}

		public static T Get<T>(object form, string field)
		{
			Type t = form.GetType();
			while (t.GetField(field, Any) == null)
				t = t.BaseType;
			return (T)t.GetField(field, Any).GetValue(form);
		}

		public static DataTable Query(string sql, params object[] values)
		{
			DataSet ds = new DataSet();
			new DBFactory().CreatConnect().FillDataset(sql, "t", ds, values);
			return ds.Tables["t"];
		}

		public static void Exec(string sql, params object[] values)
		{
			new DBFactory().CreatConnect().UpdateBySql(sql, values);
		}
	}
}
