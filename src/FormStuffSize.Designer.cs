namespace SOLROTIA
{
    partial class FormStuffSize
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
            this.label1 = new System.Windows.Forms.Label();
            this.comblb = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dgckmc = new System.Windows.Forms.DataGrid();
            this.cmdadd = new System.Windows.Forms.Button();
            this.cmdmod = new System.Windows.Forms.Button();
            this.cmdcls = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgckmc)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(198, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(96, 24);
            this.label1.TabIndex = 1140;
            this.label1.Text = "材料规格：";
            // 
            // comblb
            // 
            this.comblb.Location = new System.Drawing.Point(200, 53);
            this.comblb.Name = "comblb";
            this.comblb.Size = new System.Drawing.Size(94, 20);
            this.comblb.TabIndex = 1136;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dgckmc);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(168, 186);
            this.groupBox1.TabIndex = 1135;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "材料规格";
            // 
            // dgckmc
            // 
            this.dgckmc.CaptionVisible = false;
            this.dgckmc.DataMember = "";
            this.dgckmc.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgckmc.LinkColor = System.Drawing.Color.MidnightBlue;
            this.dgckmc.Location = new System.Drawing.Point(8, 24);
            this.dgckmc.Name = "dgckmc";
            this.dgckmc.Size = new System.Drawing.Size(152, 151);
            this.dgckmc.TabIndex = 1111;
            this.dgckmc.CurrentCellChanged += new System.EventHandler(this.dgckmc_CurrentCellChanged);
            this.dgckmc.Click += new System.EventHandler(this.dgckmc_Click);
            // 
            // cmdadd
            // 
            this.cmdadd.Location = new System.Drawing.Point(200, 89);
            this.cmdadd.Name = "cmdadd";
            this.cmdadd.Size = new System.Drawing.Size(94, 24);
            this.cmdadd.TabIndex = 1137;
            this.cmdadd.Text = "添 加";
            this.cmdadd.Click += new System.EventHandler(this.cmdadd_Click);
            // 
            // cmdmod
            // 
            this.cmdmod.Location = new System.Drawing.Point(200, 130);
            this.cmdmod.Name = "cmdmod";
            this.cmdmod.Size = new System.Drawing.Size(94, 24);
            this.cmdmod.TabIndex = 1138;
            this.cmdmod.Text = "修 改";
            this.cmdmod.Click += new System.EventHandler(this.cmdmod_Click);
            // 
            // cmdcls
            // 
            this.cmdcls.Location = new System.Drawing.Point(200, 167);
            this.cmdcls.Name = "cmdcls";
            this.cmdcls.Size = new System.Drawing.Size(94, 24);
            this.cmdcls.TabIndex = 1139;
            this.cmdcls.Text = "删除";
            this.cmdcls.Click += new System.EventHandler(this.cmdcls_Click);
            // 
            // FormStuffSize
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(313, 216);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.comblb);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.cmdadd);
            this.Controls.Add(this.cmdmod);
            this.Controls.Add(this.cmdcls);
            this.MaximizeBox = false;
            this.Name = "FormStuffSize";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "材料规格";
            this.Load += new System.EventHandler(this.FormStuffSize_Load);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgckmc)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comblb;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataGrid dgckmc;
        private System.Windows.Forms.Button cmdadd;
        private System.Windows.Forms.Button cmdmod;
        private System.Windows.Forms.Button cmdcls;

    }
}
