using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SOLROTIA;
using Xunit;

namespace DPS.Tests
{
	public class FlowIndexTests
	{
		/// <summary>Runs a click; dialogs that it shows (a window's query conditions) are closed and counted.</summary>
		static int Open(Action click)
		{
			int closed = 0;
			Timer dialogs = new Timer { Interval = 50 };
			dialogs.Tick += delegate
			{
				foreach (Form d in Application.OpenForms.Cast<Form>().Where(d => d.Modal && d.GetType().Name != "MessageBoxForm").ToList())
				{
					d.Close();
					closed++;
				}
			};
			dialogs.Start();
			Assert.Empty(Ui.Run(click));
			dialogs.Dispose();
			return closed;
		}

		[Fact]
		public void EveryMenuItemOpensItsWindowAfterLogin()
		{
			Mdi mdi = new Mdi();
			mdi.Show();
			Application.DoEvents();
			// the login window that the main window shows reads config.ini's database; act as its login did
			Ui.Admin();
			mdi.GrantMenu();
			// the help items start other programs (iexplore, xdg-open), not windows
			string[] programs = { "帮助", "视频演示", "官方网站" };
			var leaves = mdi.MainMenuStrip.Items.Cast<ToolStripItem>().OfType<ToolStripMenuItem>()
				.SelectMany(m => m.DropDownItems.OfType<ToolStripMenuItem>())
				.SelectMany(m => m.DropDownItems.Count == 0 ? new[] { m } : m.DropDownItems.OfType<ToolStripMenuItem>().ToArray())
				.Where(m => m.Enabled && m.Available && !programs.Contains(m.Text)).ToList();
			Assert.True(leaves.Count > 60);
			foreach (ToolStripMenuItem m in leaves)
			{
				int before = Application.OpenForms.Count;
				int dialogs = Open(() => m.PerformClick());
				Assert.True(Application.OpenForms.Count > before || dialogs > 0, m.Text);
				foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != mdi && !(f is FlowIndex)).ToList())
					f.Close();
				Ui.Admin();
			}
			mdi.Close();
		}

		[Fact]
		public void DockedFlowChartPicturesOpenTheirWindowsAfterLogin()
		{
			Mdi mdi = new Mdi();
			mdi.Show();
			Application.DoEvents();
			// the login window that the main window shows reads config.ini's database; act as its login did
			Ui.Admin();
			mdi.GrantMenu();
			FlowIndex fl = Ui.Get<FlowIndex>(mdi, "fl");
			Assert.Equal(WeifenLuo.WinFormsUI.Docking.DockState.Document, fl.DockState);
			MethodInfo click = typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance);
			foreach (FieldInfo f in typeof(FlowIndex).GetFields(BindingFlags.NonPublic | BindingFlags.Instance).Where(f => f.FieldType == typeof(PictureBox)))
			{
				PictureBox pb = (PictureBox)f.GetValue(fl);
				Assert.True(pb.Visible && pb.Enabled, f.Name);
				int before = fl.OwnedForms.Length;
				Open(() => click.Invoke(pb, new object[] { EventArgs.Empty }));
				Assert.True(fl.OwnedForms.Length == before + 1, f.Name);
			}
			foreach (Form f in fl.OwnedForms)
				f.Close();
			mdi.Close();
		}
	}
}
