/*
 * Shows a fixed About dialog whose labels are filled on Load from Server settings and from the
 * first row of SOLROTIAAbout; the OK button closes it.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace SOLROTIA
{
    /// <summary>
    /// 关于：系统名称与版本、版本类型(Server.CurBb)、注册公司、试用状态及试用期最后一天
    /// </summary>
    public class FormAbout : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label lblxt;
        private System.Windows.Forms.Label lblbb;
        private System.Windows.Forms.Label lblgs;
        private System.Windows.Forms.Label lblsy;
        private System.Windows.Forms.Label lblwz;
        private System.Windows.Forms.Button cmdok;

        public FormAbout()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblxt = new System.Windows.Forms.Label();
            this.lblbb = new System.Windows.Forms.Label();
            this.lblgs = new System.Windows.Forms.Label();
            this.lblsy = new System.Windows.Forms.Label();
            this.lblwz = new System.Windows.Forms.Label();
            this.cmdok = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblxt
            // 
            this.lblxt.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold);
            this.lblxt.Location = new System.Drawing.Point(20, 20);
            this.lblxt.Name = "lblxt";
            this.lblxt.Size = new System.Drawing.Size(340, 24);
            // 
            // lblbb
            // 
            this.lblbb.Location = new System.Drawing.Point(20, 56);
            this.lblbb.Name = "lblbb";
            this.lblbb.Size = new System.Drawing.Size(340, 20);
            // 
            // lblgs
            // 
            this.lblgs.Location = new System.Drawing.Point(20, 82);
            this.lblgs.Name = "lblgs";
            this.lblgs.Size = new System.Drawing.Size(340, 20);
            // 
            // lblsy
            // 
            this.lblsy.Location = new System.Drawing.Point(20, 108);
            this.lblsy.Name = "lblsy";
            this.lblsy.Size = new System.Drawing.Size(340, 20);
            // 
            // lblwz
            // 
            this.lblwz.Location = new System.Drawing.Point(20, 134);
            this.lblwz.Name = "lblwz";
            this.lblwz.Size = new System.Drawing.Size(340, 20);
            this.lblwz.Text = "官方网站：http://www.vendor.example";
            // 
            // cmdok
            // 
            this.cmdok.Location = new System.Drawing.Point(150, 168);
            this.cmdok.Name = "cmdok";
            this.cmdok.Size = new System.Drawing.Size(75, 24);
            this.cmdok.Text = "确定";
            this.cmdok.Click += new System.EventHandler(this.cmdok_Click);
            // 
            // FormAbout
            // 
            this.AcceptButton = this.cmdok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(380, 206);
            this.Controls.Add(this.lblxt);
            this.Controls.Add(this.lblbb);
            this.Controls.Add(this.lblgs);
            this.Controls.Add(this.lblsy);
            this.Controls.Add(this.lblwz);
            this.Controls.Add(this.cmdok);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAbout";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "关于";
            this.Load += new System.EventHandler(this.FormAbout_Load);
            this.ResumeLayout(false);
        }

        private void FormAbout_Load(object sender, EventArgs e)
        {
            lblxt.Text = Server.SystemName + " V" + Server.SystemVersion;
            lblbb.Text = "版本：" + Server.CurBb;
            DataSet dataset = new DataSet();
            new DBFactory().CreatConnect().FillDataset("select * from [SOLROTIAAbout]", "about", dataset);
            // The company line is set only when SOLROTIAAbout has a row, and it reads that row's
            // first and third columns by position. The table's column order therefore matters, and
            // with no row the label stays blank.
            if (dataset.Tables["about"].Rows.Count > 0)
                lblgs.Text = "注册公司：" + dataset.Tables["about"].Rows[0][0] + "（" + dataset.Tables["about"].Rows[0][2] + "）";
            // Only IsBuy equal to 1 counts as registered; any other value shows the trial end date
            // from MaxDate.
            lblsy.Text = Server.IsBuy == 1 ? "已注册" : "试用版，试用期至 " + Server.MaxDate;
        }

        private void cmdok_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
