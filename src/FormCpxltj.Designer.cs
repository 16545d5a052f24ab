namespace SOLROTIA
{
    partial class FormCpxltj
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCpxltj));
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("当月产品分类销售额占比");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("上月产品分类销售额占比");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("当季产品分类销售额占比");
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("上季产品分类销售额占比");
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("当年产品分类销售额占比");
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("去年产品分类销售额占比");
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("产品分类销售额占比", new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode3,
            treeNode4,
            treeNode5,
            treeNode6});
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("当月重点产品销售额占比");
            System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("上月重点产品销售额占比");
            System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("当季重点产品销售额占比");
            System.Windows.Forms.TreeNode treeNode11 = new System.Windows.Forms.TreeNode("上季重点产品销售额占比");
            System.Windows.Forms.TreeNode treeNode12 = new System.Windows.Forms.TreeNode("当年重点产品销售额占比");
            System.Windows.Forms.TreeNode treeNode13 = new System.Windows.Forms.TreeNode("去年重点产品销售额占比");
            System.Windows.Forms.TreeNode treeNode14 = new System.Windows.Forms.TreeNode("重点产品销售额占比", new System.Windows.Forms.TreeNode[] {
            treeNode8,
            treeNode9,
            treeNode10,
            treeNode11,
            treeNode12,
            treeNode13});
            System.Windows.Forms.TreeNode treeNode15 = new System.Windows.Forms.TreeNode("当月产品规格销售额占比");
            System.Windows.Forms.TreeNode treeNode16 = new System.Windows.Forms.TreeNode("上月产品规格销售额占比");
            System.Windows.Forms.TreeNode treeNode17 = new System.Windows.Forms.TreeNode("当季产品规格销售额占比");
            System.Windows.Forms.TreeNode treeNode18 = new System.Windows.Forms.TreeNode("上季产品规格销售额占比");
            System.Windows.Forms.TreeNode treeNode19 = new System.Windows.Forms.TreeNode("当年产品规格销售额占比");
            System.Windows.Forms.TreeNode treeNode20 = new System.Windows.Forms.TreeNode("去年产品规格销售额占比");
            System.Windows.Forms.TreeNode treeNode21 = new System.Windows.Forms.TreeNode("产品规格销售额占比", new System.Windows.Forms.TreeNode[] {
            treeNode15,
            treeNode16,
            treeNode17,
            treeNode18,
            treeNode19,
            treeNode20});
            System.Windows.Forms.TreeNode treeNode22 = new System.Windows.Forms.TreeNode("当月产品颜色销售额占比");
            System.Windows.Forms.TreeNode treeNode23 = new System.Windows.Forms.TreeNode("上月产品颜色销售额占比");
            System.Windows.Forms.TreeNode treeNode24 = new System.Windows.Forms.TreeNode("当季产品颜色销售额占比");
            System.Windows.Forms.TreeNode treeNode25 = new System.Windows.Forms.TreeNode("上季产品颜色销售额占比");
            System.Windows.Forms.TreeNode treeNode26 = new System.Windows.Forms.TreeNode("当年产品颜色销售额占比");
            System.Windows.Forms.TreeNode treeNode27 = new System.Windows.Forms.TreeNode("去年产品颜色销售额占比");
            System.Windows.Forms.TreeNode treeNode28 = new System.Windows.Forms.TreeNode("产品颜色销售额占比", new System.Windows.Forms.TreeNode[] {
            treeNode22,
            treeNode23,
            treeNode24,
            treeNode25,
            treeNode26,
            treeNode27});
            this.label47 = new System.Windows.Forms.Label();
            this.dtjdrq1 = new System.Windows.Forms.DateTimePicker();
            this.dtjdrq2 = new System.Windows.Forms.DateTimePicker();
            this.label73 = new System.Windows.Forms.Label();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.cmdexcel = new System.Windows.Forms.Button();
            this.cmdprint = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.label77 = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.zedGraphControl1 = new ZedGraph.ZedGraphControl();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.groupBox1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.groupBox7.SuspendLayout();
            this.SuspendLayout();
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
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "treenode_up.PNG");
            this.imageList1.Images.SetKeyName(1, "treenode_down.PNG");
            this.imageList1.Images.SetKeyName(2, "treenode2_down.PNG");
            this.imageList1.Images.SetKeyName(3, "treenode2_up.PNG");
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
            this.groupBox1.TabIndex = 212;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "报表列表";
            // 
            // treeView1
            // 
            this.treeView1.AllowDrop = true;
            this.treeView1.ImageIndex = 2;
            this.treeView1.ImageList = this.imageList1;
            this.treeView1.Location = new System.Drawing.Point(6, 20);
            this.treeView1.Name = "treeView1";
            treeNode1.Name = "当月产品分类销售额占比";
            treeNode1.Text = "当月产品分类销售额占比";
            treeNode2.Name = "上月产品分类销售额占比";
            treeNode2.Text = "上月产品分类销售额占比";
            treeNode3.Name = "当季产品分类销售额占比";
            treeNode3.Text = "当季产品分类销售额占比";
            treeNode4.Name = "上季产品分类销售额占比";
            treeNode4.Text = "上季产品分类销售额占比";
            treeNode5.Name = "当年产品分类销售额占比";
            treeNode5.Text = "当年产品分类销售额占比";
            treeNode6.Name = "去年产品分类销售额占比";
            treeNode6.Text = "去年产品分类销售额占比";
            treeNode7.Name = "产品分类销售额占比";
            treeNode7.Text = "产品分类销售额占比";
            treeNode8.Name = "当月重点产品销售额占比";
            treeNode8.Text = "当月重点产品销售额占比";
            treeNode9.Name = "上月重点产品销售额占比";
            treeNode9.Text = "上月重点产品销售额占比";
            treeNode10.Name = "当季重点产品销售额占比";
            treeNode10.Text = "当季重点产品销售额占比";
            treeNode11.Name = "上季重点产品销售额占比";
            treeNode11.Text = "上季重点产品销售额占比";
            treeNode12.Name = "当年重点产品销售额占比";
            treeNode12.Text = "当年重点产品销售额占比";
            treeNode13.Name = "去年重点产品销售额占比";
            treeNode13.Text = "去年重点产品销售额占比";
            treeNode14.Name = "重点产品销售额占比";
            treeNode14.Text = "重点产品销售额占比";
            treeNode15.Name = "当月产品规格销售额占比";
            treeNode15.Text = "当月产品规格销售额占比";
            treeNode16.Name = "上月产品规格销售额占比";
            treeNode16.Text = "上月产品规格销售额占比";
            treeNode17.Name = "当季产品规格销售额占比";
            treeNode17.Text = "当季产品规格销售额占比";
            treeNode18.Name = "上季产品规格销售额占比";
            treeNode18.Text = "上季产品规格销售额占比";
            treeNode19.Name = "当年产品规格销售额占比";
            treeNode19.Text = "当年产品规格销售额占比";
            treeNode20.Name = "去年产品规格销售额占比";
            treeNode20.Text = "去年产品规格销售额占比";
            treeNode21.Name = "产品规格销售额占比";
            treeNode21.Text = "产品规格销售额占比";
            treeNode22.Name = "当月产品颜色销售额占比";
            treeNode22.Text = "当月产品颜色销售额占比";
            treeNode23.Name = "上月产品颜色销售额占比";
            treeNode23.Text = "上月产品颜色销售额占比";
            treeNode24.Name = "当季产品颜色销售额占比";
            treeNode24.Text = "当季产品颜色销售额占比";
            treeNode25.Name = "上季产品颜色销售额占比";
            treeNode25.Text = "上季产品颜色销售额占比";
            treeNode26.Name = "当年产品颜色销售额占比";
            treeNode26.Text = "当年产品颜色销售额占比";
            treeNode27.Name = "去年产品颜色销售额占比";
            treeNode27.Text = "去年产品颜色销售额占比";
            treeNode28.Name = "产品颜色销售额占比";
            treeNode28.Text = "产品颜色销售额占比";
            this.treeView1.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode7,
            treeNode14,
            treeNode21,
            treeNode28});
            this.treeView1.SelectedImageIndex = 0;
            this.treeView1.Size = new System.Drawing.Size(252, 577);
            this.treeView1.TabIndex = 209;
            this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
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
            this.groupBox7.TabIndex = 211;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "产品销量统计查询条件";
            // 
            // FormCpxltj
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(987, 626);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox7);
            this.MaximizeBox = false;
            this.Name = "FormCpxltj";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "产品销量统计";
            this.Load += new System.EventHandler(this.FormCpxltj_Load);
            this.groupBox1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.groupBox7.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.DateTimePicker dtjdrq1;
        private System.Windows.Forms.DateTimePicker dtjdrq2;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button cmdexcel;
        private System.Windows.Forms.Button cmdprint;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private ZedGraph.ZedGraphControl zedGraphControl1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.GroupBox groupBox7; 
    }
}
