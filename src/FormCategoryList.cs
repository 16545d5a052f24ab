/*
 * Maintains a single-column category table whose table name, column name and window name all come
 * from the constructor. loaddatagrid reloads every row into both the grid and the combo's items. A
 * grid click stores the row's first cell in curgdid, copies it into the combo and enables modify
 * and delete. Add, modify and delete all pass through Run, which refuses empty combo text,
 * executes a parameterized statement, and on "ok" disables modify and delete, reloads the list and
 * writes an audit record through Aqsj.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace SOLROTIA
{
    /// <summary>
    /// 收支种类、考勤类别这类只有一列的类别表：列表，添加、修改、删除；
    /// Formszzl、FormWorkTimeCategory 以表名、列名和窗体名用它
    /// </summary>
    public class FormCategoryList : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Button cmdcls;
        private System.Windows.Forms.Button cmdadd;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Button cmdmod;
        private System.Windows.Forms.ComboBox comblb;
        private System.Windows.Forms.Label label1;
        DBFactory dbf = new DBFactory();
        DBConnect dbc;
        DataSet dataset = new DataSet();
        private string curgdid;
        readonly string table, column, 窗体;

        public FormCategoryList(string table, string column, string 窗体)
        {
            InitializeComponent();
            dbc = dbf.CreatConnect();
            this.table = table;
            this.column = column;
            this.窗体 = 窗体;
            Text = 窗体 + "设置";
            groupBox1.Text = column + "列表";
            label1.Text = column + "：";
        }

        private void InitializeComponent()
        {
            this.cmdcls = new System.Windows.Forms.Button();
            this.cmdadd = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.cmdmod = new System.Windows.Forms.Button();
            this.comblb = new System.Windows.Forms.ComboBox();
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
            this.cmdcls.Text = "删除";
            this.cmdcls.Click += new System.EventHandler(this.cmdcls_Click);
            // 
            // cmdadd
            // 
            this.cmdadd.Location = new System.Drawing.Point(200, 89);
            this.cmdadd.Name = "cmdadd";
            this.cmdadd.Size = new System.Drawing.Size(94, 24);
            this.cmdadd.Text = "添 加";
            this.cmdadd.Click += new System.EventHandler(this.cmdadd_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dataGridView1);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(168, 186);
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
            this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            // 
            // cmdmod
            // 
            this.cmdmod.Enabled = false;
            this.cmdmod.Location = new System.Drawing.Point(200, 130);
            this.cmdmod.Name = "cmdmod";
            this.cmdmod.Size = new System.Drawing.Size(94, 24);
            this.cmdmod.Text = "修 改";
            this.cmdmod.Click += new System.EventHandler(this.cmdmod_Click);
            // 
            // comblb
            // 
            this.comblb.Location = new System.Drawing.Point(200, 53);
            this.comblb.Name = "comblb";
            this.comblb.Size = new System.Drawing.Size(96, 20);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(198, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(96, 24);
            // 
            // FormCategoryList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(315, 220);
            this.Controls.Add(this.cmdcls);
            this.Controls.Add(this.cmdadd);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.cmdmod);
            this.Controls.Add(this.comblb);
            this.Controls.Add(this.label1);
            this.MaximizeBox = false;
            this.Name = "FormCategoryList";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.FormCategoryList_Load);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
        }

        private void FormCategoryList_Load(object sender, EventArgs e)
        {
            loaddatagrid();
        }

        private void loaddatagrid()
        {
            dataset.Clear();
            dbc.FillDataset("select * from " + table, "Table", dataset);
            dataGridView1.DataSource = dataset.Tables["Table"];
            comblb.Items.Clear();
            foreach (DataRow d in dataset.Tables["Table"].Rows)
                comblb.Items.Add(d[0].ToString());
        }

        /// <summary>
        /// 执行一条带 @p0 的语句，成功后刷新列表并记录审计；空名称不执行
        /// </summary>
        private void Run(string sql, string action, params object[] values)
        {
            // The check reads the combo text even for delete, so a delete also needs a non-empty
            // combo; a grid click fills it.
            if (comblb.Text.Trim() == "")
            {
                MessageBox.Show("请填写" + column + "！");
                return;
            }
            try
            {
                if (dbc.UpdateBySql(sql, values) == "ok")
                {
                    MessageBox.Show(action + "完成！");
                    // Disabling modify and delete after success means curgdid is only used again
                    // after a new grid click selects a row.
                    cmdmod.Enabled = false;
                    cmdcls.Enabled = false;
                    loaddatagrid();
                    // The audit text is the SQL statement followed by the trimmed combo text.
                    Aqsj.aqsj(窗体, action, sql + " " + comblb.Text.Trim());
                }
            }
            catch (Exception err)
            {
                MessageBox.Show("无法完成，请检查所填数据格式是否正确，网络状况是否良好！" + err.Message, "错误");
            }
        }

        protected void cmdadd_Click(object sender, EventArgs e)
        {
            Run("insert into " + table + "(" + column + ") values (@p0)", "添加", comblb.Text.Trim());
        }

        protected void cmdmod_Click(object sender, EventArgs e)
        {
            // @p1 is curgdid, the value clicked in the grid. Renaming "差旅" to "交通" therefore
            // updates the rows where the column equals "差旅".
            Run("update " + table + " set " + column + "=@p0 where " + column + "=@p1", "修改", comblb.Text.Trim(), curgdid);
        }

        protected void cmdcls_Click(object sender, EventArgs e)
        {
            Run("delete from " + table + " where " + column + "=@p0", "删除", curgdid);
        }

        protected void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridView1.SelectedCells.Count > 0)
            {
                // Column 0 is taken as the category value, matching loaddatagrid, which fills the
                // combo from d[0].
                curgdid = dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[0].Value.ToString();
                comblb.Text = curgdid;
                cmdcls.Enabled = true;
                cmdmod.Enabled = true;
            }
        }
    }
}
