namespace SOLROTIA
{
    partial class FormCustomerFind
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
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtsj = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtdh = new System.Windows.Forms.TextBox();
            this.txtlxr = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtkhbh = new System.Windows.Forms.TextBox();
            this.label70 = new System.Windows.Forms.Label();
            this.combbm = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.combywy = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.txtkhmc = new System.Windows.Forms.TextBox();
            this.cmdfind = new System.Windows.Forms.Button();
            this.groupBox5.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label5);
            this.groupBox5.Controls.Add(this.txtsj);
            this.groupBox5.Controls.Add(this.label4);
            this.groupBox5.Controls.Add(this.txtdh);
            this.groupBox5.Controls.Add(this.txtlxr);
            this.groupBox5.Controls.Add(this.label1);
            this.groupBox5.Controls.Add(this.txtkhbh);
            this.groupBox5.Controls.Add(this.label70);
            this.groupBox5.Controls.Add(this.combbm);
            this.groupBox5.Controls.Add(this.label3);
            this.groupBox5.Controls.Add(this.combywy);
            this.groupBox5.Controls.Add(this.label2);
            this.groupBox5.Controls.Add(this.label37);
            this.groupBox5.Controls.Add(this.txtkhmc);
            this.groupBox5.Controls.Add(this.cmdfind);
            this.groupBox5.Location = new System.Drawing.Point(12, 12);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(492, 149);
            this.groupBox5.TabIndex = 25;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "查询条件";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(245, 81);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(35, 20);
            this.label5.TabIndex = 238;
            this.label5.Text = "手机";
            this.label5.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // txtsj
            // 
            this.txtsj.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.txtsj.Location = new System.Drawing.Point(323, 81);
            this.txtsj.MaxLength = 20;
            this.txtsj.Name = "txtsj";
            this.txtsj.Size = new System.Drawing.Size(110, 21);
            this.txtsj.TabIndex = 237;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(245, 52);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(35, 20);
            this.label4.TabIndex = 236;
            this.label4.Text = "电话";
            this.label4.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // txtdh
            // 
            this.txtdh.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.txtdh.Location = new System.Drawing.Point(323, 52);
            this.txtdh.MaxLength = 20;
            this.txtdh.Name = "txtdh";
            this.txtdh.Size = new System.Drawing.Size(110, 21);
            this.txtdh.TabIndex = 235;
            // 
            // txtlxr
            // 
            this.txtlxr.Location = new System.Drawing.Point(107, 52);
            this.txtlxr.MaxLength = 20;
            this.txtlxr.Name = "txtlxr";
            this.txtlxr.Size = new System.Drawing.Size(110, 21);
            this.txtlxr.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(30, 54);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(57, 20);
            this.label1.TabIndex = 234;
            this.label1.Text = "联系人";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtkhbh
            // 
            this.txtkhbh.Location = new System.Drawing.Point(107, 25);
            this.txtkhbh.MaxLength = 20;
            this.txtkhbh.Name = "txtkhbh";
            this.txtkhbh.Size = new System.Drawing.Size(110, 21);
            this.txtkhbh.TabIndex = 1;
            // 
            // label70
            // 
            this.label70.Location = new System.Drawing.Point(30, 27);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(57, 20);
            this.label70.TabIndex = 232;
            this.label70.Text = "客户编号";
            this.label70.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // combbm
            // 
            this.combbm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.combbm.Location = new System.Drawing.Point(205, 129);
            this.combbm.Name = "combbm";
            this.combbm.Size = new System.Drawing.Size(112, 20);
            this.combbm.TabIndex = 4;
            this.combbm.Visible = false;
            this.combbm.Enter += new System.EventHandler(this.combbm_Enter);
            this.combbm.TextChanged += new System.EventHandler(this.combbm_TextChanged);
            this.combbm.Click += new System.EventHandler(this.combbm_Click);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(129, 129);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 20);
            this.label3.TabIndex = 230;
            this.label3.Text = "分店";
            this.label3.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.label3.Visible = false;
            // 
            // combywy
            // 
            this.combywy.Location = new System.Drawing.Point(107, 81);
            this.combywy.Name = "combywy";
            this.combywy.Size = new System.Drawing.Size(112, 20);
            this.combywy.TabIndex = 5;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(29, 81);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(45, 20);
            this.label2.TabIndex = 203;
            this.label2.Text = "业务员";
            this.label2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label37
            // 
            this.label37.Location = new System.Drawing.Point(246, 25);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(56, 20);
            this.label37.TabIndex = 201;
            this.label37.Text = "客户名称";
            this.label37.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // txtkhmc
            // 
            this.txtkhmc.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.txtkhmc.Location = new System.Drawing.Point(323, 25);
            this.txtkhmc.MaxLength = 20;
            this.txtkhmc.Name = "txtkhmc";
            this.txtkhmc.Size = new System.Drawing.Size(110, 21);
            this.txtkhmc.TabIndex = 2;
            // 
            // cmdfind
            // 
            this.cmdfind.Location = new System.Drawing.Point(323, 108);
            this.cmdfind.Name = "cmdfind";
            this.cmdfind.Size = new System.Drawing.Size(84, 24);
            this.cmdfind.TabIndex = 6;
            this.cmdfind.Text = "查询";
            this.cmdfind.Click += new System.EventHandler(this.cmdfind_Click);
            // 
            // FormCustomerFind
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 180);
            this.Controls.Add(this.groupBox5);
            this.MaximizeBox = false;
            this.Name = "FormCustomerFind";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "客户管理查询";
            this.Load += new System.EventHandler(this.FormCustomerFind_Load);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox5;
        public System.Windows.Forms.ComboBox combbm;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox combywy;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label37;
        public System.Windows.Forms.TextBox txtkhmc;
        private System.Windows.Forms.Button cmdfind;
        private System.Windows.Forms.TextBox txtkhbh;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.TextBox txtlxr;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.TextBox txtsj;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.TextBox txtdh;
    }
}
