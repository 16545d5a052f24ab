using System;
using System.Windows.Forms;

namespace SOLROTIA
{
	static class Program
	{
		/// <summary>
		/// 应用程序的主入口点。
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			// The forms write dates and numbers into their SQL text in the current culture's form:
			// zh-CN's (yyyy/M/d), which the server reads, whatever the machine's settings.
			System.Globalization.CultureInfo.DefaultThreadCurrentCulture = System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("zh-CN", false);
			Application.ThreadException += delegate(object sender, System.Threading.ThreadExceptionEventArgs e) { MessageBox.Show(e.Exception.Message); };
			Application.Run(new Mdi());
		}
	}
}
