/*
 * Lists supplier records from SOLROTIASupply in the grid it inherits from FormStockList, and gives
 * the base class the item name, delete statement, audit name and permission it needs. The load
 * handler sets an unfiltered query ordered by supplier name. Find replaces it with a name LIKE
 * filter, and stores the parameter that selvalues hands back when the grid reloads. When opened
 * with a caller form name, a double-click writes the chosen supplier name into that owner's txtgys
 * and closes this window.
 */
using System;
using System.Windows.Forms;
namespace SOLROTIA
{
    public class FormSupply : FormStockList
    {
        #region 窗体代码

        private ToolStripComboBox toolStripComboBoxFind;

        private void InitializeComponent()
        {
            this.toolStripComboBoxFind = new System.Windows.Forms.ToolStripComboBox();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.Insert(4, this.toolStripComboBoxFind);
            // 
            // toolStripComboBoxFind（Mono 下 ToolStripTextBox 宽度为 0，故用组合框输入查询文字）
            // 
            this.toolStripComboBoxFind.Name = "toolStripComboBoxFind";
            this.toolStripComboBoxFind.Size = new System.Drawing.Size(120, 25);
            // 
            // dataGridView1
            // 
            this.dataGridView1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
            // 
            // FormSupply
            // 
            this.Name = "FormSupply";
            this.Text = "供应商管理";
            this.Load += new System.EventHandler(this.FormSupply_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        /// <summary>
        /// Parameter values for curselsqlstr, returned through selvalues; empty until Find runs, so
        /// the load query runs without parameters.
        /// </summary>
        object[] curselvalues = new object[0];
        /// <summary>
        /// 打开本窗口的窗体名：为空时是供应商管理，否则双击把供应商名称填回该窗体的 txtgys
        /// </summary>
        string formstr = "";

        public FormSupply()
        {
            InitializeComponent();
            itemname = "供应商";
            deletesql = "delete from SOLROTIASupply where 供应商名称=@p0";
            aqsjname = "供应商管理";
            Grant(ClassGrant.供应商管理);
        }
        /// <summary>
        /// Chains to this() so the SQL, audit name and permission setup run before the caller name
        /// is stored.
        /// </summary>
        public FormSupply(string formstr) : this()
        {
            this.formstr = formstr;
        }

        const string selectsql = "select 供应商名称,部门,联系人,电话,传真,地址,email,开户行,账号,公司性质,信用,启用日期,禁用,备注 from SOLROTIASupply";

        private void FormSupply_Load(object sender, EventArgs e)
        {
            curselsqlstr = selectsql + " order by 供应商名称";
            loaddatagrid();
        }

        protected override object[] selvalues()
        {
            return curselvalues;
        }

        protected override Form addform()
        {
            return new FormSupplyAdd();
        }

        protected override Form editform(DataGridViewRow dr)
        {
            return new FormSupplyAdd(dr.Cells[0].Value.ToString());
        }

        protected override void toolStripButtonFind_Click(object sender, EventArgs e)
        {
            curselsqlstr = selectsql + " where 供应商名称 like @p0 order by 供应商名称";
            // Example: typing " abc " gives "%abc%", which matches any name containing abc; an
            // empty box gives "%%", which matches every non-null name.
            curselvalues = new object[] { "%" + toolStripComboBoxFind.Text.Trim() + "%" };
            loaddatagrid();
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for a header double-click; an empty formstr means plain management
            // mode, where double-click does nothing.
            if (formstr == "" || e.RowIndex < 0) return;
            string gys = dataGridView1.Rows[e.RowIndex].Cells["供应商名称"].Value.ToString();
            // The Owner must be of the named type for the cast to work; any other formstr value
            // only closes the window.
            if (formstr == "FormOrderOutAdd")
                ((FormOrderOutAdd)Owner).txtgys.Text = gys;
            else if (formstr == "FormOrderOutFind")
                ((FormOrderOutFind)Owner).txtgys.Text = gys;
            Close();
        }
    }
}
