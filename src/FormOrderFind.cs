/*
 * Lists production orders from DPSOrder in a read-only grid and runs the order workflow from a
 * toolbar: add, edit, delete, audit, pay, commission, deliver, outsource, export and print. Each
 * list filter writes a SELECT into curselsqlstr and then calls loaddatagrid. That method fills
 * table "zdsb", applies the Server.MaxOrder limit, and computes 抹零 and the status-bar total.
 * Actions take the order number from column 0 of the first selected row, or else of the first
 * selected cell's row. Clicking a cell sets the audit button's Text and Tag, which the audit
 * handler reads to choose between auditing and reversing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data.SqlClient;
namespace SOLROTIA
{
    /// <summary>
    /// Handlers share state through two DataSets, the connection dbc and curselsqlstr. A handler
    /// that refills "zdsb" or "DataSet1_VDPSOrder" therefore changes what the next handler reads.
    /// Server.DataType selects one of two SQL statement forms, and Server.CurZw equal to "员工"
    /// narrows most lists to the current user's orders.
    /// </summary>
    public class FormOrderFind : Form
    {
        /// <summary>
        /// Used once, in the constructor, to create dbc.
        /// </summary>
        DBFactory dbf = new DBFactory();
        /// <summary>
        /// Holds table "zdsb", which the grid is bound to, and also table "OrderOutDetail", which
        /// the outsource handler binds to the child form's grid. Clearing this DataSet empties
        /// both.
        /// </summary>
        DataSet dataset = new DataSet();
        /// <summary>
        /// Kept apart from the list DataSet for the print and job-sheet reports. Each print handler
        /// clears it before refilling "DataSet1_VDPSOrder", so rows from different orders never mix
        /// in a report.
        /// </summary>
        DataSet dataset2 = new DataSet();
        private ToolStripSplitButton toolStripSplitFind;
        private DataGridView dataGridView1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton toolStripButtonAdd;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButtonEdit;
        private ToolStripButton toolStripButtonDelete;
        private ToolStripMenuItem toolStripMenuItem7day;
        private ToolStripMenuItem toolStripMenuItem7;
        private ToolStripButton toolStripButtonPay;
        private ToolStripButton toolStripButtonCommission;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripButton toolStripButtonToExcel;
        private ToolStripMenuItem toolStripMenuItemMyOrder;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton toolStripButtonDeliver;
        private ToolStripTextBox toolStripTextBox1;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private ToolStripLabel toolStripLabel1;
        /// <summary>
        /// The last list query. loaddatagrid reruns whatever is stored here, so after delete and
        /// audit the list refreshes under the filter the user last chose. It is public, so it can
        /// be set from outside this class before calling the public loaddatagrid.
        /// </summary>
        public string curselsqlstr = "";
        /// <summary>
        /// Created in the constructor. It must exist before the Load event calls loaddatagrid, and
        /// every handler that touches the database goes through it.
        /// </summary>
        DBConnect dbc;
        private ToolStripButton toolStripButtonOutSource;
        private ToolStripMenuItem toolStripMenuItem30day;
        private ToolStripSplitButton toolStripButtonPrint;
        private ToolStripMenuItem toolStripMenuItem打印纵向;
        private ToolStripMenuItem toolStripMenuItem打印横向;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem 未审核订单;
        private ToolStripMenuItem 未结清订单;
        private ToolStripMenuItem 未送货订单;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripMenuItem toolStripMenuItem工艺单纵向;
        private ToolStripMenuItem toolStripMenuItem工艺单横向;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripMenuItem toolStripMenuItem打印结算单纵向;
        private ToolStripMenuItem toolStripMenuItem打印结算单横向;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripMenuItem toolStripMenuItem打印送货单纵向;
        private ToolStripMenuItem toolStripMenuItem打印送货单横向;
        private ToolStripSplitButton toolStripSplitAudit;
        private ToolStripMenuItem toolStripMenuItemManyAudit;
        IContainer components = null;
        /// <summary>
        /// Releases the designer component container when there is one, then lets the base form
        /// dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the toolbar, grid and status bar and wires every event. The grid disallows
        /// user-added rows, so Rows holds only data rows and the loops in loaddatagrid meet no
        /// blank placeholder row. The audit, find and print split buttons do their main work on
        /// ButtonClick, and their drop-down items have their own Click handlers. The audit button's
        /// Click is also wired, to an empty handler.
        /// </summary>
        void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormOrderFind));
            this.dataGridView1 = new DataGridView();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.toolStrip1 = new ToolStrip();
            this.toolStripButtonAdd = new ToolStripButton();
            this.toolStripButtonEdit = new ToolStripButton();
            this.toolStripButtonDelete = new ToolStripButton();
            this.toolStripSeparator4 = new ToolStripSeparator();
            this.toolStripButtonPay = new ToolStripButton();
            this.toolStripButtonCommission = new ToolStripButton();
            this.toolStripSplitAudit = new ToolStripSplitButton();
            this.toolStripMenuItemManyAudit = new ToolStripMenuItem();
            this.toolStripButtonDeliver = new ToolStripButton();
            this.toolStripButtonOutSource = new ToolStripButton();
            this.toolStripSplitFind = new ToolStripSplitButton();
            this.toolStripMenuItemMyOrder = new ToolStripMenuItem();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.toolStripMenuItem7day = new ToolStripMenuItem();
            this.toolStripMenuItem30day = new ToolStripMenuItem();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.未审核订单 = new ToolStripMenuItem();
            this.未结清订单 = new ToolStripMenuItem();
            this.未送货订单 = new ToolStripMenuItem();
            this.toolStripLabel1 = new ToolStripLabel();
            this.toolStripTextBox1 = new ToolStripTextBox();
            this.toolStripSeparator5 = new ToolStripSeparator();
            this.toolStripButtonToExcel = new ToolStripButton();
            this.toolStripButtonPrint = new ToolStripSplitButton();
            this.toolStripMenuItem打印纵向 = new ToolStripMenuItem();
            this.toolStripMenuItem打印横向 = new ToolStripMenuItem();
            this.toolStripSeparator6 = new ToolStripSeparator();
            this.toolStripMenuItem工艺单纵向 = new ToolStripMenuItem();
            this.toolStripMenuItem工艺单横向 = new ToolStripMenuItem();
            this.toolStripSeparator7 = new ToolStripSeparator();
            this.toolStripMenuItem打印结算单纵向 = new ToolStripMenuItem();
            this.toolStripMenuItem打印结算单横向 = new ToolStripMenuItem();
            this.toolStripSeparator8 = new ToolStripSeparator();
            this.toolStripMenuItem打印送货单纵向 = new ToolStripMenuItem();
            this.toolStripMenuItem打印送货单横向 = new ToolStripMenuItem();
            this.statusStrip1 = new StatusStrip();
            this.toolStripStatusLabel1 = new ToolStripStatusLabel();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(0, 42);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.Size = new System.Drawing.Size(992, 584);
            this.dataGridView1.TabIndex = 9;
            this.dataGridView1.CellClick += new DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            this.dataGridView1.RowEnter += new DataGridViewCellEventHandler(this.dataGridView1_RowEnter);
            this.dataGridView1.RowHeaderMouseDoubleClick += new DataGridViewCellMouseEventHandler(this.dataGridView1_RowHeaderMouseDoubleClick);
            this.dataGridView1.DoubleClick += new EventHandler(this.dataGridView1_DoubleClick);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.SystemColors.MenuBar;
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.toolStripButtonAdd,
            this.toolStripButtonEdit,
            this.toolStripButtonDelete,
            this.toolStripSeparator4,
            this.toolStripButtonPay,
            this.toolStripButtonCommission,
            this.toolStripSplitAudit,
            this.toolStripButtonDeliver,
            this.toolStripButtonOutSource,
            this.toolStripSeparator1,
            this.toolStripSplitFind,
            this.toolStripLabel1,
            this.toolStripTextBox1,
            this.toolStripSeparator5,
            this.toolStripButtonToExcel,
            this.toolStripButtonPrint});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(992, 39);
            this.toolStrip1.TabIndex = 8;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButtonAdd
            // 
            this.toolStripButtonAdd.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonAdd.Image")));
            this.toolStripButtonAdd.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButtonAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonAdd.Name = "toolStripButtonAdd";
            this.toolStripButtonAdd.Size = new System.Drawing.Size(65, 36);
            this.toolStripButtonAdd.Text = "添加";
            this.toolStripButtonAdd.Click += new EventHandler(this.toolStripButtonAdd_Click);
            // 
            // toolStripButtonEdit
            // 
            this.toolStripButtonEdit.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonEdit.Image")));
            this.toolStripButtonEdit.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButtonEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonEdit.Name = "toolStripButtonEdit";
            this.toolStripButtonEdit.Size = new System.Drawing.Size(65, 36);
            this.toolStripButtonEdit.Text = "编辑";
            this.toolStripButtonEdit.Click += new EventHandler(this.toolStripButtonEdit_Click);
            // 
            // toolStripButtonDelete
            // 
            this.toolStripButtonDelete.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonDelete.Image")));
            this.toolStripButtonDelete.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButtonDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonDelete.Name = "toolStripButtonDelete";
            this.toolStripButtonDelete.Size = new System.Drawing.Size(65, 36);
            this.toolStripButtonDelete.Text = "删除";
            this.toolStripButtonDelete.Click += new EventHandler(this.toolStripButtonDelete_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 39);
            // 
            // toolStripButtonPay
            // 
            this.toolStripButtonPay.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonPay.Image")));
            this.toolStripButtonPay.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButtonPay.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonPay.Name = "toolStripButtonPay";
            this.toolStripButtonPay.Size = new System.Drawing.Size(65, 36);
            this.toolStripButtonPay.Text = "收款";
            this.toolStripButtonPay.Click += new EventHandler(this.toolStripButtonPay_Click);
            // 
            // toolStripButtonCommission
            // 
            this.toolStripButtonCommission.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonCommission.Image")));
            this.toolStripButtonCommission.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButtonCommission.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonCommission.Name = "toolStripButtonCommission";
            this.toolStripButtonCommission.Size = new System.Drawing.Size(65, 36);
            this.toolStripButtonCommission.Text = "提成";
            this.toolStripButtonCommission.Click += new EventHandler(this.toolStripButtonCommission_Click);
            // 
            // toolStripSplitAudit
            // 
            this.toolStripSplitAudit.DropDownButtonWidth = 20;
            this.toolStripSplitAudit.DropDownItems.AddRange(new ToolStripItem[] {
            this.toolStripMenuItemManyAudit});
            this.toolStripSplitAudit.Image = ((System.Drawing.Image)(resources.GetObject("toolStripSplitAudit.Image")));
            this.toolStripSplitAudit.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripSplitAudit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripSplitAudit.Name = "toolStripSplitAudit";
            this.toolStripSplitAudit.Size = new System.Drawing.Size(86, 36);
            this.toolStripSplitAudit.Text = "审核";
            this.toolStripSplitAudit.Click += new EventHandler(this.toolStripButtonAudit_Click);
            this.toolStripSplitAudit.ButtonClick += new EventHandler(this.toolStripSplitAudit_ButtonClick);
            // 
            // toolStripMenuItemManyAudit
            // 
            this.toolStripMenuItemManyAudit.Name = "toolStripMenuItemManyAudit";
            this.toolStripMenuItemManyAudit.Size = new System.Drawing.Size(118, 22);
            this.toolStripMenuItemManyAudit.Text = "批量审核";
            this.toolStripMenuItemManyAudit.Click += new EventHandler(this.toolStripMenuItemManyAudit_Click);
            // 
            // toolStripButtonDeliver
            // 
            this.toolStripButtonDeliver.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonDeliver.Image")));
            this.toolStripButtonDeliver.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButtonDeliver.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonDeliver.Name = "toolStripButtonDeliver";
            this.toolStripButtonDeliver.Size = new System.Drawing.Size(65, 36);
            this.toolStripButtonDeliver.Text = "送货";
            this.toolStripButtonDeliver.Click += new EventHandler(this.toolStripButtonDeliver_Click);
            // 
            // toolStripButtonOutSource
            // 
            this.toolStripButtonOutSource.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonOutSource.Image")));
            this.toolStripButtonOutSource.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButtonOutSource.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonOutSource.Name = "toolStripButtonOutSource";
            this.toolStripButtonOutSource.Size = new System.Drawing.Size(65, 36);
            this.toolStripButtonOutSource.Text = "外协";
            this.toolStripButtonOutSource.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolStripButtonOutSource.Click += new EventHandler(this.toolStripButtonOutSource_Click);
            // 
            // toolStripSplitFind
            // 
            this.toolStripSplitFind.DropDownButtonWidth = 20;
            this.toolStripSplitFind.DropDownItems.AddRange(new ToolStripItem[] {
            this.toolStripMenuItemMyOrder,
            this.toolStripSeparator2,
            this.toolStripMenuItem7day,
            this.toolStripMenuItem30day,
            this.toolStripSeparator3,
            this.未审核订单,
            this.未结清订单,
            this.未送货订单});
            this.toolStripSplitFind.Image = ((System.Drawing.Image)(resources.GetObject("toolStripSplitFind.Image")));
            this.toolStripSplitFind.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripSplitFind.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripSplitFind.Name = "toolStripSplitFind";
            this.toolStripSplitFind.Size = new System.Drawing.Size(86, 36);
            this.toolStripSplitFind.Text = "查询";
            this.toolStripSplitFind.ButtonClick += new EventHandler(this.toolStripSplitFind_ButtonClick);
            // 
            // toolStripMenuItemMyOrder
            // 
            this.toolStripMenuItemMyOrder.Name = "toolStripMenuItemMyOrder";
            this.toolStripMenuItemMyOrder.Size = new System.Drawing.Size(142, 22);
            this.toolStripMenuItemMyOrder.Text = "我的生产订单";
            this.toolStripMenuItemMyOrder.Click += new EventHandler(this.toolStripMenuItemMyOrder_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(139, 6);
            // 
            // toolStripMenuItem7day
            // 
            this.toolStripMenuItem7day.Name = "toolStripMenuItem7day";
            this.toolStripMenuItem7day.Size = new System.Drawing.Size(142, 22);
            this.toolStripMenuItem7day.Text = "7天内订单";
            this.toolStripMenuItem7day.Click += new EventHandler(this.toolStripMenuItem7day_Click);
            // 
            // toolStripMenuItem30day
            // 
            this.toolStripMenuItem30day.Name = "toolStripMenuItem30day";
            this.toolStripMenuItem30day.Size = new System.Drawing.Size(142, 22);
            this.toolStripMenuItem30day.Text = "30天内订单";
            this.toolStripMenuItem30day.Click += new EventHandler(this.toolStripMenuItem30day_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(139, 6);
            // 
            // 未审核订单
            // 
            this.未审核订单.Name = "未审核订单";
            this.未审核订单.Size = new System.Drawing.Size(142, 22);
            this.未审核订单.Text = "未审核订单";
            this.未审核订单.Click += new EventHandler(this.未审核订单_Click);
            // 
            // 未结清订单
            // 
            this.未结清订单.Name = "未结清订单";
            this.未结清订单.Size = new System.Drawing.Size(142, 22);
            this.未结清订单.Text = "未结清订单";
            this.未结清订单.Click += new EventHandler(this.未结清订单_Click);
            // 
            // 未送货订单
            // 
            this.未送货订单.Name = "未送货订单";
            this.未送货订单.Size = new System.Drawing.Size(142, 22);
            this.未送货订单.Text = "未送货订单";
            this.未送货订单.Click += new EventHandler(this.未送货订单_Click);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(89, 36);
            this.toolStripLabel1.Text = "按客户编号查：";
            // 
            // toolStripTextBox1
            // 
            this.toolStripTextBox1.BorderStyle = BorderStyle.FixedSingle;
            this.toolStripTextBox1.TextBox.MinimumSize = new System.Drawing.Size(70, 0);
            this.toolStripTextBox1.Name = "toolStripTextBox1";
            this.toolStripTextBox1.Size = new System.Drawing.Size(70, 39);
            this.toolStripTextBox1.ToolTipText = "在此输入客户编号可以查询该客户订单";
            this.toolStripTextBox1.TextChanged += new EventHandler(this.toolStripTextBox1_TextChanged);
            this.toolStripTextBox1.Click += new EventHandler(this.toolStripTextBox1_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 39);
            // 
            // toolStripButtonToExcel
            // 
            this.toolStripButtonToExcel.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonToExcel.Image")));
            this.toolStripButtonToExcel.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButtonToExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonToExcel.Name = "toolStripButtonToExcel";
            this.toolStripButtonToExcel.Size = new System.Drawing.Size(65, 36);
            this.toolStripButtonToExcel.Text = "导出";
            this.toolStripButtonToExcel.Click += new EventHandler(this.toolStripButtonToExcel_Click);
            // 
            // toolStripButtonPrint
            // 
            this.toolStripButtonPrint.DropDownButtonWidth = 20;
            this.toolStripButtonPrint.DropDownItems.AddRange(new ToolStripItem[] {
            this.toolStripMenuItem打印纵向,
            this.toolStripMenuItem打印横向,
            this.toolStripSeparator6,
            this.toolStripMenuItem工艺单纵向,
            this.toolStripMenuItem工艺单横向,
            this.toolStripSeparator7,
            this.toolStripMenuItem打印结算单纵向,
            this.toolStripMenuItem打印结算单横向,
            this.toolStripSeparator8,
            this.toolStripMenuItem打印送货单纵向,
            this.toolStripMenuItem打印送货单横向});
            this.toolStripButtonPrint.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonPrint.Image")));
            this.toolStripButtonPrint.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButtonPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonPrint.Name = "toolStripButtonPrint";
            this.toolStripButtonPrint.Size = new System.Drawing.Size(86, 36);
            this.toolStripButtonPrint.Text = "打印";
            this.toolStripButtonPrint.ButtonClick += new EventHandler(this.toolStripButtonPrint_ButtonClick);
            // 
            // toolStripMenuItem打印纵向
            // 
            this.toolStripMenuItem打印纵向.Name = "toolStripMenuItem打印纵向";
            this.toolStripMenuItem打印纵向.Size = new System.Drawing.Size(166, 22);
            this.toolStripMenuItem打印纵向.Text = "打印订单(纵向)";
            this.toolStripMenuItem打印纵向.Click += new EventHandler(this.toolStripMenuItem打印纵向_Click);
            // 
            // toolStripMenuItem打印横向
            // 
            this.toolStripMenuItem打印横向.Name = "toolStripMenuItem打印横向";
            this.toolStripMenuItem打印横向.Size = new System.Drawing.Size(166, 22);
            this.toolStripMenuItem打印横向.Text = "打印订单(横向)";
            this.toolStripMenuItem打印横向.Click += new EventHandler(this.toolStripMenuItem打印横向_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(163, 6);
            // 
            // toolStripMenuItem工艺单纵向
            // 
            this.toolStripMenuItem工艺单纵向.Name = "toolStripMenuItem工艺单纵向";
            this.toolStripMenuItem工艺单纵向.Size = new System.Drawing.Size(166, 22);
            this.toolStripMenuItem工艺单纵向.Text = "打印工艺单(纵向)";
            this.toolStripMenuItem工艺单纵向.Click += new EventHandler(this.toolStripMenuItem工艺单纵向_Click);
            // 
            // toolStripMenuItem工艺单横向
            // 
            this.toolStripMenuItem工艺单横向.Name = "toolStripMenuItem工艺单横向";
            this.toolStripMenuItem工艺单横向.Size = new System.Drawing.Size(166, 22);
            this.toolStripMenuItem工艺单横向.Text = "打印工艺单(横向)";
            this.toolStripMenuItem工艺单横向.Click += new EventHandler(this.toolStripMenuItem工艺单横向_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(163, 6);
            // 
            // toolStripMenuItem打印结算单纵向
            // 
            this.toolStripMenuItem打印结算单纵向.Name = "toolStripMenuItem打印结算单纵向";
            this.toolStripMenuItem打印结算单纵向.Size = new System.Drawing.Size(166, 22);
            this.toolStripMenuItem打印结算单纵向.Text = "打印结算单(纵向)";
            this.toolStripMenuItem打印结算单纵向.Click += new EventHandler(this.toolStripMenuItem打印结算单纵向_Click);
            // 
            // toolStripMenuItem打印结算单横向
            // 
            this.toolStripMenuItem打印结算单横向.Name = "toolStripMenuItem打印结算单横向";
            this.toolStripMenuItem打印结算单横向.Size = new System.Drawing.Size(166, 22);
            this.toolStripMenuItem打印结算单横向.Text = "打印结算单(横向)";
            this.toolStripMenuItem打印结算单横向.Click += new EventHandler(this.toolStripMenuItem打印结算单横向_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(163, 6);
            // 
            // toolStripMenuItem打印送货单纵向
            // 
            this.toolStripMenuItem打印送货单纵向.Name = "toolStripMenuItem打印送货单纵向";
            this.toolStripMenuItem打印送货单纵向.Size = new System.Drawing.Size(166, 22);
            this.toolStripMenuItem打印送货单纵向.Text = "打印送货单(纵向)";
            this.toolStripMenuItem打印送货单纵向.Click += new EventHandler(this.toolStripMenuItem打印送货单纵向_Click);
            // 
            // toolStripMenuItem打印送货单横向
            // 
            this.toolStripMenuItem打印送货单横向.Name = "toolStripMenuItem打印送货单横向";
            this.toolStripMenuItem打印送货单横向.Size = new System.Drawing.Size(166, 22);
            this.toolStripMenuItem打印送货单横向.Text = "打印送货单(横向)";
            this.toolStripMenuItem打印送货单横向.Click += new EventHandler(this.toolStripMenuItem打印送货单横向_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 604);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(992, 22);
            this.statusStrip1.TabIndex = 13;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(0, 17);
            // 
            // FormOrderFind
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(992, 626);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.toolStrip1);
            this.MaximizeBox = false;
            this.Name = "FormOrderFind";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "生产订单查询";
            this.Resize += new EventHandler(this.FormOrderFind_Resize);
            this.Load += new EventHandler(this.FormOrderFind_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        /// <summary>
        /// The order of these steps matters. Controls must exist before Grant sets their Enabled
        /// flags, and dbc must exist before the Load event issues its first query.
        /// </summary>
        public FormOrderFind()
        {
            InitializeComponent();
            dbc = dbf.CreatConnect();
            Grant();
        }
        /// <summary>
        /// Enables seven toolbar commands from ClassGrant flags. Deliver and outsource have no flag
        /// here. CellClick later sets Deliver by the order's state, and it reapplies the pay flag
        /// instead of enabling Pay outright, so a user without that flag never gets Pay.
        /// </summary>
        void Grant()
        {
            this.toolStripButtonAdd.Enabled = ClassGrant.新开生产订单;
            this.toolStripButtonEdit.Enabled = ClassGrant.修改生产订单;
            this.toolStripButtonDelete.Enabled = ClassGrant.删除生产订单;
            // Disabling the print split button also blocks its drop-down, so all eight print menu
            // items follow this one flag.
            this.toolStripButtonPrint.Enabled = ClassGrant.打印生产订单;
            // The batch-audit menu item sits under this split button, so it is enabled or disabled
            // together with single audit.
            this.toolStripSplitAudit.Enabled = ClassGrant.审核生产订单;
            this.toolStripButtonPay.Enabled = ClassGrant.生产订单收款添加;
            this.toolStripButtonCommission.Enabled = ClassGrant.生产订单提成修改;
        }

        /// <summary>
        /// Chooses the startup query. DataType 0 gets the form with parenthesised nested joins and
        /// any other value gets the flat-join form. CurZw "员工" adds a filter on DPSOrder.业务员 equal
        /// to Server.CurUserId. Only this startup list is capped, at the 300 rows with the highest
        /// 订单号.
        /// </summary>
        private void FormOrderFind_Load(object sender, EventArgs e)
        {
            if (Server.DataType == 0)
            {
                if (Server.CurZw == "员工")
                {

                    // The selected "0 as 抹零" is a placeholder column that loaddatagrid overwrites
                    // row by row. u1 and u2 are two joins to DPSUser that turn the 业务员 and 审核人 ids
                    // into 姓名. Keep 订单号 as the first column: every handler reads the order number
                    // from Cells[0].
                    curselsqlstr = "select  top 300 订单号,客户,客户名称,DPSOrder.联系人,DPSOrder.电话,DPSOrder.手机,接单日期,部门名称,u1.姓名 as 业务员,是否审核,订单名称,成品数量,成品尺寸,随单资料,交货日期,交货方式,付款期限,报价总价,报价单价,u2.姓名 as 审核人,票据类型,开单人,DPSOrder.备注,0 as 抹零 from (((DPSOrder left join DPSCustomer on DPSOrder.客户=DPSCustomer.客户编号) left join DPSDepartment on DPSOrder.部门=DPSDepartment.部门编号) left join DPSUser u1 on DPSOrder.业务员=u1.用户编号) left join DPSUser u2 on DPSOrder.审核人=u2.用户编号 where DPSOrder.业务员='" + Server.CurUserId + "' order by 订单号 desc ";  //生产订单
                }
                else
                {
                    curselsqlstr = "select  top 300 订单号,客户,客户名称,DPSOrder.联系人,DPSOrder.电话,DPSOrder.手机,接单日期,部门名称,u1.姓名 as 业务员,是否审核,订单名称,成品数量,成品尺寸,随单资料,交货日期,交货方式,付款期限,报价总价,报价单价,u2.姓名 as 审核人,票据类型,开单人,DPSOrder.备注,0 as 抹零 from (((DPSOrder left join DPSCustomer on DPSOrder.客户=DPSCustomer.客户编号) left join DPSDepartment on DPSOrder.部门=DPSDepartment.部门编号) left join DPSUser u1 on DPSOrder.业务员=u1.用户编号) left join DPSUser u2 on DPSOrder.审核人=u2.用户编号 order by 订单号 desc "; //生产订单
                }
            }
            else
            {
                if (Server.CurZw == "员工")
                {
                    // The same columns in flat-join form for the other DataType. Handlers read
                    // cells by these column names, so a renamed column must change in every query
                    // of this class.
                    curselsqlstr = "select  top 300 订单号,客户,客户名称,DPSOrder.联系人,DPSOrder.电话,DPSOrder.手机,接单日期,部门名称,u1.姓名 as 业务员,是否审核,订单名称,成品数量,成品尺寸,随单资料,交货日期,交货方式,付款期限,报价总价,报价单价,u2.姓名 as 审核人,票据类型,开单人,DPSOrder.备注,0 as 抹零 from DPSOrder left join DPSCustomer on 客户=客户编号 left join DPSDepartment on DPSOrder.部门=部门编号 left join DPSUser u1 on DPSOrder.业务员=u1.用户编号 left join DPSUser u2 on 审核人=u2.用户编号 where DPSOrder.业务员='" + Server.CurUserId + "' order by 订单号 desc "; //生产订单
                }
                else
                {
                    curselsqlstr = "select  top 300 订单号,客户,客户名称,DPSOrder.联系人,DPSOrder.电话,DPSOrder.手机,接单日期,部门名称,u1.姓名 as 业务员,是否审核,订单名称,成品数量,成品尺寸,随单资料,交货日期,交货方式,付款期限,报价总价,报价单价,u2.姓名 as 审核人,票据类型,开单人,DPSOrder.备注,0 as 抹零 from DPSOrder left join DPSCustomer on 客户=客户编号 left join DPSDepartment on DPSOrder.部门=部门编号 left join DPSUser u1 on DPSOrder.业务员=u1.用户编号 left join DPSUser u2 on 审核人=u2.用户编号 order by 订单号 desc "; //生产订单
                }
            }
            // Nothing appears in the grid until this runs.
            loaddatagrid();
        }
        /// <summary>
        /// Runs curselsqlstr into table "zdsb", checks the order limit, binds the grid, then fills
        /// 抹零 and the status total. Every list filter ends by calling this method, and so do the
        /// delete, audit and batch-audit handlers.
        /// </summary>
        public void loaddatagrid() { 
            this.dbc.FillDataset(curselsqlstr, "zdsb", this.dataset);
            // When IsBuy is 0, any single row whose 订单号 is above Server.MaxOrder stops the load.
            // The message is shown, the DataSet is cleared and the method returns before binding
            // or totalling.
            for (int i = 0; i < dataset.Tables["zdsb"].Rows.Count; i++)
            {
                // The unboxing cast needs 订单号 to arrive as a 32-bit int. A column of any other
                // numeric type throws here instead of comparing.
                if (((int)dataset.Tables["zdsb"].Rows[i]["订单号"] > Server.MaxOrder && Server.IsBuy == 0) )
                {
                    MessageBox.Show("订单数量不能超过" + Server.MaxOrder.ToString() + "，若购买软件请联系我们。");
                    dataset.Clear();
                    return;
                }
            }

            // A second limit check, on the row count. Example with MaxOrder 100: 120 rows that are
            // all numbered 100 or less pass the loop above but fail here. On failure the grid is
            // not rebound, but the DataSet is cleared, so a grid still bound to this table from an
            // earlier load shows no rows and the total below comes out 0.
            if ((dataset.Tables["zdsb"].Rows.Count) > Server.MaxOrder && Server.IsBuy == 0)
            {
                MessageBox.Show("订单数量不能超过" + Server.MaxOrder.ToString() + "，若购买软件请联系我们。");
                dataset.Clear();
            }
            else
            {
                this.dataGridView1.DataSource = dataset.Tables["zdsb"];
                for (int i = 0; i < (dataGridView1.Columns.Count); i++)
                {
                    // Every column is reset to 80 pixels on each successful load, so any width the
                    // user dragged is lost on refresh.
                    this.dataGridView1.Columns[i].Width = 80;
                }
            }
            // Sum of 报价总价 over the rows now in the grid, accumulated as float.
            float jinetotal=0;//合计金额
            for (int i = 0; i < (this.dataGridView1.Rows.Count); i++)
            {
                // The value is parsed from the cell's string form, so it must be numeric text the
                // current culture can read.
                jinetotal += float.Parse(dataGridView1.Rows[i].Cells["报价总价"].Value.ToString());

                // 抹零 becomes 报价总价 minus what ClassOrder.OrderPayNum returns for that order,
                // replacing the query's 0. Example: 报价总价 500 with 450 paid gives 50. This makes
                // one OrderPayNum call per row.
                this.dataGridView1.Rows[i].Cells["抹零"].Value = float.Parse(dataGridView1.Rows[i].Cells["报价总价"].Value.ToString()) - ClassOrder.OrderPayNum(dataGridView1.Rows[i].Cells["订单号"].Value.ToString());//抹零
            }
            // F2 keeps two decimals. Example: 120.5 and 300 give "420.50".
            this.toolStripStatusLabel1.Text = "所有订单的报价总价合计为：" + jinetotal.ToString("F2");
        }

        /// <summary>
        /// Opens the order editor with no order number, as a modeless window owned by this form.
        /// The list is not reloaded here.
        /// </summary>
        private void toolStripButtonAdd_Click(object sender, EventArgs e)
        {
            FormOrderAdd frm1 = new FormOrderAdd(); frm1.Owner = this; frm1.Show();
        }

        /// <summary>
        /// Resolves the target order from the first selected row, or else from the row of the first
        /// selected cell; the same two-step lookup recurs in every single-order action below.
        /// Audited orders are refused before the editor opens.
        /// </summary>
        private void toolStripButtonEdit_Click(object sender, EventArgs e)
        {
            try
            {
                if ((this.dataGridView1.SelectedRows.Count > 0) && (dataGridView1.SelectedRows[0].Cells[0].Value.ToString() != ""))
                {
                    // A bool cell's ToString gives "True", so this matches audited orders only.
                    if (dataGridView1.SelectedRows[0].Cells["是否审核"].Value.ToString() == "True")
                    {
                        MessageBox.Show("订单已经通过审核，无法修改！如果想修改，请反审核！");
                        return;
                    }
                    // Passes the order number and true to the editor, modeless and owned by this
                    // form.
                    FormOrderAdd frm1 = new FormOrderAdd(dataGridView1.SelectedRows[0].Cells[0].Value.ToString(), true); frm1.Owner = this; frm1.Show();
                }
                else if ((dataGridView1.SelectedCells.Count > 0) && (dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[0].Value.ToString() != ""))
                {
                    if (dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells["是否审核"].Value.ToString() == "True")
                    {
                        MessageBox.Show("订单已经通过审核，无法修改！如果想修改，请反审核！");
                        return;
                    }
                    FormOrderAdd frm1 = new FormOrderAdd(dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[0].Value.ToString(), true); frm1.Owner = this; frm1.Show();
                }
                else
                {
                    MessageBox.Show("请选择列表中的订单！");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Asks for confirmation first, and Cancel returns before the selection is read. On OK it
        /// removes the DPSOrder row and that order's DPSOrderDetail rows, writes a log entry
        /// through Aqsj.aqsj and reloads the list.
        /// </summary>
        private void toolStripButtonDelete_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("删除点确定按钮，不删除点取消按钮，删除吗？", Server.SystemName, MessageBoxButtons.OKCancel) == DialogResult.Cancel) return;

            try
            {
                if ((this.dataGridView1.SelectedRows.Count > 0) && (dataGridView1.SelectedRows[0].Cells[0].Value.ToString() != ""))
                {
                    string sqlstr = "delete from DPSOrder where 订单号=" + dataGridView1.SelectedRows[0].Cells[0].Value.ToString();
                    // With DataType 1 both deletes go in one batch separated by a semicolon.
                    // Otherwise they are two calls, the master row first.
                    if (Server.DataType == 1)
                    {
                        sqlstr = sqlstr + "; delete from DPSOrderDetail where 订单号=" + dataGridView1.SelectedRows[0].Cells[0].Value.ToString();
                        dbc.DeleteBySql(sqlstr);
                    }
                    else
                    {
                        dbc.DeleteBySql(sqlstr);
                        dbc.DeleteBySql("delete from DPSOrderDetail where 订单号=" + dataGridView1.SelectedRows[0].Cells[0].Value.ToString()); //生产订单
                    }
                    // The log stores sqlstr. In the batch case that holds both statements, in the
                    // other case only the DPSOrder delete.
                    Aqsj.aqsj("订单查询", "删除", sqlstr);
                    
                }
                else if ((dataGridView1.SelectedCells.Count > 0) && (dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[0].Value.ToString() != ""))
                {
                    string sqlstr = "delete from DPSOrder where 订单号=" + dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[0].Value.ToString();
                    if (Server.DataType == 1)
                    {
                        sqlstr = sqlstr + "; delete from DPSOrderDetail where 订单号=" + dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[0].Value.ToString();
                        dbc.DeleteBySql(sqlstr);
                    }
                    else
                    {
                        dbc.DeleteBySql(sqlstr);
                        dbc.DeleteBySql("delete from DPSOrderDetail where 订单号=" + dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[0].Value.ToString()); //生产订单
                    }
                    Aqsj.aqsj("订单查询", "删除", sqlstr);
                }
                else
                {
                    MessageBox.Show("没有删除，请选择列表中的订单！");
                }
                // Reloads under the current filter even when nothing was deleted.
                loaddatagrid();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Wired to the audit button's Click; auditing itself is done in
        /// toolStripSplitAudit_ButtonClick.
        /// </summary>
        private void toolStripButtonAudit_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Clicking any cell updates the audit, deliver and pay buttons and the status bar for that
        /// row. Errors are swallowed. This also covers a click on the column header, where RowIndex
        /// is -1 and Rows[-1] throws.
        /// </summary>
        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (dataGridView1.Rows[e.RowIndex].Cells[0].Value.ToString() != "")
                {
                    // Audited row: the button becomes "反审" with Tag "0", the values
                    // toolStripSplitAudit_ButtonClick reads to reverse the audit. Delivery is
                    // enabled only if ClassDeliver.IsDeliver reports no delivery yet for this
                    // order as a 生产订单.
                    if ((bool)dataGridView1.Rows[e.RowIndex].Cells["是否审核"].Value)
                    {
                        // The icon is loaded from an "images" folder under the startup path. If
                        // the file is missing, FromFile throws and the catch skips the rest of
                        // this update.
                        toolStripSplitAudit.Image = System.Drawing.Image.FromFile(System.IO.Path.Combine(Application.StartupPath, "images", "audit1.png"));
                        toolStripSplitAudit.Tag = "0";
                        toolStripSplitAudit.Text = "反审";
                        if (ClassDeliver.IsDeliver(dataGridView1.Rows[e.RowIndex].Cells["订单号"].Value.ToString(),"生产订单"))
                        {
                            toolStripButtonDeliver.Enabled = false;
                        }
                        else
                        {
                            toolStripButtonDeliver.Enabled = true;
                        }
                    }
                    else
                    {
                        // Unaudited row: Tag "1" and text "审核". Delivery stays off until the order
                        // is audited.
                        toolStripSplitAudit.Image = System.Drawing.Image.FromFile(System.IO.Path.Combine(Application.StartupPath, "images", "audit.png"));
                        toolStripSplitAudit.Tag = "1";
                        toolStripSplitAudit.Text = "审核";
                        toolStripButtonDeliver.Enabled = false;
                    }
                    // A settled order cannot take another payment; otherwise the pay flag from
                    // ClassGrant decides.
                    if (ClassOrder.OrderIsPay(dataGridView1.Rows[e.RowIndex].Cells["订单号"].Value.ToString()))
                    {
                        toolStripButtonPay.Enabled = false;
                    }
                    else
                    {
                        toolStripButtonPay.Enabled = ClassGrant.生产订单收款添加;
                    }
                    // Amount still owed is 报价总价 minus OrderPayNum. Example: 800 - 650 shows as
                    // "150.00". The status line then calls OrderPayNum and OrderIsPay again
                    // instead of reusing these values.
                    float Qjine = float.Parse(dataGridView1.Rows[e.RowIndex].Cells["报价总价"].Value.ToString()) - ClassOrder.OrderPayNum(dataGridView1.Rows[e.RowIndex].Cells[0].Value.ToString());
                    this.toolStripStatusLabel1.Text = "订单号：" + dataGridView1.Rows[e.RowIndex].Cells["订单号"].Value.ToString() + "    报价总价："
                        + dataGridView1.Rows[e.RowIndex].Cells["报价总价"].Value + "    已结金额：" 
                        + ClassOrder.OrderPayNum(dataGridView1.Rows[e.RowIndex].Cells[0].Value.ToString()).ToString()+ "    结账状态："
                        + (ClassOrder.OrderIsPay(dataGridView1.Rows[e.RowIndex].Cells[0].Value.ToString()) ? "已结清" : "未结清") 
                        + "    欠款金额："+Qjine.ToString("F2")  + "    (客户编号：" 
                        +dataGridView1.Rows[e.RowIndex].Cells["客户"].Value.ToString() + " 客户名称："
                        + dataGridView1.Rows[e.RowIndex].Cells["客户名称"].Value.ToString() + " 的账户当前余额为" 
                        + ClassCustomer.CurrentMoney(dataGridView1.Rows[e.RowIndex].Cells["客户"].Value.ToString())+",本订单优惠金额为"
                        + ClassOrder.OrderDiscount(dataGridView1.Rows[e.RowIndex].Cells["订单号"].Value.ToString()) + ")";
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Main part of the find button: opens the advanced search form, modeless and owned by this
        /// form.
        /// </summary>
        private void toolStripSplitFind_ButtonClick(object sender, EventArgs e)
        {
            FormOrderFindAdv frm1 = new FormOrderFindAdv(); frm1.Owner = this; frm1.Show();
        }

        /// <summary>
        /// Lists orders whose 接单日期 falls within the last seven days. datediff(unit, 接单日期, cutoff)
        /// gives the cutoff minus 接单日期 in days, so "&lt;=0" keeps orders taken on or after the
        /// cutoff. Example: an order taken 5 days ago gives -2 and is kept; one taken 9 days ago
        /// gives 2 and is dropped.
        /// </summary>
        private void toolStripMenuItem7day_Click(object sender, EventArgs e)
        {
            // The 员工 branch filters on u1.用户编号, which the join makes equal to DPSOrder.业务员, so it
            // narrows the list like the startup query does.
            if (Server.CurZw == "员工")
            {
                if (Server.DataType == 0)
                {
                    // The cutoff is today's date minus 7, put into the statement through
                    // DateTime's default ToString. Its text format therefore follows the machine's
                    // culture settings.
                    curselsqlstr = "select   订单号,客户,客户名称,DPSOrder.联系人,DPSOrder.电话,DPSOrder.手机,接单日期,部门名称,u1.姓名 as 业务员,是否审核,订单名称,成品数量,成品尺寸,随单资料,交货日期,交货方式,付款期限,报价总价,报价单价,u2.姓名 as 审核人,票据类型,开单人,DPSOrder.备注,0 as 抹零 from (((DPSOrder left join DPSCustomer on DPSOrder.客户=DPSCustomer.客户编号) left join DPSDepartment on DPSOrder.部门=DPSDepartment.部门编号) left join DPSUser u1 on DPSOrder.业务员=u1.用户编号) left join DPSUser u2 on DPSOrder.审核人=u2.用户编号 where u1.用户编号='" + Server.CurUserId + "' and  datediff('d',接单日期,'" + System.DateTime.Now.Date.AddDays(-7) + "')<=0  order by 订单号 desc ";  //生产订单
                }
                else
                {
                    // The other DataType spells the day unit as day, not 'd'. The comparison and
                    // its meaning are the same.
                    curselsqlstr = "select   订单号,客户,客户名称,DPSOrder.联系人,DPSOrder.电话,DPSOrder.手机,接单日期,部门名称,u1.姓名 as 业务员,是否审核,订单名称,成品数量,成品尺寸,随单资料,交货日期,交货方式,付款期限,报价总价,报价单价,u2.姓名 as 审核人,票据类型,开单人,DPSOrder.备注,0 as 抹零 from DPSOrder left join DPSCustomer on 客户=客户编号 left join DPSDepartment on DPSOrder.部门=部门编号  left join DPSUser u1 on DPSOrder.业务员=u1.用户编号 left join DPSUser u2 on 审核人=u2.用户编号 where u1.用户编号='" + Server.CurUserId + "' and    datediff(day,接单日期,'" + System.DateTime.Now.Date.AddDays(-7) + "')<=0  order by 订单号 desc "; //生产订单
                }
            }
            else
            {
                if (Server.DataType == 0)
                {
                    curselsqlstr = "select   订单号,客户,客户名称,DPSOrder.联系人,DPSOrder.电话,DPSOrder.手机,接单日期,部门名称,u1.姓名 as 业务员,是否审核,订单名称,成品数量,成品尺寸,随单资料,交货日期,交货方式,付款期限,报价总价,报价单价,u2.姓名 as 审核人,票据类型,开单人,DPSOrder.备注,0 as 抹零 from (((DPSOrder left join DPSCustomer on DPSOrder.客户=DPSCustomer.客户编号) left join DPSDepartment on DPSOrder.部门=DPSDepartment.部门编号) left join DPSUser u1 on DPSOrder.业务员=u1.用户编号) left join DPSUser u2 on DPSOrder.审核人=u2.用户编号 where  datediff('d',接单日期,'" + System.DateTime.Now.Date.AddDays(-7) + "')<=0  order by 订单号 desc ";  //生产订单
                }
                else
                {
                    curselsqlstr = "select   订单号,客户,客户名称,DPSOrder.联系人,DPSOrder.电话,DPSOrder.手机,接单日期,部门名称,u1.姓名 as 业务员,是否审核,订单名称,成品数量,成品尺寸,随单资料,交货日期,交货方式,付款期限,报价总价,报价单价,u2.姓名 as 审核人,票据类型,开单人,DPSOrder.备注,0 as 抹零 from DPSOrder left join DPSCustomer on 客户=客户编号 left join DPSDepartment on DPSOrder.部门=部门编号  left join DPSUser u1 on DPSOrder.业务员=u1.用户编号 left join DPSUser u2 on 审核人=u2.用户编号 where  datediff(day,接单日期,'" + System.DateTime.Now.Date.AddDays(-7) + "')<=0  order by 订单号 desc "; //生产订单
                }
            }
            // Unlike the startup list, this filter has no row cap.
            loaddatagrid();
        }

        /// <summary>
        /// Same as the seven-day filter with a 30-day cutoff. Example: an order taken 31 days ago
        /// gives 1 and is dropped; one taken today gives -30 and is kept.
        /// </summary>
        private void toolStripMenuItem30day_Click(object sender, EventArgs e)
        {
            if (Server.CurZw == "员工")
            {
                if (Server.DataType == 0)
                {
                    curselsqlstr = "select   订单号,客户,客户名称,DPSOrder.联系人,DPSOrder.电话,DPSOrder.手机,接单日期,部门名称,u1.姓名 as 业务员,是否审核,订单名称,成品数量,成品尺寸,随单资料,交货日期,交货方式,付款期限,报价总价,报价单价,u2.姓名 as 审核人,票据类型,开单人,DPSOrder.备注,0 as 抹零 from (((DPSOrder left join DPSCustomer on DPSOrder.客户=DPSCustomer.客户编号) left join DPSDepartment on DPSOrder.部门=DPSDepartment.部门编号) left join DPSUser u1 on DPSOrder.业务员=u1.用户编号) left join DPSUser u2 on DPSOrder.审核人=u2.用户编号 where  u1.用户编号='" + Server.CurUserId + "' and   datediff('d',接单日期,'" + System.DateTime.Now.Date.AddDays(-30) + "')<=0  order by 订单号 desc ";  //生产订单
                }
                else
                {
                    curselsqlstr = "select   订单号,客户,客户名称,DPSOrder.联系人,DPSOrder.电话,DPSOrder.手机,接单日期,部门名称,u1.姓名 as 业务员,是否审核,订单名称,成品数量,成品尺寸,随单资料,交货日期,交货方式,付款期限,报价总价,报价单价,u2.姓名 as 审核人,票据类型,开单人,DPSOrder.备注,0 as 抹零 from DPSOrder left join DPSCustomer on 客户=客户编号 left join DPSDepartment on DPSOrder.部门=部门编号  left join DPSUser u1 on DPSOrder.业务员=u1.用户编号 left join DPSUser u2 on 审核人=u2.用户编号 where  u1.用户编号='" + Server.CurUserId + "' and   datediff(day,接单日期,'" + System.DateTime.Now.Date.AddDays(-30) + "')<=0  order by 订单号 desc "; //生产订单
                }
            }
            else
            {
                if (Server.DataType == 0)
                {
                    curselsqlstr = "select   订单号,客户,客户名称,DPSOrder.联系人,DPSOrder.电话,DPSOrder.手机,接单日期,部门名称,u1.姓名 as 业务员,是否审核,订单名称,成品数量,成品尺寸,随单资料,交货日期,交货方式,付款期限,报价总价,报价单价,u2.姓名 as 审核人,票据类型,开单人,DPSOrder.备注,0 as 抹零 from (((DPSOrder left join DPSCustomer on DPSOrder.客户=DPSCustomer.客户编号) left join DPSDepartment on DPSOrder.部门=DPSDepartment.部门编号) left join DPSUser u1 on DPSOrder.业务员=u1.用户编号) left join DPSUser u2 on DPSOrder.审核人=u2.用户编号 where  datediff('d',接单日期,'" + System.DateTime.Now.Date.AddDays(-30) + "')<=0  order by 订单号 desc ";  //生产订单
                }
                else
                {
                    curselsqlstr = "select   订单号,客户,客户名称,DPSOrder.联系人,DPSOrder.电话,DPSOrder.手机,接单日期,部门名称,u1.姓名 as 业务员,是否审核,订单名称,成品数量,成品尺寸,随单资料,交货日期,交货方式,付款期限,报价总价,报价单价,u2.姓名 as 审核人,票据类型,开单人,DPSOrder.备注,0 as 抹零 from DPSOrder left join DPSCustomer on 客户=客户编号 left join DPSDepartment on DPSOrder.部门=部门编号  left join DPSUser u1 on DPSOrder.业务员=u1.用户编号 left join DPSUser u2 on 审核人=u2.用户编号 where  datediff(day,接单日期,'" + System.DateTime.Now.Date.AddDays(-30) + "')<=0  order by 订单号 desc "; //生产订单
                }
            }
            loaddatagrid();
        }

        /// <summary>
        /// Opens the payment form for the resolved order with "FormOrderFind" as the second
        /// argument. The list is not reloaded here, so 抹零 and the total change only on the next
        /// load.
        /// </summary>
        private void toolStripButtonPay_Click(object sender, EventArgs e)
        {
            try
            {
                if ((this.dataGridView1.SelectedRows.Count > 0) && (dataGridView1.SelectedRows[0].Cells[0].Value.ToString() != ""))
                {
                    // Full-row selection takes priority; the cell-based branch below runs only
                    // when no whole row is selected.
                    FormOrderPayAdd frm1 = new FormOrderPayAdd(dataGridView1.SelectedRows[0].Cells[0].Value.ToString(),"FormOrderFind"); frm1.Owner = this; frm1.Show();
                }
                else if ((dataGridView1.SelectedCells.Count > 0) && (dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[0].Value.ToString() != ""))
                {
                    FormOrderPayAdd frm1 = new FormOrderPayAdd(dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[0].Value.ToString(), "FormOrderFind"); frm1.Owner = this; frm1.Show();
                }
                else
                {
                    MessageBox.Show("请选择列表中的订单！");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Keeps the grid filling the space under the toolbar. Left and top come from the toolbar,
        /// width is the form width minus 10, height is the form height minus the toolbar bottom.
        /// Example: a 1000×700 form with a 39-pixel toolbar gives a 990×661 grid.
        /// </summary>
        private void FormOrderFind_Resize(object sender, EventArgs e)
        {
            this.dataGridView1.SetBounds(this.toolStrip1.Left, this.toolStrip1.Bottom, this.Width - 10, this.Height - toolStrip1.Bottom);
        }

        /// <summary>
        /// Opens the commission form for the resolved order, passing "FormOrderFind" the same way
        /// as the payment form. The list is not reloaded.
        /// </summary>
        private void toolStripButtonCommission_Click(object sender, EventArgs e)
        {
            try
            {
                if ((this.dataGridView1.SelectedRows.Count > 0) && (dataGridView1.SelectedRows[0].Cells[0].Value.ToString() != ""))
                {
                    FormOrderCommission frm1 = new FormOrderCommission(dataGridView1.SelectedRows[0].Cells[0].Value.ToString(), "FormOrderFind"); frm1.Owner = this; frm1.Show();
                }
                else if ((dataGridView1.SelectedCells.Count > 0) && (dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[0].Value.ToString() != ""))
                {
                    FormOrderCommission frm1 = new FormOrderCommission(dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[0].Value.ToString(), "FormOrderFind"); frm1.Owner = this; frm1.Show();
                }
                else
                {
                    MessageBox.Show("请选择列表中的订单！");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Takes a department id from the clicked menu item's Tag and writes it to 生产部门 of the
        /// resolved order. It then marks the order audited by the current user, logs the second
        /// statement and reloads. An order number "0" is refused with a message before anything is
        /// written.
        /// </summary>
        private void 本地ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string dinghao = "";
            if ((this.dataGridView1.SelectedRows.Count > 0) && (dataGridView1.SelectedRows[0].Cells[0].Value.ToString() != ""))
            {
                dinghao = dataGridView1.SelectedRows[0].Cells[0].Value.ToString();
            }
            else if ((dataGridView1.SelectedCells.Count > 0) && (dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[0].Value.ToString() != ""))
            {
                dinghao = dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[0].Value.ToString();
            }
            else
            {
                MessageBox.Show("请选择订单！");
            }
            try
            {
                if (dinghao == "0")
                {
                    MessageBox.Show("当前订单号是0，生产时订单号不能为0！");
                    return;
                }
                string sqlstr = "update [DPSOrder] set ";
                // The Tag text goes into the statement without quotes, so it has to be a numeric
                // id.
                sqlstr = sqlstr + "生产部门=" + ((ToolStripMenuItem)sender).Tag.ToString() + " where 订单号=" + dinghao;
                dbc.UpdateBySql(sqlstr);
                sqlstr = "update [DPSOrder] set ";
                sqlstr = sqlstr + "是否审核=1,";
                // The second update reuses sqlstr, so the log call below records only the audit
                // statement, not the department change.
                sqlstr = sqlstr + "审核人='" + Server.CurUserId + "' where 订单号=" + dinghao;
                dbc.UpdateBySql(sqlstr);

                MessageBox.Show("审核完成！");
                Aqsj.aqsj("审核订单", "审核", sqlstr);
                loaddatagrid();
                sqlstr = "";
            }
            catch (Exception)
            {
                MessageBox.Show("出错！");
            }

        }

        /// <summary>
        /// Passes the grid itself, not the query, to ExportTo.Excel.
        /// </summary>
        private void toolStripButtonToExcel_Click(object sender, EventArgs e)
        {
            SOLROTIA.ExportTo.Excel(this.dataGridView1);
        }

        /// <summary>
        /// Lists every order of the current user whatever CurZw is, with no row cap and no date
        /// limit.
        /// </summary>
        private void toolStripMenuItemMyOrder_Click(object sender, EventArgs e)
        {
            if (Server.DataType == 0)
            {
                curselsqlstr = "select   订单号,客户,客户名称,DPSOrder.联系人,DPSOrder.电话,DPSOrder.手机,接单日期,部门名称,u1.姓名 as 业务员,是否审核,订单名称,成品数量,成品尺寸,随单资料,交货日期,交货方式,付款期限,报价总价,报价单价,u2.姓名 as 审核人,票据类型,开单人,DPSOrder.备注,0 as 抹零 from (((DPSOrder left join DPSCustomer on DPSOrder.客户=DPSCustomer.客户编号) left join DPSDepartment on DPSOrder.部门=DPSDepartment.部门编号) left join DPSUser u1 on DPSOrder.业务员=u1.用户编号) left join DPSUser u2 on DPSOrder.审核人=u2.用户编号 where DPSOrder.业务员='" + Server.CurUserId + "' order by 订单号 desc ";  //生产订单
            }
            else
            {
                curselsqlstr = "select  订单号,客户,客户名称,DPSOrder.联系人,DPSOrder.电话,DPSOrder.手机,接单日期,部门名称,u1.姓名 as 业务员,是否审核,订单名称,成品数量,成品尺寸,随单资料,交货日期,交货方式,付款期限,报价总价,报价单价,u2.姓名 as 审核人,票据类型,开单人,DPSOrder.备注,0 as 抹零 from DPSOrder left join DPSCustomer on 客户=客户编号 left join DPSDepartment on DPSOrder.部门=部门编号  left join DPSUser u1 on DPSOrder.业务员=u1.用户编号 left join DPSUser u2 on 审核人=u2.用户编号 where DPSOrder.业务员='" + Server.CurUserId + "' order by 订单号 desc "; //生产订单
            }
            loaddatagrid();
        }

        /// <summary>
        /// Opens the delivery form and pre-fills it from the resolved row: order number, type
        /// "生产订单", quantity, unit and total price, 交货日期 for both pickers, contact, and an address
        /// from ClassCustomer.CustomerOrderAddress. The form is shown before its fields are set, so
        /// these values overwrite anything set during its Load.
        /// </summary>
        private void toolStripButtonDeliver_Click(object sender, EventArgs e)
        {
            try
            {
                if ((this.dataGridView1.SelectedRows.Count > 0) && (dataGridView1.SelectedRows[0].Cells[0].Value.ToString() != ""))
                {
                    FormDeliverAdd frm1 = new FormDeliverAdd("formorder"); frm1.Owner = this; frm1.Show();
                    frm1.txtddh.Text = dataGridView1.SelectedRows[0].Cells["订单号"].Value.ToString();
                    frm1.combddlx.Text = "生产订单";
                    frm1.txtsl.Text = dataGridView1.SelectedRows[0].Cells["成品数量"].Value.ToString();
                    frm1.txtdj.Text = dataGridView1.SelectedRows[0].Cells["报价单价"].Value.ToString();
                    frm1.txtzj.Text = dataGridView1.SelectedRows[0].Cells["报价总价"].Value.ToString();
                    // 交货日期 is unboxed as DateTime. A null date throws, and the catch shows the
                    // exception message.
                    frm1.dtdhrq.Value = (DateTime)dataGridView1.SelectedRows[0].Cells["交货日期"].Value;
                    frm1.dtdhsj.Value = (DateTime)dataGridView1.SelectedRows[0].Cells["交货日期"].Value;
                    // The query's DPSOrder.联系人 reaches the DataTable as a column named 联系人, which
                    // is what this lookup uses.
                    frm1.txtshr.Text = dataGridView1.SelectedRows[0].Cells["联系人"].Value.ToString();
                    frm1.txtshdd.Text = ClassCustomer.CustomerOrderAddress(dataGridView1.SelectedRows[0].Cells["订单号"].Value.ToString());
                }
                else if ((dataGridView1.SelectedCells.Count > 0) && (dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[0].Value.ToString() != ""))
                {
                    FormDeliverAdd frm1 = new FormDeliverAdd("formorder"); frm1.Owner = this; frm1.Show();
                    frm1.txtddh.Text = dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells["订单号"].Value.ToString();
                    frm1.combddlx.Text = "生产订单";
                    frm1.txtsl.Text = dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells["成品数量"].Value.ToString();
                    frm1.txtdj.Text = dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells["报价单价"].Value.ToString();
                    frm1.txtzj.Text = dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells["报价总价"].Value.ToString();
                    frm1.dtdhrq.Value = (DateTime)dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells["交货日期"].Value;
                    frm1.dtdhsj.Value = (DateTime)dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells["交货日期"].Value;
                    frm1.txtshr.Text = dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells["联系人"].Value.ToString();
                    frm1.txtshdd.Text = ClassCustomer.CustomerOrderAddress(dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells["订单号"].Value.ToString());

                }
                else
                {
                    MessageBox.Show("请选择列表中的订单！");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Searches by customer number as the user types, narrowed to the current user's orders
        /// when CurZw is "员工".
        /// </summary>
        private void toolStripTextBox1_TextChanged(object sender, EventArgs e)
        {
            // If the text is not only letters, digits and underscores, ';' and '?' are stripped
            // and the result written back. When that changes the text, the assignment raises
            // TextChanged again, so the handler reruns on the cleaned value.
            System.Text.RegularExpressions.Regex reg1 = new System.Text.RegularExpressions.Regex(@"^[a-zA-Z_0-9]+$");
            if (!reg1.IsMatch(toolStripTextBox1.Text))
            {
                string s = this.toolStripTextBox1.Text;
                s = s.Replace(";", "");
                s = s.Replace("?", "");
                toolStripTextBox1.Text = s;
            }
            // Empty or blank input leaves the current list as it is. Any other keystroke runs a
            // new query and reloads.
            if (this.toolStripTextBox1.Text.Trim() != "")
            {
                // Single quotes are doubled so the customer number stays inside the quoted
                // literal. Example: A'1 becomes A''1.
                string khbh = this.toolStripTextBox1.Text.Trim().Replace("'", "''");
                if (Server.CurZw == "员工")
                {
                    if (Server.DataType == 0)
                    {
                        curselsqlstr = "select  订单号,客户,客户名称,DPSOrder.联系人,DPSOrder.电话,DPSOrder.手机,接单日期,部门名称,u1.姓名 as 业务员,是否审核,订单名称,成品数量,成品尺寸,随单资料,交货日期,交货方式,付款期限,报价总价,报价单价,u2.姓名 as 审核人,票据类型,开单人,DPSOrder.备注,0 as 抹零 from (((DPSOrder left join DPSCustomer on DPSOrder.客户=DPSCustomer.客户编号) left join DPSDepartment on DPSOrder.部门=DPSDepartment.部门编号)  left join DPSUser u1 on DPSOrder.业务员=u1.用户编号) left join DPSUser u2 on DPSOrder.审核人=u2.用户编号 where  u1.用户编号='" + Server.CurUserId + "' and  DPSOrder.客户='" + khbh + "' order by 订单号 desc ";  //生产订单
                    }
                    else
                    {
                        curselsqlstr = "select  订单号,客户,客户名称,DPSOrder.联系人,DPSOrder.电话,DPSOrder.手机,接单日期,部门名称,u1.姓名 as 业务员,是否审核,订单名称,成品数量,成品尺寸,随单资料,交货日期,交货方式,付款期限,报价总价,报价单价,u2.姓名 as 审核人,票据类型,开单人,DPSOrder.备注,0 as 抹零 from DPSOrder left join DPSCustomer on 客户=客户编号 left join DPSDepartment on DPSOrder.部门=部门编号  left join DPSUser u1 on DPSOrder.业务员=u1.用户编号 left join DPSUser u2 on 审核人=u2.用户编号 where  u1.用户编号='" + Server.CurUserId + "' and  DPSOrder.客户='" + khbh + "' order by 订单号 desc "; //生产订单
                    }
                }
                else
                {
                    if (Server.DataType == 0)
                    {
                        curselsqlstr = "select  订单号,客户,客户名称,DPSOrder.联系人,DPSOrder.电话,DPSOrder.手机,接单日期,部门名称,u1.姓名 as 业务员,是否审核,订单名称,成品数量,成品尺寸,随单资料,交货日期,交货方式,付款期限,报价总价,报价单价,u2.姓名 as 审核人,票据类型,开单人,DPSOrder.备注,0 as 抹零 from (((DPSOrder left join DPSCustomer on DPSOrder.客户=DPSCustomer.客户编号) left join DPSDepartment on DPSOrder.部门=DPSDepartment.部门编号)  left join DPSUser u1 on DPSOrder.业务员=u1.用户编号) left join DPSUser u2 on DPSOrder.审核人=u2.用户编号 where DPSOrder.客户='" + khbh + "' order by 订单号 desc ";  //生产订单
                    }
                    else
                    {
                        curselsqlstr = "select  订单号,客户,客户名称,DPSOrder.联系人,DPSOrder.电话,DPSOrder.手机,接单日期,部门名称,u1.姓名 as 业务员,是否审核,订单名称,成品数量,成品尺寸,随单资料,交货日期,交货方式,付款期限,报价总价,报价单价,u2.姓名 as 审核人,票据类型,开单人,DPSOrder.备注,0 as 抹零 from DPSOrder left join DPSCustomer on 客户=客户编号 left join DPSDepartment on DPSOrder.部门=部门编号  left join DPSUser u1 on DPSOrder.业务员=u1.用户编号 left join DPSUser u2 on 审核人=u2.用户编号 where DPSOrder.客户='" + khbh + "' order by 订单号 desc "; //生产订单
                    }
                }
                loaddatagrid();
            }
        }

        private void dataGridView1_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void toolStripTextBox1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the outsourcing form for the resolved order and fills number, quantity, name from
        /// 订单名称 and 交货日期. It then loads that order's DPSOrderDetail rows into table
        /// "OrderOutDetail" of this form's list DataSet and binds them to the child form's grid.
        /// That table lives in the shared DataSet, so any later clear of that DataSet also empties
        /// the child grid.
        /// </summary>
        private void toolStripButtonOutSource_Click(object sender, EventArgs e)
        {
            try
            {
                if ((this.dataGridView1.SelectedRows.Count > 0) && (dataGridView1.SelectedRows[0].Cells[0].Value.ToString() != ""))
                {
                    FormOrderOutAdd frm1 = new FormOrderOutAdd(); frm1.Owner = this; frm1.formstr = "formorder"; frm1.Show();
                    frm1.txtddh.Text = dataGridView1.SelectedRows[0].Cells["订单号"].Value.ToString();

                    frm1.txtsl.Text = dataGridView1.SelectedRows[0].Cells["成品数量"].Value.ToString();
                    frm1.txtwxmc.Text = dataGridView1.SelectedRows[0].Cells["订单名称"].Value.ToString();
                    // The picker is set to now and then straight to 交货日期, so the value it keeps is
                    // the delivery date.
                    frm1.dtjhrq.Value = System.DateTime.Now;
                    frm1.dtjhrq.Value = (DateTime)dataGridView1.SelectedRows[0].Cells["交货日期"].Value;
                    // The order number is read back from the child form's text box, set just
                    // above, not from the grid.
                    dbc.FillDataset("select * from DPSOrderDetail   where  订单号=" + frm1.txtddh.Text, "OrderOutDetail", this.dataset);
                    frm1.dataGridView1.DataSource = dataset.Tables["OrderOutDetail"];
                }
                else if ((dataGridView1.SelectedCells.Count > 0) && (dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[0].Value.ToString() != ""))
                {
                    FormOrderOutAdd frm1 = new FormOrderOutAdd(); frm1.Owner = this; frm1.formstr = "formorder"; frm1.Show();
                    frm1.txtddh.Text = dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells["订单号"].Value.ToString();
                    frm1.txtwxmc.Text = dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells["订单名称"].Value.ToString();
                    frm1.txtsl.Text = dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells["成品数量"].Value.ToString();
                    frm1.dtjhrq.Value = System.DateTime.Now;
                    frm1.dtjhrq.Value = (DateTime)dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells["交货日期"].Value;
                    dbc.FillDataset("select * from DPSOrderDetail   where  订单号=" + frm1.txtddh.Text, "OrderOutDetail", this.dataset);
                    frm1.dataGridView1.DataSource = dataset.Tables["OrderOutDetail"];
                }
                else
                {
                    MessageBox.Show("请选择列表中的订单！");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        //打印产品订单
        private void toolStripMenuItem打印纵向_Click(object sender, EventArgs e)
        {
            // dinghao stays "0" when nothing is selected, and "0" blocks printing, so an order
            // numbered 0 cannot be printed either. The view query left-joins VDPSOrderDetail. That
            // gives one row per detail line, or a single row with empty detail fields when the
            // order has none.
            string dinghao = "0";
            if ((this.dataGridView1.SelectedRows.Count > 0) && (dataGridView1.SelectedRows[0].Cells[0].Value.ToString() != ""))
            {
                dinghao = dataGridView1.SelectedRows[0].Cells[0].Value.ToString();
            }
            else if ((dataGridView1.SelectedCells.Count > 0) && (dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[0].Value.ToString() != ""))
            {
                dinghao = dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[0].Value.ToString();
            }
            else
            {
                MessageBox.Show("请选择列表中的订单！");
            }

            if (dinghao != "0")
            {
                // Clearing first keeps rows of an order printed earlier out of this report.
                this.dataset2.Clear();
                string sqlstr = "select VDPSOrder.订单号, 客户名称, 客户部门, 联系人, 地址, 电话, 手机, 客户折扣, 业务员, 生产部门, 订单名称, 成品数量, 成品尺寸, 随单资料, 交货日期, 交货方式, 接单日期, 付款期限, 订单总价, 报价总价, 报价单价, 是否审核, 审核人, 票据类型,实结金额, 备注,工单号, 产品编号, 产品名称, 规格, 颜色, 单双面, 单价, 加急, 数,数量,工艺说明, 类别名称,税金,税金比例 from VDPSOrder left join VDPSOrderDetail on VDPSOrder.订单号=VDPSOrderDetail.订单号 where VDPSOrder.订单号=" + dinghao;
                dbc.FillDataset(sqlstr, "DataSet1_VDPSOrder", this.dataset2);
                // Report kind and orientation go to the viewer as the strings "订单" and "纵向". The
                // other print handlers differ from this one only in these two arguments or in how
                // they build the report.
                SOLROTIA.ActiveReport.ActiveReportViewer conobj = new SOLROTIA.ActiveReport.ActiveReportViewer(this.dataset2, "DataSet1_VDPSOrder", "订单","纵向"); conobj.Owner = this; conobj.Show();
            }
        }

        /// <summary>
        /// Main part of the print button: same query as the menu items, with orientation "默认".
        /// </summary>
        private void toolStripButtonPrint_ButtonClick(object sender, EventArgs e)
        {
            string dinghao = "0";
            if ((this.dataGridView1.SelectedRows.Count > 0) && (dataGridView1.SelectedRows[0].Cells[0].Value.ToString() != ""))
            {
                dinghao = dataGridView1.SelectedRows[0].Cells[0].Value.ToString();
            }
            else if ((dataGridView1.SelectedCells.Count > 0) && (dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[0].Value.ToString() != ""))
            {
                dinghao = dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[0].Value.ToString();
            }
            else
            {
                MessageBox.Show("请选择列表中的订单！");
            }
            if (dinghao != "0")
            {
                this.dataset2.Clear();
                string sqlstr = "select VDPSOrder.订单号, 客户名称, 客户部门, 联系人, 地址, 电话, 手机, 客户折扣, 业务员, 生产部门, 订单名称, 成品数量, 成品尺寸, 随单资料, 交货日期, 交货方式, 接单日期, 付款期限, 订单总价, 报价总价, 报价单价, 是否审核, 审核人, 票据类型,实结金额, 备注,工单号, 产品编号, 产品名称, 规格, 颜色, 单双面, 单价, 加急, 数,数量,工艺说明, 类别名称,税金,税金比例 from VDPSOrder left join VDPSOrderDetail on VDPSOrder.订单号=VDPSOrderDetail.订单号 where VDPSOrder.订单号=" + dinghao;
                dbc.FillDataset(sqlstr, "DataSet1_VDPSOrder", this.dataset2);
                SOLROTIA.ActiveReport.ActiveReportViewer conobj = new SOLROTIA.ActiveReport.ActiveReportViewer(this.dataset2, "DataSet1_VDPSOrder", "订单", "默认"); conobj.Owner = this; conobj.Show();
            }
        }

        /// <summary>
        /// Landscape version of the order print, orientation "横向".
        /// </summary>
        private void toolStripMenuItem打印横向_Click(object sender, EventArgs e)
        {
            string dinghao = "0";
            if ((this.dataGridView1.SelectedRows.Count > 0) && (dataGridView1.SelectedRows[0].Cells[0].Value.ToString() != ""))
            {
                dinghao = dataGridView1.SelectedRows[0].Cells[0].Value.ToString();
            }
            else if ((dataGridView1.SelectedCells.Count > 0) && (dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[0].Value.ToString() != ""))
            {
                dinghao = dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[0].Value.ToString();
            }
            else
            {
                MessageBox.Show("请选择列表中的订单！");
            }

            if (dinghao != "0")
            {
                this.dataset2.Clear();
                string sqlstr = "select VDPSOrder.订单号, 客户名称, 客户部门, 联系人, 地址, 电话, 手机, 客户折扣, 业务员, 生产部门, 订单名称, 成品数量, 成品尺寸, 随单资料, 交货日期, 交货方式, 接单日期, 付款期限, 订单总价, 报价总价, 报价单价, 是否审核, 审核人, 票据类型,实结金额, 备注,工单号, 产品编号, 产品名称, 规格, 颜色, 单双面, 单价, 加急, 数,数量,工艺说明, 类别名称,税金,税金比例 from VDPSOrder left join VDPSOrderDetail on VDPSOrder.订单号=VDPSOrderDetail.订单号 where VDPSOrder.订单号=" + dinghao;
                dbc.FillDataset(sqlstr, "DataSet1_VDPSOrder", this.dataset2);
                SOLROTIA.ActiveReport.ActiveReportViewer conobj = new SOLROTIA.ActiveReport.ActiveReportViewer(this.dataset2, "DataSet1_VDPSOrder", "订单","横向"); conobj.Owner = this; conobj.Show();

            }
        }
        /// <summary>
        /// Lists orders whose 是否审核 is not true. It is written as &lt;&gt;True for DataType 0 and
        /// &lt;&gt;1 otherwise, matching how each statement form writes booleans elsewhere in this
        /// class.
        /// </summary>
        public void 未审核订单_Click(object sender, EventArgs e)
        {
            if (Server.CurZw == "员工")
            {
                if (Server.DataType == 0)
                {
                    curselsqlstr = "select  订单号,客户,客户名称,DPSOrder.联系人,DPSOrder.电话,DPSOrder.手机,接单日期,部门名称,u1.姓名 as 业务员,是否审核,订单名称,成品数量,成品尺寸,随单资料,交货日期,交货方式,付款期限,报价总价,报价单价,u2.姓名 as 审核人,票据类型,开单人,DPSOrder.备注,0 as 抹零 from (((DPSOrder left join DPSCustomer on DPSOrder.客户=DPSCustomer.客户编号) left join DPSDepartment on DPSOrder.部门=DPSDepartment.部门编号)  left join DPSUser u1 on DPSOrder.业务员=u1.用户编号) left join DPSUser u2 on DPSOrder.审核人=u2.用户编号 where  u1.用户编号='" + Server.CurUserId + "' and  DPSOrder.是否审核<>True order by 订单号 desc ";   //生产订单
                }
                else
                {
                    curselsqlstr = "select  订单号,客户,客户名称,DPSOrder.联系人,DPSOrder.电话,DPSOrder.手机,接单日期,部门名称,u1.姓名 as 业务员,是否审核,订单名称,成品数量,成品尺寸,随单资料,交货日期,交货方式,付款期限,报价总价,报价单价,u2.姓名 as 审核人,票据类型,开单人,DPSOrder.备注,0 as 抹零 from DPSOrder left join DPSCustomer on 客户=客户编号 left join DPSDepartment on DPSOrder.部门=部门编号  left join DPSUser u1 on DPSOrder.业务员=u1.用户编号 left join DPSUser u2 on 审核人=u2.用户编号 where  u1.用户编号='" + Server.CurUserId + "' and  DPSOrder.是否审核<>1 order by 订单号 desc "; //生产订单
                }
            }
            else
            {
                if (Server.DataType == 0)
                {
                    curselsqlstr = "select  订单号,客户,客户名称,DPSOrder.联系人,DPSOrder.电话,DPSOrder.手机,接单日期,部门名称,u1.姓名 as 业务员,是否审核,订单名称,成品数量,成品尺寸,随单资料,交货日期,交货方式,付款期限,报价总价,报价单价,u2.姓名 as 审核人,票据类型,开单人,DPSOrder.备注,0 as 抹零 from (((DPSOrder left join DPSCustomer on DPSOrder.客户=DPSCustomer.客户编号) left join DPSDepartment on DPSOrder.部门=DPSDepartment.部门编号)  left join DPSUser u1 on DPSOrder.业务员=u1.用户编号) left join DPSUser u2 on DPSOrder.审核人=u2.用户编号 where DPSOrder.是否审核<>True order by 订单号 desc ";  //生产订单
                }
                else
                {
                    curselsqlstr = "select  订单号,客户,客户名称,DPSOrder.联系人,DPSOrder.电话,DPSOrder.手机,接单日期,部门名称,u1.姓名 as 业务员,是否审核,订单名称,成品数量,成品尺寸,随单资料,交货日期,交货方式,付款期限,报价总价,报价单价,u2.姓名 as 审核人,票据类型,开单人,DPSOrder.备注,0 as 抹零 from DPSOrder left join DPSCustomer on 客户=客户编号 left join DPSDepartment on DPSOrder.部门=部门编号  left join DPSUser u1 on DPSOrder.业务员=u1.用户编号 left join DPSUser u2 on 审核人=u2.用户编号 where DPSOrder.是否审核<>1 order by 订单号 desc "; //生产订单
                }

            }
            loaddatagrid();
        }

        /// <summary>
        /// Drops orders that have at least one DPSOrderPay row with 已结清 true. An order with no
        /// payment row at all stays in the list as unsettled.
        /// </summary>
        public void 未结清订单_Click(object sender, EventArgs e)
        {
            if (Server.CurZw == "员工")
            {
                if (Server.DataType == 0)
                {
                    curselsqlstr = "select  订单号,客户,客户名称,DPSOrder.联系人,DPSOrder.电话,DPSOrder.手机,接单日期,部门名称,u1.姓名 as 业务员,是否审核,订单名称,成品数量,成品尺寸,随单资料,交货日期,交货方式,付款期限,报价总价,报价单价,u2.姓名 as 审核人,票据类型,开单人,DPSOrder.备注,0 as 抹零 from (((DPSOrder left join DPSCustomer on DPSOrder.客户=DPSCustomer.客户编号) left join DPSDepartment on DPSOrder.部门=DPSDepartment.部门编号)  left join DPSUser u1 on DPSOrder.业务员=u1.用户编号) left join DPSUser u2 on DPSOrder.审核人=u2.用户编号 where  u1.用户编号='" + Server.CurUserId + "' and  DPSOrder.订单号 not in (select DPSOrderPay.订单号 from DPSOrderPay  where DPSOrderPay.已结清=true) order by 订单号 desc ";   //生产订单
                }
                else
                {
                    curselsqlstr = "select  订单号,客户,客户名称,DPSOrder.联系人,DPSOrder.电话,DPSOrder.手机,接单日期,部门名称,u1.姓名 as 业务员,是否审核,订单名称,成品数量,成品尺寸,随单资料,交货日期,交货方式,付款期限,报价总价,报价单价,u2.姓名 as 审核人,票据类型,开单人,DPSOrder.备注,0 as 抹零 from DPSOrder left join DPSCustomer on 客户=客户编号 left join DPSDepartment on DPSOrder.部门=部门编号  left join DPSUser u1 on DPSOrder.业务员=u1.用户编号 left join DPSUser u2 on 审核人=u2.用户编号 where  u1.用户编号='" + Server.CurUserId + "' and  DPSOrder.订单号 not in (select DPSOrderPay.订单号 from DPSOrderPay  where DPSOrderPay.已结清=1)  order by 订单号 desc "; //生产订单
                }
            }
            else
            {
                if (Server.DataType == 0)
                {
                    curselsqlstr = "select  订单号,客户,客户名称,DPSOrder.联系人,DPSOrder.电话,DPSOrder.手机,接单日期,部门名称,u1.姓名 as 业务员,是否审核,订单名称,成品数量,成品尺寸,随单资料,交货日期,交货方式,付款期限,报价总价,报价单价,u2.姓名 as 审核人,票据类型,开单人,DPSOrder.备注,0 as 抹零 from (((DPSOrder left join DPSCustomer on DPSOrder.客户=DPSCustomer.客户编号) left join DPSDepartment on DPSOrder.部门=DPSDepartment.部门编号)  left join DPSUser u1 on DPSOrder.业务员=u1.用户编号) left join DPSUser u2 on DPSOrder.审核人=u2.用户编号 where DPSOrder.订单号 not in (select DPSOrderPay.订单号 from DPSOrderPay  where DPSOrderPay.已结清=true) order by 订单号 desc ";  //生产订单
                }
                else
                {
                    curselsqlstr = "select  订单号,客户,客户名称,DPSOrder.联系人,DPSOrder.电话,DPSOrder.手机,接单日期,部门名称,u1.姓名 as 业务员,是否审核,订单名称,成品数量,成品尺寸,随单资料,交货日期,交货方式,付款期限,报价总价,报价单价,u2.姓名 as 审核人,票据类型,开单人,DPSOrder.备注,0 as 抹零 from DPSOrder left join DPSCustomer on 客户=客户编号 left join DPSDepartment on DPSOrder.部门=部门编号  left join DPSUser u1 on DPSOrder.业务员=u1.用户编号 left join DPSUser u2 on 审核人=u2.用户编号 where DPSOrder.订单号 not in (select DPSOrderPay.订单号 from DPSOrderPay  where DPSOrderPay.已结清=1)  order by 订单号 desc "; //生产订单
                }
            }
            loaddatagrid();
        }


        /// <summary>
        /// Builds the job sheet itself instead of using the viewer's data constructor. It fetches
        /// the order rows and looks up the creator and attachment for the first row's 订单号. It then
        /// runs ActiveReportOrderJobs and gives the finished document to an empty viewer.
        /// </summary>
        private void toolStripMenuItem工艺单纵向_Click(object sender, EventArgs e)
        {
            string dinghao = "0";
            if ((this.dataGridView1.SelectedRows.Count > 0) && (dataGridView1.SelectedRows[0].Cells[0].Value.ToString() != ""))
            {
                dinghao = dataGridView1.SelectedRows[0].Cells[0].Value.ToString();
            }
            else if ((dataGridView1.SelectedCells.Count > 0) && (dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[0].Value.ToString() != ""))
            {
                dinghao = dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[0].Value.ToString();
            }
            else
            {
                MessageBox.Show("请选择列表中的订单！");
            }

            if (dinghao != "0")
            {
                this.dataset2.Clear();
                string sqlstr = "select VDPSOrder.订单号, 客户名称, 客户部门, 联系人, 地址, 电话, 手机, 客户折扣, 业务员, 生产部门, 订单名称, 成品数量, 成品尺寸, 随单资料, 交货日期, 交货方式, 接单日期, 付款期限, 订单总价, 报价总价, 报价单价, 是否审核, 审核人, 票据类型,实结金额, 备注,工单号, 产品编号, 产品名称, 规格, 颜色, 单双面, 单价, 加急, 数,数量,工艺说明, 类别名称,税金,税金比例 from VDPSOrder left join VDPSOrderDetail on VDPSOrder.订单号=VDPSOrderDetail.订单号 where VDPSOrder.订单号=" + dinghao;
                dbc.FillDataset(sqlstr, "DataSet1_VDPSOrder", this.dataset2);
                string produceruser = "";
                string tufilename2 = "";
                // If the query returned no rows, Rows[0] throws here and both strings stay empty.
                // The report is still built and shown.
                try
                {
                    produceruser = ClassOrder.OrderCreateUser(this.dataset2.Tables["DataSet1_VDPSOrder"].Rows[0]["订单号"].ToString());//生成订单的业务员、操作员
                    tufilename2 = ClassOrder.OrderFile(this.dataset2.Tables["DataSet1_VDPSOrder"].Rows[0]["订单号"].ToString());//改该订单的附图
                }
                catch (Exception) { }

                // Report kind "工艺单" and orientation "纵向" come first, then the creator and file
                // name looked up above.
                SOLROTIA.ActiveReport.ActiveReportOrderJobs rpt = new SOLROTIA.ActiveReport.ActiveReportOrderJobs("工艺单","纵向",produceruser, tufilename2);
                rpt.DataSource = this.dataset2;
                rpt.DataMember = "DataSet1_VDPSOrder";
                // Run must finish before Document is read, because the viewer shows the pages it
                // produced.
                rpt.Run();
                SOLROTIA.ActiveReport.ActiveReportViewer viewer = new SOLROTIA.ActiveReport.ActiveReportViewer();
                viewer.viewer1.Document = rpt.Document;
                viewer.Owner = this; viewer.Show();
            }
        }

        /// <summary>
        /// Same as the portrait job sheet except for the "横向" orientation.
        /// </summary>
        private void toolStripMenuItem工艺单横向_Click(object sender, EventArgs e)
        {
            string dinghao = "0";
            if ((this.dataGridView1.SelectedRows.Count > 0) && (dataGridView1.SelectedRows[0].Cells[0].Value.ToString() != ""))
            {
                dinghao = dataGridView1.SelectedRows[0].Cells[0].Value.ToString();
            }
            else if ((dataGridView1.SelectedCells.Count > 0) && (dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[0].Value.ToString() != ""))
            {
                dinghao = dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[0].Value.ToString();
            }
            else
            {
                MessageBox.Show("请选择列表中的订单！");
            }

            if (dinghao != "0")
            {
                this.dataset2.Clear();
                string sqlstr = "select VDPSOrder.订单号, 客户名称, 客户部门, 联系人, 地址, 电话, 手机, 客户折扣, 业务员, 生产部门, 订单名称, 成品数量, 成品尺寸, 随单资料, 交货日期, 交货方式, 接单日期, 付款期限, 订单总价, 报价总价, 报价单价, 是否审核, 审核人, 票据类型,实结金额, 备注,工单号, 产品编号, 产品名称, 规格, 颜色, 单双面, 单价, 加急, 数,数量,工艺说明, 类别名称,税金,税金比例 from VDPSOrder left join VDPSOrderDetail on VDPSOrder.订单号=VDPSOrderDetail.订单号 where VDPSOrder.订单号=" + dinghao;
                dbc.FillDataset(sqlstr, "DataSet1_VDPSOrder", this.dataset2);
                string produceruser = "";
                string tufilename2 = "";
                try
                {
                    produceruser = ClassOrder.OrderCreateUser(this.dataset2.Tables["DataSet1_VDPSOrder"].Rows[0]["订单号"].ToString());//生成订单的业务员、操作员
                    tufilename2 = ClassOrder.OrderFile(this.dataset2.Tables["DataSet1_VDPSOrder"].Rows[0]["订单号"].ToString());//改该订单的附图
                }
                catch (Exception) { }

                SOLROTIA.ActiveReport.ActiveReportOrderJobs rpt = new SOLROTIA.ActiveReport.ActiveReportOrderJobs("工艺单","横向",produceruser, tufilename2);
                rpt.DataSource = this.dataset2;
                rpt.DataMember = "DataSet1_VDPSOrder";
                rpt.Run();
                SOLROTIA.ActiveReport.ActiveReportViewer viewer = new SOLROTIA.ActiveReport.ActiveReportViewer();
                viewer.viewer1.Document = rpt.Document;
                viewer.Owner = this; viewer.Show();


            }
        }

        /// <summary>
        /// Lists orders that have no DPSOrderDeliver row of type 生产订单. A single delivery record
        /// removes the order from this list, whatever quantity it covers.
        /// </summary>
        public void 未送货订单_Click(object sender, EventArgs e)
        {
            if (Server.CurZw == "员工")
            {
                if (Server.DataType == 0)
                {
                    curselsqlstr = "select  订单号,客户,客户名称,DPSOrder.联系人,DPSOrder.电话,DPSOrder.手机,接单日期,部门名称,u1.姓名 as 业务员,是否审核,订单名称,成品数量,成品尺寸,随单资料,交货日期,交货方式,付款期限,报价总价,报价单价,u2.姓名 as 审核人,票据类型,开单人,DPSOrder.备注,0 as 抹零 from (((DPSOrder left join DPSCustomer on DPSOrder.客户=DPSCustomer.客户编号) left join DPSDepartment on DPSOrder.部门=DPSDepartment.部门编号)  left join DPSUser u1 on DPSOrder.业务员=u1.用户编号) left join DPSUser u2 on DPSOrder.审核人=u2.用户编号 where  u1.用户编号='" + Server.CurUserId + "' and  DPSOrder.订单号 not in (select DPSOrderDeliver.订单号 from DPSOrderDeliver where 订单类型='生产订单') order by 订单号 desc ";   //生产订单
                }
                else
                {
                    curselsqlstr = "select  订单号,客户,客户名称,DPSOrder.联系人,DPSOrder.电话,DPSOrder.手机,接单日期,部门名称,u1.姓名 as 业务员,是否审核,订单名称,成品数量,成品尺寸,随单资料,交货日期,交货方式,付款期限,报价总价,报价单价,u2.姓名 as 审核人,票据类型,开单人,DPSOrder.备注,0 as 抹零 from DPSOrder left join DPSCustomer on 客户=客户编号 left join DPSDepartment on DPSOrder.部门=部门编号  left join DPSUser u1 on DPSOrder.业务员=u1.用户编号 left join DPSUser u2 on 审核人=u2.用户编号 where  u1.用户编号='" + Server.CurUserId + "' and  DPSOrder.订单号 not in (select DPSOrderDeliver.订单号 from DPSOrderDeliver  where 订单类型='生产订单' )  order by 订单号 desc "; //生产订单
                }
            }
            else
            {
                if (Server.DataType == 0)
                {
                    curselsqlstr = "select  订单号,客户,客户名称,DPSOrder.联系人,DPSOrder.电话,DPSOrder.手机,接单日期,部门名称,u1.姓名 as 业务员,是否审核,订单名称,成品数量,成品尺寸,随单资料,交货日期,交货方式,付款期限,报价总价,报价单价,u2.姓名 as 审核人,票据类型,开单人,DPSOrder.备注,0 as 抹零 from (((DPSOrder left join DPSCustomer on DPSOrder.客户=DPSCustomer.客户编号) left join DPSDepartment on DPSOrder.部门=DPSDepartment.部门编号)  left join DPSUser u1 on DPSOrder.业务员=u1.用户编号) left join DPSUser u2 on DPSOrder.审核人=u2.用户编号 where DPSOrder.订单号 not in (select DPSOrderDeliver.订单号 from DPSOrderDeliver  where 订单类型='生产订单' )   order by 订单号 desc "; //生产订单
                }
                else
                {
                    curselsqlstr = "select  订单号,客户,客户名称,DPSOrder.联系人,DPSOrder.电话,DPSOrder.手机,接单日期,部门名称,u1.姓名 as 业务员,是否审核,订单名称,成品数量,成品尺寸,随单资料,交货日期,交货方式,付款期限,报价总价,报价单价,u2.姓名 as 审核人,票据类型,开单人,DPSOrder.备注,0 as 抹零 from DPSOrder left join DPSCustomer on 客户=客户编号 left join DPSDepartment on DPSOrder.部门=部门编号  left join DPSUser u1 on DPSOrder.业务员=u1.用户编号 left join DPSUser u2 on 审核人=u2.用户编号 where DPSOrder.订单号 not in (select DPSOrderDeliver.订单号 from DPSOrderDeliver   where 订单类型='生产订单' )  order by 订单号 desc "; //生产订单
                }
            }
            loaddatagrid();
        }

        /// <summary>
        /// Settlement sheet: the order print query passed to the viewer with kind "结算单", portrait.
        /// </summary>
        private void toolStripMenuItem打印结算单纵向_Click(object sender, EventArgs e)
        {
            string dinghao = "0";
            if ((this.dataGridView1.SelectedRows.Count > 0) && (dataGridView1.SelectedRows[0].Cells[0].Value.ToString() != ""))
            {
                dinghao = dataGridView1.SelectedRows[0].Cells[0].Value.ToString();
            }
            else if ((dataGridView1.SelectedCells.Count > 0) && (dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[0].Value.ToString() != ""))
            {
                dinghao = dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[0].Value.ToString();
            }
            else
            {
                MessageBox.Show("请选择列表中的订单！");
            }
            if (dinghao != "0")
            {
                this.dataset2.Clear();
                string sqlstr = "select VDPSOrder.订单号, 客户名称, 客户部门, 联系人, 地址, 电话, 手机, 客户折扣, 业务员, 生产部门, 订单名称, 成品数量, 成品尺寸, 随单资料, 交货日期, 交货方式, 接单日期, 付款期限, 订单总价, 报价总价, 报价单价, 是否审核, 审核人, 票据类型,实结金额, 备注,工单号, 产品编号, 产品名称, 规格, 颜色, 单双面, 单价, 加急, 数,数量,工艺说明, 类别名称,税金,税金比例 from VDPSOrder left join VDPSOrderDetail on VDPSOrder.订单号=VDPSOrderDetail.订单号 where VDPSOrder.订单号=" + dinghao;
                dbc.FillDataset(sqlstr, "DataSet1_VDPSOrder", this.dataset2);
                SOLROTIA.ActiveReport.ActiveReportViewer conobj = new SOLROTIA.ActiveReport.ActiveReportViewer(this.dataset2, "DataSet1_VDPSOrder", "结算单", "纵向"); conobj.Owner = this; conobj.Show();
            }
        }

        /// <summary>
        /// Settlement sheet in landscape, kind "结算单" with "横向".
        /// </summary>
        private void toolStripMenuItem打印结算单横向_Click(object sender, EventArgs e)
        {
            string dinghao = "0";
            if ((this.dataGridView1.SelectedRows.Count > 0) && (dataGridView1.SelectedRows[0].Cells[0].Value.ToString() != ""))
            {
                dinghao = dataGridView1.SelectedRows[0].Cells[0].Value.ToString();
            }
            else if ((dataGridView1.SelectedCells.Count > 0) && (dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[0].Value.ToString() != ""))
            {
                dinghao = dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[0].Value.ToString();
            }
            else
            {
                MessageBox.Show("请选择列表中的订单！");
            }

            if (dinghao != "0")
            {
                this.dataset2.Clear();
                string sqlstr = "select VDPSOrder.订单号, 客户名称, 客户部门, 联系人, 地址, 电话, 手机, 客户折扣, 业务员, 生产部门, 订单名称, 成品数量, 成品尺寸, 随单资料, 交货日期, 交货方式, 接单日期, 付款期限, 订单总价, 报价总价, 报价单价, 是否审核, 审核人, 票据类型,实结金额, 备注,工单号, 产品编号, 产品名称, 规格, 颜色, 单双面, 单价, 加急, 数,数量,工艺说明, 类别名称,税金,税金比例 from VDPSOrder left join VDPSOrderDetail on VDPSOrder.订单号=VDPSOrderDetail.订单号 where VDPSOrder.订单号=" + dinghao;
                dbc.FillDataset(sqlstr, "DataSet1_VDPSOrder", this.dataset2);
                SOLROTIA.ActiveReport.ActiveReportViewer conobj = new SOLROTIA.ActiveReport.ActiveReportViewer(this.dataset2, "DataSet1_VDPSOrder", "结算单", "横向"); conobj.Owner = this; conobj.Show();
            }
        }

        /// <summary>
        /// Delivery note, kind "送货单", portrait, built from the same order query as the other
        /// prints.
        /// </summary>
        private void toolStripMenuItem打印送货单纵向_Click(object sender, EventArgs e)
        {
            string dinghao = "0";
            if ((this.dataGridView1.SelectedRows.Count > 0) && (dataGridView1.SelectedRows[0].Cells[0].Value.ToString() != ""))
            {
                dinghao = dataGridView1.SelectedRows[0].Cells[0].Value.ToString();
            }
            else if ((dataGridView1.SelectedCells.Count > 0) && (dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[0].Value.ToString() != ""))
            {
                dinghao = dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[0].Value.ToString();
            }
            else
            {
                MessageBox.Show("请选择列表中的订单！");
            }

            if (dinghao != "0")
            {
                this.dataset2.Clear();
                string sqlstr = "select VDPSOrder.订单号, 客户名称, 客户部门, 联系人, 地址, 电话, 手机, 客户折扣, 业务员, 生产部门, 订单名称, 成品数量, 成品尺寸, 随单资料, 交货日期, 交货方式, 接单日期, 付款期限, 订单总价, 报价总价, 报价单价, 是否审核, 审核人, 票据类型,实结金额, 备注,工单号, 产品编号, 产品名称, 规格, 颜色, 单双面, 单价, 加急, 数,数量,工艺说明, 类别名称,税金,税金比例 from VDPSOrder left join VDPSOrderDetail on VDPSOrder.订单号=VDPSOrderDetail.订单号 where VDPSOrder.订单号=" + dinghao;
                dbc.FillDataset(sqlstr, "DataSet1_VDPSOrder", this.dataset2);
                SOLROTIA.ActiveReport.ActiveReportViewer conobj = new SOLROTIA.ActiveReport.ActiveReportViewer(this.dataset2, "DataSet1_VDPSOrder", "送货单","纵向"); conobj.Owner = this; conobj.Show();
            }
        }

        /// <summary>
        /// Delivery note in landscape, kind "送货单" with "横向".
        /// </summary>
        private void toolStripMenuItem打印送货单横向_Click(object sender, EventArgs e)
        {
            string dinghao = "0";
            if ((this.dataGridView1.SelectedRows.Count > 0) && (dataGridView1.SelectedRows[0].Cells[0].Value.ToString() != ""))
            {
                dinghao = dataGridView1.SelectedRows[0].Cells[0].Value.ToString();
            }
            else if ((dataGridView1.SelectedCells.Count > 0) && (dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[0].Value.ToString() != ""))
            {
                dinghao = dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[0].Value.ToString();
            }
            else
            {
                MessageBox.Show("请选择列表中的订单！");
            }
            if (dinghao != "0")
            {
                this.dataset2.Clear();
                string sqlstr = "select VDPSOrder.订单号, 客户名称, 客户部门, 联系人, 地址, 电话, 手机, 客户折扣, 业务员, 生产部门, 订单名称, 成品数量, 成品尺寸, 随单资料, 交货日期, 交货方式, 接单日期, 付款期限, 订单总价, 报价总价, 报价单价, 是否审核, 审核人, 票据类型,实结金额, 备注,工单号, 产品编号, 产品名称, 规格, 颜色, 单双面, 单价, 加急, 数,数量,工艺说明, 类别名称,税金,税金比例 from VDPSOrder left join VDPSOrderDetail on VDPSOrder.订单号=VDPSOrderDetail.订单号 where VDPSOrder.订单号=" + dinghao;
                dbc.FillDataset(sqlstr, "DataSet1_VDPSOrder", this.dataset2);
                SOLROTIA.ActiveReport.ActiveReportViewer conobj = new SOLROTIA.ActiveReport.ActiveReportViewer(this.dataset2, "DataSet1_VDPSOrder", "送货单","横向"); conobj.Owner = this; conobj.Show();

            }

        }

        private void dataGridView1_DoubleClick(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// A row-header double-click runs the edit handler. With the grid's default selection mode
        /// the header click has already selected that row, so the edit handler picks it up from
        /// SelectedRows.
        /// </summary>
        private void dataGridView1_RowHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                this.toolStripButtonEdit_Click(sender, e);
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Audits only whole selected rows. Cells selected without their row add nothing to
        /// SelectedRows, so the loop may do nothing, though the list still reloads. Each row gets
        /// its own UPDATE that sets 是否审核 true and 审核人 to the current user, plus a log entry. This
        /// path never reverses an audit.
        /// </summary>
        private void toolStripMenuItemManyAudit_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("多个订单将被批量审核，不审核点取消按钮，批量审核吗？", Server.SystemName, MessageBoxButtons.OKCancel) == DialogResult.Cancel) return;
            foreach (DataGridViewRow aa in dataGridView1.SelectedRows)
            {
                string sqlstr1 = "";
                if (Server.DataType == 0)
                {
                    // DataType 0 writes True and other types write 1, the same split used by the
                    // single audit handler.
                    sqlstr1 = "update DPSOrder set 是否审核=True,审核人='" + Server.CurUserId + "' where 订单号=" + aa.Cells["订单号"].Value.ToString();
                }
                else
                {
                    sqlstr1 = "update DPSOrder set 是否审核=1,审核人='" + Server.CurUserId + "' where 订单号=" + aa.Cells["订单号"].Value.ToString();
                }
                dbc.UpdateBySql(sqlstr1);
                Aqsj.aqsj("订单查询", "审核", sqlstr1);
            }
            loaddatagrid();
        }

        /// <summary>
        /// Audits or reverses the resolved order. DataType 0 decides by the button text: "反审"
        /// writes false, anything else true. Other types write the Tag set by CellClick, "0" or
        /// "1"; before any cell click the Tag is null and ?? falls back to "1". Example: clicking
        /// an audited row sets "反审" and Tag "0", so pressing the button writes false or 0.
        /// </summary>
        private void toolStripSplitAudit_ButtonClick(object sender, EventArgs e)
        {
            try
            {
                if ((this.dataGridView1.SelectedRows.Count > 0) && (dataGridView1.SelectedRows[0].Cells[0].Value.ToString() != ""))
                {
                    string sqlstr1 = "";
                    if (Server.DataType == 0)
                    {
                        string str1 = "true"; if (toolStripSplitAudit.Text == "反审") str1 = "false";
                        sqlstr1 = "update DPSOrder set 是否审核=" + str1 + ",审核人='" + Server.CurUserId + "' where 订单号=" + dataGridView1.SelectedRows[0].Cells[0].Value.ToString();
                    }
                    else
                    {
                        // The Tag is joined in as text, so it has to be "0" or "1" as CellClick
                        // sets it.
                        sqlstr1 = "update DPSOrder set 是否审核=" + (toolStripSplitAudit.Tag ?? "1") + ",审核人='" + Server.CurUserId + "' where 订单号=" + dataGridView1.SelectedRows[0].Cells[0].Value.ToString();
                    }
                    dbc.UpdateBySql(sqlstr1);
                    Aqsj.aqsj("订单查询", "审核", sqlstr1);
                }
                else if ((dataGridView1.SelectedCells.Count > 0) && (dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[0].Value.ToString() != ""))
                {
                    string sqlstr1 = "";
                    if (Server.DataType == 0)
                    {
                        string str1 = "true"; if (toolStripSplitAudit.Text == "反审") str1 = "false";
                        sqlstr1 = "update DPSOrder set 是否审核=" + str1 + ",审核人='" + Server.CurUserId + "' where 订单号=" + dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[0].Value.ToString();
                    }
                    else
                    {
                        sqlstr1 = "update DPSOrder set 是否审核=" + (toolStripSplitAudit.Tag ?? "1") + ",审核人='" + Server.CurUserId + "' where 订单号=" + dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[0].Value.ToString();
                    }
                    dbc.UpdateBySql(sqlstr1);
                    Aqsj.aqsj("订单查询", "审核", sqlstr1);
                }
                else
                {
                    MessageBox.Show("没有办法审核，请选择列表中的订单！");
                }
                // Reloads even when nothing was selected. The button keeps its last text and Tag
                // until the next cell click, so a second press repeats the same direction.
                loaddatagrid();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
