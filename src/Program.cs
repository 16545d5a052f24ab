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
			// An unhandled exception on the UI thread shows its message in a box instead of ending
			// the application.
			Application.ThreadException += delegate(object sender, System.Threading.ThreadExceptionEventArgs e) { MessageBox.Show(e.Exception.Message); };
			Application.Run(new Mdi());
		}
	}
}
