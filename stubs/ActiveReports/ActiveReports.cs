// Stand-in for DataDynamics ActiveReports (a report renderer that is not served): only the types
// and members the program calls. Run() lays the DataMember table out as text pages in Document;
// Viewer shows them; XlsExport writes their lines to a file; printing only reports the page count.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Doc = DataDynamics.ActiveReports.Document.Document;
using PO = DataDynamics.ActiveReports.Document.PageOrientation;

namespace DataDynamics.ActiveReports
{
	public class ReportException : Exception
	{
		public ReportException(string message, Exception inner) : base(message, inner) { }
	}

	public class ActiveReport
	{
		public class PageSetup { public PO Orientation; public PageMargins Margins = new PageMargins(); }
		public class PageMargins { public float Left, Right, Top, Bottom; }
		public class Parameter { public string Name; public object Value; }
		public class ParameterList : List<Parameter>
		{
			public Parameter this[string name]
			{
				get
				{
					Parameter p = Find(x => x.Name == name);
					if (p == null) Add(p = new Parameter { Name = name });
					return p;
				}
			}
		}

		public object DataSource { get; set; }
		public string DataMember { get; set; }
		public Doc Document { get; private set; } = new Doc("ARNet Document");
		public PageSetup PageSettings = new PageSetup();
		public ParameterList Parameters = new ParameterList();
		public event EventHandler ReportStart;
		string title; string[] head, lines;

		// title; direction 纵向/横向/other; header fields (printed whenever they change) and
		// line fields (one table row per data row), each a space-separated list of column names.
		protected ActiveReport(string title, string direction, string headFields, string lineFields)
		{
			this.title = title;
			PageSettings.Orientation = direction == "纵向" ? PO.Portrait
				: direction == "横向" ? PO.Landscape : PO.Default;
			head = headFields.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
			lines = lineFields.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
		}

		internal static string LocalPath(string path) { return path.Replace('\\', Path.DirectorySeparatorChar); }

		/// <summary>
		/// ActiveReports' LoadLayout loads the layout file into the report's sections. This stub
		/// reads the file only to raise ReportException on a read error and discards the text, so
		/// the layout does not shape Run's output.
		/// </summary>
		public void LoadLayout(string path)
		{
			try { File.ReadAllText(LocalPath(path)); }
			catch (Exception e) { throw new ReportException(e.Message, e); }
		}

		// display width in a monospace CJK font
		static int W(string s) { return s.Sum(c => c > 0x2E7F ? 2 : 1); }
		static string Pad(string s, int w) { return s + new string(' ', Math.Max(0, w - W(s))); }
		static string S(object v) { return v == null ? "" : v.ToString().Replace('\r', ' ').Replace('\n', ' '); }

		// "name：value" pairs, as many to a line as fit the page width
		static IEnumerable<string> Pack(IEnumerable<string> pairs, int width)
		{
			string l = "";
			foreach (string p in pairs)
			{
				if (l != "" && W(l) + 3 + W(p) > width) { yield return l; l = ""; }
				l += (l == "" ? "" : "   ") + p;
			}
			if (l != "") yield return l;
		}

		/// <summary>
		/// Rather than rendering the layout's sections as ActiveReports does, this stub builds
		/// plain text pages from the constructor's field lists: 90 columns by 60 lines in portrait,
		/// or 130 by 40 in landscape.
		/// </summary>
		public void Run()
		{
			if (ReportStart != null) ReportStart(this, EventArgs.Empty);
			bool landscape = PageSettings.Orientation == PO.Landscape;
			int width = landscape ? 130 : 90, perPage = landscape ? 40 : 60;
			var text = new List<string> { new string(' ', Math.Max(0, (width - W(title)) / 2)) + title };
			if (Parameters.Count > 0) text.Add("");
			text.AddRange(Pack(Parameters.Select(p => p.Name + "：" + S(p.Value)), width));
			DataSet ds = DataSource as DataSet;
			DataTable t = ds == null || DataMember == null ? null : ds.Tables[DataMember];
			if (t != null)
			{
				string[] hf = head.Where(t.Columns.Contains).ToArray(), lf = lines.Where(t.Columns.Contains).ToArray();
				int[] cw = lf.Select(c => t.Rows.Cast<DataRow>().Select(r => W(S(r[c]))).Concat(new[] { W(c) }).Max()).ToArray();
				Func<Func<int, string>, string> row = cell => string.Join("  ", lf.Select((c, i) => Pad(cell(i), cw[i]))).TrimEnd();
				string prev = null;
				foreach (DataRow r in t.Rows)
				{
					string h = string.Join("\n", Pack(hf.Select(c => c + "：" + S(r[c])), width));
					if (h != prev)
					{
						text.Add("");
						if (h != "") text.AddRange(h.Split('\n'));
						if (lf.Length > 0) { text.Add(row(i => lf[i])); text.Add(new string('-', cw.Sum() + 2 * lf.Length - 2)); }
						prev = h;
					}
					if (lf.Any(c => S(r[c]) != "")) text.Add(row(i => S(r[lf[i]])));
				}
			}
			Document = new Doc("ARNet Document");
			int n = (text.Count + perPage - 1) / perPage;
			for (int i = 0; i < n; i++)
			{
				var page = text.Skip(i * perPage).Take(perPage).ToList();
				page.Add(""); page.Add(string.Format("第 {0} 页  共 {1} 页", i + 1, n));
				Document.Pages.Add(page.ToArray());
			}
		}
	}
}

namespace DataDynamics.ActiveReports.Document
{
	public enum PageOrientation { Default, Portrait, Landscape }

	public class Document
	{
		public string Name;
		public List<string[]> Pages = new List<string[]>();
		public Document(string name) { Name = name; }
	}
}

namespace DataDynamics.ActiveReports.Export.Xls
{
	public class XlsExport
	{
		/// <summary>
		/// ActiveReports' XlsExport writes an Excel workbook; this stub writes the pages' text
		/// lines as a UTF-8 text file under the given name.
		/// </summary>
		public void Export(Doc document, string fileName)
		{
			File.WriteAllLines(fileName, document.Pages.SelectMany(p => p), System.Text.Encoding.UTF8);
		}
	}
}

namespace DataDynamics.ActiveReports.Toolbar
{
	public enum ButtonStyle { Icon, Text, TextAndIcon }

	public class Tool
	{
		internal ToolStripItem Item;
		public Tool() : this(new ToolStripButton()) { }
		internal Tool(ToolStripItem item) { Item = item; }
		public int Id;
		public string Caption { get { return Item.Text; } set { Item.Text = value; } }
		public string ToolTip { get { return Item.ToolTipText; } set { Item.ToolTipText = value; } }
		public bool Visible { get { return Item.Available; } set { Item.Available = value; } }
	}

	public class Button : Tool
	{
		public int ImageIndex { get { return Item.ImageIndex; } set { Item.ImageIndex = value; } }
		public ButtonStyle ButtonStyle
		{
			set { Item.DisplayStyle = value == ButtonStyle.Icon ? ToolStripItemDisplayStyle.Image : value == ButtonStyle.Text ? ToolStripItemDisplayStyle.Text : ToolStripItemDisplayStyle.ImageAndText; }
		}
	}

	public class ToolClickEventArgs : EventArgs
	{
		public Tool Tool;
		public ToolClickEventArgs(Tool tool) { Tool = tool; }
	}

	public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);

	public class ToolList : Collection<Tool>
	{
		ToolbarStrip strip;
		internal ToolList(ToolbarStrip strip) { this.strip = strip; }
		protected override void InsertItem(int index, Tool tool)
		{
			base.InsertItem(index, tool);
			strip.Items.Insert(index, tool.Item);
			tool.Item.Click += (s, e) => strip.Clicked(tool);
		}
	}

	// The viewer's toolbar: 24 tools in the usual order; only 打印 (index 2) and added tools act.
	public class ToolbarStrip : ToolStrip
	{
		public ImageList Images = new ImageList();
		public ToolList Tools;
		internal Action<Tool> Clicked = t => { };
		public ToolbarStrip()
		{
			for (int i = 0; i < 14; i++) Images.Images.Add(new Bitmap(16, 16));
			ImageList = Images;
			Tools = new ToolList(this);
			string[] names = "目录|-|打印|-|拷贝|-|查找|-|单页|多页|连续|缩放|缩小|放大|比例|-|上一页|下一页|页码|-|后退|前进|-|注释".Split('|');
			for (int i = 0; i < names.Length; i++)
			{
				Tool t = names[i] == "-" ? new Tool(new ToolStripSeparator()) : new Tool { Caption = names[i] };
				t.Id = i;
				t.Item.Enabled = i == 2;
				Tools.Add(t);
			}
		}
	}
}

namespace DataDynamics.ActiveReports.Viewer
{
	public enum ViewType { OnePage, MultiPage, Continuous }

	public class Viewer : UserControl
	{
		public class PageView { public int CurrentPage, MultiplePageCols, MultiplePageRows; public ViewType ViewType; }
		public class Contents { public string Text; public int Width; }

		public PageView ReportViewer = new PageView();
		public Contents TableOfContents = new Contents();
		public int TabTitleLength;
		public Toolbar.ToolbarStrip Toolbar = new Toolbar.ToolbarStrip();
		public event Toolbar.ToolClickEventHandler ToolClick;
		TextBox box = new TextBox { Multiline = true, ReadOnly = true, WordWrap = false, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill, BackColor = Color.White };
		Doc document;

		public Viewer()
		{
			Font f = new Font("WenQuanYi Zen Hei Mono", 14f, GraphicsUnit.Pixel); // CJK exactly twice as wide as Latin
			box.Font = f.Name == "WenQuanYi Zen Hei Mono" ? f : new Font(FontFamily.GenericMonospace, 10f);
			Controls.Add(box);
			Controls.Add(Toolbar);
			Toolbar.Tool print = Toolbar.Tools[2];
			Toolbar.Clicked = t =>
			{
				if (ToolClick != null) ToolClick(this, new Toolbar.ToolClickEventArgs(t));
				if (t == print) Print();
			};
		}

		public Doc Document
		{
			get { return document; }
			set { document = value; box.Text = value == null ? "" : string.Join("\r\n\r\n", value.Pages.Select(p => string.Join("\r\n", p))); box.Select(0, 0); }
		}

		// Printing stand-in: no printer here; it reports what would be printed.
		void Print()
		{
			// Unlike the ActiveReports viewer, which sends the report to a printer, this stub's
			// print button only shows the page count.
			MessageBox.Show(string.Format("打印：{0} 页（此处没有打印机，未实际打印）。", document == null ? 0 : document.Pages.Count), "打印");
		}
	}
}

namespace DataDynamics.ActiveReports.Samples.ProfessionalEdition
{
	public class LayoutText : TextBox
	{
		public LayoutText() { Multiline = true; ReadOnly = true; WordWrap = false; ScrollBars = ScrollBars.Both; Dock = DockStyle.Fill; }
		public void LoadReport(string path)
		{
			try { Text = File.ReadAllText(ActiveReport.LocalPath(path)); }
			catch (Exception e) { Text = e.Message; }
		}
	}

	// Stand-in for the end-user report designer: a plain window showing the layout file's text.
	public class EndUserDesignerMainForm : Form
	{
		public LayoutText arDesigner = new LayoutText();
		public EndUserDesignerMainForm() { Text = "报表格式"; ClientSize = new Size(800, 600); Controls.Add(arDesigner); }
	}
}
