/*
 * Builds a salesperson sales-trend report window: on load it fills three fixed tree branches with
 * the top 30 salespeople by quoted total for the current year, last year and the year before.
 * Selecting a salesperson under a branch sets the date pickers to that branch's range, queries
 * monthly order count and amount from VDPSOrder, binds the result to the grid, and draws both
 * series on one ZedGraph chart. The grid and the chart read the same DataSet table, and the chart
 * takes its X labels from the grid, so the grid must be bound before the chart is drawn. The Excel
 * and image buttons stay disabled until a salesperson query has run.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZedGraph;
using System.Collections.Generic;

namespace SOLROTIA
{
    public class FormYwyxsefx : System.Windows.Forms.Form
    {
        /// <summary>
        /// Connection from DBFactory, created once in the constructor and shared by the load and
        /// selection queries.
        /// </summary>
        private DBConnect dbc;
        /// <summary>
        /// Holds the monthly result table "DataSet1_DPSCustomerSale"; it is cleared on every tree
        /// selection and read by CreateChartMutiLine.
        /// </summary>
        private System.Data.DataSet dataset;
        /// <summary>
        /// Receives the salesperson lists for the tree; all three load queries use the same table
        /// name "customer".
        /// </summary>
        private System.Data.DataSet dataset1;
        private System.Data.DataSet dataset2;

        private System.Data.DataTable datatable;

        private string curgdid;
        private string curselsqlstr;

        private DBFactory dbf = new DBFactory();

        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Button cmdprint;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button cmdexcel;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private ZedGraph.ZedGraphControl zedGraphControl1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.DateTimePicker dtjdrq1;
        private System.Windows.Forms.DateTimePicker dtjdrq2;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.TreeView treeView1;

        /// <summary>
        /// Creates the three DataSets and the connection before any Load or AfterSelect handler can
        /// use them.
        /// </summary>
        public FormYwyxsefx()
        {
            InitializeComponent();
            dataset = new DataSet();
            dataset1 = new DataSet();
            dataset2 = new DataSet();

            dbc = dbf.CreatConnect();                
        }

        /// <summary>
        /// Fills root nodes 0, 1 and 2 in their designer order, so reordering the designer nodes
        /// changes which year each branch lists.
        /// </summary>
        private void FormYwyxsefx_Load(object sender, System.EventArgs e)
        {

            TreeNode myTreeNode = new TreeNode();
            string sqlstr = "";
            myTreeNode = treeView1.Nodes[0];
            // Groups by salesperson and orders by summed quoted total, so each branch lists at
            // most 30 names, largest sellers first.
            sqlstr = "select top 30 业务员 from VDPSOrder where Year(接单日期)=" + DateTime.Now.Year + " group by 业务员 order by sum(报价总价) desc ";
            dbc.FillDataset(sqlstr, "customer", dataset1);
            DataView dv = new DataView(dataset1.Tables["customer"]);
            for (int i = 0; i < dv.Count; i++)
            {
                // Rows with an empty salesperson are skipped so no blank child node appears.
                if (dv[i]["业务员"].ToString() != "")
                {
                    TreeNode mySubNode = new TreeNode();
                    mySubNode.Text = dv[i]["业务员"].ToString();
                    // Tag keeps the raw column value, while Text is what later selection queries
                    // filter on.
                    mySubNode.Tag = dv[i]["业务员"];
                    myTreeNode.Nodes.Add(mySubNode);
                }
            }

            myTreeNode = treeView1.Nodes[1];
            sqlstr = "select top 30 业务员 from VDPSOrder where Year(接单日期)=" + DateTime.Now.AddYears(-1).Year + " group by 业务员 order by sum(报价总价) desc ";
            dbc.FillDataset(sqlstr, "customer", dataset1);
            dv = new DataView(dataset1.Tables["customer"]);
            for (int i = 0; i < dv.Count; i++)
            {
                if (dv[i]["业务员"].ToString() != "")
                {
                    TreeNode mySubNode = new TreeNode();
                    mySubNode.Text = dv[i]["业务员"].ToString();
                    mySubNode.Tag = dv[i]["业务员"];
                    myTreeNode.Nodes.Add(mySubNode);
                }
            }

            // The three-year branch lists the salespeople of two years ago (Year - 2), while
            // selecting one of them charts the range from that year through the current year.
            myTreeNode = treeView1.Nodes[2];
            sqlstr = "select top 30 业务员 from VDPSOrder where Year(接单日期)=" + DateTime.Now.AddYears(-2).Year + " group by 业务员 order by sum(报价总价) desc ";
            dbc.FillDataset(sqlstr, "customer", dataset1);
            dv = new DataView(dataset1.Tables["customer"]);
            for (int i = 0; i < dv.Count; i++)
            {
                if (dv[i]["业务员"].ToString() != "")
                {
                    TreeNode mySubNode = new TreeNode();
                    mySubNode.Text = dv[i]["业务员"].ToString();
                    mySubNode.Tag = dv[i]["业务员"];
                    myTreeNode.Nodes.Add(mySubNode);
                }
            }    
            treeView1.ExpandAll();           
        }

        /// <summary>
        /// Removes all curves and graph objects and redraws, leaving an empty chart for root or
        /// null selections.
        /// </summary>
        private void zedGraphClear()
        {            
            zedGraphControl1.GraphPane.GraphObjList.Clear();
            zedGraphControl1.GraphPane.CurveList.Clear();                    
            zedGraphControl1.AxisChange();
            zedGraphControl1.Refresh();
        }

        /// <summary>
        /// Each selection first disables export, clears the data and unbinds the grid; only a child
        /// of one of the three named roots rebuilds them.
        /// </summary>
        private void treeView1_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
        {
            cmdexcel.Enabled = false;
            cmdprint.Enabled = false;

            string sqlstr = "";
            dataset.Clear();
            dataGridView1.DataSource = null;
            if (treeView1.SelectedNode == null)
            {
                zedGraphClear();
                return;
            }

            // Matching is on the parent node's Name, which the designer sets equal to the branch
            // text.
            if (treeView1.SelectedNode.Parent != null && treeView1.SelectedNode.Parent.Name == "当年月度销售走势")
            {
                dtjdrq1.Enabled = false;
                dtjdrq2.Enabled = false;
                cmdexcel.Enabled = true;
                cmdprint.Enabled = true;
                // The pickers are disabled and set by code, so each branch always charts a whole
                // calendar range: Jan 1 to Dec 31 of the current year here.
                dtjdrq1.Value = new DateTime(DateTime.Now.Year, 1, 1);
                dtjdrq2.Value = new DateTime(DateTime.Now.Year, 12, 31);
                // Server.DataType 0 uses format() and datediff('d', ...) syntax; any other value
                // uses datepart/cast with datediff(day, ...).
                if (Server.DataType == 0)
                {
                    // Single quotes in the name are doubled so a name like O'Neil stays inside the
                    // SQL literal. The two datediff tests keep orders whose date is on or after
                    // the start and on or before the end, both inclusive.
                    sqlstr = "select format(接单日期,'YYYY-MM') as 日期 ,count(报价总价) as 订单数量,sum(报价总价) as 订单金额 from VDPSOrder where 业务员='" + treeView1.SelectedNode.Text.Replace("'", "''") + "' and "
                                       + " datediff('d',接单日期,'" + dtjdrq1.Value + "')<=0 and datediff('d',接单日期,'" + dtjdrq2.Value + "')>=0 ";
                    sqlstr += " group by format(接单日期,'YYYY-MM')  ";
                }
                else
                {
                    // Month labels are built as year + '/' + month without padding, e.g. March
                    // 2024 gives "2024/3", whereas the other branch gives "2024-03".
                    sqlstr = "select cast(datepart(yyyy,接单日期) as varchar(10))+'/'+cast(datepart(mm,接单日期) as varchar(10))  as 日期 ,count(报价总价) as 订单数量,sum(报价总价) as 订单金额 from VDPSOrder where 业务员='" + treeView1.SelectedNode.Text.Replace("'", "''") + "' and "
                        + " datediff(day,接单日期,'" + dtjdrq1.Value + "')<=0 and datediff(day,接单日期,'" + dtjdrq2.Value + "')>=0 ";
                    sqlstr += " group by cast(datepart(yyyy,接单日期) as varchar(10))+'/'+cast(datepart(mm,接单日期) as varchar(10))";
                }
                // The grid must be bound here, before charting, because CreateChartMutiLine reads
                // its X labels from the grid rows.
                dbc.FillDataset(sqlstr, "DataSet1_DPSCustomerSale", dataset);
                dataGridView1.DataSource = dataset.Tables["DataSet1_DPSCustomerSale"];
                CreateChartMutiLine(zedGraphControl1, "业务员(" + treeView1.SelectedNode.Text + ")月度销售走势", "日期", "订单数量", "订单金额");

            }
            else if (treeView1.SelectedNode.Parent != null && (treeView1.SelectedNode.Parent.Name == "去年月度销售走势"))
            {
                dtjdrq1.Enabled = false;
                dtjdrq2.Enabled = false;
                cmdexcel.Enabled = true;
                cmdprint.Enabled = true;
                // Same query as the current-year branch, shifted to last year's Jan 1 to Dec 31.
                dtjdrq1.Value = new DateTime(DateTime.Now.Year - 1, 1, 1);
                dtjdrq2.Value = new DateTime(DateTime.Now.Year - 1, 12, 31);
                if (Server.DataType == 0)
                {
                    sqlstr = "select format(接单日期,'YYYY-MM') as 日期 ,count(报价总价) as 订单数量,sum(报价总价) as 订单金额 from VDPSOrder where 业务员='" + treeView1.SelectedNode.Text.Replace("'", "''") + "' and "
                                       + " datediff('d',接单日期,'" + dtjdrq1.Value + "')<=0 and datediff('d',接单日期,'" + dtjdrq2.Value + "')>=0 ";
                    sqlstr += " group by format(接单日期,'YYYY-MM')  ";
                }
                else
                {
                    sqlstr = "select cast(datepart(yyyy,接单日期) as varchar(10))+'/'+cast(datepart(mm,接单日期) as varchar(10))  as 日期 ,count(报价总价) as 订单数量,sum(报价总价) as 订单金额 from VDPSOrder where 业务员='" + treeView1.SelectedNode.Text.Replace("'", "''") + "' and "
                        + " datediff(day,接单日期,'" + dtjdrq1.Value + "')<=0 and datediff(day,接单日期,'" + dtjdrq2.Value + "')>=0 ";
                    sqlstr += " group by cast(datepart(yyyy,接单日期) as varchar(10))+'/'+cast(datepart(mm,接单日期) as varchar(10))";
                }
                dbc.FillDataset(sqlstr, "DataSet1_DPSCustomerSale", dataset);
                dataGridView1.DataSource = dataset.Tables["DataSet1_DPSCustomerSale"];
                CreateChartMutiLine(zedGraphControl1, "业务员(" + treeView1.SelectedNode.Text + ")月度销售走势", "日期", "订单数量", "订单金额");
            }
            else if (treeView1.SelectedNode.Parent != null && (treeView1.SelectedNode.Parent.Name == "近三年月度销售走势"))
             {
                dtjdrq1.Enabled = false;
                dtjdrq2.Enabled = false;
                cmdexcel.Enabled = true;
                cmdprint.Enabled = true;
                // Spans three calendar years, e.g. in 2025 the range is 2023-01-01 to 2025-12-31,
                // so one chart can hold up to 36 monthly points.
                dtjdrq1.Value = new DateTime(DateTime.Now.Year - 2, 1, 1);
                dtjdrq2.Value = new DateTime(DateTime.Now.Year, 12, 31);
                if (Server.DataType == 0)
                {
                    sqlstr = "select format(接单日期,'YYYY-MM') as 日期 ,count(报价总价) as 订单数量,sum(报价总价) as 订单金额 from VDPSOrder where 业务员='" + treeView1.SelectedNode.Text.Replace("'", "''") + "' and "
                                       + " datediff('d',接单日期,'" + dtjdrq1.Value + "')<=0 and datediff('d',接单日期,'" + dtjdrq2.Value + "')>=0 ";
                    sqlstr += " group by format(接单日期,'YYYY-MM')  ";
                }
                else
                {
                    sqlstr = "select cast(datepart(yyyy,接单日期) as varchar(10))+'/'+cast(datepart(mm,接单日期) as varchar(10))  as 日期 ,count(报价总价) as 订单数量,sum(报价总价) as 订单金额 from VDPSOrder where 业务员='" + treeView1.SelectedNode.Text.Replace("'", "''") + "' and "
                        + " datediff(day,接单日期,'" + dtjdrq1.Value + "')<=0 and datediff(day,接单日期,'" + dtjdrq2.Value + "')>=0 ";
                    sqlstr += " group by cast(datepart(yyyy,接单日期) as varchar(10))+'/'+cast(datepart(mm,接单日期) as varchar(10))";
                }
                dbc.FillDataset(sqlstr, "DataSet1_DPSCustomerSale", dataset);
                dataGridView1.DataSource = dataset.Tables["DataSet1_DPSCustomerSale"];
                CreateChartMutiLine(zedGraphControl1, "业务员(" + treeView1.SelectedNode.Text + ")月度销售走势", "日期", "订单数量", "订单金额");
            }


            // sqlstr stays empty for root nodes, whose Parent is null, so the chart left over from
            // a previous selection is cleared.
            if (sqlstr == "")        //清空折线图
            {
                zedGraphClear();
            }
        }


        /// <summary>
        /// Draws order count on the left Y axis and order amount on the right Y2 axis, because the
        /// two differ in scale, with one text label per result row.
        /// </summary>
        public void CreateChartMutiLine(ZedGraphControl zgc, string TitleName, string XaxisName, string YaxisName, string YaxisName1)
        {
            // A new pane replaces any earlier one, so curves from a previous selection never
            // stack; its rectangle matches the control's 670x520 size.
            zgc.GraphPane = new GraphPane(new Rectangle(0, 0, 670, 520), "", "", "");
            GraphPane myPane = zgc.GraphPane;
            myPane.Title.Text = TitleName;
            myPane.Title.FontSpec.Size = 20;            
            // The X axis title shows the picker range as yyyyMMdd, e.g. "日期(20250101至20251231)";
            // XaxisName serves only as the label column name.
            myPane.XAxis.Title.Text = "日期(" + dtjdrq1.Value.ToString("yyyyMMdd") + "至" + dtjdrq2.Value.ToString("yyyyMMdd") + ")";
            myPane.YAxis.Title.Text = YaxisName;
            myPane.Y2Axis.Title.Text = YaxisName1;
            string[] date;
            double[] y, y1;            
            date = new string[dataset.Tables["DataSet1_DPSCustomerSale"].Rows.Count];
            y = new double[dataset.Tables["DataSet1_DPSCustomerSale"].Rows.Count];
            y1 = new double[dataset.Tables["DataSet1_DPSCustomerSale"].Rows.Count];
            // Row i of the grid and of the table are assumed to match, so the grid must not be
            // sorted before this runs.
            for (int i = 0; i < dataset.Tables["DataSet1_DPSCustomerSale"].Rows.Count; i++)
            {
                // Labels come from the 日期 column, passed with 7 to ClassGeneral.SubStringLeft,
                // e.g. "2025-03" is exactly 7 characters.
                date[i] = ClassGeneral.SubStringLeft(dataGridView1.Rows[i].Cells[XaxisName].Value.ToString(), 7);
                // Each count and sum must parse as a double.
                y[i] = double.Parse(dataset.Tables["DataSet1_DPSCustomerSale"].Rows[i][YaxisName].ToString());
                y1[i] = double.Parse(dataset.Tables["DataSet1_DPSCustomerSale"].Rows[i][YaxisName1].ToString());
            }            
            // Null X values let the text axis place points by position, one per label, in row
            // order.
            LineItem myCurve = myPane.AddCurve("订单数量", null, y, Color.Red, SymbolType.Diamond);
            myCurve.Symbol.Fill = new Fill(Color.White);           
            myCurve = myPane.AddCurve("订单金额", null, y1, Color.Blue, SymbolType.Circle);
            myCurve.Symbol.Fill = new Fill(Color.White);
            // Only the amount curve is moved to the Y2 axis; the count curve stays on the left Y
            // axis.
            myCurve.IsY2Axis = true;               
            myPane.XAxis.MajorGrid.IsVisible = true;            
            myPane.YAxis.Scale.FontSpec.FontColor = Color.Red;
            myPane.YAxis.Title.FontSpec.FontColor = Color.Red;
            myPane.YAxis.MajorTic.IsOpposite = false;
            myPane.YAxis.MinorTic.IsOpposite = false;            
            myPane.YAxis.MajorGrid.IsZeroLine = false;
            // Inside alignment keeps tick labels of both Y axes inside the chart area.
            myPane.YAxis.Scale.Align = AlignP.Inside;
            myPane.Y2Axis.IsVisible = true;
            myPane.Y2Axis.Scale.FontSpec.FontColor = Color.Blue;
            myPane.Y2Axis.Title.FontSpec.FontColor = Color.Blue;
            myPane.Y2Axis.MajorTic.IsOpposite = false;
            myPane.Y2Axis.MinorTic.IsOpposite = false;            
            myPane.Y2Axis.MajorGrid.IsVisible = true;
            myPane.Y2Axis.Scale.Align = AlignP.Inside;
            myPane.Chart.Fill = new Fill(Color.White, Color.LightGoldenrodYellow, 45.0f);
            myPane.XAxis.Scale.TextLabels = date;
            myPane.XAxis.Scale.FontSpec.Size = 9;
            // Text axis type makes ZedGraph use the TextLabels array rather than numeric X values.
            myPane.XAxis.Type = ZedGraph.AxisType.Text;
            // AxisChange recomputes scales from the new data; without it the axes keep default
            // ranges.
            zgc.AxisChange();
            zgc.Refresh();
        }

        private void cmdprint_Click(object sender, System.EventArgs e)
        {
            // Opens ZedGraph's save dialog for the chart currently drawn; the button is enabled
            // only after a salesperson query.
            zedGraphControl1.SaveAs();            
        }

        private void cmdexcel_Click(object sender, System.EventArgs e)
        {
            // Exports whatever the grid is currently bound to, which is the last monthly result.
            ExportTo.Excel(dataGridView1);
        }

        /// <summary>
        /// Disposes designer components only on explicit disposal, then lets the base form release
        /// its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }        

        #region Windows Form Designer generated code
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Designer layout: the tree's three root nodes get Name equal to Text, which the selection
        /// handler matches on, and both buttons start disabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormYwyxsefx));
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("当年月度销售走势");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("去年月度销售走势");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("近三年月度销售走势");
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.cmdprint = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.cmdexcel = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.zedGraphControl1 = new ZedGraph.ZedGraphControl();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.label77 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.dtjdrq1 = new System.Windows.Forms.DateTimePicker();
            this.dtjdrq2 = new System.Windows.Forms.DateTimePicker();
            this.label73 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "treenode_up.PNG");
            this.imageList1.Images.SetKeyName(1, "treenode_down.PNG");
            this.imageList1.Images.SetKeyName(2, "treenode2_down.PNG");
            this.imageList1.Images.SetKeyName(3, "treenode2_up.PNG");
            // 
            // cmdprint
            // 
            this.cmdprint.Enabled = false;
            this.cmdprint.Image = global::SOLROTIA.Properties.Resources._1;
            this.cmdprint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdprint.Location = new System.Drawing.Point(393, 14);
            this.cmdprint.Name = "cmdprint";
            this.cmdprint.Size = new System.Drawing.Size(120, 41);
            this.cmdprint.TabIndex = 102;
            this.cmdprint.Text = "保存图片";
            this.cmdprint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.cmdprint, "查看统计图");
            this.cmdprint.UseVisualStyleBackColor = true;
            this.cmdprint.Click += new System.EventHandler(this.cmdprint_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.treeView1);
            this.groupBox1.Location = new System.Drawing.Point(5, 9);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(264, 608);
            this.groupBox1.TabIndex = 216;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "报表列表";
            // 
            // treeView1
            // 
            this.treeView1.AllowDrop = true;
            this.treeView1.ImageIndex = 2;
            this.treeView1.ImageList = this.imageList1;
            this.treeView1.Location = new System.Drawing.Point(6, 16);
            this.treeView1.Name = "treeView1";
            treeNode1.Name = "当年月度销售走势";
            treeNode1.Text = "当年月度销售走势";
            treeNode2.Name = "去年月度销售走势";
            treeNode2.Text = "去年月度销售走势";
            treeNode3.Name = "近三年月度销售走势";
            treeNode3.Text = "近三年月度销售走势";
            this.treeView1.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode3});
            this.treeView1.SelectedImageIndex = 0;
            this.treeView1.Size = new System.Drawing.Size(252, 577);
            this.treeView1.TabIndex = 210;
            this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
            // 
            // cmdexcel
            // 
            this.cmdexcel.Enabled = false;
            this.cmdexcel.Image = ((System.Drawing.Image)(resources.GetObject("cmdexcel.Image")));
            this.cmdexcel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdexcel.Location = new System.Drawing.Point(547, 14);
            this.cmdexcel.Name = "cmdexcel";
            this.cmdexcel.Size = new System.Drawing.Size(106, 41);
            this.cmdexcel.TabIndex = 101;
            this.cmdexcel.Text = "导出数据";
            this.cmdexcel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.cmdexcel, "导出Excel");
            this.cmdexcel.UseVisualStyleBackColor = true;
            this.cmdexcel.Click += new System.EventHandler(this.cmdexcel_Click);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.cmdprint);
            this.groupBox7.Controls.Add(this.cmdexcel);
            this.groupBox7.Controls.Add(this.tabControl1);
            this.groupBox7.Controls.Add(this.label77);
            this.groupBox7.Controls.Add(this.label47);
            this.groupBox7.Controls.Add(this.dtjdrq1);
            this.groupBox7.Controls.Add(this.dtjdrq2);
            this.groupBox7.Controls.Add(this.label73);
            this.groupBox7.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBox7.Location = new System.Drawing.Point(275, 9);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(706, 608);
            this.groupBox7.TabIndex = 215;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "业务员销售分析查询条件";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.ItemSize = new System.Drawing.Size(66, 20);
            this.tabControl1.Location = new System.Drawing.Point(6, 41);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(694, 561);
            this.tabControl1.TabIndex = 210;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.zedGraphControl1);
            this.tabPage1.Location = new System.Drawing.Point(4, 24);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(686, 533);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "统计图   ";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // zedGraphControl1
            // 
            this.zedGraphControl1.IsEnableHZoom = false;
            this.zedGraphControl1.IsEnableVPan = false;
            this.zedGraphControl1.IsEnableVZoom = false;
            this.zedGraphControl1.IsEnableWheelZoom = false;
            this.zedGraphControl1.IsShowContextMenu = false;
            this.zedGraphControl1.IsShowCopyMessage = false;
            this.zedGraphControl1.Location = new System.Drawing.Point(8, 6);
            this.zedGraphControl1.Name = "zedGraphControl1";
            this.zedGraphControl1.ScrollGrace = 0D;
            this.zedGraphControl1.ScrollMaxX = 0D;
            this.zedGraphControl1.ScrollMaxY = 0D;
            this.zedGraphControl1.ScrollMaxY2 = 0D;
            this.zedGraphControl1.ScrollMinX = 0D;
            this.zedGraphControl1.ScrollMinY = 0D;
            this.zedGraphControl1.ScrollMinY2 = 0D;
            this.zedGraphControl1.SelectModifierKeys = System.Windows.Forms.Keys.None;
            this.zedGraphControl1.Size = new System.Drawing.Size(670, 520);
            this.zedGraphControl1.TabIndex = 209;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.dataGridView1);
            this.tabPage2.Location = new System.Drawing.Point(4, 24);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(686, 533);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "统计数据   ";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // dataGridView1
            // 
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(6, 6);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.Size = new System.Drawing.Size(674, 521);
            this.dataGridView1.TabIndex = 208;
            // 
            // label77
            // 
            this.label77.Location = new System.Drawing.Point(190, 14);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(24, 20);
            this.label77.TabIndex = 91;
            this.label77.Text = "到";
            this.label77.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label47
            // 
            this.label47.Location = new System.Drawing.Point(68, 14);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(24, 20);
            this.label47.TabIndex = 90;
            this.label47.Text = "从";
            this.label47.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dtjdrq1
            // 
            this.dtjdrq1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtjdrq1.Location = new System.Drawing.Point(92, 14);
            this.dtjdrq1.Name = "dtjdrq1";
            this.dtjdrq1.Size = new System.Drawing.Size(92, 21);
            this.dtjdrq1.TabIndex = 3;
            this.dtjdrq1.Value = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            // 
            // dtjdrq2
            // 
            this.dtjdrq2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtjdrq2.Location = new System.Drawing.Point(220, 14);
            this.dtjdrq2.Name = "dtjdrq2";
            this.dtjdrq2.Size = new System.Drawing.Size(94, 21);
            this.dtjdrq2.TabIndex = 4;
            // 
            // label73
            // 
            this.label73.Location = new System.Drawing.Point(12, 14);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(64, 20);
            this.label73.TabIndex = 25;
            this.label73.Text = "开单日期";
            this.label73.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FormYwyxsefx
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(987, 626);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox7);
            this.Name = "FormYwyxsefx";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "业务员销售额分析";
            this.Load += new System.EventHandler(this.FormYwyxsefx_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
