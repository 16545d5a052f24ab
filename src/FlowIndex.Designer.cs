namespace SOLROTIA
{
    public class FlowIndex : FormBase
    {
        private System.Windows.Forms.PictureBox pictureBox客户管理;
        private System.Windows.Forms.PictureBox pictureBox产品价格表;
        private System.Windows.Forms.PictureBox pictureBox新开订单;
        private System.Windows.Forms.PictureBox pictureBox审核订单;
        private System.Windows.Forms.PictureBox pictureBox生产调度;
        private System.Windows.Forms.PictureBox pictureBox外协管理;
        private System.Windows.Forms.PictureBox pictureBox生产车间;
        private System.Windows.Forms.PictureBox pictureBox订单收款;
        private System.Windows.Forms.PictureBox pictureBox客户预付款;
        private System.Windows.Forms.PictureBox pictureBox现金流查询;
        private System.Windows.Forms.PictureBox pictureBox采购付款;
        private System.Windows.Forms.PictureBox pictureBox采购管理;
        private System.Windows.Forms.PictureBox pictureBox采购入库;
        private System.Windows.Forms.PictureBox pictureBox原料仓库出库;
        private System.Windows.Forms.PictureBox pictureBox领料;
        private System.Windows.Forms.PictureBox pictureBox计件;
        private System.Windows.Forms.PictureBox pictureBox生产完成;
        private System.Windows.Forms.PictureBox pictureBox送货;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FlowIndex));
            this.pictureBox客户管理 = new System.Windows.Forms.PictureBox();
            this.pictureBox产品价格表 = new System.Windows.Forms.PictureBox();
            this.pictureBox新开订单 = new System.Windows.Forms.PictureBox();
            this.pictureBox审核订单 = new System.Windows.Forms.PictureBox();
            this.pictureBox生产调度 = new System.Windows.Forms.PictureBox();
            this.pictureBox外协管理 = new System.Windows.Forms.PictureBox();
            this.pictureBox生产车间 = new System.Windows.Forms.PictureBox();
            this.pictureBox订单收款 = new System.Windows.Forms.PictureBox();
            this.pictureBox客户预付款 = new System.Windows.Forms.PictureBox();
            this.pictureBox现金流查询 = new System.Windows.Forms.PictureBox();
            this.pictureBox采购付款 = new System.Windows.Forms.PictureBox();
            this.pictureBox采购管理 = new System.Windows.Forms.PictureBox();
            this.pictureBox采购入库 = new System.Windows.Forms.PictureBox();
            this.pictureBox原料仓库出库 = new System.Windows.Forms.PictureBox();
            this.pictureBox领料 = new System.Windows.Forms.PictureBox();
            this.pictureBox计件 = new System.Windows.Forms.PictureBox();
            this.pictureBox生产完成 = new System.Windows.Forms.PictureBox();
            this.pictureBox送货 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox客户管理)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox产品价格表)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox新开订单)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox审核订单)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox生产调度)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox外协管理)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox生产车间)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox订单收款)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox客户预付款)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox现金流查询)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox采购付款)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox采购管理)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox采购入库)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox原料仓库出库)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox领料)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox计件)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox生产完成)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox送货)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox客户管理
            // 
            this.pictureBox客户管理.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureBox客户管理.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox客户管理.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox客户管理.Enabled = false;
            this.pictureBox客户管理.Location = new System.Drawing.Point(146, 181);
            this.pictureBox客户管理.Name = "pictureBox客户管理";
            this.pictureBox客户管理.Size = new System.Drawing.Size(124, 65);
            this.pictureBox客户管理.TabIndex = 2;
            this.pictureBox客户管理.TabStop = false;
            this.pictureBox客户管理.Visible = false;
            this.pictureBox客户管理.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // pictureBox产品价格表
            // 
            this.pictureBox产品价格表.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureBox产品价格表.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox产品价格表.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox产品价格表.Enabled = false;
            this.pictureBox产品价格表.Location = new System.Drawing.Point(138, 110);
            this.pictureBox产品价格表.Name = "pictureBox产品价格表";
            this.pictureBox产品价格表.Size = new System.Drawing.Size(148, 65);
            this.pictureBox产品价格表.TabIndex = 3;
            this.pictureBox产品价格表.TabStop = false;
            this.pictureBox产品价格表.Visible = false;
            this.pictureBox产品价格表.Click += new System.EventHandler(this.pictureBox产品价格表_Click);
            // 
            // pictureBox新开订单
            // 
            this.pictureBox新开订单.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureBox新开订单.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox新开订单.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox新开订单.Enabled = false;
            this.pictureBox新开订单.Location = new System.Drawing.Point(326, 175);
            this.pictureBox新开订单.Name = "pictureBox新开订单";
            this.pictureBox新开订单.Size = new System.Drawing.Size(139, 55);
            this.pictureBox新开订单.TabIndex = 4;
            this.pictureBox新开订单.TabStop = false;
            this.pictureBox新开订单.Visible = false;
            this.pictureBox新开订单.Click += new System.EventHandler(this.pictureBox新开订单_Click);
            // 
            // pictureBox审核订单
            // 
            this.pictureBox审核订单.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureBox审核订单.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox审核订单.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox审核订单.Enabled = false;
            this.pictureBox审核订单.Location = new System.Drawing.Point(503, 188);
            this.pictureBox审核订单.Name = "pictureBox审核订单";
            this.pictureBox审核订单.Size = new System.Drawing.Size(94, 42);
            this.pictureBox审核订单.TabIndex = 5;
            this.pictureBox审核订单.TabStop = false;
            this.pictureBox审核订单.Visible = false;
            this.pictureBox审核订单.Click += new System.EventHandler(this.pictureBox审核订单_Click);
            // 
            // pictureBox生产调度
            // 
            this.pictureBox生产调度.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureBox生产调度.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox生产调度.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox生产调度.Enabled = false;
            this.pictureBox生产调度.Location = new System.Drawing.Point(638, 119);
            this.pictureBox生产调度.Name = "pictureBox生产调度";
            this.pictureBox生产调度.Size = new System.Drawing.Size(97, 56);
            this.pictureBox生产调度.TabIndex = 6;
            this.pictureBox生产调度.TabStop = false;
            this.pictureBox生产调度.Visible = false;
            this.pictureBox生产调度.Click += new System.EventHandler(this.pictureBox生产调度_Click);
            // 
            // pictureBox外协管理
            // 
            this.pictureBox外协管理.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureBox外协管理.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox外协管理.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox外协管理.Enabled = false;
            this.pictureBox外协管理.Location = new System.Drawing.Point(812, 199);
            this.pictureBox外协管理.Name = "pictureBox外协管理";
            this.pictureBox外协管理.Size = new System.Drawing.Size(80, 47);
            this.pictureBox外协管理.TabIndex = 7;
            this.pictureBox外协管理.TabStop = false;
            this.pictureBox外协管理.Visible = false;
            this.pictureBox外协管理.Click += new System.EventHandler(this.pictureBox外协管理_Click);
            // 
            // pictureBox生产车间
            // 
            this.pictureBox生产车间.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureBox生产车间.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox生产车间.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox生产车间.Enabled = false;
            this.pictureBox生产车间.Location = new System.Drawing.Point(600, 283);
            this.pictureBox生产车间.Name = "pictureBox生产车间";
            this.pictureBox生产车间.Size = new System.Drawing.Size(124, 46);
            this.pictureBox生产车间.TabIndex = 8;
            this.pictureBox生产车间.TabStop = false;
            this.pictureBox生产车间.Visible = false;
            this.pictureBox生产车间.Click += new System.EventHandler(this.pictureBox生产车间_Click);
            // 
            // pictureBox订单收款
            // 
            this.pictureBox订单收款.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureBox订单收款.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox订单收款.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox订单收款.Enabled = false;
            this.pictureBox订单收款.Location = new System.Drawing.Point(290, 323);
            this.pictureBox订单收款.Name = "pictureBox订单收款";
            this.pictureBox订单收款.Size = new System.Drawing.Size(97, 42);
            this.pictureBox订单收款.TabIndex = 9;
            this.pictureBox订单收款.TabStop = false;
            this.pictureBox订单收款.Visible = false;
            this.pictureBox订单收款.Click += new System.EventHandler(this.pictureBox订单收款_Click);
            // 
            // pictureBox客户预付款
            // 
            this.pictureBox客户预付款.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureBox客户预付款.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox客户预付款.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox客户预付款.Enabled = false;
            this.pictureBox客户预付款.Location = new System.Drawing.Point(12, 283);
            this.pictureBox客户预付款.Name = "pictureBox客户预付款";
            this.pictureBox客户预付款.Size = new System.Drawing.Size(102, 36);
            this.pictureBox客户预付款.TabIndex = 10;
            this.pictureBox客户预付款.TabStop = false;
            this.pictureBox客户预付款.Visible = false;
            this.pictureBox客户预付款.Click += new System.EventHandler(this.pictureBox客户预付款_Click);
            // 
            // pictureBox现金流查询
            // 
            this.pictureBox现金流查询.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureBox现金流查询.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox现金流查询.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox现金流查询.Enabled = false;
            this.pictureBox现金流查询.Location = new System.Drawing.Point(12, 393);
            this.pictureBox现金流查询.Name = "pictureBox现金流查询";
            this.pictureBox现金流查询.Size = new System.Drawing.Size(88, 36);
            this.pictureBox现金流查询.TabIndex = 11;
            this.pictureBox现金流查询.TabStop = false;
            this.pictureBox现金流查询.Visible = false;
            this.pictureBox现金流查询.Click += new System.EventHandler(this.pictureBox现金流查询_Click);
            // 
            // pictureBox采购付款
            // 
            this.pictureBox采购付款.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureBox采购付款.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox采购付款.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox采购付款.Enabled = false;
            this.pictureBox采购付款.Location = new System.Drawing.Point(272, 472);
            this.pictureBox采购付款.Name = "pictureBox采购付款";
            this.pictureBox采购付款.Size = new System.Drawing.Size(88, 36);
            this.pictureBox采购付款.TabIndex = 12;
            this.pictureBox采购付款.TabStop = false;
            this.pictureBox采购付款.Visible = false;
            this.pictureBox采购付款.Click += new System.EventHandler(this.pictureBox采购付款_Click);
            // 
            // pictureBox采购管理
            // 
            this.pictureBox采购管理.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureBox采购管理.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox采购管理.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox采购管理.Enabled = false;
            this.pictureBox采购管理.Location = new System.Drawing.Point(198, 546);
            this.pictureBox采购管理.Name = "pictureBox采购管理";
            this.pictureBox采购管理.Size = new System.Drawing.Size(128, 48);
            this.pictureBox采购管理.TabIndex = 13;
            this.pictureBox采购管理.TabStop = false;
            this.pictureBox采购管理.Visible = false;
            this.pictureBox采购管理.Click += new System.EventHandler(this.pictureBox采购管理_Click);
            // 
            // pictureBox采购入库
            // 
            this.pictureBox采购入库.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureBox采购入库.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox采购入库.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox采购入库.Enabled = false;
            this.pictureBox采购入库.Location = new System.Drawing.Point(370, 546);
            this.pictureBox采购入库.Name = "pictureBox采购入库";
            this.pictureBox采购入库.Size = new System.Drawing.Size(108, 48);
            this.pictureBox采购入库.TabIndex = 14;
            this.pictureBox采购入库.TabStop = false;
            this.pictureBox采购入库.Visible = false;
            this.pictureBox采购入库.Click += new System.EventHandler(this.pictureBox采购入库_Click);
            // 
            // pictureBox原料仓库出库
            // 
            this.pictureBox原料仓库出库.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureBox原料仓库出库.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox原料仓库出库.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox原料仓库出库.Enabled = false;
            this.pictureBox原料仓库出库.Location = new System.Drawing.Point(489, 503);
            this.pictureBox原料仓库出库.Name = "pictureBox原料仓库出库";
            this.pictureBox原料仓库出库.Size = new System.Drawing.Size(140, 48);
            this.pictureBox原料仓库出库.TabIndex = 15;
            this.pictureBox原料仓库出库.TabStop = false;
            this.pictureBox原料仓库出库.Visible = false;
            this.pictureBox原料仓库出库.Click += new System.EventHandler(this.pictureBox原料仓库出库_Click);
            // 
            // pictureBox领料
            // 
            this.pictureBox领料.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureBox领料.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox领料.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox领料.Enabled = false;
            this.pictureBox领料.Location = new System.Drawing.Point(466, 393);
            this.pictureBox领料.Name = "pictureBox领料";
            this.pictureBox领料.Size = new System.Drawing.Size(73, 57);
            this.pictureBox领料.TabIndex = 16;
            this.pictureBox领料.TabStop = false;
            this.pictureBox领料.Visible = false;
            this.pictureBox领料.Click += new System.EventHandler(this.pictureBox领料_Click);
            // 
            // pictureBox计件
            // 
            this.pictureBox计件.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureBox计件.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox计件.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox计件.Enabled = false;
            this.pictureBox计件.Location = new System.Drawing.Point(564, 402);
            this.pictureBox计件.Name = "pictureBox计件";
            this.pictureBox计件.Size = new System.Drawing.Size(81, 48);
            this.pictureBox计件.TabIndex = 17;
            this.pictureBox计件.TabStop = false;
            this.pictureBox计件.Visible = false;
            this.pictureBox计件.Click += new System.EventHandler(this.pictureBox计件_Click);
            // 
            // pictureBox生产完成
            // 
            this.pictureBox生产完成.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureBox生产完成.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox生产完成.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox生产完成.Enabled = false;
            this.pictureBox生产完成.Location = new System.Drawing.Point(699, 393);
            this.pictureBox生产完成.Name = "pictureBox生产完成";
            this.pictureBox生产完成.Size = new System.Drawing.Size(91, 57);
            this.pictureBox生产完成.TabIndex = 18;
            this.pictureBox生产完成.TabStop = false;
            this.pictureBox生产完成.Visible = false;
            this.pictureBox生产完成.Click += new System.EventHandler(this.pictureBox生产完成_Click);
            // 
            // pictureBox送货
            // 
            this.pictureBox送货.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureBox送货.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox送货.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox送货.Enabled = false;
            this.pictureBox送货.Location = new System.Drawing.Point(827, 393);
            this.pictureBox送货.Name = "pictureBox送货";
            this.pictureBox送货.Size = new System.Drawing.Size(91, 57);
            this.pictureBox送货.TabIndex = 19;
            this.pictureBox送货.TabStop = false;
            this.pictureBox送货.Visible = false;
            this.pictureBox送货.Click += new System.EventHandler(this.pictureBox送货_Click);
            // 
            // FlowIndex
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.BackgroundImage = (System.Drawing.Image)(resources.GetObject("$this.BackgroundImage"));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ClientSize = new System.Drawing.Size(930, 700);
            this.Controls.Add(this.pictureBox送货);
            this.Controls.Add(this.pictureBox生产完成);
            this.Controls.Add(this.pictureBox计件);
            this.Controls.Add(this.pictureBox领料);
            this.Controls.Add(this.pictureBox原料仓库出库);
            this.Controls.Add(this.pictureBox采购入库);
            this.Controls.Add(this.pictureBox采购管理);
            this.Controls.Add(this.pictureBox采购付款);
            this.Controls.Add(this.pictureBox现金流查询);
            this.Controls.Add(this.pictureBox客户预付款);
            this.Controls.Add(this.pictureBox订单收款);
            this.Controls.Add(this.pictureBox生产车间);
            this.Controls.Add(this.pictureBox外协管理);
            this.Controls.Add(this.pictureBox生产调度);
            this.Controls.Add(this.pictureBox审核订单);
            this.Controls.Add(this.pictureBox新开订单);
            this.Controls.Add(this.pictureBox产品价格表);
            this.Controls.Add(this.pictureBox客户管理);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "FlowIndex";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FlowIndex";
            this.Load += new System.EventHandler(this.FlowIndex_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox客户管理)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox产品价格表)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox新开订单)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox审核订单)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox生产调度)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox外协管理)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox生产车间)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox订单收款)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox客户预付款)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox现金流查询)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox采购付款)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox采购管理)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox采购入库)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox原料仓库出库)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox领料)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox计件)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox生产完成)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox送货)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public FlowIndex()
        {
            InitializeComponent();
        }

        private void FlowIndex_Load(object sender, System.EventArgs e)
        {

        }

        private void button1_Click(object sender, System.EventArgs e)
        {
        }

        public void grantbutton()
        {
            pictureBox产品价格表.Enabled = !(!ClassGrant.产品价格表 && !ClassGrant.产品类别) || ClassGrant.产品价格表查询;
            pictureBox客户管理.Enabled = !(!ClassGrant.客户查询 && !ClassGrant.客户删除 && !ClassGrant.客户基本信息添加 && !ClassGrant.客户高级信息添加 && !ClassGrant.客户基本信息修改 && !ClassGrant.客户高级信息修改 &&
                !ClassGrant.客户行业 && !ClassGrant.客户来源 && !ClassGrant.客户类型) || ClassGrant.客户地区;
            pictureBox客户预付款.Enabled = ClassGrant.客户账户管理;
            pictureBox新开订单.Enabled = ClassGrant.新开生产订单;
            pictureBox审核订单.Enabled = ClassGrant.审核生产订单;
            pictureBox订单收款.Enabled = ClassGrant.销售订单收款添加 || ClassGrant.生产订单收款添加;
            pictureBox现金流查询.Enabled = ClassGrant.现金流查询;
            pictureBox生产调度.Enabled = !(!ClassGrant.生产调度 && !ClassGrant.生产调度编辑 && !ClassGrant.生产安排计划表) || ClassGrant.生产调度取消;
            pictureBox生产车间.Enabled = !(!ClassGrant.生产车间任务 && !ClassGrant.快印用料 && !ClassGrant.生产完成 && !ClassGrant.生产计件) || ClassGrant.生产计件审核;
            pictureBox生产完成.Enabled = ClassGrant.生产完成;
            pictureBox计件.Enabled = ClassGrant.生产计件 || ClassGrant.生产计件审核;
            pictureBox外协管理.Enabled = !(!ClassGrant.外协管理 && !ClassGrant.外协付款) || ClassGrant.外协审核;
            pictureBox送货.Enabled = !(!ClassGrant.送货添加 && !ClassGrant.送货修改) || ClassGrant.送货删除;
            pictureBox领料.Enabled = !(!ClassGrant.车间用料管理 && !ClassGrant.车间用料修改) || ClassGrant.车间用料删除;
            pictureBox采购管理.Enabled = !(!ClassGrant.采购管理 && !ClassGrant.采购管理审核) || ClassGrant.采购管理付款;
            pictureBox采购入库.Enabled = ClassGrant.采购入库;
            pictureBox采购付款.Enabled = ClassGrant.采购管理付款;
            pictureBox原料仓库出库.Enabled = ClassGrant.出库管理;

            if (Server.EditionType == 1)
            {
                pictureBox产品价格表.Visible = true;
                pictureBox客户管理.Visible = true;
                pictureBox客户预付款.Visible = true;
                pictureBox新开订单.Visible = true;
                pictureBox审核订单.Visible = true;
                pictureBox订单收款.Visible = true;
                pictureBox现金流查询.Visible = true;
            }
            if (Server.EditionType == 2)
            {
                pictureBox产品价格表.Visible = true;
                pictureBox客户管理.Visible = true;
                pictureBox客户预付款.Visible = true;
                pictureBox新开订单.Visible = true;
                pictureBox审核订单.Visible = true;
                pictureBox订单收款.Visible = true;
                pictureBox现金流查询.Visible = true;
                pictureBox生产调度.Visible = true;
                pictureBox生产车间.Visible = true;
                pictureBox生产完成.Visible = true;
                pictureBox计件.Visible = true;
                pictureBox外协管理.Visible = true;
                pictureBox送货.Visible = true;
            }
            if (Server.EditionType == 3)
            {
                pictureBox产品价格表.Visible = true;
                pictureBox客户管理.Visible = true;
                pictureBox客户预付款.Visible = true;
                pictureBox新开订单.Visible = true;
                pictureBox审核订单.Visible = true;
                pictureBox订单收款.Visible = true;
                pictureBox现金流查询.Visible = true;
                pictureBox生产调度.Visible = true;
                pictureBox生产车间.Visible = true;
                pictureBox生产完成.Visible = true;
                pictureBox计件.Visible = true;
                pictureBox外协管理.Visible = true;
                pictureBox送货.Visible = true;
                pictureBox领料.Visible = true;
                pictureBox采购管理.Visible = true;
                pictureBox采购入库.Visible = true;
                pictureBox采购付款.Visible = true;
                pictureBox原料仓库出库.Visible = true;
            }
        }

        private void pictureBox1_Click(object sender, System.EventArgs e)
        {
            FormCustomer testTemp = new FormCustomer();
            testTemp.Owner = this;
            testTemp.Show();
        }

        private void pictureBox产品价格表_Click(object sender, System.EventArgs e)
        {
            FormProductPrice testTemp = new FormProductPrice();
            testTemp.Owner = this;
            testTemp.Show();

        }

        private void pictureBox新开订单_Click(object sender, System.EventArgs e)
        {
            FormOrderAdd testTemp = new FormOrderAdd();
            testTemp.Owner = this;
            testTemp.Show();
        }

        private void pictureBox审核订单_Click(object sender, System.EventArgs e)
        {
            FormOrderFind testTemp = new FormOrderFind();
            testTemp.Owner = this;
            testTemp.Show();
            testTemp.未审核订单_Click(sender, e);
        }

        private void pictureBox订单收款_Click(object sender, System.EventArgs e)
        {
            FormUnPayFind testTemp = new FormUnPayFind();
            testTemp.Owner = this;
            testTemp.Show();
        }

        private void pictureBox客户预付款_Click(object sender, System.EventArgs e)
        {
            FormCustomer testTemp = new FormCustomer();
            testTemp.Owner = this;
            testTemp.Show();
        }

        private void pictureBox生产调度_Click(object sender, System.EventArgs e)
        {
            FormDispatch testTemp = new FormDispatch();
            testTemp.Owner = this;
            testTemp.Show();
        }

        private void pictureBox生产车间_Click(object sender, System.EventArgs e)
        {
            FormWorkShop testTemp = new FormWorkShop();
            testTemp.Owner = this;
            testTemp.Show();
        }

        private void pictureBox外协管理_Click(object sender, System.EventArgs e)
        {
            FormOrderOut testTemp = new FormOrderOut();
            testTemp.Owner = this;
            testTemp.Show();
        }

        private void pictureBox送货_Click(object sender, System.EventArgs e)
        {
            FormOrderFind testTemp = new FormOrderFind();
            testTemp.Owner = this;
            testTemp.Show();
            testTemp.未送货订单_Click(sender, e);
        }

        private void pictureBox生产完成_Click(object sender, System.EventArgs e)
        {
            FormWorkShop testTemp = new FormWorkShop();
            testTemp.Owner = this;
            testTemp.Show();

        }

        private void pictureBox计件_Click(object sender, System.EventArgs e)
        {
            FormWorkShop testTemp = new FormWorkShop();
            testTemp.Owner = this;
            testTemp.Show();

        }

        private void pictureBox领料_Click(object sender, System.EventArgs e)
        {
            FormWorkShop testTemp = new FormWorkShop();
            testTemp.Owner = this;
            testTemp.Show();

        }

        private void pictureBox原料仓库出库_Click(object sender, System.EventArgs e)
        {
            FormDepotOut testTemp = new FormDepotOut();
            testTemp.Owner = this;
            testTemp.Show();

        }

        private void pictureBox采购入库_Click(object sender, System.EventArgs e)
        {
            FormBuyDepotIn testTemp = new FormBuyDepotIn();
            testTemp.Owner = this;
            testTemp.Show();
        }

        private void pictureBox采购管理_Click(object sender, System.EventArgs e)
        {
            FormBuy testTemp = new FormBuy();
            testTemp.Owner = this;
            testTemp.Show();
        }

        private void pictureBox采购付款_Click(object sender, System.EventArgs e)
        {
            FormBuy testTemp = new FormBuy();
            testTemp.Owner = this;
            testTemp.Show();
        }

        private void pictureBox现金流查询_Click(object sender, System.EventArgs e)
        {
            FormCashOutInFind testTemp = new FormCashOutInFind();
            testTemp.Owner = this;
            testTemp.Show();
        }

    }
}
