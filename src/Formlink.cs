/*
 * Backs up or restores the current database. Each button opens a file dialog that starts in the
 * configured auto-backup folder and filters for .bak files. Run then executes BACKUP or RESTORE
 * DATABASE for Server.Database with the chosen path as a parameter, logs the action and shows
 * either success or the exception message. Restore overwrites the database with REPLACE, so it
 * asks for confirmation first.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace SOLROTIA
{
    /// <summary>
    /// 数据备份与恢复：BACKUP/RESTORE DATABASE 到用户选择的文件，默认目录为其他设置的 数据自动备份目录
    /// </summary>
    public class Formlink : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button cmdbackup;
        private System.Windows.Forms.Button cmdrestore;
        DBFactory dbf = new DBFactory();
        DBConnect dbc;

        public Formlink()
        {
            InitializeComponent();
            dbc = dbf.CreatConnect();
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.cmdbackup = new System.Windows.Forms.Button();
            this.cmdrestore = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(20, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(300, 40);
            this.label1.Text = "备份：把数据库保存到文件。\r\n恢复：用备份文件替换当前数据库，之后请重新登录。";
            // 
            // cmdbackup
            // 
            this.cmdbackup.Location = new System.Drawing.Point(50, 75);
            this.cmdbackup.Name = "cmdbackup";
            this.cmdbackup.Size = new System.Drawing.Size(90, 26);
            this.cmdbackup.Text = "备份";
            this.cmdbackup.Click += new System.EventHandler(this.cmdbackup_Click);
            // 
            // cmdrestore
            // 
            this.cmdrestore.Location = new System.Drawing.Point(180, 75);
            this.cmdrestore.Name = "cmdrestore";
            this.cmdrestore.Size = new System.Drawing.Size(90, 26);
            this.cmdrestore.Text = "恢复";
            this.cmdrestore.Click += new System.EventHandler(this.cmdrestore_Click);
            // 
            // Formlink
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(330, 120);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmdbackup);
            this.Controls.Add(this.cmdrestore);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "Formlink";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "数据备份与恢复";
            this.ResumeLayout(false);
        }

        private void Dialog(FileDialog d)
        {
            d.InitialDirectory = new ExportTo.OtherOption().OptionValue("数据自动备份目录");
            d.Filter = "数据库备份(*.bak)|*.bak|所有文件(*.*)|*.*";
        }

        private void cmdbackup_Click(object sender, EventArgs e)
        {
            SaveFileDialog d = new SaveFileDialog();
            Dialog(d);
            // The suggested name is the database name, an underscore and today's date as yyyyMMdd.
            d.FileName = Server.Database + "_" + DateTime.Now.ToString("yyyyMMdd") + ".bak";
            if (d.ShowDialog() == DialogResult.OK)
                Run("backup database [" + Server.Database + "] to disk=@p0", "备份", d.FileName);
        }

        private void cmdrestore_Click(object sender, EventArgs e)
        {
            OpenFileDialog d = new OpenFileDialog();
            Dialog(d);
            // The && short-circuits, so the confirmation box appears only after a file is chosen.
            if (d.ShowDialog() == DialogResult.OK && MessageBox.Show("恢复将用备份文件替换当前全部数据，恢复吗？", Server.SystemName, MessageBoxButtons.OKCancel) == DialogResult.OK)
                Run("restore database [" + Server.Database + "] from disk=@p0 with replace", "恢复", d.FileName);
        }

        private void Run(string sql, string action, string file)
        {
            try
            {
                // The database name is bracketed into the SQL text because identifiers cannot be
                // parameters. The file path is passed as an absolute path because SQL Server, not
                // this program, opens the file.
                dbc.UpdateBySql(sql, Path.GetFullPath(file));
                Aqsj.aqsj("数据备份", action, file);
                MessageBox.Show(action + "完成！" + file);
            }
            catch (Exception ex)
            {
                // On any failure the log entry is skipped.
                MessageBox.Show(action + "失败：" + ex.Message);
            }
        }
    }
}
