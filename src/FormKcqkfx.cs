/*
 * Inventory-analysis window: a tree on the left lists three report kinds, and each gets one child
 * per warehouse name read from DPSDepotName at load. Picking a child runs SQL against DPSStuff and
 * DPSTempku and shows the result both in a grid and as a ZedGraph chart. The two monthly reports
 * run one aggregate query per month-end date and draw bars from the twelve totals. The structure
 * report runs one grouped query and draws a pie from the dataset rows and the bound grid. Every
 * report branch overwrites and disables both date pickers, and the chart titles read them
 * afterwards, so their values must be set before the chart methods run.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Drawing;
using ZedGraph;

namespace SOLROTIA
{
	public class FormKcqkfx : System.Windows.Forms.Form
	{
		/// <summary>
		/// Source of the connection object; dbc is taken from it in the constructor, so the
		/// constructor must run before Load or AfterSelect issue any SQL.
		/// </summary>
		DBFactory dbf=new DBFactory();
		DBConnect dbc;
		/// <summary>
		/// Holds table DataSet1_DPSCK for the current report; it is cleared on each selection and
		/// read both by the monthly loops and by CreateChartPie.
		/// </summary>
		DataSet dataset;
		/// <summary>
		/// Holds the warehouse-name table loaded in FormKcqkfx_Load; its tables are dropped again
		/// when a monthly report runs.
		/// </summary>
		DataSet dataset1;
		DataSet dataset2;
        DataTable datatable;

        string curgdid;

        string curselsqlstr;

		private System.Windows.Forms.TreeView treeView1;
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.Button cmdprint;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.Button cmdexcel;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBox7;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		private ZedGraph.ZedGraphControl zedGraphControl1;
		private System.Windows.Forms.TabPage tabPage2;
        private DataGridView dataGridView1;
		private System.Windows.Forms.Label label77;
		private System.Windows.Forms.Label label47;
		private System.Windows.Forms.DateTimePicker dtjdrq1;
		private System.Windows.Forms.DateTimePicker dtjdrq2;
        private System.Windows.Forms.Label label73;
        private IContainer components;

		public FormKcqkfx()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();

			dataset=new DataSet ();
			dataset1=new DataSet ();
			dataset2=new DataSet ();

			dbc=dbf.CreatConnect ();
		}

		private void FormKcqkfx_Load(object sender, System.EventArgs e)
		{
		
			treeView1.ExpandAll();

			//当前库存
			System.Windows.Forms.TreeNode treenode=new System.Windows.Forms.TreeNode ();
			string selstr="";
			// Root nodes are reached by index in the order InitializeComponent adds them, and the
			// same warehouse query is repeated for each of the three roots.
			treenode=treeView1.Nodes[0];
			selstr="select 仓库名称 from DPSDepotName  ";;

			dbc.FillDataset(selstr,"customer",dataset1);

			DataView customer=new DataView(dataset1.Tables ["customer"]);

			for(int j=0;j<customer.Count ;j++)
			{
				//添加客户子节点
				System.Windows.Forms.TreeNode childnode=new System.Windows.Forms.TreeNode();

				childnode.Text=customer[j]["仓库名称"].ToString ();

				// Tag keeps the raw column value, while Text keeps its string form.
				childnode.Tag=customer[j]["仓库名称"];
		
				treenode.Nodes.Add(childnode);
			}

			//去年库存
			treenode=treeView1.Nodes[1];
			selstr="select 仓库名称 from DPSDepotName  ";

			dbc.FillDataset(selstr,"customer",dataset1);

			customer=new DataView(dataset1.Tables ["customer"]);

			for(int j=0;j<customer.Count ;j++)
			{
				//添加客户子节点
				System.Windows.Forms.TreeNode childnode=new System.Windows.Forms.TreeNode();

				childnode.Text=customer[j]["仓库名称"].ToString ();

				childnode.Tag=customer[j]["仓库名称"];
		
				treenode.Nodes.Add(childnode);
			}

			//当前库存机构分析
			treenode=treeView1.Nodes[2];
			selstr="select 仓库名称 from DPSDepotName  ";

			dbc.FillDataset(selstr,"customer",dataset1);

			customer=new DataView(dataset1.Tables ["customer"]);

			for(int j=0;j<customer.Count ;j++)
			{
				//添加客户子节点
				System.Windows.Forms.TreeNode childnode=new System.Windows.Forms.TreeNode();

				childnode.Text=customer[j]["仓库名称"].ToString ();

				childnode.Tag=customer[j]["仓库名称"];
		
				treenode.Nodes.Add(childnode);
			}
		}

		/// <summary>
		/// Empties both the text objects and the curves of the current pane, then recomputes axes
		/// and repaints, leaving a blank chart; AfterSelect calls it when nothing or a root node is
		/// selected.
		/// </summary>
		private void zedGraphClear()
		{
			zedGraphControl1.GraphPane.GraphObjList.Clear ();
			zedGraphControl1.GraphPane.CurveList.Clear ();
			zedGraphControl1.AxisChange();
			zedGraphControl1.Refresh();
		}
		
		private void cmdprint_Click(object sender, System.EventArgs e)
		{

			// Opens the ZedGraph control's own save dialog for the chart image.
			zedGraphControl1.SaveAs();
			
		}

		private void cmdexcel_Click(object sender, System.EventArgs e)
		{
			// Exports whatever the grid is bound to at the moment: the hand-built monthly table or
			// the grouped category table from the last report.
			ExportTo.Excel(dataGridView1);
		}

		/// <summary>
		/// Picks a report by the Name of the selected node's parent, so only warehouse children
		/// start a query; a root node matches no branch, leaves selstr empty and ends in
		/// zedGraphClear at the bottom.
		/// </summary>
		private void treeView1_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{


			// Both buttons stay disabled unless one of the report branches below enables them
			// again.
			cmdexcel.Enabled =false;
			cmdprint.Enabled =false;
			

			string selstr="";
			
			// Clearing rows and unbinding first means a selection that runs no report leaves an
			// empty grid.
			dataset.Clear ();
			dataGridView1.DataSource =null;
			
			

			if(treeView1.SelectedNode ==null)
			{
				zedGraphClear ();
			}

			//当年月度
			else if(treeView1.SelectedNode.Parent !=null && treeView1.SelectedNode.Parent.Name =="当年月度库存情况")   
			{

				dtjdrq1.Enabled=false;
				dtjdrq2.Enabled=false;
				cmdexcel.Enabled =true;
				cmdprint.Enabled =true;

				DateTime dt=System.DateTime.Now;

				// The start date 1900-01-01 bounds the opening balance: with datediff(minute,
				// 发生日期, start) >= 0, temp1 takes only entries on or before that instant.
				dtjdrq1.Value=new DateTime(1900, 1, 1);
				dtjdrq2.Value=new DateTime(dt.Year, 12, 31);




				dataset1.Tables.Clear ();

				// Grid table built by hand with a string 日期 label and a double 本期余额, one row per
				// month whose query returns a single row.
				DataTable datatableg; 	
				DataColumn datacolumng;
				datatableg=new DataTable ("DataSet1_DPSCK"); 
				datacolumng=new DataColumn ();
				datacolumng.DataType=System.Type.GetType ("System.String");
				datacolumng.ColumnName="日期";
				datatableg.Columns.Add(datacolumng);
				datacolumng=new DataColumn ();
				datacolumng.DataType=System.Type.GetType("System.Double");
				datacolumng.ColumnName="本期余额";
				datatableg.Columns.Add(datacolumng);

				string[] labels=new string[12];
				double[] yvalues=new double[12];

				for (int i=1; i<=12; i++)
				{

					if (i==1) dtjdrq2.Value=new DateTime(dt.Year,1,31);
					// March 1 minus one day gives the last day of February in leap and common
					// years alike: 29 February for 2024, 28 February for 2023.
					if (i==2) dtjdrq2.Value=new DateTime(dt.Year,3,1).AddDays(-1);
					if (i==3) dtjdrq2.Value=new DateTime(dt.Year,3,31);
					if (i==4) dtjdrq2.Value=new DateTime(dt.Year,4,30);
					if (i==5) dtjdrq2.Value=new DateTime(dt.Year,5,31);
					if (i==6) dtjdrq2.Value=new DateTime(dt.Year,6,30);
					if (i==7) dtjdrq2.Value=new DateTime(dt.Year,7,31);
					if (i==8) dtjdrq2.Value=new DateTime(dt.Year,8,31);
					if (i==9) dtjdrq2.Value=new DateTime(dt.Year,9,30);
					if (i==10) dtjdrq2.Value=new DateTime(dt.Year,10,31);
					if (i==11) dtjdrq2.Value=new DateTime(dt.Year,11,30);
					if (i==12) dtjdrq2.Value=new DateTime(dt.Year,12,31);



                    // temp0 lists every material; temp1 to temp4 sum DPSTempku per 材料编号 up to the
                    // start, up to the month end, and for 出入库 = 1 and = -1 after the start up to
                    // the month end. Each price is sum(数量*单价) / sum(数量), with divisor 1 when
                    // quantity sums to 0 and isnull turning null into 0; 10 at 2 plus 30 at 4
                    // gives 140 / 40 = 3.5. The outer SUM adds closing quantity times that price
                    // over all materials. Dates are spliced in as quoted DateTime text;
                    // Date.Add(TimeOfDay) rebuilds the same instant as Value.
                    selstr = " select  SUM(isnull(本期结存,0)*本期单价)  as 本期余额 from [DPSStuff]  temp0 left join "+
						" (select 材料编号,sum(isnull(数量,0)) as 上期结存,isnull(sum(数量*单价)/case sum(数量) when 0 then 1 else sum(数量) end ,0) 上期单价 from  DPSTempku where datediff(minute,发生日期,'"+dtjdrq1.Value.Date.Add (dtjdrq1.Value.TimeOfDay ) +"')>=0 group by 材料编号)"+
						"  temp1 on temp0.材料编号=temp1.材料编号 left join "+
						" (select  材料编号,sum(isnull(数量,0)) as 本期结存,isnull(sum(数量*单价)/case sum(数量) when 0 then 1 else sum(数量) end ,0) 本期单价 from  DPSTempku where datediff(minute,发生日期,'"+dtjdrq2.Value.Date.Add (dtjdrq2.Value.TimeOfDay ) +"')>=0   group by 材料编号)"+
						"  temp2 on temp0.材料编号=temp2.材料编号 left join "+
						" (select  材料编号,sum(isnull(数量,0)) as 本期收入,isnull(sum(数量*单价)/case sum(数量) when 0 then 1 else sum(数量) end ,0) 收入单价 from  DPSTempku where 出入库=1 and datediff(minute,发生日期,'"+dtjdrq2.Value.Date.Add (dtjdrq2.Value.TimeOfDay ) +"')>=0 and datediff(minute,发生日期,'"+dtjdrq1.Value.Date.Add (dtjdrq1.Value.TimeOfDay ) +"')<0   group by 材料编号)"+
						"  temp3 on temp0.材料编号=temp3.材料编号 left join "+
						" (select  材料编号,sum(isnull(数量,0)) as 本期支出,isnull(sum(数量*单价)/case sum(数量) when 0 then 1 else sum(数量) end,0) 支出单价  from  DPSTempku where 出入库=-1 and datediff(minute,发生日期,'"+dtjdrq2.Value.Date.Add (dtjdrq2.Value.TimeOfDay ) +"')>=0 and datediff(minute,发生日期,'"+dtjdrq1.Value.Date.Add (dtjdrq1.Value.TimeOfDay ) +"')<0   group by 材料编号)"+
						"  temp4 on temp0.材料编号=temp4.材料编号 ";
					// Keeps materials with a nonzero opening, receipt, issue or closing figure.
					// With no GROUP BY the query yields one aggregate row, whose value is null
					// when no material qualifies.
					selstr=selstr+ "  where (temp1.上期结存<>0 or temp3.本期收入<>0 or temp4.本期支出<>0  or temp2.本期结存<>0  )   ";

					dbc.FillDataset(selstr,"DataSet1_DPSCK",dataset);

					// Only a one-row result is used; a null total reads back as an empty string
					// and is charted as 0. Labels are year-month without padding, so February 2024
					// becomes "2024-2".
					if(dataset.Tables ["DataSet1_DPSCK"].Rows.Count==1)  
					{
						labels[i-1]=dtjdrq2.Value.Year.ToString () +"-"+dtjdrq2.Value.Month.ToString ();
						if(dataset.Tables ["DataSet1_DPSCK"].Rows [0][0].ToString ()=="")
							yvalues [i-1]=0;
						else yvalues [i-1]=Double.Parse ( dataset.Tables ["DataSet1_DPSCK"].Rows [0][0].ToString ());	
						datatableg.Rows.Add (new object[]{labels[i-1],yvalues[i-1]});
							
					}
				}
				dataGridView1.DataSource =datatableg;

				// Resetting the start picker after the loop makes the bar chart's axis title read,
				// for 2024, 日期(20240101至20241231), because dtjdrq2 still holds 31 December from
				// the last pass.
				dtjdrq1.Value=new DateTime(dt.Year,1,1);

				//统计图
				CreateChartVerticalBar(zedGraphControl1, "当年月度库存情况", "日期", "本期金额",labels, yvalues);




			}

			//去年月度
			else if(treeView1.SelectedNode.Parent !=null && treeView1.SelectedNode.Parent.Name =="去年月度库存情况")   
			{

				// Same procedure as the current-year branch with every date moved to dt.Year - 1,
				// so the bars cover January to December of the previous year.
				dtjdrq1.Enabled=false;
				dtjdrq2.Enabled=false;
				cmdexcel.Enabled =true;
				cmdprint.Enabled =true;

				DateTime dt=System.DateTime.Now;

				dtjdrq1.Value=new DateTime(1900, 1, 1);
				dtjdrq2.Value=new DateTime(dt.Year-1, 12, 31);




				dataset1.Tables.Clear ();

				DataTable datatableg; 	
				DataColumn datacolumng;
				datatableg=new DataTable ("DataSet1_DPSCK"); 
				datacolumng=new DataColumn ();
				datacolumng.DataType=System.Type.GetType ("System.String");
				datacolumng.ColumnName="日期";
				datatableg.Columns.Add(datacolumng);
				datacolumng=new DataColumn ();
				datacolumng.DataType=System.Type.GetType("System.Double");
				datacolumng.ColumnName="本期余额";
				datatableg.Columns.Add(datacolumng);

				string[] labels=new string[12];
				double[] yvalues=new double[12];

				for (int i=1; i<=12; i++)
				{

					if (i==1) dtjdrq2.Value=new DateTime(dt.Year-1,1,31);
					if (i==2) dtjdrq2.Value=new DateTime(dt.Year-1,3,1).AddDays(-1);
					if (i==3) dtjdrq2.Value=new DateTime(dt.Year-1,3,31);
					if (i==4) dtjdrq2.Value=new DateTime(dt.Year-1,4,30);
					if (i==5) dtjdrq2.Value=new DateTime(dt.Year-1,5,31);
					if (i==6) dtjdrq2.Value=new DateTime(dt.Year-1,6,30);
					if (i==7) dtjdrq2.Value=new DateTime(dt.Year-1,7,31);
					if (i==8) dtjdrq2.Value=new DateTime(dt.Year-1,8,31);
					if (i==9) dtjdrq2.Value=new DateTime(dt.Year-1,9,30);
					if (i==10) dtjdrq2.Value=new DateTime(dt.Year-1,10,31);
					if (i==11) dtjdrq2.Value=new DateTime(dt.Year-1,11,30);
					if (i==12) dtjdrq2.Value=new DateTime(dt.Year-1,12,31);



                    selstr = " select  SUM(isnull(本期结存,0)*本期单价)  as 本期余额 from [DPSStuff]  temp0 left join " +
						" (select 材料编号,sum(isnull(数量,0)) as 上期结存,isnull(sum(数量*单价)/case sum(数量) when 0 then 1 else sum(数量) end ,0) 上期单价 from  DPSTempku where datediff(minute,发生日期,'"+dtjdrq1.Value.Date.Add (dtjdrq1.Value.TimeOfDay ) +"')>=0 group by 材料编号)"+
						"  temp1 on temp0.材料编号=temp1.材料编号 left join "+
						" (select  材料编号,sum(isnull(数量,0)) as 本期结存,isnull(sum(数量*单价)/case sum(数量) when 0 then 1 else sum(数量) end ,0) 本期单价 from  DPSTempku where datediff(minute,发生日期,'"+dtjdrq2.Value.Date.Add (dtjdrq2.Value.TimeOfDay ) +"')>=0   group by 材料编号)"+
						"  temp2 on temp0.材料编号=temp2.材料编号 left join "+
						" (select  材料编号,sum(isnull(数量,0)) as 本期收入,isnull(sum(数量*单价)/case sum(数量) when 0 then 1 else sum(数量) end ,0) 收入单价 from  DPSTempku where 出入库=1 and datediff(minute,发生日期,'"+dtjdrq2.Value.Date.Add (dtjdrq2.Value.TimeOfDay ) +"')>=0 and datediff(minute,发生日期,'"+dtjdrq1.Value.Date.Add (dtjdrq1.Value.TimeOfDay ) +"')<0   group by 材料编号)"+
						"  temp3 on temp0.材料编号=temp3.材料编号 left join "+
						" (select  材料编号,sum(isnull(数量,0)) as 本期支出,isnull(sum(数量*单价)/case sum(数量) when 0 then 1 else sum(数量) end,0) 支出单价  from  DPSTempku where 出入库=-1 and datediff(minute,发生日期,'"+dtjdrq2.Value.Date.Add (dtjdrq2.Value.TimeOfDay ) +"')>=0 and datediff(minute,发生日期,'"+dtjdrq1.Value.Date.Add (dtjdrq1.Value.TimeOfDay ) +"')<0   group by 材料编号)"+
						"  temp4 on temp0.材料编号=temp4.材料编号 ";
					selstr=selstr+ "  where (temp1.上期结存<>0 or temp3.本期收入<>0 or temp4.本期支出<>0  or temp2.本期结存<>0  )   ";

					dbc.FillDataset(selstr,"DataSet1_DPSCK",dataset);

					if(dataset.Tables ["DataSet1_DPSCK"].Rows.Count==1)  
					{
						labels[i-1]=dtjdrq2.Value.Year.ToString () +"-"+dtjdrq2.Value.Month.ToString ();
						if(dataset.Tables ["DataSet1_DPSCK"].Rows [0][0].ToString ()=="")
							yvalues [i-1]=0;
						else yvalues [i-1]=Double.Parse ( dataset.Tables ["DataSet1_DPSCK"].Rows [0][0].ToString ());	
						datatableg.Rows.Add (new object[]{labels[i-1],yvalues[i-1]});
							
					}
				}
				dataGridView1.DataSource =datatableg;

				dtjdrq1.Value=new DateTime(dt.Year-1,1,1);

				//统计图
				CreateChartVerticalBar(zedGraphControl1, "去年月度库存情况", "日期", "本期金额",labels, yvalues);




			}

			//当前库存统计
			else if(treeView1.SelectedNode.Parent !=null && treeView1.SelectedNode.Parent.Name =="当前库存结构分析")   //当前库存统计
			{

				dtjdrq1.Enabled=false;
				dtjdrq2.Enabled=false;
				cmdexcel.Enabled =true;
				cmdprint.Enabled =true;

				DateTime dt=System.DateTime.Now;

				// Snapshot as of now: the start stays at 1900-01-01 and the end is the current
				// moment, so temp2 holds each material's balance up to this minute.
				dtjdrq1.Value=new DateTime(1900, 1, 1);
				dtjdrq2.Value=dt;



                    // Adds the category name from DPSStuffCategory through 类别 = 类别编号 and casts
                    // each category total to int; materials with no matching category share one
                    // null 类别名称 group because of the left join.
                    selstr = " select  类别名称 as 类别,cast(SUM(isnull(本期结存,0)*本期单价) as int)  as 本期余额 from [DPSStuff]  temp0 left join DPSStuffCategory on temp0.类别=DPSStuffCategory.类别编号 left join "+
						" (select 材料编号,sum(isnull(数量,0)) as 上期结存,isnull(sum(数量*单价)/case sum(数量) when 0 then 1 else sum(数量) end ,0) 上期单价 from  DPSTempku where datediff(minute,发生日期,'"+dtjdrq1.Value.Date.Add (dtjdrq1.Value.TimeOfDay ) +"')>=0 group by 材料编号)"+
						"  temp1 on temp0.材料编号=temp1.材料编号 left join "+
						" (select  材料编号,sum(isnull(数量,0)) as 本期结存,isnull(sum(数量*单价)/case sum(数量) when 0 then 1 else sum(数量) end ,0) 本期单价 from  DPSTempku where datediff(minute,发生日期,'"+dtjdrq2.Value.Date.Add (dtjdrq2.Value.TimeOfDay ) +"')>=0   group by 材料编号)"+
						"  temp2 on temp0.材料编号=temp2.材料编号 left join "+
						" (select  材料编号,sum(isnull(数量,0)) as 本期收入,isnull(sum(数量*单价)/case sum(数量) when 0 then 1 else sum(数量) end ,0) 收入单价 from  DPSTempku where 出入库=1 and datediff(minute,发生日期,'"+dtjdrq2.Value.Date.Add (dtjdrq2.Value.TimeOfDay ) +"')>=0 and datediff(minute,发生日期,'"+dtjdrq1.Value.Date.Add (dtjdrq1.Value.TimeOfDay ) +"')<0   group by 材料编号)"+
						"  temp3 on temp0.材料编号=temp3.材料编号 left join "+
						" (select  材料编号,sum(isnull(数量,0)) as 本期支出,isnull(sum(数量*单价)/case sum(数量) when 0 then 1 else sum(数量) end,0) 支出单价  from  DPSTempku where 出入库=-1 and datediff(minute,发生日期,'"+dtjdrq2.Value.Date.Add (dtjdrq2.Value.TimeOfDay ) +"')>=0 and datediff(minute,发生日期,'"+dtjdrq1.Value.Date.Add (dtjdrq1.Value.TimeOfDay ) +"')<0   group by 材料编号)"+
						"  temp4 on temp0.材料编号=temp4.材料编号 ";
				selstr=selstr+ "  where (temp1.上期结存<>0 or temp3.本期收入<>0 or temp4.本期支出<>0  or temp2.本期结存<>0  )   ";
				selstr=selstr+ " group by 类别名称";

				dbc.FillDataset(selstr,"DataSet1_DPSCK",dataset);

				// The grid is bound to the dataset table itself, and CreateChartPie reads the 类别
				// column through the grid rows, so binding must come before the chart call and
				// both must keep the same row order.
				dataGridView1.DataSource =dataset.Tables ["DataSet1_DPSCK"];

				//统计图
				CreateChartPie(zedGraphControl1, "当前库存结构分析", "类别");



			}



			// Any branch that built a query passes here untouched; an empty selstr means no report
			// ran, so the chart is blanked.
			if(selstr!="" )  
			{

			}
			else 
			{
				zedGraphClear();
			}
		}

		

		/// <summary>
		/// Rebuilds the pane at the control's 670 x 520 size and draws one slice per result row,
		/// with the value from 本期余额 in dataset and a legend text of the grid cell named by
		/// XaxisName plus that value. The title carries dtjdrq2 as yyyyMMdd, so the caller sets
		/// that picker first.
		/// </summary>
		public void CreateChartPie( ZedGraphControl zgc,string TitleName ,string XaxisName)
		{
			zgc.GraphPane = new GraphPane( new System.Drawing.Rectangle(0,0,670,520), "", "","" );

			GraphPane pane = zgc.GraphPane ;

		

			// Set the pane title

			pane.Title.Text = TitleName+"("+dtjdrq2.Value.ToString("yyyyMMdd") +")";
			pane.Title.FontSpec.Size=24 ;
			pane.Title.FontSpec.Family = "Times New Roman";
			pane.Fill= new Fill(System.Drawing.Color.White, System.Drawing.Color.Goldenrod, 45F);
			pane.Chart.Fill.Type =FillType.None;

			pane.Legend.Position= LegendPos.Float;

			// Legend floats at 95% across and 15% down the pane, anchored at its top-right corner,
			// and lists entries vertically because IsHStack is false.
			pane.Legend.Location=new Location(0.95f, 0.15f, CoordType.PaneFraction,AlignH.Right,AlignV.Top  );

			pane.Legend.FontSpec.Size=10 ;

            pane.Legend.IsHStack = false;

			double dqye=0;

			// Rows 0 to 9 each get a fixed colour; a row from index 10 on gets no slice but still
			// adds to dqye, so the printed total covers every row. Slices of 100 and 250 give a
			// total of 350.
			for ( int i = 0; i < dataset.Tables ["DataSet1_DPSCK"].Rows.Count; i++ )
			{
				PieItem s1;
				if(i==0)
				{
					//按顺序依次绘制扇形 								
					s1=pane.AddPieSlice ( double.Parse (dataset.Tables ["DataSet1_DPSCK"].Rows[i]["本期余额"].ToString ()), Color.Navy, Color.White, 45f, 0, dataGridView1.Rows[i].Cells[XaxisName].Value.ToString()+" "+dataset.Tables ["DataSet1_DPSCK"].Rows[i]["本期余额"].ToString());

				}
				else	if(i==1)
				{
					//按顺序依次绘制扇形 								
					s1=pane.AddPieSlice ( double.Parse (dataset.Tables ["DataSet1_DPSCK"].Rows[i]["本期余额"].ToString ()), Color.Purple, Color.White, 45f, 0, dataGridView1.Rows[i].Cells[XaxisName].Value.ToString()+" "+dataset.Tables ["DataSet1_DPSCK"].Rows[i]["本期余额"].ToString());

				}
				else	if(i==2)
				{
					//按顺序依次绘制扇形 								
					s1=pane.AddPieSlice ( double.Parse (dataset.Tables ["DataSet1_DPSCK"].Rows[i]["本期余额"].ToString ()), Color.LimeGreen, Color.White, 45f, 0, dataGridView1.Rows[i].Cells[XaxisName].Value.ToString()+" "+dataset.Tables ["DataSet1_DPSCK"].Rows[i]["本期余额"].ToString());

				}

				else	if(i==3)
				{
					//按顺序依次绘制扇形 								
					s1=pane.AddPieSlice ( double.Parse (dataset.Tables ["DataSet1_DPSCK"].Rows[i]["本期余额"].ToString ()), Color.SandyBrown, Color.White, 45f, 0, dataGridView1.Rows[i].Cells[XaxisName].Value.ToString()+" "+dataset.Tables ["DataSet1_DPSCK"].Rows[i]["本期余额"].ToString());

				}

				else	if(i==4)
				{
					//按顺序依次绘制扇形 								
					s1=pane.AddPieSlice ( double.Parse (dataset.Tables ["DataSet1_DPSCK"].Rows[i]["本期余额"].ToString ()), Color.Red, Color.White, 45f, 0, dataGridView1.Rows[i].Cells[XaxisName].Value.ToString()+" "+dataset.Tables ["DataSet1_DPSCK"].Rows[i]["本期余额"].ToString());

				}
					
				else	if(i==5)
				{
					//按顺序依次绘制扇形 								
					s1=pane.AddPieSlice ( double.Parse (dataset.Tables ["DataSet1_DPSCK"].Rows[i]["本期余额"].ToString ()), Color.Blue, Color.White, 45f, 0, dataGridView1.Rows[i].Cells[XaxisName].Value.ToString()+" "+dataset.Tables ["DataSet1_DPSCK"].Rows[i]["本期余额"].ToString());

				}

				else	if(i==6)
				{
					//按顺序依次绘制扇形 								
					s1=pane.AddPieSlice ( double.Parse (dataset.Tables ["DataSet1_DPSCK"].Rows[i]["本期余额"].ToString ()), Color.Green, Color.White, 45f, 0, dataGridView1.Rows[i].Cells[XaxisName].Value.ToString()+" "+dataset.Tables ["DataSet1_DPSCK"].Rows[i]["本期余额"].ToString());

				}
					
				else	if(i==7)
				{
					//按顺序依次绘制扇形 								
					s1=pane.AddPieSlice ( double.Parse (dataset.Tables ["DataSet1_DPSCK"].Rows[i]["本期余额"].ToString ()), Color.Yellow, Color.White, 45f, 0, dataGridView1.Rows[i].Cells[XaxisName].Value.ToString()+" "+dataset.Tables ["DataSet1_DPSCK"].Rows[i]["本期余额"].ToString());

				}

				else	if(i==8)
				{
					//按顺序依次绘制扇形 								
					s1=pane.AddPieSlice ( double.Parse (dataset.Tables ["DataSet1_DPSCK"].Rows[i]["本期余额"].ToString ()), Color.Salmon, Color.White, 45f, 0, dataGridView1.Rows[i].Cells[XaxisName].Value.ToString()+" "+dataset.Tables ["DataSet1_DPSCK"].Rows[i]["本期余额"].ToString());

				}

				else	if(i==9)
				{
					//按顺序依次绘制扇形 								
					s1=pane.AddPieSlice ( double.Parse (dataset.Tables ["DataSet1_DPSCK"].Rows[i]["本期余额"].ToString ()), Color.SeaShell, Color.White, 45f, 0, dataGridView1.Rows[i].Cells[XaxisName].Value.ToString()+" "+dataset.Tables ["DataSet1_DPSCK"].Rows[i]["本期余额"].ToString());

				}



				dqye+= double.Parse (dataset.Tables ["DataSet1_DPSCK"].Rows[i]["本期余额"].ToString ());
			}

			// Total text placed at 18% across and 40% down the pane, centred horizontally with its
			// bottom edge on that point.
			TextObj text1 = new TextObj( "本期余额:\n"+dqye.ToString( ),
				0.18f,.40f, CoordType.PaneFraction  );


			text1.Location.AlignH = AlignH.Center;
			text1.Location.AlignV = AlignV.Bottom;

			text1.FontSpec.Border.IsVisible = false;
			text1.FontSpec.Fill = new Fill( System.Drawing.Color.White,
				System.Drawing.Color.FromArgb( 255, 100, 100 ), 45F );
			text1.FontSpec.StringAlignment = System.Drawing.StringAlignment.Center;


			pane.GraphObjList.Add( text1 );

			// A second copy with black fill, moved 0.008 right and 0.01 down in pane fractions, is
			// added after the first.
			TextObj    myMemo2    =    new    TextObj(    text1    );   

			myMemo2.FontSpec.Fill=	    new    Fill(Color.Black   );  
						
			myMemo2.Location.X   +=0.008f;   
			myMemo2.Location.Y   +=0.01f;   
						
			pane.GraphObjList.Add(myMemo2   );  
							
						

			// Calculate the Axis Scale Ranges
			zgc.AxisChange();
			zgc.Refresh();
		}

		/// <summary>
		/// Replaces the pane and plots yvalues as one blue bar series on a text X axis, so bar i
		/// sits under labels[i]; null x values let the text axis place bars by position. YaxisName
		/// is both the series name and the Y-axis title, and the X-axis title is built from both
		/// date pickers, which the caller sets beforehand.
		/// </summary>
		public void CreateChartVerticalBar( ZedGraphControl zgc,string TitleName ,string XaxisName,string YaxisName,string[] labels , double[] yvalues)
		{
			zgc.GraphPane = new GraphPane( new System.Drawing.Rectangle(0,0,670,520), "", "","" );

			GraphPane pane = zgc.GraphPane ;

			// Set the pane title
			pane.Title.Text =TitleName ;
			pane.Title.FontSpec.Size=20 ;
			pane.XAxis.Title.Text="日期("+dtjdrq1.Value.ToString("yyyyMMdd") +"至"+dtjdrq2.Value.ToString("yyyyMMdd") +")";
			pane.YAxis.Title.Text=YaxisName  ; 


			//绘制库存额柱形图		
			BarItem myCurve     =     pane.AddBar(YaxisName,    null,     yvalues,    Color.Blue);     

			pane.Chart.Fill = new Fill( Color.White, System.Drawing.Color.FromArgb( 255, 255, 166), 45F);

			// Fix up the Category Axis to have appropriate labels
			pane.XAxis.Scale.TextLabels = labels;
			pane.XAxis.Scale.FontSpec.Size  =9;
			pane.XAxis.Type=AxisType.Text	;

			//对柱形图加标签
			BarItem.CreateBarLabels(    pane,   false, "f0"    );

			// Calculate the Axis Scale Ranges
			zgc.AxisChange();
			zgc.Refresh();
		}

		private void cmdcancle_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // Releases the image list and tooltip that InitializeComponent created on this
                // container.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The three root nodes get Name equal to Text; AfterSelect compares the parent's Name with
        /// these exact strings and FormKcqkfx_Load reaches them by index 0, 1, 2, so renaming or
        /// reordering them changes which report runs. The buttons start disabled, and dtjdrq1
        /// starts at 1900-01-01.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.TreeNode treeNode34 = new System.Windows.Forms.TreeNode("当年月度库存情况");
            System.Windows.Forms.TreeNode treeNode35 = new System.Windows.Forms.TreeNode("去年月度库存情况");
            System.Windows.Forms.TreeNode treeNode36 = new System.Windows.Forms.TreeNode("当前库存结构分析");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKcqkfx));
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.cmdprint = new System.Windows.Forms.Button();
            this.cmdexcel = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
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
            // treeView1
            // 
            this.treeView1.AllowDrop = true;
            this.treeView1.ImageIndex = 2;
            this.treeView1.ImageList = this.imageList1;
            this.treeView1.Location = new System.Drawing.Point(6, 20);
            this.treeView1.Name = "treeView1";
            treeNode34.Name = "当年月度库存情况";
            treeNode34.Text = "当年月度库存情况";
            treeNode35.Name = "去年月度库存情况";
            treeNode35.Text = "去年月度库存情况";
            treeNode36.Name = "当前库存结构分析";
            treeNode36.Text = "当前库存结构分析";
            this.treeView1.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode34,
            treeNode35,
            treeNode36});
            this.treeView1.SelectedImageIndex = 0;
            this.treeView1.Size = new System.Drawing.Size(252, 577);
            this.treeView1.TabIndex = 209;
            this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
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
            this.groupBox7.Text = "库存情况分析查询条件";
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
            this.zedGraphControl1.ScrollGrace = 0;
            this.zedGraphControl1.ScrollMaxX = 0;
            this.zedGraphControl1.ScrollMaxY = 0;
            this.zedGraphControl1.ScrollMaxY2 = 0;
            this.zedGraphControl1.ScrollMinX = 0;
            this.zedGraphControl1.ScrollMinY = 0;
            this.zedGraphControl1.ScrollMinY2 = 0;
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
            // FormKcqkfx
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(987, 626);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox7);
            this.Name = "FormKcqkfx";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "库存情况分析";
            this.Load += new System.EventHandler(this.FormKcqkfx_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);

        }
	}
}
