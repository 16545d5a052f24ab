/*
 * Hosts a tree of named reports and shows the selected one as a ZedGraph chart plus a read-only
 * grid of the same rows. Subclasses call Add with a date range, which Range can supply by name,
 * and SQL that may group with Month; each leaf keeps its Report in the node's Tag. Selecting a
 * leaf runs its query into the shared table "zdsb", binds the grid and rebuilds the chart.
 * Selecting a root node only clears the chart. The date pickers are disabled and only display the
 * chosen range.
 */
namespace SOLROTIA
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using ZedGraph;

    /// <summary>
    /// 统计分析窗口：左边是报表列表，右边是统计图和统计数据，可保存图片、导出数据。
    /// 子类用 Add 加入报表：一个时间范围、一条查询（@p0 起始日期，@p1 截止日期的次日）、图的种类和所用的列。
    /// </summary>
    public class FormAnalysis : Form
    {
        private System.ComponentModel.IContainer components = null;
        protected DBConnect dbc;
        /// <summary>
        /// One DataSet is shared by the grid and the chart, and each query refills its "zdsb"
        /// table.
        /// </summary>
        protected DataSet dataset = new DataSet();
        private DBFactory dbf = new DBFactory();
        private GroupBox groupBox1;
        private TreeView treeView1;
        private GroupBox groupBox7;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label77;
        private DateTimePicker dtjdrq1;
        private DateTimePicker dtjdrq2;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private ZedGraphControl zedGraphControl1;
        private DataGridView dataGridView1;
        private Button cmdprint;
        private Button cmdexcel;

        /// <summary>
        /// 一张报表：时间范围、查询、图（"pie" 饼图、"bar" 柱状图、"line" 折线图）和列
        /// </summary>
        private class Report
        {
            public DateTime From, To;
            /// <summary>
            /// X names the label column, and Y names the value columns, with Y[0] on the main axis.
            /// </summary>
            public string Sql, Chart, X;
            public string[] Y;
        }

        public FormAnalysis(string title)
        {
            this.InitializeComponent();
            this.Text = title;
            this.dbc = this.dbf.CreatConnect();
        }

        /// <summary>
        /// 时间范围：当月、上月、当季、上季、当年、去年、近三年；其他名称为最近若干月（如 "3"）之前的全部日期
        /// </summary>
        protected static DateTime[] Range(string name)
        {
            DateTime today = DateTime.Today;
            DateTime month = new DateTime(today.Year, today.Month, 1);
            // For the quarter start, month 8 gives (8-1)/3*3+1 = 7, i.e. the first of July.
            DateTime quarter = new DateTime(today.Year, (today.Month - 1) / 3 * 3 + 1, 1);
            DateTime year = new DateTime(today.Year, 1, 1);
            switch (name)
            {
                case "当月": return new DateTime[] { month, month.AddMonths(1).AddDays(-1) };
                // Last month ends on the day before the first day of this month.
                case "上月": return new DateTime[] { month.AddMonths(-1), month.AddDays(-1) };
                case "当季": return new DateTime[] { quarter, quarter.AddMonths(3).AddDays(-1) };
                case "上季": return new DateTime[] { quarter.AddMonths(-3), quarter.AddDays(-1) };
                case "当年": return new DateTime[] { year, year.AddYears(1).AddDays(-1) };
                case "去年": return new DateTime[] { year.AddYears(-1), year.AddDays(-1) };
                // Runs from the start of the year two years back through the end of this year,
                // i.e. three calendar years.
                case "近三年": return new DateTime[] { year.AddYears(-2), year.AddYears(1).AddDays(-1) };
                // A numeric name such as "3" gives the fixed earliest date through today minus 3
                // months. A non-numeric name makes int.Parse throw FormatException.
                default: return new DateTime[] { new DateTime(1900, 1, 1), today.AddMonths(-int.Parse(name)) };
            }
        }

        /// <summary>
        /// 按月分组的日期标签，如 2026/3
        /// </summary>
        protected static string Month(string column)
        {
            // Produces SQL Server text that casts the year and month to strings and joins them
            // with '/', with no zero padding on the month.
            return "cast(datepart(yyyy," + column + ") as varchar(10))+'/'+cast(datepart(mm," + column + ") as varchar(10))";
        }

        protected void Add(string root, string name, DateTime[] range, string sql, string chart, string x, params string[] y)
        {
            // Roots are found by key, so reports with the same root share one parent; a repeated
            // leaf name adds a second leaf.
            TreeNode parent = this.treeView1.Nodes[root] ?? this.treeView1.Nodes.Add(root, root);
            TreeNode node = parent.Nodes.Add(name, name);
            node.Tag = new Report { From = range[0], To = range[1], Sql = sql, Chart = chart, X = x, Y = y };
            this.treeView1.ExpandAll();
        }

        private void zedGraphClear()
        {
            this.zedGraphControl1.GraphPane.GraphObjList.Clear();
            this.zedGraphControl1.GraphPane.CurveList.Clear();
            this.zedGraphControl1.AxisChange();
            this.zedGraphControl1.Refresh();
        }

        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            this.cmdexcel.Enabled = false;
            this.cmdprint.Enabled = false;
            // Everything is reset first, so a root selection or a failing query leaves no stale
            // rows and the buttons stay disabled.
            this.dataset.Clear();
            this.dataGridView1.DataSource = null;
            Report r = e.Node == null ? null : e.Node.Tag as Report;
            // Root nodes carry no Report, so only the chart is cleared.
            if (r == null)
            {
                this.zedGraphClear();
                return;
            }
            this.dtjdrq1.Value = r.From;
            this.dtjdrq2.Value = r.To;
            // @p0 is the first day and @p1 the day after the last, so a query using < @p1 covers
            // the whole last day.
            this.dbc.FillDataset(r.Sql, "zdsb", this.dataset, r.From, r.To.AddDays(1));
            this.dataGridView1.DataSource = this.dataset.Tables["zdsb"];
            // Leaves always have a parent, because Add places reports only under a root.
            this.CreateChart(e.Node.Parent.Text + "(" + e.Node.Text + ")", r);
            this.cmdexcel.Enabled = true;
            this.cmdprint.Enabled = true;
        }

        private void CreateChart(string title, Report r)
        {
            DataTable t = this.dataset.Tables["zdsb"];
            GraphPane pane = new GraphPane(new Rectangle(0, 0, 670, 520), title, "日期(" + r.From.ToString("yyyyMMdd") + "至" + r.To.ToString("yyyyMMdd") + ")", r.Y[0]);
            // A new pane replaces the old one, dropping all earlier curves and objects.
            this.zedGraphControl1.GraphPane = pane;
            pane.Title.FontSpec.Size = 20;
            string[] labels = new string[t.Rows.Count];
            double[][] values = new double[r.Y.Length][];
            for (int j = 0; j < r.Y.Length; j++)
                values[j] = new double[t.Rows.Count];
            for (int i = 0; i < t.Rows.Count; i++)
            {
                // Labels are cut to ten characters, and NULL values plot as 0.
                labels[i] = ClassGeneral.SubStringLeft(t.Rows[i][r.X].ToString(), 10);
                for (int j = 0; j < r.Y.Length; j++)
                    values[j][i] = t.Rows[i][r.Y[j]] == DBNull.Value ? 0 : Convert.ToDouble(t.Rows[i][r.Y[j]]);
            }
            Color[] colors = { Color.Red, Color.Blue, Color.Green, Color.Orange, Color.Purple, Color.Navy, Color.Brown, Color.Teal };
            // A pie uses only the first value column, with one slice per row and colours cycling
            // through the eight.
            if (r.Chart == "pie")
            {
                for (int i = 0; i < labels.Length; i++)
                    pane.AddPieSlice(values[0][i], colors[i % colors.Length], Color.White, 45f, 0, labels[i] + " " + values[0][i]);
            }
            else
            {
                for (int j = 0; j < r.Y.Length; j++)
                {
                    CurveItem curve;
                    if (r.Chart == "bar")
                        curve = pane.AddBar(r.Y[j], null, values[j], colors[j]);
                    else
                        ((LineItem)(curve = pane.AddCurve(r.Y[j], null, values[j], colors[j], SymbolType.Diamond))).Symbol.Fill = new Fill(Color.White);
                    // 第二列（金额）用右边的 Y2 轴，不压扁数量
                    curve.IsY2Axis = j > 0;
                }
                pane.Y2Axis.IsVisible = r.Y.Length > 1;
                if (r.Y.Length > 1)
                    pane.Y2Axis.Title.Text = r.Y[1];
                // On a text axis, points are placed in row order, so the query's ordering sets the
                // order along X.
                pane.XAxis.Scale.TextLabels = labels;
                pane.XAxis.Type = AxisType.Text;
                pane.XAxis.Scale.FontSpec.Size = 9;
                pane.XAxis.MajorGrid.IsVisible = true;
            }
            pane.Chart.Fill = new Fill(Color.White, Color.LightGoldenrodYellow, 45.0f);
            // AxisChange recomputes the scales for the new data before the redraw.
            this.zedGraphControl1.AxisChange();
            this.zedGraphControl1.Refresh();
        }

        private void cmdprint_Click(object sender, EventArgs e)
        {
            // ZedGraph's SaveAs shows its own file dialog for saving the chart image.
            this.zedGraphControl1.SaveAs();
        }

        private void cmdexcel_Click(object sender, EventArgs e)
        {
            ExportTo.Excel(this.dataGridView1);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new GroupBox();
            this.treeView1 = new TreeView();
            this.groupBox7 = new GroupBox();
            this.label47 = new System.Windows.Forms.Label();
            this.label77 = new System.Windows.Forms.Label();
            this.dtjdrq1 = new DateTimePicker();
            this.dtjdrq2 = new DateTimePicker();
            this.tabControl1 = new TabControl();
            this.tabPage1 = new TabPage();
            this.tabPage2 = new TabPage();
            this.zedGraphControl1 = new ZedGraphControl();
            this.dataGridView1 = new DataGridView();
            this.cmdprint = new Button();
            this.cmdexcel = new Button();
            ((System.ComponentModel.ISupportInitialize)this.dataGridView1).BeginInit();
            this.SuspendLayout();
            this.groupBox1.Controls.Add(this.treeView1);
            this.groupBox1.Location = new Point(8, 8);
            this.groupBox1.Size = new Size(200, 640);
            this.groupBox1.Text = "报表列表";
            this.treeView1.Dock = DockStyle.Fill;
            this.treeView1.HideSelection = false;
            this.treeView1.AfterSelect += new TreeViewEventHandler(this.treeView1_AfterSelect);
            this.groupBox7.Controls.AddRange(new Control[] { this.label47, this.dtjdrq1, this.label77, this.dtjdrq2 });
            this.groupBox7.Location = new Point(216, 8);
            this.groupBox7.Size = new Size(690, 48);
            this.groupBox7.Text = "查询条件";
            this.label47.Location = new Point(10, 20);
            this.label47.Size = new Size(60, 20);
            this.label47.Text = "开单日期";
            this.dtjdrq1.Enabled = false;
            this.dtjdrq1.Location = new Point(72, 18);
            this.dtjdrq1.Size = new Size(120, 21);
            this.label77.Location = new Point(198, 20);
            this.label77.Size = new Size(20, 20);
            this.label77.Text = "至";
            this.dtjdrq2.Enabled = false;
            this.dtjdrq2.Location = new Point(222, 18);
            this.dtjdrq2.Size = new Size(120, 21);
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new Point(216, 62);
            this.tabControl1.Size = new Size(690, 556);
            this.tabPage1.Controls.Add(this.zedGraphControl1);
            this.tabPage1.Text = "统计图";
            this.tabPage2.Controls.Add(this.dataGridView1);
            this.tabPage2.Text = "统计数据";
            this.zedGraphControl1.Location = new Point(3, 3);
            this.zedGraphControl1.Size = new Size(670, 520);
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.Dock = DockStyle.Fill;
            this.dataGridView1.ReadOnly = true;
            this.cmdprint.Enabled = false;
            this.cmdprint.Image = SOLROTIA.Properties.Resources._1;
            this.cmdprint.ImageAlign = ContentAlignment.MiddleLeft;
            this.cmdprint.Location = new Point(700, 622);
            this.cmdprint.Size = new Size(96, 26);
            this.cmdprint.Text = "保存图片";
            this.cmdprint.Click += new EventHandler(this.cmdprint_Click);
            this.cmdexcel.Enabled = false;
            this.cmdexcel.Location = new Point(806, 622);
            this.cmdexcel.Size = new Size(96, 26);
            this.cmdexcel.Text = "导出数据";
            this.cmdexcel.Click += new EventHandler(this.cmdexcel_Click);
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(914, 656);
            this.Controls.AddRange(new Control[] { this.groupBox1, this.groupBox7, this.tabControl1, this.cmdprint, this.cmdexcel });
            this.Name = "FormAnalysis";
            this.StartPosition = FormStartPosition.CenterScreen;
            ((System.ComponentModel.ISupportInitialize)this.dataGridView1).EndInit();
            this.ResumeLayout(false);
        }
    }
}
