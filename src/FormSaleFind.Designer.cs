namespace SOLROTIA
{
    partial class FormSaleFind
    {
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSaleFind));
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonAdd = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonEdit = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonPay = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonCommission = new System.Windows.Forms.ToolStripButton();
            this.toolStripSplitAudit = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonDepotOut = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonDepotOutDel = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonDeliver = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSplitFind = new System.Windows.Forms.ToolStripSplitButton();
            this.toolStripMenuItemMySale = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripTextBox1 = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonToExcel = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonPrint = new System.Windows.Forms.ToolStripSplitButton();
            this.toolStripMenuItem纵向 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem横向 = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 39);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(0, 42);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.Size = new System.Drawing.Size(992, 584);
            this.dataGridView1.TabIndex = 11;
            this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            this.dataGridView1.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_RowEnter);
            this.dataGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.SystemColors.MenuBar;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonAdd,
            this.toolStripButtonEdit,
            this.toolStripButtonDelete,
            this.toolStripSeparator4,
            this.toolStripButtonPay,
            this.toolStripButtonCommission,
            this.toolStripSplitAudit,
            this.toolStripSeparator1,
            this.toolStripButtonDepotOut,
            this.toolStripButtonDepotOutDel,
            this.toolStripButtonDeliver,
            this.toolStripSeparator5,
            this.toolStripSplitFind,
            this.toolStripTextBox1,
            this.toolStripSeparator3,
            this.toolStripButtonToExcel,
            this.toolStripButtonPrint});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(992, 39);
            this.toolStrip1.TabIndex = 10;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButtonAdd
            // 
            this.toolStripButtonAdd.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonAdd.Image")));
            this.toolStripButtonAdd.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonAdd.Name = "toolStripButtonAdd";
            this.toolStripButtonAdd.Size = new System.Drawing.Size(65, 36);
            this.toolStripButtonAdd.Text = "添加";
            this.toolStripButtonAdd.Click += new System.EventHandler(this.toolStripButtonAdd_Click);
            // 
            // toolStripButtonEdit
            // 
            this.toolStripButtonEdit.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonEdit.Image")));
            this.toolStripButtonEdit.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonEdit.Name = "toolStripButtonEdit";
            this.toolStripButtonEdit.Size = new System.Drawing.Size(65, 36);
            this.toolStripButtonEdit.Text = "编辑";
            this.toolStripButtonEdit.Click += new System.EventHandler(this.toolStripButtonEdit_Click);
            // 
            // toolStripButtonDelete
            // 
            this.toolStripButtonDelete.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonDelete.Image")));
            this.toolStripButtonDelete.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonDelete.Name = "toolStripButtonDelete";
            this.toolStripButtonDelete.Size = new System.Drawing.Size(65, 36);
            this.toolStripButtonDelete.Text = "删除";
            this.toolStripButtonDelete.Click += new System.EventHandler(this.toolStripButtonDelete_Click);
            // 
            // toolStripButtonPay
            // 
            this.toolStripButtonPay.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonPay.Image")));
            this.toolStripButtonPay.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonPay.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonPay.Name = "toolStripButtonPay";
            this.toolStripButtonPay.Size = new System.Drawing.Size(65, 36);
            this.toolStripButtonPay.Text = "收款";
            this.toolStripButtonPay.Click += new System.EventHandler(this.toolStripButtonPay_Click);
            // 
            // toolStripButtonCommission
            // 
            this.toolStripButtonCommission.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonCommission.Image")));
            this.toolStripButtonCommission.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonCommission.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonCommission.Name = "toolStripButtonCommission";
            this.toolStripButtonCommission.Size = new System.Drawing.Size(65, 36);
            this.toolStripButtonCommission.Text = "提成";
            this.toolStripButtonCommission.Click += new System.EventHandler(this.toolStripButtonCommission_Click);
            // 
            // toolStripSplitAudit
            // 
            this.toolStripSplitAudit.Image = ((System.Drawing.Image)(resources.GetObject("toolStripSplitAudit.Image")));
            this.toolStripSplitAudit.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripSplitAudit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripSplitAudit.Name = "toolStripSplitAudit";
            this.toolStripSplitAudit.Size = new System.Drawing.Size(65, 36);
            this.toolStripSplitAudit.Text = "审核";
            this.toolStripSplitAudit.Click += new System.EventHandler(this.toolStripSplitAudit_Click);
            // 
            // toolStripButtonDepotOut
            // 
            this.toolStripButtonDepotOut.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonDepotOut.Image")));
            this.toolStripButtonDepotOut.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonDepotOut.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonDepotOut.Name = "toolStripButtonDepotOut";
            this.toolStripButtonDepotOut.Size = new System.Drawing.Size(65, 36);
            this.toolStripButtonDepotOut.Text = "出库";
            this.toolStripButtonDepotOut.Click += new System.EventHandler(this.toolStripButtonDepotOut_Click);
            // 
            // toolStripButtonDepotOutDel
            // 
            this.toolStripButtonDepotOutDel.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonDepotOutDel.Image")));
            this.toolStripButtonDepotOutDel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonDepotOutDel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonDepotOutDel.Name = "toolStripButtonDepotOutDel";
            this.toolStripButtonDepotOutDel.Size = new System.Drawing.Size(89, 36);
            this.toolStripButtonDepotOutDel.Text = "取消出库";
            this.toolStripButtonDepotOutDel.Click += new System.EventHandler(this.toolStripButtonDepotOutDel_Click);
            // 
            // toolStripButtonDeliver
            // 
            this.toolStripButtonDeliver.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonDeliver.Image")));
            this.toolStripButtonDeliver.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonDeliver.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonDeliver.Name = "toolStripButtonDeliver";
            this.toolStripButtonDeliver.Size = new System.Drawing.Size(65, 36);
            this.toolStripButtonDeliver.Text = "送货";
            this.toolStripButtonDeliver.Click += new System.EventHandler(this.toolStripButtonDeliver_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 39);
            // 
            // toolStripSplitFind
            // 
            this.toolStripSplitFind.DropDownButtonWidth = 20;
            this.toolStripSplitFind.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemMySale,
            this.toolStripSeparator2,
            this.toolStripMenuItem3});
            this.toolStripSplitFind.Image = ((System.Drawing.Image)(resources.GetObject("toolStripSplitFind.Image")));
            this.toolStripSplitFind.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripSplitFind.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripSplitFind.Name = "toolStripSplitFind";
            this.toolStripSplitFind.Size = new System.Drawing.Size(86, 36);
            this.toolStripSplitFind.Text = "查询";
            this.toolStripSplitFind.ButtonClick += new System.EventHandler(this.toolStripSplitFind_ButtonClick);
            // 
            // toolStripMenuItemMySale
            // 
            this.toolStripMenuItemMySale.Name = "toolStripMenuItemMySale";
            this.toolStripMenuItemMySale.Size = new System.Drawing.Size(142, 22);
            this.toolStripMenuItemMySale.Text = "我的销售订单";
            this.toolStripMenuItemMySale.Click += new System.EventHandler(this.toolStripMenuItemMyOrder_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(139, 6);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(142, 22);
            this.toolStripMenuItem3.Text = "7天内订单";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // toolStripTextBox1
            // 
            this.toolStripTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.toolStripTextBox1.TextBox.MinimumSize = new System.Drawing.Size(100, 0);
            this.toolStripTextBox1.Name = "toolStripTextBox1";
            this.toolStripTextBox1.Size = new System.Drawing.Size(100, 39);
            this.toolStripTextBox1.ToolTipText = "在此输入客户编号可以查询该客户订单";
            this.toolStripTextBox1.TextChanged += new System.EventHandler(this.toolStripTextBox1_TextChanged);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 39);
            // 
            // toolStripButtonToExcel
            // 
            this.toolStripButtonToExcel.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonToExcel.Image")));
            this.toolStripButtonToExcel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonToExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonToExcel.Name = "toolStripButtonToExcel";
            this.toolStripButtonToExcel.Size = new System.Drawing.Size(65, 36);
            this.toolStripButtonToExcel.Text = "导出";
            this.toolStripButtonToExcel.Click += new System.EventHandler(this.toolStripButtonToExcel_Click);
            // 
            // toolStripButtonPrint
            // 
            this.toolStripButtonPrint.DropDownButtonWidth = 20;
            this.toolStripButtonPrint.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem纵向,
            this.toolStripMenuItem横向});
            this.toolStripButtonPrint.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonPrint.Image")));
            this.toolStripButtonPrint.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonPrint.Name = "toolStripButtonPrint";
            this.toolStripButtonPrint.Size = new System.Drawing.Size(86, 36);
            this.toolStripButtonPrint.Text = "打印";
            this.toolStripButtonPrint.Click += new System.EventHandler(this.toolStripButtonPrint_Click);
            this.toolStripButtonPrint.ButtonClick += new System.EventHandler(this.toolStripButtonPrint_ButtonClick);
            // 
            // toolStripMenuItem纵向
            // 
            this.toolStripMenuItem纵向.Name = "toolStripMenuItem纵向";
            this.toolStripMenuItem纵向.Size = new System.Drawing.Size(152, 22);
            this.toolStripMenuItem纵向.Text = "纵向";
            this.toolStripMenuItem纵向.Click += new System.EventHandler(this.toolStripMenuItem纵向_Click);
            // 
            // toolStripMenuItem横向
            // 
            this.toolStripMenuItem横向.Name = "toolStripMenuItem横向";
            this.toolStripMenuItem横向.Size = new System.Drawing.Size(152, 22);
            this.toolStripMenuItem横向.Text = "横向";
            this.toolStripMenuItem横向.Click += new System.EventHandler(this.toolStripMenuItem横向_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 604);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(992, 22);
            this.statusStrip1.TabIndex = 12;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(0, 17);
            // 
            // FormSaleFind
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(992, 626);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.toolStrip1);
            this.MaximizeBox = false;
            this.Name = "FormSaleFind";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "销售订单查询";
            this.Load += new System.EventHandler(this.FormSaleFind_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStripButton toolStripButtonDelete;
        private System.Windows.Forms.ToolStripSplitButton toolStripSplitFind;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripButton toolStripButtonEdit;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton toolStripButtonAdd;
        private System.Windows.Forms.ToolStripButton toolStripButtonPay;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButtonCommission;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripSplitAudit;
        private System.Windows.Forms.ToolStripButton toolStripButtonDepotOut;
        private System.Windows.Forms.ToolStripButton toolStripButtonDepotOutDel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton toolStripButtonToExcel;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemMySale;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripButtonDeliver;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripSplitButton toolStripButtonPrint;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem纵向;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem横向;
        private DBConnect dbc;
    }
}
