namespace SOLROTIA
{
    partial class FormStuffRequisitionAdd
    {
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtsqbh;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtllr;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ComboBox combckmc;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtbz;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button cmdadd;
        private System.Windows.Forms.Button cmdclbh;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.ComboBox combbm;
        public System.Windows.Forms.TextBox txtclbh;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.TextBox txtclmc;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label16;
        public System.Windows.Forms.TextBox txtgg;
        private System.Windows.Forms.Label label8;
        public System.Windows.Forms.TextBox txtzl;
        public System.Windows.Forms.TextBox txtdw;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label9;
        public System.Windows.Forms.TextBox txtpp;
        public System.Windows.Forms.TextBox txtgdh;
        public System.Windows.Forms.ComboBox combyy;
        public System.Windows.Forms.TextBox txtsl;

        #region 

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

        #region Windows 

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.txtdw = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.txtpp = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtzl = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtgg = new System.Windows.Forms.TextBox();
            this.txtclmc = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.combyy = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.combbm = new System.Windows.Forms.ComboBox();
            this.cmdclbh = new System.Windows.Forms.Button();
            this.txtgdh = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtsl = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtclbh = new System.Windows.Forms.TextBox();
            this.txtsqbh = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtllr = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.combckmc = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtbz = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cmdadd = new System.Windows.Forms.Button();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.txtdw);
            this.groupBox3.Controls.Add(this.label13);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.txtpp);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.txtzl);
            this.groupBox3.Controls.Add(this.label16);
            this.groupBox3.Controls.Add(this.txtgg);
            this.groupBox3.Controls.Add(this.txtclmc);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.combyy);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.combbm);
            this.groupBox3.Controls.Add(this.cmdclbh);
            this.groupBox3.Controls.Add(this.txtgdh);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.txtsl);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.txtclbh);
            this.groupBox3.Controls.Add(this.txtsqbh);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.txtllr);
            this.groupBox3.Controls.Add(this.label19);
            this.groupBox3.Controls.Add(this.combckmc);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.txtbz);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.cmdadd);
            this.groupBox3.Location = new System.Drawing.Point(14, 12);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(388, 285);
            this.groupBox3.TabIndex = 22;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "基 本 信 息";
            // 
            // txtdw
            // 
            this.txtdw.BackColor = System.Drawing.SystemColors.Info;
            this.txtdw.Location = new System.Drawing.Point(78, 192);
            this.txtdw.MaxLength = 14;
            this.txtdw.Name = "txtdw";
            this.txtdw.ReadOnly = true;
            this.txtdw.Size = new System.Drawing.Size(104, 21);
            this.txtdw.TabIndex = 186;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(14, 192);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(29, 20);
            this.label13.TabIndex = 185;
            this.label13.Text = "单位";
            this.label13.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(13, 165);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(29, 20);
            this.label9.TabIndex = 183;
            this.label9.Text = "品牌";
            this.label9.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // txtpp
            // 
            this.txtpp.BackColor = System.Drawing.SystemColors.Info;
            this.txtpp.Location = new System.Drawing.Point(78, 165);
            this.txtpp.MaxLength = 14;
            this.txtpp.Name = "txtpp";
            this.txtpp.ReadOnly = true;
            this.txtpp.Size = new System.Drawing.Size(104, 21);
            this.txtpp.TabIndex = 184;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(14, 138);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(40, 20);
            this.label8.TabIndex = 182;
            this.label8.Text = "重量";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtzl
            // 
            this.txtzl.BackColor = System.Drawing.SystemColors.Info;
            this.txtzl.Location = new System.Drawing.Point(78, 137);
            this.txtzl.MaxLength = 14;
            this.txtzl.Name = "txtzl";
            this.txtzl.ReadOnly = true;
            this.txtzl.Size = new System.Drawing.Size(104, 21);
            this.txtzl.TabIndex = 181;
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(14, 110);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(40, 20);
            this.label16.TabIndex = 180;
            this.label16.Text = "规格";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtgg
            // 
            this.txtgg.BackColor = System.Drawing.SystemColors.Info;
            this.txtgg.Location = new System.Drawing.Point(78, 108);
            this.txtgg.MaxLength = 14;
            this.txtgg.Name = "txtgg";
            this.txtgg.ReadOnly = true;
            this.txtgg.Size = new System.Drawing.Size(104, 21);
            this.txtgg.TabIndex = 179;
            // 
            // txtclmc
            // 
            this.txtclmc.BackColor = System.Drawing.SystemColors.Info;
            this.txtclmc.Location = new System.Drawing.Point(78, 81);
            this.txtclmc.MaxLength = 14;
            this.txtclmc.Name = "txtclmc";
            this.txtclmc.ReadOnly = true;
            this.txtclmc.Size = new System.Drawing.Size(104, 21);
            this.txtclmc.TabIndex = 178;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(12, 81);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(56, 20);
            this.label7.TabIndex = 177;
            this.label7.Text = "材料名称";
            this.label7.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // combyy
            // 
            this.combyy.Items.AddRange(new object[] {
            "生产出库",
            "日常使用"});
            this.combyy.Location = new System.Drawing.Point(267, 55);
            this.combyy.Name = "combyy";
            this.combyy.Size = new System.Drawing.Size(104, 20);
            this.combyy.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(203, 53);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(34, 20);
            this.label3.TabIndex = 144;
            this.label3.Text = "原因";
            this.label3.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // combbm
            // 
            this.combbm.Location = new System.Drawing.Point(267, 137);
            this.combbm.Name = "combbm";
            this.combbm.Size = new System.Drawing.Size(104, 20);
            this.combbm.TabIndex = 6;
            this.combbm.SelectedIndexChanged += new System.EventHandler(this.combbm_SelectedIndexChanged);
            this.combbm.Enter += new System.EventHandler(this.combbm_Enter);
            this.combbm.TextChanged += new System.EventHandler(this.combbm_TextChanged);
            this.combbm.Click += new System.EventHandler(this.combbm_Click);
            // 
            // cmdclbh
            // 
            this.cmdclbh.Location = new System.Drawing.Point(11, 51);
            this.cmdclbh.Name = "cmdclbh";
            this.cmdclbh.Size = new System.Drawing.Size(51, 24);
            this.cmdclbh.TabIndex = 1;
            this.cmdclbh.Text = "选材料";
            this.cmdclbh.UseVisualStyleBackColor = true;
            this.cmdclbh.Click += new System.EventHandler(this.cmdclbh_Click);
            // 
            // txtgdh
            // 
            this.txtgdh.Location = new System.Drawing.Point(267, 81);
            this.txtgdh.MaxLength = 14;
            this.txtgdh.Name = "txtgdh";
            this.txtgdh.Size = new System.Drawing.Size(104, 21);
            this.txtgdh.TabIndex = 4;
            this.txtgdh.Text = "0";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(205, 82);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(56, 20);
            this.label5.TabIndex = 138;
            this.label5.Text = "订单号";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtsl
            // 
            this.txtsl.Location = new System.Drawing.Point(267, 27);
            this.txtsl.MaxLength = 14;
            this.txtsl.Name = "txtsl";
            this.txtsl.Size = new System.Drawing.Size(104, 21);
            this.txtsl.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(205, 28);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(56, 20);
            this.label4.TabIndex = 136;
            this.label4.Text = "数量";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtclbh
            // 
            this.txtclbh.Location = new System.Drawing.Point(78, 54);
            this.txtclbh.MaxLength = 14;
            this.txtclbh.Name = "txtclbh";
            this.txtclbh.ReadOnly = true;
            this.txtclbh.Size = new System.Drawing.Size(104, 21);
            this.txtclbh.TabIndex = 133;
            // 
            // txtsqbh
            // 
            this.txtsqbh.Location = new System.Drawing.Point(78, 27);
            this.txtsqbh.MaxLength = 14;
            this.txtsqbh.Name = "txtsqbh";
            this.txtsqbh.ReadOnly = true;
            this.txtsqbh.Size = new System.Drawing.Size(104, 21);
            this.txtsqbh.TabIndex = 131;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(15, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 20);
            this.label1.TabIndex = 132;
            this.label1.Text = "申请编号";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtllr
            // 
            this.txtllr.Location = new System.Drawing.Point(267, 164);
            this.txtllr.MaxLength = 14;
            this.txtllr.Name = "txtllr";
            this.txtllr.ReadOnly = true;
            this.txtllr.Size = new System.Drawing.Size(104, 21);
            this.txtllr.TabIndex = 129;
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(205, 167);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(54, 20);
            this.label19.TabIndex = 130;
            this.label19.Text = "领料人";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // combckmc
            // 
            this.combckmc.Location = new System.Drawing.Point(267, 108);
            this.combckmc.Name = "combckmc";
            this.combckmc.Size = new System.Drawing.Size(104, 20);
            this.combckmc.TabIndex = 5;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(205, 135);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(54, 20);
            this.label2.TabIndex = 109;
            this.label2.Text = "领料部门";
            this.label2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(203, 106);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(56, 20);
            this.label6.TabIndex = 88;
            this.label6.Text = "仓库名称";
            this.label6.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // txtbz
            // 
            this.txtbz.Location = new System.Drawing.Point(267, 191);
            this.txtbz.MaxLength = 14;
            this.txtbz.Name = "txtbz";
            this.txtbz.Size = new System.Drawing.Size(104, 21);
            this.txtbz.TabIndex = 7;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(205, 192);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(32, 20);
            this.label10.TabIndex = 72;
            this.label10.Text = "备注";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmdadd
            // 
            this.cmdadd.Location = new System.Drawing.Point(161, 242);
            this.cmdadd.Name = "cmdadd";
            this.cmdadd.Size = new System.Drawing.Size(76, 24);
            this.cmdadd.TabIndex = 30;
            this.cmdadd.Text = "添加";
            this.cmdadd.Click += new System.EventHandler(this.cmdadd_Click);
            // 
            // FormStuffRequisitionAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(413, 313);
            this.Controls.Add(this.groupBox3);
            this.MaximizeBox = false;
            this.Name = "FormStuffRequisitionAdd";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "领料添加";
            this.Load += new System.EventHandler(this.领料申请添加_Load);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        #endregion
    }
}
