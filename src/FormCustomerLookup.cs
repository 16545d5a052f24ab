/*
 * Edits a one-column option table whose table and column names come from the constructor, so one
 * class serves several lookup lists. Clicking a row copies its value into both curgdid and the
 * text box; these then act as the old value and the new value for update and delete. Run wraps
 * every write: it shows a message, reloads the grid, records an audit entry and returns whether it
 * succeeded, so the handlers know when to disable the edit buttons.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace SOLROTIA
{
    /// <summary>
    /// 客户行业、客户来源、客户类型这类只有一列的选项表，做法同 FormRewardCategory；
    /// FormCustomerAdd 以第一列填下拉框
    /// </summary>
    public class FormCustomerLookup : Form
    {
        DBFactory dbf = new DBFactory();
        DBConnect dbc;
        DataSet dataset = new DataSet();
        /// <summary>
        /// table and column are spliced into every statement exactly as given, so they must be a
        /// real table name and column name; 窗体 supplies the titles and the audit source.
        /// </summary>
        readonly string table, column, 窗体;
        /// <summary>
        /// Value of the last clicked row, empty until a click; update and delete match on it, so it
        /// must still equal the stored value.
        /// </summary>
        string curgdid = "";

        public FormCustomerLookup(string table, string column, string 窗体)
        {
            InitializeComponent();
            dbc = dbf.CreatConnect();
            this.table = table;
            this.column = column;
            this.窗体 = 窗体;
            Text = 窗体 + "设置";
            groupBox1.Text = 窗体 + "列表";
            label1.Text = column + "：";
        }

        private void FormCustomerLookup_Load(object sender, EventArgs e)
        {
            loaddatagrid();
        }

        private void loaddatagrid()
        {
            // A new DataSet each time, so the previous result is replaced rather than appended to.
            dataset = new DataSet();
            dbc.FillDataset("select " + column + " from " + table, "Table", dataset);
            dataGridView1.DataSource = dataset.Tables["Table"];
        }

        /// <summary>
        /// Runs the write and audits it when it succeeds; 添加/修改/删除 share it.
        /// </summary>
        bool Run(string 动作, string done, string sql, params object[] values)
        {
            try
            {
                dbc.UpdateBySql(sql, values);
                MessageBox.Show(done);
                loaddatagrid();
                // The audit text is the statement followed by its comma-joined parameters; for
                // example, an update logs the SQL, then the new value and the old value.
                Aqsj.aqsj(窗体, 动作, sql + " " + string.Join(",", values));
                return true;
            }
            catch (Exception err)
            {
                MessageBox.Show("无法完成，请检查所填数据格式是否正确，网络状况是否良好！" + err.Message, "错误");
                return false;
            }
        }

        protected void cmdadd_Click(object sender, EventArgs e)
        {
            Run("添加", "该添加完成", "insert into " + table + "(" + column + ") values (@p0)", txtlb.Text.Trim());
        }

        protected void cmdmod_Click(object sender, EventArgs e)
        {
            // @p0 is the edited text and @p1 the old value from curgdid, so every row holding the
            // old value is renamed. After success the old selection no longer matches a row, so
            // both buttons are disabled.
            if (Run("修改", "修改完成！", "update " + table + " set " + column + "=@p0 where " + column + "=@p1", txtlb.Text.Trim(), curgdid))
                cmdmod.Enabled = cmdcls.Enabled = false;
        }

        protected void cmdcls_Click(object sender, EventArgs e)
        {
            // Removes every row equal to curgdid, so duplicate values are deleted together.
            if (Run("删除", "删除完成！", "delete from " + table + " where " + column + "=@p0", curgdid))
                cmdmod.Enabled = cmdcls.Enabled = false;
        }

        protected void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header click gives RowIndex -1 and has no row to read.
            if (e.RowIndex < 0) return;
            curgdid = dataGridView1.Rows[e.RowIndex].Cells[0].Value.ToString();
            txtlb.Text = curgdid;
            cmdmod.Enabled = cmdcls.Enabled = true;
        }

        private void InitializeComponent()
        {
            this.cmdcls = new System.Windows.Forms.Button();
            this.cmdadd = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.cmdmod = new System.Windows.Forms.Button();
            this.txtlb = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // cmdcls
            // 
            this.cmdcls.Enabled = false;
            this.cmdcls.Location = new System.Drawing.Point(200, 167);
            this.cmdcls.Name = "cmdcls";
            this.cmdcls.Size = new System.Drawing.Size(94, 24);
            this.cmdcls.TabIndex = 1145;
            this.cmdcls.Text = "删除";
            this.cmdcls.Click += new System.EventHandler(this.cmdcls_Click);
            // 
            // cmdadd
            // 
            this.cmdadd.Location = new System.Drawing.Point(200, 89);
            this.cmdadd.Name = "cmdadd";
            this.cmdadd.Size = new System.Drawing.Size(94, 24);
            this.cmdadd.TabIndex = 1143;
            this.cmdadd.Text = "添 加";
            this.cmdadd.Click += new System.EventHandler(this.cmdadd_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dataGridView1);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(168, 186);
            this.groupBox1.TabIndex = 1141;
            this.groupBox1.TabStop = false;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(6, 20);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.Size = new System.Drawing.Size(156, 159);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            // 
            // cmdmod
            // 
            this.cmdmod.Enabled = false;
            this.cmdmod.Location = new System.Drawing.Point(200, 130);
            this.cmdmod.Name = "cmdmod";
            this.cmdmod.Size = new System.Drawing.Size(94, 24);
            this.cmdmod.TabIndex = 1144;
            this.cmdmod.Text = "修 改";
            this.cmdmod.Click += new System.EventHandler(this.cmdmod_Click);
            // 
            // txtlb
            // 
            this.txtlb.Location = new System.Drawing.Point(200, 53);
            this.txtlb.Name = "txtlb";
            this.txtlb.Size = new System.Drawing.Size(96, 21);
            this.txtlb.TabIndex = 1142;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(198, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(96, 24);
            this.label1.TabIndex = 1146;
            // 
            // FormCustomerLookup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(315, 220);
            this.Controls.Add(this.cmdcls);
            this.Controls.Add(this.cmdadd);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.cmdmod);
            this.Controls.Add(this.txtlb);
            this.Controls.Add(this.label1);
            this.MaximizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.FormCustomerLookup_Load);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button cmdcls;
        private System.Windows.Forms.Button cmdadd;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Button cmdmod;
        protected System.Windows.Forms.TextBox txtlb;
        private System.Windows.Forms.Label label1;
    }
}
