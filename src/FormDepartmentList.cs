/*
 * Base window for tables of names with a department. The constructor takes the title, table, key
 * column and select, and derived windows supply the insert, the update and the middle column. A
 * row click copies the key into curgdid and the text box, fills the department box and enables
 * modify and delete. Run executes a write, then reloads and audits on success. The department box
 * opens a FormList picker listing the departments that ClassDep.OwnerDep returns for the current
 * department.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace SOLROTIA
{
    /// <summary>
    /// 机器、工序计件、原料仓库这类带部门的名称表：列表，添加、修改、删除，部门由 FormList 选择；
    /// FormMachine、FormPieceRate、FormDepotName 给出各自的语句、中间一列和修改的检查
    /// </summary>
    public class FormDepartmentList : System.Windows.Forms.Form
    {
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Label label1;
        protected System.Windows.Forms.Label label3;
        protected System.Windows.Forms.TextBox txtmc;
        public System.Windows.Forms.ComboBox combbm;
        private System.Windows.Forms.Button cmdadd;
        private System.Windows.Forms.Button cmdmod;
        private System.Windows.Forms.Button cmdcls;
        DBFactory dbf = new DBFactory();
        DBConnect dbc;
        DataSet dataset = new DataSet();
        /// <summary>
        /// Key of the last clicked row; delete and the derived updates use it to find the record,
        /// and it is null before any click.
        /// </summary>
        protected string curgdid;
        /// <summary>
        /// 名称 is both the key column and the grid column read on click, so the select must return
        /// it under that name, together with 部门 and 部门名称.
        /// </summary>
        readonly string 窗体, table, 名称, selectsql;

        public FormDepartmentList(string 窗体, string table, string 名称, string selectsql)
        {
            InitializeComponent();
            dbc = dbf.CreatConnect();
            this.窗体 = 窗体;
            this.table = table;
            this.名称 = 名称;
            this.selectsql = selectsql;
            Text = 窗体;
            label1.Text = 名称 + "：";
        }

        private void InitializeComponent()
        {
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtmc = new System.Windows.Forms.TextBox();
            this.combbm = new System.Windows.Forms.ComboBox();
            this.cmdadd = new System.Windows.Forms.Button();
            this.cmdmod = new System.Windows.Forms.Button();
            this.cmdcls = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(12, 12);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(360, 250);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(385, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 20);
            this.label1.TabIndex = 1;
            // 
            // txtmc
            // 
            this.txtmc.Location = new System.Drawing.Point(385, 37);
            this.txtmc.Name = "txtmc";
            this.txtmc.Size = new System.Drawing.Size(120, 21);
            this.txtmc.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(385, 119);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(90, 20);
            this.label3.TabIndex = 5;
            this.label3.Text = "部门：";
            // 
            // combbm
            // 
            this.combbm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.combbm.Location = new System.Drawing.Point(385, 141);
            this.combbm.Name = "combbm";
            this.combbm.Size = new System.Drawing.Size(120, 21);
            this.combbm.TabIndex = 6;
            this.combbm.Click += new System.EventHandler(this.combbm_Click);
            this.combbm.Enter += new System.EventHandler(this.combbm_Click);
            // 
            // cmdadd
            // 
            this.cmdadd.Location = new System.Drawing.Point(385, 178);
            this.cmdadd.Name = "cmdadd";
            this.cmdadd.Size = new System.Drawing.Size(120, 24);
            this.cmdadd.TabIndex = 7;
            this.cmdadd.Text = "添 加";
            this.cmdadd.Click += new System.EventHandler(this.cmdadd_Click);
            // 
            // cmdmod
            // 
            this.cmdmod.Enabled = false;
            this.cmdmod.Location = new System.Drawing.Point(385, 208);
            this.cmdmod.Name = "cmdmod";
            this.cmdmod.Size = new System.Drawing.Size(120, 24);
            this.cmdmod.TabIndex = 8;
            this.cmdmod.Text = "修 改";
            this.cmdmod.Click += new System.EventHandler(this.cmdmod_Click);
            // 
            // cmdcls
            // 
            this.cmdcls.Enabled = false;
            this.cmdcls.Location = new System.Drawing.Point(385, 238);
            this.cmdcls.Name = "cmdcls";
            this.cmdcls.Size = new System.Drawing.Size(120, 24);
            this.cmdcls.TabIndex = 9;
            this.cmdcls.Text = "删除";
            this.cmdcls.Click += new System.EventHandler(this.cmdcls_Click);
            // 
            // FormDepartmentList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 276);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtmc);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.combbm);
            this.Controls.Add(this.cmdadd);
            this.Controls.Add(this.cmdmod);
            this.Controls.Add(this.cmdcls);
            this.MaximizeBox = false;
            this.Name = "FormDepartmentList";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.FormDepartmentList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void FormDepartmentList_Load(object sender, EventArgs e)
        {
            loaddatagrid();
        }

        private void loaddatagrid()
        {
            // Clears the old rows first so the refill does not add to them.
            dataset.Clear();
            dbc.FillDataset(selectsql, "Table", dataset);
            dataGridView1.DataSource = dataset.Tables["Table"];
        }

        /// <summary>
        /// 执行一条语句，成功后刷新列表并记录审计
        /// </summary>
        protected void Run(string sql, string action, params object[] values)
        {
            try
            {
                // Only a result of "ok" counts as success; any other result shows nothing and
                // leaves the buttons and the list unchanged.
                if (dbc.UpdateBySql(sql, values) == "ok")
                {
                    MessageBox.Show(action + "完成！");
                    // Disabled after a write because curgdid may no longer match a row.
                    cmdmod.Enabled = false;
                    cmdcls.Enabled = false;
                    loaddatagrid();
                    Aqsj.aqsj(窗体, action, sql + " " + string.Join(",", values));
                }
            }
            catch (Exception err)
            {
                MessageBox.Show("无法完成，请检查所填数据格式是否正确，网络状况是否良好！" + err.Message, "错误");
            }
        }

        protected void cmdadd_Click(object sender, EventArgs e)
        {
            // An empty name stops here, so 添加 overrides can assume it is filled.
            if (txtmc.Text.Trim() == "")
            {
                MessageBox.Show("请填写" + 名称 + "！");
                return;
            }
            添加();
        }

        /// <summary>
        /// 名称已填，插入一行（各窗体的 insert 及其检查）
        /// </summary>
        protected virtual void 添加()
        {
        }

        /// <summary>
        /// 修改选中的一行（各窗体的 update 及其检查）
        /// </summary>
        protected virtual void cmdmod_Click(object sender, EventArgs e)
        {
        }

        protected void cmdcls_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("删除点确定按钮，不删除点取消按钮，删除吗？", Server.SystemName, MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                return;
            // Deletes every row whose 名称 equals curgdid, so duplicate names are removed together.
            Run("delete from " + table + " where " + 名称 + "=@p0", "删除", curgdid);
        }

        protected void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // With full-row selection, the first selected cell belongs to the clicked row.
            if (dataGridView1.SelectedCells.Count == 0)
                return;
            DataGridViewRow row = dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex];
            curgdid = row.Cells[名称].Value.ToString();
            txtmc.Text = curgdid;
            选中(row);
            combbm.Text = row.Cells["部门名称"].Value.ToString();
            // Tag keeps the department number behind the displayed name.
            combbm.Tag = row.Cells["部门"].Value;
            cmdmod.Enabled = true;
            cmdcls.Enabled = true;
        }

        /// <summary>
        /// 选中一行时填中间一列（机器类型、计件单价）
        /// </summary>
        protected virtual void 选中(DataGridViewRow row)
        {
        }

        private void combbm_Click(object sender, EventArgs e)
        {
            // Opens the picker only when this form owns no other window, so repeated clicks or
            // focus entry do not stack pickers.
            if (OwnedForms.Length == 0)
            {
                // Placed just below the box by converting its point (0,20) to screen coordinates;
                // the last argument passes this form's type name.
                FormList fot = new FormList("select * from DPSDepartment where 部门编号 in (" + ClassDep.OwnerDep(Server.CurDepNo) + ")", "部门编号", "部门名称", "上级部门编号", combbm.PointToScreen(new Point(0, 20)), GetType().Name);
                fot.Owner = this;
                fot.Show();
            }
        }
    }
}
