using System;
using System.Windows.Forms;

namespace SOLROTIA
{
    /// <summary>
    /// 修改当前登录用户的密码
    /// </summary>
    public class FormMima : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtold;
        private System.Windows.Forms.TextBox txtnew;
        private System.Windows.Forms.TextBox txtnew2;
        private System.Windows.Forms.Button cmdok;
        private System.Windows.Forms.Button cmdcancel;
        DBFactory dbf = new DBFactory();
        DBConnect dbc;

        public FormMima()
        {
            InitializeComponent();
            dbc = dbf.CreatConnect();
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtold = new System.Windows.Forms.TextBox();
            this.txtnew = new System.Windows.Forms.TextBox();
            this.txtnew2 = new System.Windows.Forms.TextBox();
            this.cmdok = new System.Windows.Forms.Button();
            this.cmdcancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(20, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 20);
            this.label1.Text = "原密码：";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(20, 56);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 20);
            this.label2.Text = "新密码：";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(20, 89);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(80, 20);
            this.label3.Text = "确认新密码：";
            // 
            // txtold
            // 
            this.txtold.Location = new System.Drawing.Point(104, 20);
            this.txtold.Name = "txtold";
            this.txtold.PasswordChar = '*';
            this.txtold.Size = new System.Drawing.Size(150, 21);
            this.txtold.TabIndex = 0;
            // 
            // txtnew
            // 
            this.txtnew.Location = new System.Drawing.Point(104, 53);
            this.txtnew.Name = "txtnew";
            this.txtnew.PasswordChar = '*';
            this.txtnew.Size = new System.Drawing.Size(150, 21);
            this.txtnew.TabIndex = 1;
            // 
            // txtnew2
            // 
            this.txtnew2.Location = new System.Drawing.Point(104, 86);
            this.txtnew2.Name = "txtnew2";
            this.txtnew2.PasswordChar = '*';
            this.txtnew2.Size = new System.Drawing.Size(150, 21);
            this.txtnew2.TabIndex = 2;
            // 
            // cmdok
            // 
            this.cmdok.Location = new System.Drawing.Point(60, 126);
            this.cmdok.Name = "cmdok";
            this.cmdok.Size = new System.Drawing.Size(75, 24);
            this.cmdok.TabIndex = 3;
            this.cmdok.Text = "确定";
            this.cmdok.Click += new System.EventHandler(this.cmdok_Click);
            // 
            // cmdcancel
            // 
            this.cmdcancel.Location = new System.Drawing.Point(160, 126);
            this.cmdcancel.Name = "cmdcancel";
            this.cmdcancel.Size = new System.Drawing.Size(75, 24);
            this.cmdcancel.TabIndex = 4;
            this.cmdcancel.Text = "取消";
            this.cmdcancel.Click += new System.EventHandler(this.cmdcancel_Click);
            // 
            // FormMima
            // 
            this.AcceptButton = this.cmdok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 170);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtold);
            this.Controls.Add(this.txtnew);
            this.Controls.Add(this.txtnew2);
            this.Controls.Add(this.cmdok);
            this.Controls.Add(this.cmdcancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormMima";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "修改密码";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void cmdok_Click(object sender, EventArgs e)
        {
            // An empty user id means nobody is logged in.
            if (Server.CurUserId == "")
            {
                MessageBox.Show("请先登录");
                return;
            }
            // The old password is trimmed, hashed and compared against the cached hash in
            // Server.CurUserPwd, not against the database.
            if (MD5Method.Encrypto(txtold.Text.Trim()) != Server.CurUserPwd)
            {
                MessageBox.Show("原密码错误！");
                return;
            }
            // This compares the untrimmed text, while the hash stored below uses the trimmed text.
            if (txtnew.Text != txtnew2.Text)
            {
                MessageBox.Show("两次输入的新密码不一致！");
                return;
            }
            try
            {
                string pwd = MD5Method.Encrypto(txtnew.Text.Trim());
                string sql = "update DPSUser set 密码=@p0 where 用户编号=@p1";
                if (dbc.UpdateBySql(sql, pwd, Server.CurUserId) == "ok")
                {
                    // The cache is updated only after the database reports "ok", so the next
                    // change checks against the new hash.
                    Server.CurUserPwd = pwd;
                    // The audit entry records the user name, never the password.
                    Aqsj.aqsj("修改密码", "修改", Server.CurUserName);
                    MessageBox.Show("密码修改完成！");
                    Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void cmdcancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
