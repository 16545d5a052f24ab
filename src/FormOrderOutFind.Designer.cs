namespace SOLROTIA
{
    partial class FormOrderOutFind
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
            this.txtgys = new System.Windows.Forms.TextBox();
            this.txtwxmc = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.cmdgys = new System.Windows.Forms.Button();
            this.txtddh = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.combjhfs = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.combpjlx = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.combsh = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.combjz = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.combwc = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cmdfind = new System.Windows.Forms.Button();
            this.txtddmc = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // txtgys
            // 
            this.txtgys.Location = new System.Drawing.Point(103, 26);
            this.txtgys.MaxLength = 20;
            this.txtgys.Name = "txtgys";
            this.txtgys.Size = new System.Drawing.Size(112, 21);
            this.txtgys.TabIndex = 106;
            // 
            // txtwxmc
            // 
            this.txtwxmc.Location = new System.Drawing.Point(289, 26);
            this.txtwxmc.MaxLength = 20;
            this.txtwxmc.Name = "txtwxmc";
            this.txtwxmc.Size = new System.Drawing.Size(112, 21);
            this.txtwxmc.TabIndex = 107;
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(225, 27);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(56, 20);
            this.label21.TabIndex = 108;
            this.label21.Text = "外协名称";
            this.label21.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // cmdgys
            // 
            this.cmdgys.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdgys.Location = new System.Drawing.Point(40, 26);
            this.cmdgys.Name = "cmdgys";
            this.cmdgys.Size = new System.Drawing.Size(55, 24);
            this.cmdgys.TabIndex = 105;
            this.cmdgys.Text = "供应商";
            this.cmdgys.Click += new System.EventHandler(this.cmdgys_Click);
            // 
            // txtddh
            // 
            this.txtddh.Location = new System.Drawing.Point(103, 61);
            this.txtddh.MaxLength = 14;
            this.txtddh.Name = "txtddh";
            this.txtddh.Size = new System.Drawing.Size(112, 21);
            this.txtddh.TabIndex = 208;
            // 
            // label3
            // 
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(39, 61);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(43, 20);
            this.label3.TabIndex = 209;
            this.label3.Text = "订单号";
            this.label3.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // combjhfs
            // 
            this.combjhfs.Items.AddRange(new object[] {
            "自取",
            "送货",
            "通知业务员"});
            this.combjhfs.Location = new System.Drawing.Point(103, 174);
            this.combjhfs.Name = "combjhfs";
            this.combjhfs.Size = new System.Drawing.Size(112, 20);
            this.combjhfs.TabIndex = 210;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(39, 173);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(56, 20);
            this.label12.TabIndex = 211;
            this.label12.Text = "交货方式";
            this.label12.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // combpjlx
            // 
            this.combpjlx.Items.AddRange(new object[] {
            "普通发票",
            "增值发票",
            "收据"});
            this.combpjlx.Location = new System.Drawing.Point(103, 98);
            this.combpjlx.Name = "combpjlx";
            this.combpjlx.Size = new System.Drawing.Size(112, 20);
            this.combpjlx.TabIndex = 212;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(40, 100);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(56, 20);
            this.label5.TabIndex = 213;
            this.label5.Text = "票据类型";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // combsh
            // 
            this.combsh.Items.AddRange(new object[] {
            "已审核",
            "未审核"});
            this.combsh.Location = new System.Drawing.Point(289, 98);
            this.combsh.Name = "combsh";
            this.combsh.Size = new System.Drawing.Size(112, 20);
            this.combsh.TabIndex = 214;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(225, 97);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 20);
            this.label1.TabIndex = 215;
            this.label1.Text = "审核状态";
            this.label1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // combjz
            // 
            this.combjz.Items.AddRange(new object[] {
            "已结账",
            "未结账"});
            this.combjz.Location = new System.Drawing.Point(289, 133);
            this.combjz.Name = "combjz";
            this.combjz.Size = new System.Drawing.Size(112, 20);
            this.combjz.TabIndex = 216;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(225, 132);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 20);
            this.label2.TabIndex = 217;
            this.label2.Text = "结账状态";
            this.label2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // combwc
            // 
            this.combwc.Items.AddRange(new object[] {
            "已完成",
            "未完成"});
            this.combwc.Location = new System.Drawing.Point(103, 134);
            this.combwc.Name = "combwc";
            this.combwc.Size = new System.Drawing.Size(112, 20);
            this.combwc.TabIndex = 218;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(39, 133);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(56, 20);
            this.label4.TabIndex = 219;
            this.label4.Text = "完成状态";
            this.label4.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // cmdfind
            // 
            this.cmdfind.Location = new System.Drawing.Point(289, 174);
            this.cmdfind.Name = "cmdfind";
            this.cmdfind.Size = new System.Drawing.Size(91, 27);
            this.cmdfind.TabIndex = 220;
            this.cmdfind.Text = "查 询";
            this.cmdfind.UseVisualStyleBackColor = true;
            this.cmdfind.Click += new System.EventHandler(this.cmdfind_Click);
            // 
            // txtddmc
            // 
            this.txtddmc.Location = new System.Drawing.Point(289, 61);
            this.txtddmc.MaxLength = 20;
            this.txtddmc.Name = "txtddmc";
            this.txtddmc.Size = new System.Drawing.Size(112, 21);
            this.txtddmc.TabIndex = 221;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(225, 62);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(56, 20);
            this.label6.TabIndex = 222;
            this.label6.Text = "订单名称";
            this.label6.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // FormOrderOutFind
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(438, 227);
            this.Controls.Add(this.txtddmc);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.cmdfind);
            this.Controls.Add(this.combwc);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.combjz);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.combsh);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.combpjlx);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.combjhfs);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.txtddh);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtgys);
            this.Controls.Add(this.txtwxmc);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.cmdgys);
            this.MaximizeBox = false;
            this.Name = "FormOrderOutFind";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "外协管理查询";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.TextBox txtgys;
        public System.Windows.Forms.TextBox txtwxmc;
        public System.Windows.Forms.Label label21;
        private System.Windows.Forms.Button cmdgys;
        public System.Windows.Forms.TextBox txtddh;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox combjhfs;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox combpjlx;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox combsh;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox combjz;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox combwc;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button cmdfind;
        public System.Windows.Forms.TextBox txtddmc;
        public System.Windows.Forms.Label label6;
    }
}
