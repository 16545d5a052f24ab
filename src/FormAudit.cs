/*
 * Shows DPSAudit rows newest first in a read-only grid, filtered by a date range and optionally by
 * operator, and can empty the whole table or export the grid. The constructor enables query and
 * clear from two ClassGrant flags. The load handler sets a 30-day default range, fills the
 * operator box from the distinct operators already in the table, and runs the first query only
 * when the query flag is set. Load, query and clear all end in loaddatagrid, which refills one
 * DataSet table and rebinds the grid.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace SOLROTIA
{
    /// <summary>
    /// 安全审计：DPSAudit 按日期倒序，按日期范围和操作者查询；清空（安全审计清空）本身记入审计；导出
    /// </summary>
    public class FormAudit : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker dtpbegin;
        private System.Windows.Forms.DateTimePicker dtpend;
        private System.Windows.Forms.ComboBox combczz;
        private System.Windows.Forms.Button cmdfind;
        private System.Windows.Forms.Button cmdclear;
        private System.Windows.Forms.Button cmdexcel;
        private System.Windows.Forms.DataGridView dataGridView1;
        DBFactory dbf = new DBFactory();
        DBConnect dbc;
        DataSet dataset = new DataSet();

        public FormAudit()
        {
            InitializeComponent();
            dbc = dbf.CreatConnect();
            cmdfind.Enabled = ClassGrant.安全审计;
            cmdclear.Enabled = ClassGrant.安全审计清空;
        }

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.dtpbegin = new System.Windows.Forms.DateTimePicker();
            this.dtpend = new System.Windows.Forms.DateTimePicker();
            this.combczz = new System.Windows.Forms.ComboBox();
            this.cmdfind = new System.Windows.Forms.Button();
            this.cmdclear = new System.Windows.Forms.Button();
            this.cmdexcel = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.dtpbegin);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.dtpend);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.combczz);
            this.panel1.Controls.Add(this.cmdfind);
            this.panel1.Controls.Add(this.cmdclear);
            this.panel1.Controls.Add(this.cmdexcel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(900, 40);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 20);
            this.label1.Text = "日期：";
            // 
            // dtpbegin
            // 
            this.dtpbegin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpbegin.Location = new System.Drawing.Point(50, 9);
            this.dtpbegin.Name = "dtpbegin";
            this.dtpbegin.Size = new System.Drawing.Size(110, 21);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(165, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(20, 20);
            this.label2.Text = "至";
            // 
            // dtpend
            // 
            this.dtpend.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpend.Location = new System.Drawing.Point(188, 9);
            this.dtpend.Name = "dtpend";
            this.dtpend.Size = new System.Drawing.Size(110, 21);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(310, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(55, 20);
            this.label3.Text = "操作者：";
            // 
            // combczz
            // 
            this.combczz.Location = new System.Drawing.Point(365, 9);
            this.combczz.Name = "combczz";
            this.combczz.Size = new System.Drawing.Size(110, 20);
            // 
            // cmdfind
            // 
            this.cmdfind.Location = new System.Drawing.Point(490, 7);
            this.cmdfind.Name = "cmdfind";
            this.cmdfind.Size = new System.Drawing.Size(75, 24);
            this.cmdfind.Text = "查询";
            this.cmdfind.Click += new System.EventHandler(this.cmdfind_Click);
            // 
            // cmdclear
            // 
            this.cmdclear.Location = new System.Drawing.Point(575, 7);
            this.cmdclear.Name = "cmdclear";
            this.cmdclear.Size = new System.Drawing.Size(75, 24);
            this.cmdclear.Text = "清空";
            this.cmdclear.Click += new System.EventHandler(this.cmdclear_Click);
            // 
            // cmdexcel
            // 
            this.cmdexcel.Location = new System.Drawing.Point(660, 7);
            this.cmdexcel.Name = "cmdexcel";
            this.cmdexcel.Size = new System.Drawing.Size(75, 24);
            this.cmdexcel.Text = "导出";
            this.cmdexcel.Click += new System.EventHandler(this.cmdexcel_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowTemplate.Height = 23;
            // 
            // FormAudit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.panel1);
            this.Name = "FormAudit";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "安全审计";
            this.Load += new System.EventHandler(this.FormAudit_Load);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
        }

        private void FormAudit_Load(object sender, EventArgs e)
        {
            dtpbegin.Value = DateTime.Today.AddDays(-30);
            dtpend.Value = DateTime.Today;
            dbc.FillDataset("select distinct 操作者 from DPSAudit", "czz", dataset);
            foreach (DataRow d in dataset.Tables["czz"].Rows)
                combczz.Items.Add(d[0].ToString());
            if (ClassGrant.安全审计)
                loaddatagrid();
        }

        private void loaddatagrid()
        {
            // The end is exclusive: a range of 1st to 3rd becomes 日期>=1st 00:00 and 日期<4th 00:00,
            // so every time on the 3rd is included.
            string sql = "select 日期,操作者,窗体,动作,语句 from DPSAudit where 日期>=@p0 and 日期<@p1";
            if (combczz.Text.Trim() != "")
                sql += " and 操作者=@p2";
            // Empties the table left by the previous query before it is filled again under the
            // same name "zdsb".
            if (dataset.Tables["zdsb"] != null)
                dataset.Tables["zdsb"].Clear();
            dbc.FillDataset(sql + " order by 日期 desc", "zdsb", dataset, dtpbegin.Value.Date, dtpend.Value.Date.AddDays(1), combczz.Text.Trim());
            dataGridView1.DataSource = dataset.Tables["zdsb"];
        }

        private void cmdfind_Click(object sender, EventArgs e)
        {
            loaddatagrid();
        }

        private void cmdclear_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("清空点确定按钮，不清空点取消按钮，清空全部审计记录吗？", Server.SystemName, MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                return;
            string sql = "delete from DPSAudit";
            dbc.DeleteBySql(sql);
            // Logged after the delete, and the reload that follows re-reads the table.
            Aqsj.aqsj("安全审计", "清空", sql);
            loaddatagrid();
        }

        private void cmdexcel_Click(object sender, EventArgs e)
        {
            ExportTo.Excel(dataGridView1);
        }
    }
}
