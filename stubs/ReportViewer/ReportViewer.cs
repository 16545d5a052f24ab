// Stand-in for Microsoft.Reporting.WinForms (the Report Viewer control, not served): only the
// members Formreport calls. It shows each data source's table in a grid under the "about"
// parameter as title; its 打印 button raises Print and then only reports what would print.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
	public enum DisplayMode { Normal, PrintLayout }
	public enum ZoomMode { FullPage, PageWidth, Percent }

	public class ReportDataSource
	{
		public ReportDataSource() { }
		public ReportDataSource(string name, DataTable value) { Name = name; Value = value; }
		public string Name { get; set; }
		public object Value { get; set; }
	}

	public class ReportParameter
	{
		public ReportParameter(string name, string value) : this(name, value, true) { }
		/// <summary>
		/// The visible argument is dropped here; the library's ReportParameter keeps it in its
		/// Visible property.
		/// </summary>
		public ReportParameter(string name, string value, bool visible) { Name = name; Value = value; }
		public string Name, Value;
	}

	public class LocalReport
	{
		public List<ReportDataSource> DataSources = new List<ReportDataSource>();
		internal List<ReportParameter> Parameters = new List<ReportParameter>();
		public string ReportEmbeddedResource { get; set; }
		public void SetParameters(IEnumerable<ReportParameter> parameters) { Parameters.AddRange(parameters); }
	}

	public class ReportViewer : UserControl
	{
		public LocalReport LocalReport { get; } = new LocalReport();
		public ZoomMode ZoomMode { get; set; }
		public int ZoomPercent { get; set; }
		public event CancelEventHandler Print;

		/// <summary>
		/// Does nothing in this stub, while the Report Viewer control switches between normal and
		/// print layout view.
		/// </summary>
		public void SetDisplayMode(DisplayMode mode) { }

		protected override void OnLoad(EventArgs e)
		{
			// No report definition is rendered: ReportEmbeddedResource, ZoomMode and ZoomPercent
			// are never read.
			var tables = LocalReport.DataSources.Where(d => d.Value is DataTable).ToList();
			var body = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 1, RowCount = Math.Max(1, tables.Count) };
			foreach (var d in tables)
			{
				body.RowStyles.Add(new RowStyle(SizeType.Percent, 100f / tables.Count));
				var box = new GroupBox { Text = d.Name, Dock = DockStyle.Fill };
				box.Controls.Add(new DataGridView { DataSource = d.Value, Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells });
				body.Controls.Add(box);
			}
			var about = LocalReport.Parameters.LastOrDefault(p => p.Name == "about");
			var title = new Label { Text = about == null ? "" : about.Value, Dock = DockStyle.Top, Height = 36, TextAlign = ContentAlignment.MiddleCenter, Font = new Font(Font.FontFamily, 14f, FontStyle.Bold) };
			var bar = new ToolStrip { Dock = DockStyle.Top };
			bar.Items.Add("打印", null, (s, a) =>
			{
				var c = new CancelEventArgs();
				if (Print != null) Print(this, c);
				if (!c.Cancel)
					MessageBox.Show(string.Format("打印：{0} 行（此处没有打印机，未实际打印）。", tables.Sum(d => ((DataTable)d.Value).Rows.Count)), "打印");
			});
			Controls.Add(body);
			Controls.Add(title);
			Controls.Add(bar);
			base.OnLoad(e);
		}
	}
}
