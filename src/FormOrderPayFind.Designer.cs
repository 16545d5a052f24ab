namespace SOLROTIA
{
    partial class FormOrderPayFind
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormOrderPayFind));
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonPay = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSplitFind = new System.Windows.Forms.ToolStripSplitButton();
            this.toolStripMenuItem生产订单 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem销售订单 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripButtonToExcel = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonPrint = new System.Windows.Forms.ToolStripSplitButton();
            this.toolStripMenuItem2打印收款列表 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemPrint按分店汇总 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem打印按收款人汇总 = new System.Windows.Forms.ToolStripMenuItem();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripButtonInvoice = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.SystemColors.MenuBar;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonPay,
            this.toolStripButtonDelete,
            this.toolStripSeparator1,
            this.toolStripSplitFind,
            this.toolStripButtonToExcel,
            this.toolStripButtonPrint,
            this.toolStripSeparator2,
            this.toolStripButtonInvoice});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(992, 39);
            this.toolStrip1.TabIndex = 10;
            this.toolStrip1.Text = "toolStrip1";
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
            // toolStripButtonDelete
            // 
            this.toolStripButtonDelete.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonDelete.Image")));
            this.toolStripButtonDelete.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonDelete.Name = "toolStripButtonDelete";
            this.toolStripButtonDelete.Size = new System.Drawing.Size(77, 36);
            this.toolStripButtonDelete.Text = "未结清";
            this.toolStripButtonDelete.Click += new System.EventHandler(this.toolStripButtonDelete_Click);
            // 
            // toolStripSplitFind
            // 
            this.toolStripSplitFind.DropDownButtonWidth = 20;
            this.toolStripSplitFind.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem生产订单,
            this.toolStripMenuItem销售订单});
            this.toolStripSplitFind.Image = ((System.Drawing.Image)(resources.GetObject("toolStripSplitFind.Image")));
            this.toolStripSplitFind.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripSplitFind.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripSplitFind.Name = "toolStripSplitFind";
            this.toolStripSplitFind.Size = new System.Drawing.Size(86, 36);
            this.toolStripSplitFind.Text = "查询";
            this.toolStripSplitFind.ButtonClick += new System.EventHandler(this.toolStripSplitFind_ButtonClick);
            // 
            // toolStripMenuItem生产订单
            // 
            this.toolStripMenuItem生产订单.Name = "toolStripMenuItem生产订单";
            this.toolStripMenuItem生产订单.Size = new System.Drawing.Size(118, 22);
            this.toolStripMenuItem生产订单.Text = "生产订单";
            this.toolStripMenuItem生产订单.Click += new System.EventHandler(this.toolStripMenuItem生产订单_Click);
            // 
            // toolStripMenuItem销售订单
            // 
            this.toolStripMenuItem销售订单.Name = "toolStripMenuItem销售订单";
            this.toolStripMenuItem销售订单.Size = new System.Drawing.Size(118, 22);
            this.toolStripMenuItem销售订单.Text = "销售订单";
            this.toolStripMenuItem销售订单.Click += new System.EventHandler(this.toolStripMenuItem销售订单_Click);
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
            this.toolStripMenuItem2打印收款列表,
            this.toolStripMenuItemPrint按分店汇总,
            this.toolStripMenuItem打印按收款人汇总});
            this.toolStripButtonPrint.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonPrint.Image")));
            this.toolStripButtonPrint.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonPrint.Name = "toolStripButtonPrint";
            this.toolStripButtonPrint.Size = new System.Drawing.Size(86, 36);
            this.toolStripButtonPrint.Text = "打印";
            this.toolStripButtonPrint.ButtonClick += new System.EventHandler(this.toolStripButtonPrint_ButtonClick);
            // 
            // toolStripMenuItem2打印收款列表
            // 
            this.toolStripMenuItem2打印收款列表.Name = "toolStripMenuItem2打印收款列表";
            this.toolStripMenuItem2打印收款列表.Size = new System.Drawing.Size(166, 22);
            this.toolStripMenuItem2打印收款列表.Text = "打印收款列表";
            this.toolStripMenuItem2打印收款列表.Click += new System.EventHandler(this.toolStripMenuItem2打印收款列表_Click);
            // 
            // toolStripMenuItemPrint按分店汇总
            // 
            this.toolStripMenuItemPrint按分店汇总.Name = "toolStripMenuItemPrint按分店汇总";
            this.toolStripMenuItemPrint按分店汇总.Size = new System.Drawing.Size(166, 22);
            this.toolStripMenuItemPrint按分店汇总.Text = "打印按分店汇总";
            this.toolStripMenuItemPrint按分店汇总.Click += new System.EventHandler(this.toolStripMenuItemPrint按分店汇总_Click);
            // 
            // toolStripMenuItem打印按收款人汇总
            // 
            this.toolStripMenuItem打印按收款人汇总.Name = "toolStripMenuItem打印按收款人汇总";
            this.toolStripMenuItem打印按收款人汇总.Size = new System.Drawing.Size(166, 22);
            this.toolStripMenuItem打印按收款人汇总.Text = "打印按收款人汇总";
            this.toolStripMenuItem打印按收款人汇总.Click += new System.EventHandler(this.toolStripMenuItem打印按收款人汇总_Click);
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
            // toolStripButtonInvoice
            // 
            this.toolStripButtonInvoice.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonInvoice.Image")));
            this.toolStripButtonInvoice.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonInvoice.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonInvoice.Name = "toolStripButtonInvoice";
            this.toolStripButtonInvoice.Size = new System.Drawing.Size(89, 36);
            this.toolStripButtonInvoice.Text = "新开发票";
            this.toolStripButtonInvoice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolStripButtonInvoice.Click += new System.EventHandler(this.toolStripButtonInvoice_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 39);
            // 
            // FormOrderPayFind
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(992, 626);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.dataGridView1);
            this.Name = "FormOrderPayFind";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "订单收款查询";
            this.Load += new System.EventHandler(this.FormOrderPayFind_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButtonPay;
        private System.Windows.Forms.ToolStripSplitButton toolStripSplitFind;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem生产订单;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem销售订单;
        private System.Windows.Forms.ToolStripButton toolStripButtonToExcel;
        private System.Windows.Forms.ToolStripSplitButton toolStripButtonPrint;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemPrint按分店汇总;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem打印按收款人汇总;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2打印收款列表;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripButton toolStripButtonDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripButtonInvoice;
    }
}
