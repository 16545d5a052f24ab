/*
 * Lists user accounts from DPSUser joined to their department, and enables the toolbar buttons
 * from ClassGrant flags. Row actions use Selected to read the user ID (column 0) or name (column
 * 1). Add, edit, find and grant open owned child forms. Delete and password reset run SQL through
 * dbc, write an Aqsj audit entry, and show a message. curselsqlstr and loaddatagrid are public, so
 * owned forms can change the listing query and rerun it.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace SOLROTIA
{
    /// <summary>
    /// 用户管理：DPSUser 列表，添加/编辑(FormUserAdd)、删除、查询(FormUserFind)、权限设置(FormGrant)、密码置空、导出
    /// </summary>
    public class FormUser : System.Windows.Forms.Form
    {
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButtonAdd;
        private System.Windows.Forms.ToolStripButton toolStripButtonEdit;
        private System.Windows.Forms.ToolStripButton toolStripButtonDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButtonFind;
        private System.Windows.Forms.ToolStripButton toolStripButtonGrant;
        private System.Windows.Forms.ToolStripButton toolStripButtonPwd;
        private System.Windows.Forms.ToolStripButton toolStripButtonToExcel;
        private System.Windows.Forms.DataGridView dataGridView1;
        DBFactory dbf = new DBFactory();
        DBConnect dbc;
        DataSet dataset = new DataSet();
        /// <summary>
        /// Newest hires come first. The column order of ClassUser.UserDisplayFileds decides what
        /// Selected(0) and Selected(1) read.
        /// </summary>
        public string curselsqlstr = "select " + ClassUser.UserDisplayFileds + " from DPSUser left join DPSDepartment on DPSUser.部门=DPSDepartment.部门编号 order by 入职日期 desc";

        public FormUser()
        {
            InitializeComponent();
            dbc = dbf.CreatConnect();
            // Runs after InitializeComponent because it sets Enabled on buttons that are created
            // there.
            Grant();
        }

        void Grant()
        {
            toolStripButtonAdd.Enabled = ClassGrant.用户管理;
            toolStripButtonEdit.Enabled = ClassGrant.用户管理;
            toolStripButtonDelete.Enabled = ClassGrant.用户管理;
            toolStripButtonGrant.Enabled = ClassGrant.权限设置;
            toolStripButtonPwd.Enabled = ClassGrant.密码置空;
        }

        private void InitializeComponent()
        {
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonAdd = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonEdit = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonFind = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonGrant = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonPwd = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonToExcel = new System.Windows.Forms.ToolStripButton();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.SystemColors.MenuBar;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonAdd,
            this.toolStripButtonEdit,
            this.toolStripButtonDelete,
            this.toolStripSeparator1,
            this.toolStripButtonFind,
            this.toolStripButtonGrant,
            this.toolStripButtonPwd,
            this.toolStripButtonToExcel});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(992, 39);
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButtonAdd
            // 
            this.toolStripButtonAdd.Name = "toolStripButtonAdd";
            this.toolStripButtonAdd.Size = new System.Drawing.Size(65, 36);
            this.toolStripButtonAdd.Text = "添加";
            this.toolStripButtonAdd.Click += new System.EventHandler(this.toolStripButtonAdd_Click);
            // 
            // toolStripButtonEdit
            // 
            this.toolStripButtonEdit.Name = "toolStripButtonEdit";
            this.toolStripButtonEdit.Size = new System.Drawing.Size(65, 36);
            this.toolStripButtonEdit.Text = "编辑";
            this.toolStripButtonEdit.Click += new System.EventHandler(this.toolStripButtonEdit_Click);
            // 
            // toolStripButtonDelete
            // 
            this.toolStripButtonDelete.Name = "toolStripButtonDelete";
            this.toolStripButtonDelete.Size = new System.Drawing.Size(65, 36);
            this.toolStripButtonDelete.Text = "删除";
            this.toolStripButtonDelete.Click += new System.EventHandler(this.toolStripButtonDelete_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            // 
            // toolStripButtonFind
            // 
            this.toolStripButtonFind.Name = "toolStripButtonFind";
            this.toolStripButtonFind.Size = new System.Drawing.Size(65, 36);
            this.toolStripButtonFind.Text = "查询";
            this.toolStripButtonFind.Click += new System.EventHandler(this.toolStripButtonFind_Click);
            // 
            // toolStripButtonGrant
            // 
            this.toolStripButtonGrant.Name = "toolStripButtonGrant";
            this.toolStripButtonGrant.Size = new System.Drawing.Size(65, 36);
            this.toolStripButtonGrant.Text = "权限设置";
            this.toolStripButtonGrant.Click += new System.EventHandler(this.toolStripButtonGrant_Click);
            // 
            // toolStripButtonPwd
            // 
            this.toolStripButtonPwd.Name = "toolStripButtonPwd";
            this.toolStripButtonPwd.Size = new System.Drawing.Size(65, 36);
            this.toolStripButtonPwd.Text = "密码置空";
            this.toolStripButtonPwd.Click += new System.EventHandler(this.toolStripButtonPwd_Click);
            // 
            // toolStripButtonToExcel
            // 
            this.toolStripButtonToExcel.Name = "toolStripButtonToExcel";
            this.toolStripButtonToExcel.Size = new System.Drawing.Size(65, 36);
            this.toolStripButtonToExcel.Text = "导出";
            this.toolStripButtonToExcel.Click += new System.EventHandler(this.toolStripButtonToExcel_Click);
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
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // FormUser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(992, 626);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "FormUser";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "用户管理";
            this.Load += new System.EventHandler(this.FormUser_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void FormUser_Load(object sender, EventArgs e)
        {
            loaddatagrid();
        }

        public void loaddatagrid()
        {
            // Drops the previous result's rows before FillDataset loads the current query into
            // "zdsb".
            dataset.Clear();
            dbc.FillDataset(curselsqlstr, "zdsb", dataset);
            dataGridView1.DataSource = dataset.Tables["zdsb"];
        }

        /// <summary>
        /// 选中行的第 col 列（0 用户编号，1 姓名）；没有选中时提示并返回 ""
        /// </summary>
        private string Selected(int col)
        {
            if (dataGridView1.SelectedRows.Count > 0)
                return dataGridView1.SelectedRows[0].Cells[col].Value.ToString();
            // Falls back to the row of the first selected cell when no whole row is selected.
            if (dataGridView1.SelectedCells.Count > 0)
                return dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[col].Value.ToString();
            MessageBox.Show("请选择列表中的用户！");
            return "";
        }

        private void toolStripButtonAdd_Click(object sender, EventArgs e)
        {
            FormUserAdd f = new FormUserAdd();
            f.Owner = this;
            f.Show();
        }

        private void toolStripButtonEdit_Click(object sender, EventArgs e)
        {
            string id = Selected(0);
            if (id == "")
                return;
            FormUserAdd f = new FormUserAdd(id);
            f.Owner = this;
            f.Show();
        }

        private void toolStripButtonDelete_Click(object sender, EventArgs e)
        {
            string id = Selected(0);
            if (id == "")
                return;
            // Protection is by name (column 1), not by ID. The selection is unchanged, so this
            // second call does not prompt.
            if (Selected(1) == "admin")
            {
                MessageBox.Show("admin用户无法删除");
                return;
            }
            // Only OK goes on; Cancel or closing the box leaves the user in place.
            if (MessageBox.Show("删除点确定按钮，不删除点取消按钮，删除吗？", Server.SystemName, MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                return;
            try
            {
                // Both statements use @p0, so the user's grant rows are removed in the same call
                // as the account.
                string sql = "delete from DPSUser where 用户编号=@p0; delete from DPSGrant where 用户编号=@p0";
                dbc.DeleteBySql(sql, id);
                // The audit text is the SQL followed by the deleted ID.
                Aqsj.aqsj("用户管理", "删除", sql + " " + id);
                loaddatagrid();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void toolStripButtonFind_Click(object sender, EventArgs e)
        {
            FormUserFind f = new FormUserFind();
            f.Owner = this;
            f.Show();
        }

        private void toolStripButtonGrant_Click(object sender, EventArgs e)
        {
            string id = Selected(0);
            if (id == "")
                return;
            FormGrant f = new FormGrant(id);
            f.Owner = this;
            f.Show();
        }

        private void toolStripButtonPwd_Click(object sender, EventArgs e)
        {
            string id = Selected(0);
            if (id == "")
                return;
            try
            {
                string sql = "update DPSUser set 密码=@p0 where 用户编号=@p1";
                // The stored value is whatever MD5Method.Encrypto returns for an empty string, not
                // a literally empty field. The grid is not reloaded afterwards.
                dbc.UpdateBySql(sql, MD5Method.Encrypto(""), id);
                Aqsj.aqsj("用户管理", "密码置空", sql + " " + id);
                MessageBox.Show("密码已置空！");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void toolStripButtonToExcel_Click(object sender, EventArgs e)
        {
            ExportTo.Excel(dataGridView1);
        }
    }
}
