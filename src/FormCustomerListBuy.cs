/*
 * Shows a fixed, read-only dialog that points the user to the typical customer list on the
 * official website. One button opens the site in a browser process and the other closes the
 * dialog.
 */
using System;
using System.Windows.Forms;

namespace SOLROTIA
{
    /// <summary>
    /// 典型客户列表：只读说明，列表本身在官方网站上（与帮助菜单的 官方网站 相同的打开方式）
    /// </summary>
    public class FormCustomerListBuy : System.Windows.Forms.Form
    {
        private System.Windows.Forms.TextBox txtlist;
        private System.Windows.Forms.Button cmdweb;
        private System.Windows.Forms.Button cmdok;

        public FormCustomerListBuy()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.txtlist = new System.Windows.Forms.TextBox();
            this.cmdweb = new System.Windows.Forms.Button();
            this.cmdok = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // txtlist
            // 
            this.txtlist.Location = new System.Drawing.Point(12, 12);
            this.txtlist.Multiline = true;
            this.txtlist.Name = "txtlist";
            this.txtlist.ReadOnly = true;
            this.txtlist.Size = new System.Drawing.Size(360, 120);
            this.txtlist.Text = "使用本软件的典型客户列表发布在官方网站：\r\nhttp://www.vendor.example";
            // 
            // cmdweb
            // 
            this.cmdweb.Location = new System.Drawing.Point(90, 145);
            this.cmdweb.Name = "cmdweb";
            this.cmdweb.Size = new System.Drawing.Size(90, 24);
            this.cmdweb.Text = "官方网站";
            this.cmdweb.Click += new System.EventHandler(this.cmdweb_Click);
            // 
            // cmdok
            // 
            this.cmdok.Location = new System.Drawing.Point(200, 145);
            this.cmdok.Name = "cmdok";
            this.cmdok.Size = new System.Drawing.Size(90, 24);
            this.cmdok.Text = "确定";
            this.cmdok.Click += new System.EventHandler(this.cmdok_Click);
            // 
            // FormCustomerListBuy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 182);
            this.Controls.Add(this.txtlist);
            this.Controls.Add(this.cmdweb);
            this.Controls.Add(this.cmdok);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "FormCustomerListBuy";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "典型客户列表";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void cmdweb_Click(object sender, EventArgs e)
        {
            // Starts the browser as a separate process and returns at once, without waiting for it
            // or checking that it opened.
            System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("iexplore.exe", "http://www.vendor.example"));
        }

        private void cmdok_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
