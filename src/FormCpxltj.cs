/*
 * Drives a sales-statistics window. Selecting a report leaf in the tree builds an aggregate SQL
 * query over order lines for a fixed date range, fills the shared DataSet through the DBConnect,
 * binds the result to the grid and draws it as a ZedGraph pie or bar chart. treeView1_AfterSelect
 * controls the whole flow: it resets the buttons, the DataSet and the grid, matches the selected
 * node's Name against the 24 leaf names, writes the computed range into both date pickers, runs
 * the query and calls one of the chart builders. The chart builders read amounts from the DataSet
 * table DataSet1_DPSProductPrice and labels from the bound grid rows, so the grid has to be bound
 * before they run. The export and save buttons are enabled only inside a matching leaf branch, and
 * they act on whatever the grid and chart currently hold.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace SOLROTIA
{
    /// <summary>
    /// 产品销量统计
    /// </summary>
    public partial class FormCpxltj : Form
    {
        #region 类默认对象声明
        /// <summary>
        /// Connection object obtained from DBFactory.CreatConnect in the constructor; every query
        /// in this form runs through its FillDataset.
        /// </summary>
        DBConnect dbc;
        /// <summary>
        /// One DataSet shared by all reports. Each query writes into the table name passed to
        /// FillDataset, and both chart builders read DataSet1_DPSProductPrice back from it by that
        /// fixed name.
        /// </summary>
        DataSet dataset;
        public string curselsqlstr;
        /// <summary>
        /// Factory used once, in the constructor, to create dbc.
        /// </summary>
        private DBFactory dbf = new DBFactory();
        #endregion

        #region 产品销量统计初始化
        /// <summary>
        /// 产品销量统计初始化
        /// </summary>
        public FormCpxltj() 
        {
            // Runs first so the designer-built controls exist. The Load and AfterSelect handlers
            // it wires fire only after the form is shown, by which time dataset and dbc have been
            // assigned below.
            InitializeComponent();
            dataset = new DataSet();
            // Created once per form instance and reused for every report selection.
            dbc = dbf.CreatConnect();
        }
        #endregion 
       
        #region 产品销量统计装载读取
        /// <summary>
        /// 产品销量统计装载读取
        /// </summary>
        private void FormCpxltj_Load(object sender, EventArgs e)
        {
            // Expands the four report groups so all six period leaves under each are visible.
            // Expanding does not select a node, so no query runs when the form loads.
            treeView1.ExpandAll();
        }
        #endregion  

        #region 数据显示装载
        /// <summary>
        /// Fills and binds the table DataSet1_DPSOrderDetail from a query supplied by the caller.
        /// It uses a different table name from the reports below, so the table the charts read
        /// keeps its contents.
        /// </summary>
        public void loaddatagrid(string selsqlstr)
        {
            // The table name given here is the key that the next line uses to find the result in
            // the DataSet.
            dbc.FillDataset(selsqlstr, "DataSet1_DPSOrderDetail", dataset);
            dataGridView1.DataSource = dataset.Tables["DataSet1_DPSOrderDetail"];
            // Locks the grid against edits, so what export sees is what the query returned.
            dataGridView1.ReadOnly=true;
        }
        #endregion

        #region 导出Excel表
        /// <summary>
        /// 导出Excel表
        /// </summary>
        private void cmdexcel_Click(object sender, EventArgs e)
        {
            //导出到excel表
            ExportTo.Excel(dataGridView1);
        }
        #endregion
        
        #region treeview点击后触发事件
        /// <summary>
        /// treeview点击后触发
        /// </summary>
        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            //按钮不可用
            cmdexcel.Enabled = false;
            cmdprint.Enabled = false;

            // Stays empty unless one of the leaf branches below matches. The check at the end uses
            // that to clear the chart when a group node such as a top-level category is selected.
            string sqlstr = "";
            // Empties the rows of every table in the shared DataSet but keeps the tables. A new
            // report therefore starts from empty tables, and no rows from the previous selection
            // remain.
            dataset.Clear();
            //数据表数据集清除
            dataGridView1.DataSource = null;

            // Handles a cleared selection. The grid has already been unbound above, so only the
            // chart still needs resetting before returning.
            if (treeView1.SelectedNode == null)
            {
                // zedGraphClear keeps the current GraphPane and removes only its curves and text
                // objects.
                zedGraphClear();
                return;
            }

            // Each branch assigns this from the clock. Every range is computed from it, never from
            // what the pickers held before.
            DateTime now;
            //直接点击本月产品统计饼图
            if (treeView1.SelectedNode.Name == "当月产品分类销售额占比")
            {
                // The range is fixed by the chosen report, so the pickers are locked. From here on
                // they only hold and display the computed bounds, which the query and the chart
                // captions both read.
                dtjdrq1.Enabled = false;
                dtjdrq2.Enabled = false;

                //按钮可用
                cmdexcel.Enabled = true;
                // The buttons are switched on only after a branch matches, so they stay disabled
                // when a group node is selected and the grid is empty.
                cmdprint.Enabled = true;

                now = DateTime.Now;
                // Start of the current month. AddDays(1 - now.Day) moves to day 1 and keeps the
                // current time of day. On 15 Feb, 1 - 15 = -14 gives 1 Feb.
                dtjdrq1.Value = now.AddDays(1 - now.Day);
                // Last day of the current month: take day 1, add a month, then subtract a day. On
                // 15 Feb of a non-leap year this gives 1 Feb, then 1 Mar, then 28 Feb. AddMonths
                // accounts for month lengths, so no table of day counts is needed.
                dtjdrq2.Value = now.AddDays(1 - now.Day).AddMonths(1).AddDays(-1);
                // Joins each order line to its order to get 接单日期, to the price list for product
                // attributes, and to the category table for 类别名称. The left joins keep lines with
                // no matching product or category; such lines group under a null name. Lines with
                // an empty 产品编号 are dropped, and each line's amount is 单价 times 数量.
                sqlstr = "select 类别名称,SUM(DPSOrderDetail.单价*DPSOrderDetail.数量) as 销售额 from ((DPSOrderDetail left join DPSOrder on DPSOrderDetail.订单号=DPSOrder.订单号) left join DPSProductPrice on DPSOrderDetail.产品编号=DPSProductPrice.产品编号) left join DPSProductCategory on DPSProductCategory.类别编号=DPSProductPrice.产品类别 where DPSOrderDetail.产品编号<>'' and ";
                // Server.DataType selects the datediff dialect. A value of 0 uses the quoted 'd'
                // interval; any other value uses the bare day keyword.
                if (Server.DataType == 0)
                {
                    // datediff(接单日期, start) <= 0 keeps orders on or after the start day, and
                    // datediff(接单日期, end) >= 0 keeps orders on or before the end day, so both
                    // bounds are inclusive. Counting whole days means the time of day carried over
                    // from now does not shift either bound.
                    sqlstr += " datediff('d',接单日期,'" + dtjdrq1.Value + "')<=0 and datediff('d',接单日期,'" + dtjdrq2.Value + "')>=0 ";
                }
                else
                {
                    // Same inclusive bounds in the other dialect. The picker values are
                    // concatenated into the quoted literal in the current culture's default
                    // DateTime format.
                    sqlstr += " datediff(day,接单日期,'" + dtjdrq1.Value + "')<=0 and datediff(day,接单日期,'" + dtjdrq2.Value + "')>=0 ";
                }
                // There is no row limit and no ordering, so every category with orders in the
                // range gets a row and therefore a slice.
                sqlstr += " group by 类别名称 ";
                // The result goes into DataSet1_DPSProductPrice, the table that both chart
                // builders read by that fixed name.
                dbc.FillDataset(sqlstr, "DataSet1_DPSProductPrice", dataset);
                //显示到数据表中
                dataGridView1.DataSource = dataset.Tables["DataSet1_DPSProductPrice"];
                // Must come after the grid binding above. CreateChartPie takes slice labels from
                // dataGridView1 rows and amounts from the DataSet table, and it matches the two by
                // row index.
                CreateChartPie(zedGraphControl1, "产品分类销售额占比", "类别名称", "销售额");
            }
            //直接点击上月产品统计饼图
            else if (treeView1.SelectedNode.Name == "上月产品分类销售额占比")
            {
                // Like the current-month branch, the pickers are locked because the previous-month
                // range below is computed, not chosen.
                dtjdrq1.Enabled = false;
                dtjdrq2.Enabled = false;

                //按钮可用
                cmdexcel.Enabled = true;
                cmdprint.Enabled = true;

                now = DateTime.Now;
                // Start of the previous month: day 1 of this month, then one month back. On 31 Mar
                // this gives 1 Mar, then 1 Feb.
                dtjdrq1.Value = now.AddDays(1 - now.Day).AddMonths(-1);
                // End of the previous month. Stepping back now.Day days lands on the last day of
                // the previous month, whatever its length. On 31 Mar that is 31 days back, the
                // final day of February.
                dtjdrq2.Value = now.AddDays(-now.Day);
                sqlstr = "select 类别名称,SUM(DPSOrderDetail.单价*DPSOrderDetail.数量) as 销售额 from ((DPSOrderDetail left join DPSOrder on DPSOrderDetail.订单号=DPSOrder.订单号) left join DPSProductPrice on DPSOrderDetail.产品编号=DPSProductPrice.产品编号) left join DPSProductCategory on DPSProductCategory.类别编号=DPSProductPrice.产品类别 where DPSOrderDetail.产品编号<>'' and ";
                if (Server.DataType == 0)
                {
                    sqlstr += " datediff('d',接单日期,'" + dtjdrq1.Value + "')<=0 and datediff('d',接单日期,'" + dtjdrq2.Value + "')>=0 ";
                }
                else
                {
                    sqlstr += " datediff(day,接单日期,'" + dtjdrq1.Value + "')<=0 and datediff(day,接单日期,'" + dtjdrq2.Value + "')>=0 ";
                }
                sqlstr += " group by 类别名称 ";
                dbc.FillDataset(sqlstr, "DataSet1_DPSProductPrice", dataset);
                //显示到数据表中
                dataGridView1.DataSource = dataset.Tables["DataSet1_DPSProductPrice"];
                CreateChartPie(zedGraphControl1, "产品分类销售额占比", "类别名称", "销售额");
            }
            //直接点击本季产品统计饼图
            else if (treeView1.SelectedNode.Name == "当季产品分类销售额占比")
            {
                dtjdrq1.Enabled = false;
                dtjdrq2.Enabled = false;

                //按钮可用
                cmdexcel.Enabled = true;
                cmdprint.Enabled = true;

                now = DateTime.Now;
                // Goes to day 1 with AddDays(1 - now.Day), then moves back to the first month of
                // the quarter. In C# the unary minus binds before %, so the offset is 0, -1 or -2.
                // Example: on 20 May, AddDays(-19) gives 1 May, and -(5 - 1) % 3 = -1 gives 1
                // April.
                dtjdrq1.Value = now.AddDays(1 - now.Day).AddMonths(-(now.Month - 1) % 3);
                // Reads dtjdrq1.Value, so the start must be assigned first. The quarter end is
                // three months after the start minus one day: from 1 Apr this gives 1 Jul, then 30
                // Jun.
                dtjdrq2.Value = dtjdrq1.Value.AddMonths(3).AddDays(-1);
                sqlstr = "select 类别名称,SUM(DPSOrderDetail.单价*DPSOrderDetail.数量) as 销售额 from ((DPSOrderDetail left join DPSOrder on DPSOrderDetail.订单号=DPSOrder.订单号) left join DPSProductPrice on DPSOrderDetail.产品编号=DPSProductPrice.产品编号) left join DPSProductCategory on DPSProductCategory.类别编号=DPSProductPrice.产品类别 where DPSOrderDetail.产品编号<>'' and ";
                if (Server.DataType == 0)
                {
                    sqlstr += " datediff('d',接单日期,'" + dtjdrq1.Value + "')<=0 and datediff('d',接单日期,'" + dtjdrq2.Value + "')>=0 ";
                }
                else
                {
                    sqlstr += " datediff(day,接单日期,'" + dtjdrq1.Value + "')<=0 and datediff(day,接单日期,'" + dtjdrq2.Value + "')>=0 ";
                }
                sqlstr += " group by 类别名称 ";
                dbc.FillDataset(sqlstr, "DataSet1_DPSProductPrice", dataset);
                //显示到数据表中
                dataGridView1.DataSource = dataset.Tables["DataSet1_DPSProductPrice"];
                CreateChartPie(zedGraphControl1, "产品分类销售额占比", "类别名称", "销售额");
            }
            //上季产品统计饼图
            else if (treeView1.SelectedNode.Name == "上季产品分类销售额占比")
            {
                dtjdrq1.Enabled = false;
                dtjdrq2.Enabled = false;

                //按钮可用
                cmdexcel.Enabled = true;
                cmdprint.Enabled = true;

                now = DateTime.Now;
                // Previous quarter: the current quarter's start moved back three months. On 20
                // Feb: day 1 gives 1 Feb, -(2 - 1) % 3 = -1 gives 1 Jan, and -3 months gives 1 Oct
                // of the year before. The end line below then yields 31 Dec.
                dtjdrq1.Value = now.AddDays(1 - now.Day).AddMonths(-(now.Month - 1) % 3).AddMonths(-3);
                dtjdrq2.Value = dtjdrq1.Value.AddMonths(3).AddDays(-1);
                sqlstr = "select 类别名称,SUM(DPSOrderDetail.单价*DPSOrderDetail.数量) as 销售额 from ((DPSOrderDetail left join DPSOrder on DPSOrderDetail.订单号=DPSOrder.订单号) left join DPSProductPrice on DPSOrderDetail.产品编号=DPSProductPrice.产品编号) left join DPSProductCategory on DPSProductCategory.类别编号=DPSProductPrice.产品类别 where DPSOrderDetail.产品编号<>'' and ";
                if (Server.DataType == 0)
                {
                    sqlstr += " datediff('d',接单日期,'" + dtjdrq1.Value + "')<=0 and datediff('d',接单日期,'" + dtjdrq2.Value + "')>=0 ";
                }
                else
                {
                    sqlstr += " datediff(day,接单日期,'" + dtjdrq1.Value + "')<=0 and datediff(day,接单日期,'" + dtjdrq2.Value + "')>=0 ";
                }
                sqlstr += " group by 类别名称 ";
                dbc.FillDataset(sqlstr, "DataSet1_DPSProductPrice", dataset);
                //显示到数据表中
                dataGridView1.DataSource = dataset.Tables["DataSet1_DPSProductPrice"];
                CreateChartPie(zedGraphControl1, "产品分类销售额占比", "类别名称", "销售额");
            }
            //当年产品统计饼图
            else if (treeView1.SelectedNode.Name == "当年产品分类销售额占比")
            {
                dtjdrq1.Enabled = false;
                dtjdrq2.Enabled = false;

                //按钮可用
                cmdexcel.Enabled = true;
                cmdprint.Enabled = true;

                now = DateTime.Now;
                // Calendar-year bounds are built at midnight, unlike the month and quarter values,
                // which keep the current time of day. Because datediff counts whole days, 31 Dec
                // is still included in full.
                dtjdrq1.Value = new DateTime(now.Year, 1, 1);
                dtjdrq2.Value = new DateTime(now.Year, 12, 31);
                sqlstr = "select 类别名称,SUM(DPSOrderDetail.单价*DPSOrderDetail.数量) as 销售额 from ((DPSOrderDetail left join DPSOrder on DPSOrderDetail.订单号=DPSOrder.订单号) left join DPSProductPrice on DPSOrderDetail.产品编号=DPSProductPrice.产品编号) left join DPSProductCategory on DPSProductCategory.类别编号=DPSProductPrice.产品类别 where DPSOrderDetail.产品编号<>'' and ";
                if (Server.DataType == 0)
                {
                    sqlstr += " datediff('d',接单日期,'" + dtjdrq1.Value + "')<=0 and datediff('d',接单日期,'" + dtjdrq2.Value + "')>=0 ";
                }
                else
                {
                    sqlstr += " datediff(day,接单日期,'" + dtjdrq1.Value + "')<=0 and datediff(day,接单日期,'" + dtjdrq2.Value + "')>=0 ";
                }
                sqlstr += " group by 类别名称 ";
                dbc.FillDataset(sqlstr, "DataSet1_DPSProductPrice", dataset);
                //显示到数据表中
                dataGridView1.DataSource = dataset.Tables["DataSet1_DPSProductPrice"];
                CreateChartPie(zedGraphControl1, "产品分类销售额占比", "类别名称", "销售额");
            }
            //去年产品统计饼图
            else if (treeView1.SelectedNode.Name == "去年产品分类销售额占比")
            {
                dtjdrq1.Enabled = false;
                dtjdrq2.Enabled = false;

                //按钮可用
                cmdexcel.Enabled = true;
                cmdprint.Enabled = true;

                now = DateTime.Now;
                // Previous calendar year, 1 Jan through 31 Dec. The dates are constructed
                // directly, so no month arithmetic is involved.
                dtjdrq1.Value = new DateTime(now.Year-1, 1, 1);
                dtjdrq2.Value = new DateTime(now.Year - 1, 12, 31);
                sqlstr = "select 类别名称,SUM(DPSOrderDetail.单价*DPSOrderDetail.数量) as 销售额 from ((DPSOrderDetail left join DPSOrder on DPSOrderDetail.订单号=DPSOrder.订单号) left join DPSProductPrice on DPSOrderDetail.产品编号=DPSProductPrice.产品编号) left join DPSProductCategory on DPSProductCategory.类别编号=DPSProductPrice.产品类别 where DPSOrderDetail.产品编号<>'' and ";
                if (Server.DataType == 0)
                {
                    sqlstr += " datediff('d',接单日期,'" + dtjdrq1.Value + "')<=0 and datediff('d',接单日期,'" + dtjdrq2.Value + "')>=0 ";
                }
                else
                {
                    sqlstr += " datediff(day,接单日期,'" + dtjdrq1.Value + "')<=0 and datediff(day,接单日期,'" + dtjdrq2.Value + "')>=0 ";
                }
                sqlstr += " group by 类别名称 ";
                dbc.FillDataset(sqlstr, "DataSet1_DPSProductPrice", dataset);
                //显示到数据表中
                dataGridView1.DataSource = dataset.Tables["DataSet1_DPSProductPrice"];
                CreateChartPie(zedGraphControl1, "产品分类销售额占比", "类别名称", "销售额");
            }
            //直接点击本月重点统计柱图
            else if (treeView1.SelectedNode.Name == "当月重点产品销售额占比")
            {
                dtjdrq1.Enabled = false;
                dtjdrq2.Enabled = false;

                //按钮可用
                cmdexcel.Enabled = true;
                cmdprint.Enabled = true;

                now = DateTime.Now;
                // Same month arithmetic as the category report. On 31 Jan the start is 1 Jan and
                // the end line gives 31 Jan.
                dtjdrq1.Value = now.AddDays(1 - now.Day);
                dtjdrq2.Value = now.AddDays(1 - now.Day).AddMonths(1).AddDays(-1);
                // Same joins and filter as the category query, but grouped by product name. With
                // top 10 and the descending order appended below, only the ten highest totals come
                // back.
                sqlstr = "select top 10 DPSProductPrice.产品名称 as 产品名称,SUM(DPSOrderDetail.单价*DPSOrderDetail.数量) as 销售额 from ((DPSOrderDetail left join DPSOrder on DPSOrderDetail.订单号=DPSOrder.订单号) left join DPSProductPrice on DPSOrderDetail.产品编号=DPSProductPrice.产品编号) left join DPSProductCategory on DPSProductCategory.类别编号=DPSProductPrice.产品类别 where DPSOrderDetail.产品编号<>'' and ";
                if (Server.DataType == 0)
                {
                    sqlstr += " datediff('d',接单日期,'" + dtjdrq1.Value + "')<=0 and datediff('d',接单日期,'" + dtjdrq2.Value + "')>=0 ";
                }
                else
                {
                    sqlstr += " datediff(day,接单日期,'" + dtjdrq1.Value + "')<=0 and datediff(day,接单日期,'" + dtjdrq2.Value + "')>=0 ";
                }
                // Ordering by the summed amount, largest first, is what makes top 10 keep the
                // biggest products. The bars are then drawn in that order.
                sqlstr += " group by DPSProductPrice.产品名称  order by  SUM(DPSOrderDetail.单价*DPSOrderDetail.数量) desc ";
                dbc.FillDataset(sqlstr, "DataSet1_DPSProductPrice", dataset);
                //显示到数据表中
                dataGridView1.DataSource = dataset.Tables["DataSet1_DPSProductPrice"];
                // Bar chart instead of pie. Labels come from the 产品名称 grid column and amounts from
                // 销售额, matching the aliases in the select list.
                CreateChartVerticalBar(zedGraphControl1, "重点产品销售额占比", "产品名称", "销售额");
            }
            //直接点击上月重点统计柱图
            else if (treeView1.SelectedNode.Name == "上月重点产品销售额占比")
            {
                dtjdrq1.Enabled = false;
                dtjdrq2.Enabled = false;

                //按钮可用
                cmdexcel.Enabled = true;
                cmdprint.Enabled = true;

                now = DateTime.Now;
                // On 15 Jan this gives 1 Dec of the previous year, because AddMonths(-1) also
                // moves the year back.
                dtjdrq1.Value = now.AddDays(1 - now.Day).AddMonths(-1);
                // On 15 Jan, 15 days back lands on 31 Dec.
                dtjdrq2.Value = now.AddDays(-now.Day);
                sqlstr = "select top 10 DPSProductPrice.产品名称 as 产品名称,SUM(DPSOrderDetail.单价*DPSOrderDetail.数量) as 销售额 from ((DPSOrderDetail left join DPSOrder on DPSOrderDetail.订单号=DPSOrder.订单号) left join DPSProductPrice on DPSOrderDetail.产品编号=DPSProductPrice.产品编号) left join DPSProductCategory on DPSProductCategory.类别编号=DPSProductPrice.产品类别 where DPSOrderDetail.产品编号<>'' and ";
                if (Server.DataType == 0)
                {
                    sqlstr += " datediff('d',接单日期,'" + dtjdrq1.Value + "')<=0 and datediff('d',接单日期,'" + dtjdrq2.Value + "')>=0 ";
                }
                else
                {
                    sqlstr += " datediff(day,接单日期,'" + dtjdrq1.Value + "')<=0 and datediff(day,接单日期,'" + dtjdrq2.Value + "')>=0 ";
                }
                sqlstr += " group by DPSProductPrice.产品名称  order by  SUM(DPSOrderDetail.单价*DPSOrderDetail.数量) desc ";
                dbc.FillDataset(sqlstr, "DataSet1_DPSProductPrice", dataset);
                //显示到数据表中
                dataGridView1.DataSource = dataset.Tables["DataSet1_DPSProductPrice"];
                CreateChartVerticalBar(zedGraphControl1, "重点产品销售额占比", "产品名称", "销售额");
            }
            //直接点击本季重点统计柱图
            else if (treeView1.SelectedNode.Name == "当季重点产品销售额占比")
            {
                dtjdrq1.Enabled = false;
                dtjdrq2.Enabled = false;

                //按钮可用
                cmdexcel.Enabled = true;
                cmdprint.Enabled = true;

                now = DateTime.Now;
                // On 15 Nov: day 1 gives 1 Nov, and -(11 - 1) % 3 = -1 gives 1 Oct. The end line
                // then yields 31 Dec.
                dtjdrq1.Value = now.AddDays(1 - now.Day).AddMonths(-(now.Month - 1) % 3);
                dtjdrq2.Value = dtjdrq1.Value.AddMonths(3).AddDays(-1);
                sqlstr = "select top 10 DPSProductPrice.产品名称 as 产品名称,SUM(DPSOrderDetail.单价*DPSOrderDetail.数量) as 销售额 from ((DPSOrderDetail left join DPSOrder on DPSOrderDetail.订单号=DPSOrder.订单号) left join DPSProductPrice on DPSOrderDetail.产品编号=DPSProductPrice.产品编号) left join DPSProductCategory on DPSProductCategory.类别编号=DPSProductPrice.产品类别 where DPSOrderDetail.产品编号<>'' and ";
                if (Server.DataType == 0)
                {
                    sqlstr += " datediff('d',接单日期,'" + dtjdrq1.Value + "')<=0 and datediff('d',接单日期,'" + dtjdrq2.Value + "')>=0 ";
                }
                else
                {
                    sqlstr += " datediff(day,接单日期,'" + dtjdrq1.Value + "')<=0 and datediff(day,接单日期,'" + dtjdrq2.Value + "')>=0 ";
                }
                sqlstr += " group by DPSProductPrice.产品名称  order by  SUM(DPSOrderDetail.单价*DPSOrderDetail.数量) desc ";
                dbc.FillDataset(sqlstr, "DataSet1_DPSProductPrice", dataset);
                //显示到数据表中
                dataGridView1.DataSource = dataset.Tables["DataSet1_DPSProductPrice"];
                CreateChartVerticalBar(zedGraphControl1, "重点产品销售额占比", "产品名称", "销售额");
            }
            //上季重点统计柱图
            else if (treeView1.SelectedNode.Name == "上季重点产品销售额占比")
            {
                dtjdrq1.Enabled = false;
                dtjdrq2.Enabled = false;

                //按钮可用
                cmdexcel.Enabled = true;
                cmdprint.Enabled = true;

                now = DateTime.Now;
                // On 10 Aug: the current quarter begins 1 Jul, and three months back gives 1 Apr.
                // The end line below yields 30 Jun.
                dtjdrq1.Value = now.AddDays(1 - now.Day).AddMonths(-(now.Month - 1) % 3).AddMonths(-3);
                dtjdrq2.Value = dtjdrq1.Value.AddMonths(3).AddDays(-1);
                sqlstr = "select top 10 DPSProductPrice.产品名称 as 产品名称,SUM(DPSOrderDetail.单价*DPSOrderDetail.数量) as 销售额 from ((DPSOrderDetail left join DPSOrder on DPSOrderDetail.订单号=DPSOrder.订单号) left join DPSProductPrice on DPSOrderDetail.产品编号=DPSProductPrice.产品编号) left join DPSProductCategory on DPSProductCategory.类别编号=DPSProductPrice.产品类别 where DPSOrderDetail.产品编号<>'' and ";
                if (Server.DataType == 0)
                {
                    sqlstr += " datediff('d',接单日期,'" + dtjdrq1.Value + "')<=0 and datediff('d',接单日期,'" + dtjdrq2.Value + "')>=0 ";
                }
                else
                {
                    sqlstr += " datediff(day,接单日期,'" + dtjdrq1.Value + "')<=0 and datediff(day,接单日期,'" + dtjdrq2.Value + "')>=0 ";
                }
                sqlstr += " group by DPSProductPrice.产品名称  order by  SUM(DPSOrderDetail.单价*DPSOrderDetail.数量) desc ";
                dbc.FillDataset(sqlstr, "DataSet1_DPSProductPrice", dataset);
                //显示到数据表中
                dataGridView1.DataSource = dataset.Tables["DataSet1_DPSProductPrice"];
                CreateChartVerticalBar(zedGraphControl1, "重点产品销售额占比", "产品名称", "销售额");
            }
            //当年重点统计柱图
            else if (treeView1.SelectedNode.Name == "当年重点产品销售额占比")
            {
                dtjdrq1.Enabled = false;
                dtjdrq2.Enabled = false;

                //按钮可用
                cmdexcel.Enabled = true;
                cmdprint.Enabled = true;

                now = DateTime.Now;
                // Whole current year at midnight, 1 Jan to 31 Dec, with both days included by the
                // day-based comparison.
                dtjdrq1.Value = new DateTime(now.Year, 1, 1);
                dtjdrq2.Value = new DateTime(now.Year, 12, 31);
                sqlstr = "select top 10 DPSProductPrice.产品名称 as 产品名称,SUM(DPSOrderDetail.单价*DPSOrderDetail.数量) as 销售额 from ((DPSOrderDetail left join DPSOrder on DPSOrderDetail.订单号=DPSOrder.订单号) left join DPSProductPrice on DPSOrderDetail.产品编号=DPSProductPrice.产品编号) left join DPSProductCategory on DPSProductCategory.类别编号=DPSProductPrice.产品类别 where DPSOrderDetail.产品编号<>'' and ";
                if (Server.DataType == 0)
                {
                    sqlstr += " datediff('d',接单日期,'" + dtjdrq1.Value + "')<=0 and datediff('d',接单日期,'" + dtjdrq2.Value + "')>=0 ";
                }
                else
                {
                    sqlstr += " datediff(day,接单日期,'" + dtjdrq1.Value + "')<=0 and datediff(day,接单日期,'" + dtjdrq2.Value + "')>=0 ";
                }
                sqlstr += " group by DPSProductPrice.产品名称  order by  SUM(DPSOrderDetail.单价*DPSOrderDetail.数量) desc ";
                dbc.FillDataset(sqlstr, "DataSet1_DPSProductPrice", dataset);
                //显示到数据表中
                dataGridView1.DataSource = dataset.Tables["DataSet1_DPSProductPrice"];
                CreateChartVerticalBar(zedGraphControl1, "重点产品销售额占比", "产品名称", "销售额");
            }
            //去年重点统计柱图
            else if (treeView1.SelectedNode.Name == "去年重点产品销售额占比")
            {
                dtjdrq1.Enabled = false;
                dtjdrq2.Enabled = false;

                //按钮可用
                cmdexcel.Enabled = true;
                cmdprint.Enabled = true;

                now = DateTime.Now;
                // Whole previous year, built directly from now.Year - 1.
                dtjdrq1.Value = new DateTime(now.Year - 1, 1, 1);
                dtjdrq2.Value = new DateTime(now.Year - 1, 12, 31);
                sqlstr = "select top 10 DPSProductPrice.产品名称 as 产品名称,SUM(DPSOrderDetail.单价*DPSOrderDetail.数量) as 销售额 from ((DPSOrderDetail left join DPSOrder on DPSOrderDetail.订单号=DPSOrder.订单号) left join DPSProductPrice on DPSOrderDetail.产品编号=DPSProductPrice.产品编号) left join DPSProductCategory on DPSProductCategory.类别编号=DPSProductPrice.产品类别 where DPSOrderDetail.产品编号<>'' and ";
                if (Server.DataType == 0)
                {
                    sqlstr += " datediff('d',接单日期,'" + dtjdrq1.Value + "')<=0 and datediff('d',接单日期,'" + dtjdrq2.Value + "')>=0 ";
                }
                else
                {
                    sqlstr += " datediff(day,接单日期,'" + dtjdrq1.Value + "')<=0 and datediff(day,接单日期,'" + dtjdrq2.Value + "')>=0 ";
                }
                sqlstr += " group by DPSProductPrice.产品名称  order by  SUM(DPSOrderDetail.单价*DPSOrderDetail.数量) desc ";
                dbc.FillDataset(sqlstr, "DataSet1_DPSProductPrice", dataset);
                //显示到数据表中
                dataGridView1.DataSource = dataset.Tables["DataSet1_DPSProductPrice"];
                CreateChartVerticalBar(zedGraphControl1, "重点产品销售额占比", "产品名称", "销售额");
            }
            //当月产品规格统计柱图
            else if (treeView1.SelectedNode.Name == "当月产品规格销售额占比")
            {
                dtjdrq1.Enabled = false;
                dtjdrq2.Enabled = false;

                //按钮可用
                cmdexcel.Enabled = true;
                cmdprint.Enabled = true;

                now = DateTime.Now;
                // On 10 Feb in a leap year: 1 Feb, then 1 Mar, then 29 Feb as the end.
                dtjdrq1.Value = now.AddDays(1 - now.Day);
                dtjdrq2.Value = now.AddDays(1 - now.Day).AddMonths(1).AddDays(-1);
                // Same joins and filter as the product report, but grouped by the price list's 规格,
                // so each bar is one specification. Lines whose product has no price-list row fall
                // into a null 规格 group.
                sqlstr = "select top 10 DPSProductPrice.规格 as 规格,SUM(DPSOrderDetail.单价*DPSOrderDetail.数量) as 销售额 from ((DPSOrderDetail left join DPSOrder on DPSOrderDetail.订单号=DPSOrder.订单号) left join DPSProductPrice on DPSOrderDetail.产品编号=DPSProductPrice.产品编号) left join DPSProductCategory on DPSProductCategory.类别编号=DPSProductPrice.产品类别 where DPSOrderDetail.产品编号<>'' and ";
                if (Server.DataType == 0)
                {
                    sqlstr += " datediff('d',接单日期,'" + dtjdrq1.Value + "')<=0 and datediff('d',接单日期,'" + dtjdrq2.Value + "')>=0 ";
                }
                else
                {
                    sqlstr += " datediff(day,接单日期,'" + dtjdrq1.Value + "')<=0 and datediff(day,接单日期,'" + dtjdrq2.Value + "')>=0 ";
                }
                sqlstr += " group by DPSProductPrice.规格  order by  SUM(DPSOrderDetail.单价*DPSOrderDetail.数量) desc ";
                dbc.FillDataset(sqlstr, "DataSet1_DPSProductPrice", dataset);
                //显示到数据表中
                dataGridView1.DataSource = dataset.Tables["DataSet1_DPSProductPrice"];
                // The column names passed here must match the aliases in the select list. The
                // builder looks up grid cells and DataRow fields by these exact names.
                CreateChartVerticalBar(zedGraphControl1, "产品规格销售额占比", "规格", "销售额");
            }
            //直接点击上月产品规格统计柱图
            else if (treeView1.SelectedNode.Name == "上月产品规格销售额占比")
            {
                dtjdrq1.Enabled = false;
                dtjdrq2.Enabled = false;

                //按钮可用
                cmdexcel.Enabled = true;
                cmdprint.Enabled = true;

                now = DateTime.Now;
                // On 1 Mar: day 1 is today, and one month back gives 1 Feb.
                dtjdrq1.Value = now.AddDays(1 - now.Day).AddMonths(-1);
                // On 1 Mar, one day back gives the last day of February, whether the 28th or the
                // 29th.
                dtjdrq2.Value = now.AddDays(-now.Day);
                sqlstr = "select top 10 DPSProductPrice.规格 as 规格,SUM(DPSOrderDetail.单价*DPSOrderDetail.数量) as 销售额 from ((DPSOrderDetail left join DPSOrder on DPSOrderDetail.订单号=DPSOrder.订单号) left join DPSProductPrice on DPSOrderDetail.产品编号=DPSProductPrice.产品编号) left join DPSProductCategory on DPSProductCategory.类别编号=DPSProductPrice.产品类别 where DPSOrderDetail.产品编号<>'' and ";
                if (Server.DataType == 0)
                {
                    sqlstr += " datediff('d',接单日期,'" + dtjdrq1.Value + "')<=0 and datediff('d',接单日期,'" + dtjdrq2.Value + "')>=0 ";
                }
                else
                {
                    sqlstr += " datediff(day,接单日期,'" + dtjdrq1.Value + "')<=0 and datediff(day,接单日期,'" + dtjdrq2.Value + "')>=0 ";
                }
                sqlstr += " group by DPSProductPrice.规格  order by  SUM(DPSOrderDetail.单价*DPSOrderDetail.数量) desc ";
                dbc.FillDataset(sqlstr, "DataSet1_DPSProductPrice", dataset);
                //显示到数据表中
                dataGridView1.DataSource = dataset.Tables["DataSet1_DPSProductPrice"];
                CreateChartVerticalBar(zedGraphControl1, "产品规格销售额占比", "规格", "销售额");
            }
            //直接点击本季产品规格统计柱图
            else if (treeView1.SelectedNode.Name == "当季产品规格销售额占比")
            {
                dtjdrq1.Enabled = false;
                dtjdrq2.Enabled = false;

                //按钮可用
                cmdexcel.Enabled = true;
                cmdprint.Enabled = true;

                now = DateTime.Now;
                // On 1 Jan: the day shift is 0 and -(1 - 1) % 3 = 0, so the quarter starts on 1
                // Jan itself.
                dtjdrq1.Value = now.AddDays(1 - now.Day).AddMonths(-(now.Month - 1) % 3);
                dtjdrq2.Value = dtjdrq1.Value.AddMonths(3).AddDays(-1);
                sqlstr = "select top 10 DPSProductPrice.规格 as 规格,SUM(DPSOrderDetail.单价*DPSOrderDetail.数量) as 销售额 from ((DPSOrderDetail left join DPSOrder on DPSOrderDetail.订单号=DPSOrder.订单号) left join DPSProductPrice on DPSOrderDetail.产品编号=DPSProductPrice.产品编号) left join DPSProductCategory on DPSProductCategory.类别编号=DPSProductPrice.产品类别 where DPSOrderDetail.产品编号<>'' and ";
                if (Server.DataType == 0)
                {
                    sqlstr += " datediff('d',接单日期,'" + dtjdrq1.Value + "')<=0 and datediff('d',接单日期,'" + dtjdrq2.Value + "')>=0 ";
                }
                else
                {
                    sqlstr += " datediff(day,接单日期,'" + dtjdrq1.Value + "')<=0 and datediff(day,接单日期,'" + dtjdrq2.Value + "')>=0 ";
                }
                sqlstr += " group by DPSProductPrice.规格  order by  SUM(DPSOrderDetail.单价*DPSOrderDetail.数量) desc ";
                dbc.FillDataset(sqlstr, "DataSet1_DPSProductPrice", dataset);
                //显示到数据表中
                dataGridView1.DataSource = dataset.Tables["DataSet1_DPSProductPrice"];
                CreateChartVerticalBar(zedGraphControl1, "产品规格销售额占比", "规格", "销售额");
            }
            //上季产品规格统计柱图
            else if (treeView1.SelectedNode.Name == "上季产品规格销售额占比")
            {
                dtjdrq1.Enabled = false;
                dtjdrq2.Enabled = false;

                //按钮可用
                cmdexcel.Enabled = true;
                cmdprint.Enabled = true;

                now = DateTime.Now;
                // On 5 Jan: the quarter starts 1 Jan, and three months back gives 1 Oct of the
                // year before. AddMonths crosses the year boundary, so the range is 1 Oct to 31
                // Dec.
                dtjdrq1.Value = now.AddDays(1 - now.Day).AddMonths(-(now.Month - 1) % 3).AddMonths(-3);
                dtjdrq2.Value = dtjdrq1.Value.AddMonths(3).AddDays(-1);
                sqlstr = "select top 10 DPSProductPrice.规格 as 规格,SUM(DPSOrderDetail.单价*DPSOrderDetail.数量) as 销售额 from ((DPSOrderDetail left join DPSOrder on DPSOrderDetail.订单号=DPSOrder.订单号) left join DPSProductPrice on DPSOrderDetail.产品编号=DPSProductPrice.产品编号) left join DPSProductCategory on DPSProductCategory.类别编号=DPSProductPrice.产品类别 where DPSOrderDetail.产品编号<>'' and ";
                if (Server.DataType == 0)
                {
                    sqlstr += " datediff('d',接单日期,'" + dtjdrq1.Value + "')<=0 and datediff('d',接单日期,'" + dtjdrq2.Value + "')>=0 ";
                }
                else
                {
                    sqlstr += " datediff(day,接单日期,'" + dtjdrq1.Value + "')<=0 and datediff(day,接单日期,'" + dtjdrq2.Value + "')>=0 ";
                }
                sqlstr += " group by DPSProductPrice.规格  order by  SUM(DPSOrderDetail.单价*DPSOrderDetail.数量) desc ";
                dbc.FillDataset(sqlstr, "DataSet1_DPSProductPrice", dataset);
                //显示到数据表中
                dataGridView1.DataSource = dataset.Tables["DataSet1_DPSProductPrice"];
                CreateChartVerticalBar(zedGraphControl1, "产品规格销售额占比", "规格", "销售额");
            }
            //当年产品规格统计柱图
            else if (treeView1.SelectedNode.Name == "当年产品规格销售额占比")
            {
                dtjdrq1.Enabled = false;
                dtjdrq2.Enabled = false;

                //按钮可用
                cmdexcel.Enabled = true;
                cmdprint.Enabled = true;

                now = DateTime.Now;
                // Whole current year, grouped by specification below.
                dtjdrq1.Value = new DateTime(now.Year, 1, 1);
                dtjdrq2.Value = new DateTime(now.Year, 12, 31);
                sqlstr = "select top 10 DPSProductPrice.规格 as 规格,SUM(DPSOrderDetail.单价*DPSOrderDetail.数量) as 销售额 from ((DPSOrderDetail left join DPSOrder on DPSOrderDetail.订单号=DPSOrder.订单号) left join DPSProductPrice on DPSOrderDetail.产品编号=DPSProductPrice.产品编号) left join DPSProductCategory on DPSProductCategory.类别编号=DPSProductPrice.产品类别 where DPSOrderDetail.产品编号<>'' and ";
                if (Server.DataType == 0)
                {
                    sqlstr += " datediff('d',接单日期,'" + dtjdrq1.Value + "')<=0 and datediff('d',接单日期,'" + dtjdrq2.Value + "')>=0 ";
                }
                else
                {
                    sqlstr += " datediff(day,接单日期,'" + dtjdrq1.Value + "')<=0 and datediff(day,接单日期,'" + dtjdrq2.Value + "')>=0 ";
                }
                sqlstr += " group by DPSProductPrice.规格  order by  SUM(DPSOrderDetail.单价*DPSOrderDetail.数量) desc ";
                dbc.FillDataset(sqlstr, "DataSet1_DPSProductPrice", dataset);
                //显示到数据表中
                dataGridView1.DataSource = dataset.Tables["DataSet1_DPSProductPrice"];
                CreateChartVerticalBar(zedGraphControl1, "产品规格销售额占比", "规格", "销售额");
            }
            //去年产品规格统计柱图
            else if (treeView1.SelectedNode.Name == "去年产品规格销售额占比")
            {
                dtjdrq1.Enabled = false;
                dtjdrq2.Enabled = false;

                //按钮可用
                cmdexcel.Enabled = true;
                cmdprint.Enabled = true;

                now = DateTime.Now;
                // Whole previous year, grouped by specification below.
                dtjdrq1.Value = new DateTime(now.Year - 1, 1, 1);
                dtjdrq2.Value = new DateTime(now.Year - 1, 12, 31);
                sqlstr = "select top 10 DPSProductPrice.规格 as 规格,SUM(DPSOrderDetail.单价*DPSOrderDetail.数量) as 销售额 from ((DPSOrderDetail left join DPSOrder on DPSOrderDetail.订单号=DPSOrder.订单号) left join DPSProductPrice on DPSOrderDetail.产品编号=DPSProductPrice.产品编号) left join DPSProductCategory on DPSProductCategory.类别编号=DPSProductPrice.产品类别 where DPSOrderDetail.产品编号<>'' and ";
                if (Server.DataType == 0)
                {
                    sqlstr += " datediff('d',接单日期,'" + dtjdrq1.Value + "')<=0 and datediff('d',接单日期,'" + dtjdrq2.Value + "')>=0 ";
                }
                else
                {
                    sqlstr += " datediff(day,接单日期,'" + dtjdrq1.Value + "')<=0 and datediff(day,接单日期,'" + dtjdrq2.Value + "')>=0 ";
                }
                sqlstr += " group by DPSProductPrice.规格  order by  SUM(DPSOrderDetail.单价*DPSOrderDetail.数量) desc ";
                dbc.FillDataset(sqlstr, "DataSet1_DPSProductPrice", dataset);
                //显示到数据表中
                dataGridView1.DataSource = dataset.Tables["DataSet1_DPSProductPrice"];
                CreateChartVerticalBar(zedGraphControl1, "产品规格销售额占比", "规格", "销售额");
            }
            //当月产品颜色统计柱图
            else if (treeView1.SelectedNode.Name == "当月产品颜色销售额占比")
            {
                dtjdrq1.Enabled = false;
                dtjdrq2.Enabled = false;

                //按钮可用
                cmdexcel.Enabled = true;
                cmdprint.Enabled = true;

                now = DateTime.Now;
                // On 30 Apr: day 1 gives 1 Apr, and the end line gives 30 Apr.
                dtjdrq1.Value = now.AddDays(1 - now.Day);
                dtjdrq2.Value = now.AddDays(1 - now.Day).AddMonths(1).AddDays(-1);
                // Grouped by the price list's 颜色. Otherwise it matches the specification query,
                // including the top 10 limit and the descending order.
                sqlstr = "select top 10 DPSProductPrice.颜色 as 颜色,SUM(DPSOrderDetail.单价*DPSOrderDetail.数量) as 销售额 from ((DPSOrderDetail left join DPSOrder on DPSOrderDetail.订单号=DPSOrder.订单号) left join DPSProductPrice on DPSOrderDetail.产品编号=DPSProductPrice.产品编号) left join DPSProductCategory on DPSProductCategory.类别编号=DPSProductPrice.产品类别 where DPSOrderDetail.产品编号<>'' and ";
                if (Server.DataType == 0)
                {
                    sqlstr += " datediff('d',接单日期,'" + dtjdrq1.Value + "')<=0 and datediff('d',接单日期,'" + dtjdrq2.Value + "')>=0 ";
                }
                else
                {
                    sqlstr += " datediff(day,接单日期,'" + dtjdrq1.Value + "')<=0 and datediff(day,接单日期,'" + dtjdrq2.Value + "')>=0 ";
                }
                sqlstr += " group by DPSProductPrice.颜色  order by  SUM(DPSOrderDetail.单价*DPSOrderDetail.数量) desc ";
                dbc.FillDataset(sqlstr, "DataSet1_DPSProductPrice", dataset);
                //显示到数据表中
                dataGridView1.DataSource = dataset.Tables["DataSet1_DPSProductPrice"];
                // The 颜色 alias and 销售额 are the column names the bar builder reads from the grid
                // and the DataSet.
                CreateChartVerticalBar(zedGraphControl1, "产品颜色销售额占比", "颜色", "销售额");
            }
            //直接点击上月产品颜色统计柱图
            else if (treeView1.SelectedNode.Name == "上月产品颜色销售额占比")
            {
                dtjdrq1.Enabled = false;
                dtjdrq2.Enabled = false;

                //按钮可用
                cmdexcel.Enabled = true;
                cmdprint.Enabled = true;

                now = DateTime.Now;
                // On 31 May: day 1 gives 1 May, and one month back gives 1 Apr.
                dtjdrq1.Value = now.AddDays(1 - now.Day).AddMonths(-1);
                // On 31 May, 31 days back is 30 Apr, the last day of the previous month.
                dtjdrq2.Value = now.AddDays(-now.Day);
                sqlstr = "select top 10 DPSProductPrice.颜色 as 颜色,SUM(DPSOrderDetail.单价*DPSOrderDetail.数量) as 销售额 from ((DPSOrderDetail left join DPSOrder on DPSOrderDetail.订单号=DPSOrder.订单号) left join DPSProductPrice on DPSOrderDetail.产品编号=DPSProductPrice.产品编号) left join DPSProductCategory on DPSProductCategory.类别编号=DPSProductPrice.产品类别 where DPSOrderDetail.产品编号<>'' and ";
                if (Server.DataType == 0)
                {
                    sqlstr += " datediff('d',接单日期,'" + dtjdrq1.Value + "')<=0 and datediff('d',接单日期,'" + dtjdrq2.Value + "')>=0 ";
                }
                else
                {
                    sqlstr += " datediff(day,接单日期,'" + dtjdrq1.Value + "')<=0 and datediff(day,接单日期,'" + dtjdrq2.Value + "')>=0 ";
                }
                sqlstr += " group by DPSProductPrice.颜色  order by  SUM(DPSOrderDetail.单价*DPSOrderDetail.数量) desc ";
                dbc.FillDataset(sqlstr, "DataSet1_DPSProductPrice", dataset);
                //显示到数据表中
                dataGridView1.DataSource = dataset.Tables["DataSet1_DPSProductPrice"];
                CreateChartVerticalBar(zedGraphControl1, "产品颜色销售额占比", "颜色", "销售额");
            }
            //直接点击本季产品颜色统计柱图
            else if (treeView1.SelectedNode.Name == "当季产品颜色销售额占比")
            {
                dtjdrq1.Enabled = false;
                dtjdrq2.Enabled = false;

                //按钮可用
                cmdexcel.Enabled = true;
                cmdprint.Enabled = true;

                now = DateTime.Now;
                // On 30 Sep: -(9 - 1) % 3 = -2 moves from 1 Sep to 1 Jul, and the end line gives
                // 30 Sep.
                dtjdrq1.Value = now.AddDays(1 - now.Day).AddMonths(-(now.Month - 1) % 3);
                dtjdrq2.Value = dtjdrq1.Value.AddMonths(3).AddDays(-1);
                sqlstr = "select top 10 DPSProductPrice.颜色 as 颜色,SUM(DPSOrderDetail.单价*DPSOrderDetail.数量) as 销售额 from ((DPSOrderDetail left join DPSOrder on DPSOrderDetail.订单号=DPSOrder.订单号) left join DPSProductPrice on DPSOrderDetail.产品编号=DPSProductPrice.产品编号) left join DPSProductCategory on DPSProductCategory.类别编号=DPSProductPrice.产品类别 where DPSOrderDetail.产品编号<>'' and ";
                if (Server.DataType == 0)
                {
                    sqlstr += " datediff('d',接单日期,'" + dtjdrq1.Value + "')<=0 and datediff('d',接单日期,'" + dtjdrq2.Value + "')>=0 ";
                }
                else
                {
                    sqlstr += " datediff(day,接单日期,'" + dtjdrq1.Value + "')<=0 and datediff(day,接单日期,'" + dtjdrq2.Value + "')>=0 ";
                }
                sqlstr += " group by DPSProductPrice.颜色  order by  SUM(DPSOrderDetail.单价*DPSOrderDetail.数量) desc ";
                dbc.FillDataset(sqlstr, "DataSet1_DPSProductPrice", dataset);
                //显示到数据表中
                dataGridView1.DataSource = dataset.Tables["DataSet1_DPSProductPrice"];
                CreateChartVerticalBar(zedGraphControl1, "产品颜色销售额占比", "颜色", "销售额");
            }
            //上季产品颜色统计柱图
            else if (treeView1.SelectedNode.Name == "上季产品颜色销售额占比")
            {
                dtjdrq1.Enabled = false;
                dtjdrq2.Enabled = false;

                //按钮可用
                cmdexcel.Enabled = true;
                cmdprint.Enabled = true;

                now = DateTime.Now;
                // On 10 May: the quarter starts 1 Apr, and three months back gives 1 Jan. The end
                // line gives 31 Mar.
                dtjdrq1.Value = now.AddDays(1 - now.Day).AddMonths(-(now.Month - 1) % 3).AddMonths(-3);
                dtjdrq2.Value = dtjdrq1.Value.AddMonths(3).AddDays(-1);
                sqlstr = "select top 10 DPSProductPrice.颜色 as 颜色,SUM(DPSOrderDetail.单价*DPSOrderDetail.数量) as 销售额 from ((DPSOrderDetail left join DPSOrder on DPSOrderDetail.订单号=DPSOrder.订单号) left join DPSProductPrice on DPSOrderDetail.产品编号=DPSProductPrice.产品编号) left join DPSProductCategory on DPSProductCategory.类别编号=DPSProductPrice.产品类别 where DPSOrderDetail.产品编号<>'' and ";
                if (Server.DataType == 0)
                {
                    sqlstr += " datediff('d',接单日期,'" + dtjdrq1.Value + "')<=0 and datediff('d',接单日期,'" + dtjdrq2.Value + "')>=0 ";
                }
                else
                {
                    sqlstr += " datediff(day,接单日期,'" + dtjdrq1.Value + "')<=0 and datediff(day,接单日期,'" + dtjdrq2.Value + "')>=0 ";
                }
                sqlstr += " group by DPSProductPrice.颜色  order by  SUM(DPSOrderDetail.单价*DPSOrderDetail.数量) desc ";
                dbc.FillDataset(sqlstr, "DataSet1_DPSProductPrice", dataset);
                //显示到数据表中
                dataGridView1.DataSource = dataset.Tables["DataSet1_DPSProductPrice"];
                CreateChartVerticalBar(zedGraphControl1, "产品颜色销售额占比", "颜色", "销售额");
            }
            //当年产品颜色统计柱图
            else if (treeView1.SelectedNode.Name == "当年产品颜色销售额占比")
            {
                dtjdrq1.Enabled = false;
                dtjdrq2.Enabled = false;

                //按钮可用
                cmdexcel.Enabled = true;
                cmdprint.Enabled = true;

                now = DateTime.Now;
                // Whole current year, grouped by colour below.
                dtjdrq1.Value = new DateTime(now.Year, 1, 1);
                dtjdrq2.Value = new DateTime(now.Year, 12, 31);
                sqlstr = "select top 10 DPSProductPrice.颜色 as 颜色,SUM(DPSOrderDetail.单价*DPSOrderDetail.数量) as 销售额 from ((DPSOrderDetail left join DPSOrder on DPSOrderDetail.订单号=DPSOrder.订单号) left join DPSProductPrice on DPSOrderDetail.产品编号=DPSProductPrice.产品编号) left join DPSProductCategory on DPSProductCategory.类别编号=DPSProductPrice.产品类别 where DPSOrderDetail.产品编号<>'' and ";
                if (Server.DataType == 0)
                {
                    sqlstr += " datediff('d',接单日期,'" + dtjdrq1.Value + "')<=0 and datediff('d',接单日期,'" + dtjdrq2.Value + "')>=0 ";
                }
                else
                {
                    sqlstr += " datediff(day,接单日期,'" + dtjdrq1.Value + "')<=0 and datediff(day,接单日期,'" + dtjdrq2.Value + "')>=0 ";
                }
                sqlstr += " group by DPSProductPrice.颜色  order by  SUM(DPSOrderDetail.单价*DPSOrderDetail.数量) desc ";
                dbc.FillDataset(sqlstr, "DataSet1_DPSProductPrice", dataset);
                //显示到数据表中
                dataGridView1.DataSource = dataset.Tables["DataSet1_DPSProductPrice"];
                CreateChartVerticalBar(zedGraphControl1, "产品颜色销售额占比", "颜色", "销售额");
            }
            //去年产品颜色统计柱图
            else if (treeView1.SelectedNode.Name == "去年产品颜色销售额占比")
            {
                dtjdrq1.Enabled = false;
                dtjdrq2.Enabled = false;

                //按钮可用
                cmdexcel.Enabled = true;
                cmdprint.Enabled = true;

                now = DateTime.Now;
                // Whole previous year, grouped by colour below.
                dtjdrq1.Value = new DateTime(now.Year - 1, 1, 1);
                dtjdrq2.Value = new DateTime(now.Year - 1, 12, 31);
                sqlstr = "select top 10 DPSProductPrice.颜色 as 颜色,SUM(DPSOrderDetail.单价*DPSOrderDetail.数量) as 销售额 from ((DPSOrderDetail left join DPSOrder on DPSOrderDetail.订单号=DPSOrder.订单号) left join DPSProductPrice on DPSOrderDetail.产品编号=DPSProductPrice.产品编号) left join DPSProductCategory on DPSProductCategory.类别编号=DPSProductPrice.产品类别 where DPSOrderDetail.产品编号<>'' and ";
                if (Server.DataType == 0)
                {
                    sqlstr += " datediff('d',接单日期,'" + dtjdrq1.Value + "')<=0 and datediff('d',接单日期,'" + dtjdrq2.Value + "')>=0 ";
                }
                else
                {
                    sqlstr += " datediff(day,接单日期,'" + dtjdrq1.Value + "')<=0 and datediff(day,接单日期,'" + dtjdrq2.Value + "')>=0 ";
                }
                sqlstr += " group by DPSProductPrice.颜色  order by  SUM(DPSOrderDetail.单价*DPSOrderDetail.数量) desc ";
                dbc.FillDataset(sqlstr, "DataSet1_DPSProductPrice", dataset);
                //显示到数据表中
                dataGridView1.DataSource = dataset.Tables["DataSet1_DPSProductPrice"];
                CreateChartVerticalBar(zedGraphControl1, "产品颜色销售额占比", "颜色", "销售额");
            }
            //未生成查询语句，清除统计图
            if (sqlstr == "")
            {
                //画布清除
                zedGraphClear();
            }
        }
        #endregion

        #region 保存统计图
        private void cmdprint_Click(object sender, EventArgs e)
        {
            // Opens ZedGraph's save dialog for the current pane, so the saved image is whatever
            // the last report drew.
            zedGraphControl1.SaveAs();
        }
        #endregion

        #region 统计图显示函数
        /// <summary>
        /// 创建饼图
        /// </summary>
        public void CreateChartPie(ZedGraph.ZedGraphControl zgc, string TitleName, string XaxisName, string YaxisName)
        {
            //设置面板大小
            zgc.GraphPane = new ZedGraph.GraphPane(new System.Drawing.Rectangle(0, 0, 670, 520), "", "", "");
            //创建图表实例
            ZedGraph.GraphPane myPane = zgc.GraphPane;

            //设置标题
            myPane.Title.Text = TitleName + "(" + dtjdrq1.Value.ToString("yyyyMMdd") + "至" + dtjdrq2.Value.ToString("yyyyMMdd") + ")";
            //设置标题字号大小及字体
            myPane.Title.FontSpec.Size = 20;
            // The title set above already carries the range as two eight-digit yyyyMMdd dates
            // joined by 至, so the saved image records its period.
            myPane.Title.FontSpec.Family = "Times New Roman";
            //设置面板背景渐变色
            myPane.Fill = new ZedGraph.Fill(System.Drawing.Color.White, System.Drawing.Color.Goldenrod, 45.0F);
            //图表区域不填充
            myPane.Chart.Fill.Type = ZedGraph.FillType.None;
            //图例位置及字体大小
            myPane.Legend.Position = ZedGraph.LegendPos.Right;
            // Places the legend by fractions of the whole pane: x 0.95 and y 0.15, aligned by its
            // top-right corner.
            myPane.Legend.Location = new ZedGraph.Location(0.95f, 0.15f, ZedGraph.CoordType.PaneFraction, ZedGraph.AlignH.Right, ZedGraph.AlignV.Top);
            // 8-point legend text. With IsHStack set to false below, the entries stack one per
            // line.
            myPane.Legend.FontSpec.Size = 8f;
            //设置图例为列式
            myPane.Legend.IsHStack = false;

            //创建饼图
            double sum = 0;
            // Adds one slice per table row, and the same loop sums the grand total for the
            // caption.
            for (int i = 0; i < dataset.Tables["DataSet1_DPSProductPrice"].Rows.Count; i++)
            {               
                //创建饼图扇面
                ZedGraph.PieItem Venus;
                // Colours are fixed by row position, from Navy at index 0 to SeaShell at index 9.
                // Each slice's label is the grid cell at the same row index passed through
                // ClassGeneral.SubStringLeft with 4, then a space and the amount as the DataRow
                // prints it. An amount of 300 ends the label with " 300". This relies on the grid
                // rows being in the same order as the table rows.
                if (i == 0)
                    Venus = myPane.AddPieSlice(double.Parse(dataset.Tables["DataSet1_DPSProductPrice"].Rows[i][YaxisName].ToString()), Color.Navy, Color.White, 45.0f, 0, ClassGeneral.SubStringLeft(dataGridView1.Rows[i].Cells[XaxisName].Value.ToString(),4) + " " + dataset.Tables["DataSet1_DPSProductPrice"].Rows[i][YaxisName].ToString());
                else if (i == 1)
                    Venus = myPane.AddPieSlice(double.Parse(dataset.Tables["DataSet1_DPSProductPrice"].Rows[i][YaxisName].ToString()), Color.Purple, Color.White, 45.0f, 0, ClassGeneral.SubStringLeft(dataGridView1.Rows[i].Cells[XaxisName].Value.ToString(),4) + " " + dataset.Tables["DataSet1_DPSProductPrice"].Rows[i][YaxisName].ToString());
                else if (i == 2)
                    Venus = myPane.AddPieSlice(double.Parse(dataset.Tables["DataSet1_DPSProductPrice"].Rows[i][YaxisName].ToString()), Color.LimeGreen, Color.White, 45.0f, 0, ClassGeneral.SubStringLeft(dataGridView1.Rows[i].Cells[XaxisName].Value.ToString(),4) + " " + dataset.Tables["DataSet1_DPSProductPrice"].Rows[i][YaxisName].ToString());
                else if (i == 3)
                    Venus = myPane.AddPieSlice(double.Parse(dataset.Tables["DataSet1_DPSProductPrice"].Rows[i][YaxisName].ToString()), Color.SandyBrown, Color.White, 45.0f, 0, ClassGeneral.SubStringLeft(dataGridView1.Rows[i].Cells[XaxisName].Value.ToString(),4) + " " + dataset.Tables["DataSet1_DPSProductPrice"].Rows[i][YaxisName].ToString());
                else if (i == 4)
                    Venus = myPane.AddPieSlice(double.Parse(dataset.Tables["DataSet1_DPSProductPrice"].Rows[i][YaxisName].ToString()), Color.Red, Color.White, 45.0f, 0, ClassGeneral.SubStringLeft(dataGridView1.Rows[i].Cells[XaxisName].Value.ToString(),4) + " " + dataset.Tables["DataSet1_DPSProductPrice"].Rows[i][YaxisName].ToString());
                else if (i == 5)
                    Venus = myPane.AddPieSlice(double.Parse(dataset.Tables["DataSet1_DPSProductPrice"].Rows[i][YaxisName].ToString()), Color.Blue, Color.White, 45.0f, 0, ClassGeneral.SubStringLeft(dataGridView1.Rows[i].Cells[XaxisName].Value.ToString(),4) + " " + dataset.Tables["DataSet1_DPSProductPrice"].Rows[i][YaxisName].ToString());
                else if (i == 6)
                    Venus = myPane.AddPieSlice(double.Parse(dataset.Tables["DataSet1_DPSProductPrice"].Rows[i][YaxisName].ToString()), Color.Green, Color.White, 45.0f, 0, ClassGeneral.SubStringLeft(dataGridView1.Rows[i].Cells[XaxisName].Value.ToString(),4) + " " + dataset.Tables["DataSet1_DPSProductPrice"].Rows[i][YaxisName].ToString());
                else if (i == 7)
                    Venus = myPane.AddPieSlice(double.Parse(dataset.Tables["DataSet1_DPSProductPrice"].Rows[i][YaxisName].ToString()), Color.Yellow, Color.White, 45.0f, 0, ClassGeneral.SubStringLeft(dataGridView1.Rows[i].Cells[XaxisName].Value.ToString(),4) + " " + dataset.Tables["DataSet1_DPSProductPrice"].Rows[i][YaxisName].ToString());
                else if (i == 8)
                    Venus = myPane.AddPieSlice(double.Parse(dataset.Tables["DataSet1_DPSProductPrice"].Rows[i][YaxisName].ToString()), Color.Salmon, Color.White, 45.0f, 0, ClassGeneral.SubStringLeft(dataGridView1.Rows[i].Cells[XaxisName].Value.ToString(),4) + " " + dataset.Tables["DataSet1_DPSProductPrice"].Rows[i][YaxisName].ToString());
                else if (i == 9)
                    Venus = myPane.AddPieSlice(double.Parse(dataset.Tables["DataSet1_DPSProductPrice"].Rows[i][YaxisName].ToString()), Color.SeaShell, Color.White, 45.0f, 0, ClassGeneral.SubStringLeft(dataGridView1.Rows[i].Cells[XaxisName].Value.ToString(),4) + " " + dataset.Tables["DataSet1_DPSProductPrice"].Rows[i][YaxisName].ToString());
                
                //累计总额
                sum += double.Parse(dataset.Tables["DataSet1_DPSProductPrice"].Rows[i][YaxisName].ToString());
            }

            //总额文字位置
            ZedGraph.TextObj text = new ZedGraph.TextObj("总" + YaxisName + ":\n" + sum.ToString(), 0.18f, 0.4f, ZedGraph.CoordType.ChartFraction);
            // The total caption is anchored 18% across and 40% down the chart area, centred
            // horizontally. Slices of 300 and 100 give a caption of YaxisName, a colon, a line
            // break and 400.
            text.Location.AlignH = ZedGraph.AlignH.Center;

            // Bottom alignment puts the anchor at the caption's lower edge, so the two lines sit
            // above that point.
            text.Location.AlignV = ZedGraph.AlignV.Bottom;
            // No border, so the gradient fill alone marks out the total.
            text.FontSpec.Border.IsVisible = false;
            //分格背景色
            text.FontSpec.Fill = new ZedGraph.Fill(Color.White, Color.FromArgb(255, 100, 100), 45);

            // Centres each of the caption's two lines within its box.
            text.FontSpec.StringAlignment = System.Drawing.StringAlignment.Center;
            // The caption and its shadow both go into GraphObjList, which zedGraphClear empties.
            myPane.GraphObjList.Add(text);

            //设置数据阴影 
            ZedGraph.TextObj fillText = new ZedGraph.TextObj(text);
            // A copy of the caption filled solid black, used as its drop shadow.
            fillText.FontSpec.Fill = new ZedGraph.Fill(Color.Black);
            // Shifts the shadow 0.008 of the chart width to the right, so it shows at the
            // caption's edge.
            fillText.Location.X += 0.008f;
            // Shifts the shadow 0.01 of the chart height down.
            fillText.Location.Y += 0.01f;
            myPane.GraphObjList.Add(fillText);

            //显示变化
            zgc.AxisChange();
            // AxisChange recomputes the pane layout for the new content just before this repaint
            // of the control.
            zgc.Refresh();
        }
 
        /// <summary>
        /// 重点统计
        /// </summary>
        public void CreateChartVerticalBar(ZedGraph.ZedGraphControl zgc, string TitleName, string XaxisName, string YaxisName)
        {
            //设置面板大小
            zgc.GraphPane = new ZedGraph.GraphPane(new System.Drawing.Rectangle(0, 0, 670, 520), "", "", "");
            //创建柱图实例
            ZedGraph.GraphPane myPane = zgc.GraphPane;

            //设置标题
            myPane.Title.Text = TitleName;
            //设置标题字号
            myPane.Title.FontSpec.Size = 20;

            //设置坐标标题
            myPane.XAxis.Title.Text ="日期("+ dtjdrq1.Value.ToString("yyyyMMdd") + "至" + dtjdrq2.Value.ToString("yyyyMMdd")+")";
            //设置Y轴标题
            myPane.YAxis.Title.Text = YaxisName;
            //定义坐标数据 
            //定义名称数组
            string[] labels = new string[dataset.Tables["DataSet1_DPSProductPrice"].Rows.Count];
            //定义金额数组
            double[] y = new double[dataset.Tables["DataSet1_DPSProductPrice"].Rows.Count];
            // Fills both arrays in table order. Labels come from the bound grid, so it must
            // already show this table, while amounts come from the DataSet. AddBar below gets null
            // x values, so bar n sits at ordinal position n and the Text axis pairs it with
            // labels[n - 1].
            for (int i = 0; i < dataset.Tables["DataSet1_DPSProductPrice"].Rows.Count; i++)
            {
                // Each label is the grid cell under XaxisName passed through
                // ClassGeneral.SubStringLeft with 4.
                labels[i] = ClassGeneral.SubStringLeft(dataGridView1.Rows[i].Cells[XaxisName].Value.ToString(), 4);
                // Parses the amount through its string form. A null SUM prints as an empty string,
                // and double.Parse then throws a FormatException.
                y[i] = double.Parse(dataset.Tables["DataSet1_DPSProductPrice"].Rows[i][YaxisName].ToString());
            }
            //创建柱图，添加金额数据
            ZedGraph.BarItem myBar = myPane.AddBar(YaxisName, null,y, Color.Blue);
            //柱图背景样式
            myPane.Chart.Fill = new ZedGraph.Fill(Color.White, Color.FromArgb(255, 255, 166), 45.0f);          
            //名称数据添加到X轴表中
            myPane.XAxis.Scale.TextLabels = labels;
            //字号9
            myPane.XAxis.Scale.FontSpec.Size = 9;
            //分类模式
            myPane.XAxis.Type = ZedGraph.AxisType.Text;
            //柱旁显示数值
            ZedGraph.BarItem.CreateBarLabels(myPane, false, "f0");

            //刷新当前图表
            zgc.AxisChange();
            // Repaints after AxisChange has sized the value axis to the largest amount.
            // CreateBarLabels with "f0" printed each amount without decimals, so 1234.56 shows as
            // 1235.
            zgc.Refresh();
        }
        #endregion       

        private void zedGraphControl1_ContextMenuBuilder(ZedGraph.ZedGraphControl sender, ContextMenuStrip menuStrip, Point mousePt, ZedGraph.ZedGraphControl.ContextMenuObjectState objState)
        {
        }
        #region 清除统计图
        /// <summary>
        /// 清除统计图
        /// </summary>
        private void zedGraphClear()
        {
            // Removes text objects such as the pie total and its shadow from the current pane.
            zedGraphControl1.GraphPane.GraphObjList.Clear();
            // Removes pie slices or bars. The pane itself stays, along with the title and axis
            // titles from the last report.
            zedGraphControl1.GraphPane.CurveList.Clear();
            // Recomputes scales for the now-empty pane before the repaint below, so the old chart
            // disappears at once.
            zedGraphControl1.AxisChange();
            zedGraphControl1.Refresh();
        }
        #endregion
    }
}
