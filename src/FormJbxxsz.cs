using System;
using System.Data;
using System.Windows.Forms;

namespace SOLROTIA
{
    /// <summary>
    /// 公司信息设置：地址、电话、传真、网址、Email 存于 SOLROTIAAbout（公司名称由注册窗口填写）
    /// </summary>
    public class FormJbxxsz : System.Windows.Forms.Form
    {
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtdz;
        private System.Windows.Forms.TextBox txtdh;
        private System.Windows.Forms.TextBox txtcz;
        private System.Windows.Forms.TextBox txtwz;
        private System.Windows.Forms.TextBox txtemail;
        private System.Windows.Forms.Button cmdsave;
        private System.Windows.Forms.Button cmdcancel;
        DBFactory dbf = new DBFactory();
        DBConnect dbc;
        DataSet dataset = new DataSet();

        public FormJbxxsz()
        {
            InitializeComponent();
            dbc = dbf.CreatConnect();
        }

        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtdz = new System.Windows.Forms.TextBox();
            this.txtdh = new System.Windows.Forms.TextBox();
            this.txtcz = new System.Windows.Forms.TextBox();
            this.txtwz = new System.Windows.Forms.TextBox();
            this.txtemail = new System.Windows.Forms.TextBox();
            this.cmdsave = new System.Windows.Forms.Button();
            this.cmdcancel = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.txtdz);
            this.groupBox1.Controls.Add(this.txtdh);
            this.groupBox1.Controls.Add(this.txtcz);
            this.groupBox1.Controls.Add(this.txtwz);
            this.groupBox1.Controls.Add(this.txtemail);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(380, 180);
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "公司信息";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(16, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 20);
            this.label1.Text = "公司地址：";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(16, 57);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 20);
            this.label2.Text = "公司电话：";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(16, 87);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(70, 20);
            this.label3.Text = "公司传真：";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(16, 117);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(70, 20);
            this.label4.Text = "公司网址：";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(16, 147);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(70, 20);
            this.label5.Text = "公司Email：";
            // 
            // txtdz
            // 
            this.txtdz.Location = new System.Drawing.Point(92, 24);
            this.txtdz.Name = "txtdz";
            this.txtdz.Size = new System.Drawing.Size(270, 21);
            this.txtdz.TabIndex = 0;
            // 
            // txtdh
            // 
            this.txtdh.Location = new System.Drawing.Point(92, 54);
            this.txtdh.Name = "txtdh";
            this.txtdh.Size = new System.Drawing.Size(270, 21);
            this.txtdh.TabIndex = 1;
            // 
            // txtcz
            // 
            this.txtcz.Location = new System.Drawing.Point(92, 84);
            this.txtcz.Name = "txtcz";
            this.txtcz.Size = new System.Drawing.Size(270, 21);
            this.txtcz.TabIndex = 2;
            // 
            // txtwz
            // 
            this.txtwz.Location = new System.Drawing.Point(92, 114);
            this.txtwz.Name = "txtwz";
            this.txtwz.Size = new System.Drawing.Size(270, 21);
            this.txtwz.TabIndex = 3;
            // 
            // txtemail
            // 
            this.txtemail.Location = new System.Drawing.Point(92, 144);
            this.txtemail.Name = "txtemail";
            this.txtemail.Size = new System.Drawing.Size(270, 21);
            this.txtemail.TabIndex = 4;
            // 
            // cmdsave
            // 
            this.cmdsave.Location = new System.Drawing.Point(110, 204);
            this.cmdsave.Name = "cmdsave";
            this.cmdsave.Size = new System.Drawing.Size(75, 24);
            this.cmdsave.TabIndex = 5;
            this.cmdsave.Text = "保存";
            this.cmdsave.Click += new System.EventHandler(this.cmdsave_Click);
            // 
            // cmdcancel
            // 
            this.cmdcancel.Location = new System.Drawing.Point(220, 204);
            this.cmdcancel.Name = "cmdcancel";
            this.cmdcancel.Size = new System.Drawing.Size(75, 24);
            this.cmdcancel.TabIndex = 6;
            this.cmdcancel.Text = "取消";
            this.cmdcancel.Click += new System.EventHandler(this.cmdcancel_Click);
            // 
            // FormJbxxsz
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(404, 242);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.cmdsave);
            this.Controls.Add(this.cmdcancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "FormJbxxsz";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "公司信息设置";
            this.Load += new System.EventHandler(this.FormJbxxsz_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        private void FormJbxxsz_Load(object sender, EventArgs e)
        {
            // The row count loaded here decides later whether save updates or inserts.
            dbc.FillDataset("select * from SOLROTIAAbout", "about", dataset);
            if (dataset.Tables["about"].Rows.Count > 0)
            {
                DataRow row = dataset.Tables["about"].Rows[0];
                // A null column gives DBNull, and its ToString is empty, so the box stays blank.
                txtdz.Text = row["公司地址"].ToString();
                txtdh.Text = row["公司电话"].ToString();
                txtcz.Text = row["公司传真"].ToString();
                txtwz.Text = row["公司网址"].ToString();
                txtemail.Text = row["公司Email"].ToString();
            }
        }

        private void cmdsave_Click(object sender, EventArgs e)
        {
            try
            {
                // The update has no where clause, so it writes every row. The table is handled as
                // a single company record.
                string sql = dataset.Tables["about"].Rows.Count > 0
                    ? "update SOLROTIAAbout set 公司地址=@p0,公司电话=@p1,公司传真=@p2,公司网址=@p3,公司Email=@p4"
                    : "insert into SOLROTIAAbout(公司地址,公司电话,公司传真,公司网址,公司Email) values(@p0,@p1,@p2,@p3,@p4)";
                // Only an "ok" result logs, registers and closes. Any other result leaves the form
                // open with no message.
                if (dbc.UpdateBySql(sql, txtdz.Text.Trim(), txtdh.Text.Trim(), txtcz.Text.Trim(), txtwz.Text.Trim(), txtemail.Text.Trim()) == "ok")
                {
                    Aqsj.aqsj("公司信息设置", "确定", sql);
                    new Reg().reg();
                    MessageBox.Show("保存完成！");
                    Close();
                }
            }
            catch (Exception ex)
            {
                // Exceptions are shown as-is, and the form stays open so the user can retry.
                MessageBox.Show(ex.Message);
            }
        }

        private void cmdcancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
