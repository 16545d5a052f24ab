namespace SOLROTIA
{
    partial class FormCustomerLinkManAdd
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
            this.label22 = new System.Windows.Forms.Label();
            this.txtsj = new System.Windows.Forms.TextBox();
            this.txtlxr = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.txtdh = new System.Windows.Forms.TextBox();
            this.cmdok = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label22
            // 
            this.label22.ForeColor = System.Drawing.Color.Black;
            this.label22.Location = new System.Drawing.Point(14, 63);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(42, 20);
            this.label22.TabIndex = 180;
            this.label22.Text = "手机";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtsj
            // 
            this.txtsj.Location = new System.Drawing.Point(62, 62);
            this.txtsj.MaxLength = 14;
            this.txtsj.Name = "txtsj";
            this.txtsj.Size = new System.Drawing.Size(117, 21);
            this.txtsj.TabIndex = 177;
            // 
            // txtlxr
            // 
            this.txtlxr.Location = new System.Drawing.Point(62, 26);
            this.txtlxr.MaxLength = 14;
            this.txtlxr.Name = "txtlxr";
            this.txtlxr.Size = new System.Drawing.Size(117, 21);
            this.txtlxr.TabIndex = 175;
            // 
            // label8
            // 
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(14, 101);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(42, 20);
            this.label8.TabIndex = 179;
            this.label8.Text = "电话";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label14
            // 
            this.label14.ForeColor = System.Drawing.Color.Black;
            this.label14.Location = new System.Drawing.Point(10, 25);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(48, 20);
            this.label14.TabIndex = 178;
            this.label14.Text = "联系人";
            this.label14.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // txtdh
            // 
            this.txtdh.Location = new System.Drawing.Point(62, 100);
            this.txtdh.MaxLength = 14;
            this.txtdh.Name = "txtdh";
            this.txtdh.Size = new System.Drawing.Size(117, 21);
            this.txtdh.TabIndex = 176;
            // 
            // cmdok
            // 
            this.cmdok.Location = new System.Drawing.Point(76, 138);
            this.cmdok.Name = "cmdok";
            this.cmdok.Size = new System.Drawing.Size(74, 27);
            this.cmdok.TabIndex = 181;
            this.cmdok.Text = "保存";
            this.cmdok.UseVisualStyleBackColor = true;
            this.cmdok.Click += new System.EventHandler(this.cmdok_Click);
            // 
            // FormCustomerLinkManAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(208, 177);
            this.Controls.Add(this.cmdok);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.txtsj);
            this.Controls.Add(this.txtlxr);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.txtdh);
            this.MaximizeBox = false;
            this.Name = "FormCustomerLinkManAdd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "客户更多联系人添加";
            this.Load += new System.EventHandler(this.客户更多联系人添加_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox txtsj;
        private System.Windows.Forms.TextBox txtlxr;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtdh;
        private System.Windows.Forms.Button cmdok;
    }
}
