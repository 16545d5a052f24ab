/*
 * Reports the sales of a company's largest customers, month by month, as a chart and a grid. On
 * load, the tree gets three report groups, and each is filled with the top 30 customers by summed
 * 报价总价 for one calendar year. Selecting a customer under a group sets both date pickers to that
 * group's range and builds a monthly count-and-sum query in one of two SQL dialects, chosen by
 * Server.DataType. The result goes into the shared table DataSet1_DPSCustomerSale, which the grid
 * binds and CreateChartMutiLine then reads. The save-image and export buttons are enabled only
 * while a customer's chart is shown.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZedGraph;
namespace SOLROTIA
{
    /// <summary>
    /// 重点客户分析.
    /// </summary>
    public class FormZdkhbz: System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button cmdprint;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.Button cmdexcel;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		private ZedGraph.ZedGraphControl zedGraphControl1;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.DataGridView dataGridView1;
		private System.Windows.Forms.Label label77;
		private System.Windows.Forms.GroupBox groupBox7;
		private System.Windows.Forms.Label label47;
		private System.Windows.Forms.DateTimePicker dtjdrq1;
		private System.Windows.Forms.DateTimePicker dtjdrq2;
		private System.Windows.Forms.Label label73;
		private System.Windows.Forms.TreeView treeView1;
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.GroupBox groupBox1;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Factory that supplies the database connection held in dbc.
        /// </summary>
        DBFactory dbf = new DBFactory();


        DBConnect dbc;
        /// <summary>
        /// Holds only the DataSet1_DPSCustomerSale table for the selected customer;
        /// CreateChartMutiLine reads it from this field, not from a parameter.
        /// </summary>
        DataSet dataset;
        /// <summary>
        /// Holds the customer lists read during Load; each of the three queries fills a table named
        /// customer.
        /// </summary>
        DataSet dataset1;
        DataSet dataset2;
        DataTable datatable;

		string curgdid;
		string curselsqlstr;

        /// <summary>
        /// InitializeComponent runs first, and then the datasets and connection are created;
        /// FormZdkhbz_Load uses dbc and dataset1, so both must exist before the form loads.
        /// </summary>
        public FormZdkhbz()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();

            dataset = new DataSet();
            dataset1 = new DataSet();
            dataset2 = new DataSet();
            dbc = dbf.CreatConnect( );
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The three root tree nodes get a Name equal to their Text, and treeView1_AfterSelect
        /// tells the groups apart by comparing Parent.Name with these strings, so renaming a node
        /// here breaks that match.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("当年月度销售走势");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("去年月度销售走势");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("近三年月度销售走势");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormZdkhbz));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.zedGraphControl1 = new ZedGraph.ZedGraphControl();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.label77 = new System.Windows.Forms.Label();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.label47 = new System.Windows.Forms.Label();
            this.dtjdrq1 = new System.Windows.Forms.DateTimePicker();
            this.dtjdrq2 = new System.Windows.Forms.DateTimePicker();
            this.label73 = new System.Windows.Forms.Label();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.cmdprint = new System.Windows.Forms.Button();
            this.cmdexcel = new System.Windows.Forms.Button();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.groupBox7.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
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
            this.groupBox7.TabIndex = 213;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "重点客户分析查询条件";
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
            // treeView1
            //
            this.treeView1.AllowDrop = true;
            this.treeView1.ImageIndex = 2;
            this.treeView1.ImageList = this.imageList1;
            this.treeView1.Location = new System.Drawing.Point(6, 20);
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
            // groupBox1
            //
            this.groupBox1.Controls.Add(this.treeView1);
            this.groupBox1.Location = new System.Drawing.Point(5, 9);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(264, 608);
            this.groupBox1.TabIndex = 214;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "报表列表";
            //
            // cmdprint
            //
            this.cmdprint.Enabled = false;
            this.cmdprint.Image = SOLROTIA.Properties.Resources._1;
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
            // FormZdkhbz
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(987, 626);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.groupBox1);
            this.Name = "FormZdkhbz";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "重点客户销售额占比";
            this.Load += new System.EventHandler(this.FormZdkhbz_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.groupBox7.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Adds up to 30 customer child nodes under each root, ranked by sum(报价总价) in descending
        /// order.
        /// </summary>
        private void FormZdkhbz_Load(object sender, EventArgs e)
        {

            TreeNode Node;
            String strSql="";

            Node = treeView1.Nodes[0];
            // Year(接单日期) is compared with the current year, so running in 2024 lists customers
            // ranked on 2024 orders only.
            strSql = "select top 30 客户名称 from VDPSOrder where Year(接单日期)=" + DateTime.Now.Year + " group by 客户名称 order by sum(报价总价) desc ";
            dbc.FillDataset(strSql, "customer", dataset1);
            DataView dv_y = new DataView(dataset1.Tables["customer"]);
            for (int i = 0;i< dv_y.Count ;i++)
            {
                TreeNode newNode = new TreeNode();
                newNode.Text = dv_y[i]["客户名称"].ToString();
                // Tag keeps the raw column value, but the selection handler builds its query from
                // Text.
                newNode.Tag = dv_y[i]["客户名称"];
                Node.Nodes.Add(newNode);
            }


            Node = treeView1.Nodes[1];
            strSql = "select top 30 客户名称 from VDPSOrder where Year(接单日期)=" + (DateTime.Now.AddYears(-1)).Year + " group by 客户名称 order by sum(报价总价) desc ";
            dbc.FillDataset(strSql, "customer", dataset1);
            DataView dv_l = new DataView(dataset1.Tables["customer"]);
            for (int i = 0; i < dv_l.Count; i++)
            {
                TreeNode newNode = new TreeNode();
                newNode.Text = dv_l[i]["客户名称"].ToString();
                newNode.Tag = dv_l[i]["客户名称"];
                Node.Nodes.Add(newNode);
            }


            Node = treeView1.Nodes[2];
            // This list is ranked on orders from the year two before now, for example 2022 when
            // run in 2024.
            strSql = "select top 30 客户名称 from VDPSOrder where Year(接单日期)=" + (DateTime.Now.AddYears(-2)).Year + " group by 客户名称 order by sum(报价总价) desc ";
            dbc.FillDataset(strSql, "customer", dataset1);
            DataView dv_s = new DataView(dataset1.Tables["customer"]);
            for (int i = 0; i < dv_s.Count; i++)
            {
                TreeNode newNode = new TreeNode();
                newNode.Text =dv_s[i]["客户名称"].ToString();
                newNode.Tag = dv_s[i]["客户名称"];
                Node.Nodes.Add(newNode);
            }

           

            treeView1.ExpandAll();
        }

		private void cmdfind_Click(object sender, System.EventArgs e)
		{
		}

		private void groupBox7_Enter(object sender, System.EventArgs e)
		{
		
		}

		/// <summary>
		/// Empties the current pane, then rescales and redraws it; this is used whenever no
		/// customer chart should be visible.
		/// </summary>
		private void zedGraphClear()
		{
			zedGraphControl1.GraphPane.GraphObjList.Clear();
			zedGraphControl1.GraphPane.CurveList.Clear();
			zedGraphControl1.AxisChange();
			zedGraphControl1.Refresh();
		}

		/// <summary>
		/// Resets the buttons, the grid and the data first, so that a non-customer selection leaves
		/// nothing stale. Each customer branch then sets the date range, queries, binds the grid
		/// and draws the chart, and returns.
		/// </summary>
		private void treeView1_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			cmdexcel.Enabled =false;
			cmdprint.Enabled =false;
			string strsql="";
			// Clears the rows of every table in dataset before the new query refills
			// DataSet1_DPSCustomerSale.
			dataset.Clear();
			dataGridView1.DataSource =null;

			if( treeView1.SelectedNode == null )
			{
				zedGraphClear();
				return;
			}

			// Matches only child nodes, because a root node has a null Parent.
			if (treeView1.SelectedNode.Parent !=null   &&  treeView1.SelectedNode.Parent.Name  =="当年月度销售走势"   )
			{
				dtjdrq1.Enabled = false;
				dtjdrq2.Enabled = false;
				cmdexcel.Enabled =true;
				cmdprint.Enabled =true;
				// The range is the whole current year, for example 2024-01-01 to 2024-12-31; the
				// chart's x-axis title reads these values later.
				dtjdrq1.Value = new DateTime(DateTime.Now.Year,1,1);
                dtjdrq2.Value = new DateTime(DateTime.Now.Year, 12, 31);
                // Type 0 uses the format(...,'YYYY-MM') and datediff('d',...) syntax, which gives
                // labels such as 2024-03. Any other value uses datepart with casts, which gives
                // 2024/3 with no zero padding.
                if (Server.DataType ==0)
                {
                    // Single quotes in the customer name are doubled. The two datediff tests keep
                    // orders whose day falls from the start to the end date inclusive: an order at
                    // 2024-12-31 15:00 against an end of 2024-12-31 00:00 gives a difference of 0
                    // and passes >=0. The dates are inserted through DateTime's default ToString,
                    // so the literal text follows the current culture.
                    strsql = "select format(接单日期,'YYYY-MM') as 日期 ,count(报价总价) as 订单数量,sum(报价总价) as 订单金额 from VDPSOrder where 客户名称='" + treeView1.SelectedNode.Text.Replace("'", "''") + "' and "
                    + " datediff('d',接单日期,'" + dtjdrq1.Value + "')<=0 and datediff('d',接单日期,'" + dtjdrq2.Value + "')>=0 ";
                    strsql +=" group by format(接单日期,'YYYY-MM')  " ;
                }
                               else
                {
                    strsql = "select cast(datepart(yyyy,接单日期) as varchar(10))+'/'+cast(datepart(mm,接单日期) as varchar(10))  as 日期 ,count(报价总价) as 订单数量,sum(报价总价) as 订单金额 from VDPSOrder where 客户名称='" + treeView1.SelectedNode.Text.Replace("'", "''") + "' and "
                    + " datediff(day,接单日期,'" + dtjdrq1.Value + "')<=0 and datediff(day,接单日期,'" + dtjdrq2.Value + "')>=0 ";
                    // order by min(接单日期) keeps the months in calendar order, which sorting the
                    // text key would not, because 2024/10 sorts before 2024/2 as a string.
                    strsql +=" group by cast(datepart(yyyy,接单日期) as varchar(10))+'/'+cast(datepart(mm,接单日期) as varchar(10)) order by min(接单日期)"  ;
                }

				dbc.FillDataset( strsql , "DataSet1_DPSCustomerSale", dataset);
				dataGridView1.DataSource=dataset.Tables["DataSet1_DPSCustomerSale"];
				// The grid is bound on the line above before CreateChartMutiLine draws the chart
				// from the same table.
				CreateChartMutiLine( zedGraphControl1,"客户("+treeView1.SelectedNode.Text+")月度销售走势","日期","订单数量","订单金额"  );
				return;
			}

			if (treeView1.SelectedNode.Parent !=null   &&  treeView1.SelectedNode.Parent.Name  =="去年月度销售走势"   )
			{
				dtjdrq1.Enabled = false;
				dtjdrq2.Enabled = false;
				cmdexcel.Enabled =true;
				cmdprint.Enabled =true;
				// The range is the previous calendar year, for example 2023-01-01 to 2023-12-31
				// when run in 2024.
				dtjdrq1.Value = new DateTime(DateTime.Now.Year-1,1,1);
				dtjdrq2.Value  = new DateTime(DateTime.Now.Year-1,12,31);
                if (Server.DataType ==0)
                {
                    strsql = "select format(接单日期,'YYYY-MM') as 日期 ,count(报价总价) as 订单数量,sum(报价总价) as 订单金额 from VDPSOrder where 客户名称='" + treeView1.SelectedNode.Text.Replace("'", "''") + "' and "
                    + " datediff('d',接单日期,'" + dtjdrq1.Value + "')<=0 and datediff('d',接单日期,'" + dtjdrq2.Value + "')>=0 ";
                    strsql +=" group by format(接单日期,'YYYY-MM')  " ;
                }
                               else
                {
                    strsql = "select cast(datepart(yyyy,接单日期) as varchar(10))+'/'+cast(datepart(mm,接单日期) as varchar(10))  as 日期 ,count(报价总价) as 订单数量,sum(报价总价) as 订单金额 from VDPSOrder where 客户名称='" + treeView1.SelectedNode.Text.Replace("'", "''") + "' and "
                    + " datediff(day,接单日期,'" + dtjdrq1.Value + "')<=0 and datediff(day,接单日期,'" + dtjdrq2.Value + "')>=0 ";
                    strsql +=" group by cast(datepart(yyyy,接单日期) as varchar(10))+'/'+cast(datepart(mm,接单日期) as varchar(10))"  ;
                }

				dbc.FillDataset( strsql , "DataSet1_DPSCustomerSale", dataset);
				dataGridView1.DataSource=dataset.Tables["DataSet1_DPSCustomerSale"];
				CreateChartMutiLine( zedGraphControl1,"客户("+treeView1.SelectedNode.Text+")月度销售走势","日期","订单数量","订单金额"  );
				return;
			}
			if (treeView1.SelectedNode.Parent !=null   &&  treeView1.SelectedNode.Parent.Name  =="近三年月度销售走势"   )
			{
				dtjdrq1.Enabled = false;
				dtjdrq2.Enabled = false;
				cmdexcel.Enabled =true;
				cmdprint.Enabled =true;
				// The range spans three calendar years, for example 2022-01-01 to 2024-12-31 in
				// 2024, so the result can hold up to 36 monthly rows.
				dtjdrq1.Value = new DateTime(DateTime.Now.Year-2,1,1);
				dtjdrq2.Value  = new DateTime(DateTime.Now.Year,12,31);
                if (Server.DataType ==0)
                {
                    strsql = "select format(接单日期,'YYYY-MM') as 日期 ,count(报价总价) as 订单数量,sum(报价总价) as 订单金额 from VDPSOrder where 客户名称='" + treeView1.SelectedNode.Text.Replace("'", "''") + "' and "
                    + " datediff('d',接单日期,'" + dtjdrq1.Value + "')<=0 and datediff('d',接单日期,'" + dtjdrq2.Value + "')>=0 ";
                    strsql +=" group by format(接单日期,'YYYY-MM')  " ;
                }
                               else
                {
                    strsql = "select cast(datepart(yyyy,接单日期) as varchar(10))+'/'+cast(datepart(mm,接单日期) as varchar(10))  as 日期 ,count(报价总价) as 订单数量,sum(报价总价) as 订单金额 from VDPSOrder where 客户名称='" + treeView1.SelectedNode.Text.Replace("'", "''") + "' and "
                    + " datediff(day,接单日期,'" + dtjdrq1.Value + "')<=0 and datediff(day,接单日期,'" + dtjdrq2.Value + "')>=0 ";
                    strsql +=" group by cast(datepart(yyyy,接单日期) as varchar(10))+'/'+cast(datepart(mm,接单日期) as varchar(10))"  ;
                }
				dbc.FillDataset( strsql , "DataSet1_DPSCustomerSale", dataset);
				dataGridView1.DataSource=dataset.Tables["DataSet1_DPSCustomerSale"];
				CreateChartMutiLine( zedGraphControl1,"客户("+treeView1.SelectedNode.Text+")月度销售走势","日期","订单数量","订单金额"  );
				return;
			}



			// Every branch above returns, so strsql is still empty here and the chart is always
			// cleared, as happens when a root node is selected.
			if(strsql!="")
			{
			}
			else
			{
				zedGraphClear();
			}
		}

		/// <summary>
		/// XaxisName is used only as a column name, because the x-axis title is rebuilt from the
		/// date pickers. YaxisName and YaxisName1 serve both as column names and as axis titles.
		/// The rows must already be in dataset.
		/// </summary>
		public void CreateChartMutiLine( ZedGraph.ZedGraphControl zgc,String TitleName,String XaxisName,String YaxisName,String YaxisName1)
		{
			// A fresh pane, sized like the control, replaces the old one, so earlier curves and
			// objects are dropped without a separate clear.
			zgc.GraphPane = new ZedGraph.GraphPane( new Rectangle(0, 0, 670, 520), "", "", "" );
			ZedGraph.GraphPane myPane = zgc.GraphPane;
			myPane.Title.Text = TitleName;
			myPane.Title.FontSpec.Size =20;
			myPane.XAxis.Title.Text ="日期("+dtjdrq1.Value.ToString("yyyyMMdd")+"至"+dtjdrq2.Value.ToString("yyyyMMdd")+")";
			myPane.YAxis.Title.Text = YaxisName;
			myPane.Y2Axis.Title.Text = YaxisName1;


			// All three arrays are sized to the row count, so an empty result produces empty
			// curves and no labels, without raising an error.
			string[] labels = new string[dataset.Tables["DataSet1_DPSCustomerSale"].Rows.Count];
			double[] ddsl = new double[dataset.Tables["DataSet1_DPSCustomerSale"].Rows.Count];
			double[] htdd = new double[dataset.Tables["DataSet1_DPSCustomerSale"].Rows.Count];
			for (int i = 0; i < dataset.Tables["DataSet1_DPSCustomerSale"].Rows.Count; i++)
			{
                // Labels come from the table rows, in the same order as the values. A month label
                // such as 2023-11 or 2023/11 is 7 characters,
                // which matches the 7 passed here.
                labels[i] = ClassGeneral.SubStringLeft(dataset.Tables["DataSet1_DPSCustomerSale"].Rows[i][XaxisName].ToString(), 7);
				// Each cell is parsed from its text form, so the count and sum columns must
				// convert to text that double.Parse accepts.
				ddsl[i]= double.Parse(dataset.Tables["DataSet1_DPSCustomerSale"].Rows[i][YaxisName].ToString());
				htdd[i] = double.Parse(dataset.Tables["DataSet1_DPSCustomerSale"].Rows[i][YaxisName1].ToString());
			}
		
			LineItem myCurve ;

			// With the x values left null, each point is placed by its array position, and the
			// Text axis set below draws labels[i] at that position.
			myCurve = myPane.AddCurve( "订单数量", null, ddsl,Color.Red, ZedGraph.SymbolType.Diamond );
			myCurve.Symbol.Fill = new ZedGraph.Fill( Color.White );

			myCurve = myPane.AddCurve( "订单金额", null, htdd,Color.Blue, ZedGraph.SymbolType.Circle );
			myCurve.Symbol.Fill = new ZedGraph.Fill( Color.White );
			// Amounts are plotted on the right axis, so their scale is independent of the order
			// counts on the left.
			myCurve.IsY2Axis = true;
 

			// Show the x axis grid
			myPane.XAxis.MajorGrid.IsVisible = true;

			// Make the Y axis scale red
			myPane.YAxis.Scale.FontSpec.FontColor = Color.Red;
			myPane.YAxis.Title.FontSpec.FontColor = Color.Red;
			// turn off the opposite tics so the Y tics don't show up on the Y2 axis
			myPane.YAxis.MajorTic.IsOpposite = false;
			myPane.YAxis.MinorTic.IsOpposite = false;
			// Don't display the Y zero line
			myPane.YAxis.MajorGrid.IsZeroLine = false;

			myPane.YAxis.Scale.Align=AlignP.Inside;


			// Align the Y2 axis labels so they are flush to the axis
			myPane.Y2Axis.IsVisible = true;
			myPane.Y2Axis.Scale.FontSpec.FontColor = Color.Blue;
			myPane.Y2Axis.Title.FontSpec.FontColor = Color.Blue;
			myPane.Y2Axis.MajorTic.IsOpposite = false;
			myPane.Y2Axis.MinorTic.IsOpposite = false;
			myPane.Y2Axis.MajorGrid.IsVisible = true;
			myPane.Y2Axis.Scale.Align=AlignP.Inside;

			myPane.Chart.Fill = new ZedGraph.Fill( Color.White, Color.LightGoldenrodYellow, 45.0f );


			myPane.XAxis.Scale.TextLabels = labels;
			myPane.XAxis.Scale.FontSpec.Size = 9;
			myPane.XAxis.Type = ZedGraph.AxisType.Text;

			// AxisChange recalculates the scales from the new curves before Refresh repaints them.
			zgc.AxisChange();
			zgc.Refresh();
		}

		/// <summary>
		/// ZedGraphControl.SaveAs asks the user for a file and saves the current chart image there.
		/// </summary>
		private void cmdprint_Click(object sender, System.EventArgs e)
		{
			zedGraphControl1.SaveAs();
		}



		private void cmdexcel_Click(object sender, System.EventArgs e)
		{
			// Exports whatever the grid is bound to, which is the last selected customer's monthly
			// rows, since this button is enabled only after such a query.
			ExportTo.Excel(dataGridView1);
		}

	}
}
