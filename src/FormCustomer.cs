/*
 * Shows the customer list and, when opened with a form name, also works as a customer picker for
 * that calling window. The constructor enables the toolbar buttons from ClassGrant rights, and
 * Load builds the query from ClassCustomer.displayfield before filling the grid. Add and edit open
 * FormCustomerAdd, delete goes through ConfirmDelete and Exec, and find opens FormCustomerFind. In
 * picker mode a double-click casts Owner to the form named by formstr, writes the row's customer
 * into its fields and closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SOLROTIA
{
    /// <summary>
    /// 客户管理；带 formstr 打开时是客户选择窗口，双击一行把客户填入调用窗口后关闭
    /// </summary>
    public class FormCustomer : FormCustomerList
    {
        /// <summary>
        /// Name of the calling form; "" means plain customer management, where a double-click does
        /// nothing.
        /// </summary>
        string formstr = "";

        public FormCustomer()
        {
            InitializeComponent();
            Grant();
        }

        /// <summary>
        /// The caller must also make Owner a form of the type formstr names, because the
        /// double-click handler casts Owner to that type.
        /// </summary>
        public FormCustomer(string formstr) : this()
        {
            this.formstr = formstr;
        }

        void Grant()
        {
            // Add and edit are enabled when either the basic or the advanced right is held.
            toolStripButtonAdd.Enabled = ClassGrant.客户基本信息添加 || ClassGrant.客户高级信息添加;
            toolStripButtonEdit.Enabled = ClassGrant.客户基本信息修改 || ClassGrant.客户高级信息修改;
            toolStripButtonDelete.Enabled = ClassGrant.客户删除;
            toolStripButtonFind.Enabled = ClassGrant.客户查询;
        }

        private void FormCustomer_Load(object sender, EventArgs e)
        {
            // 员工只看自己的客户和没有业务员的客户
            curselsqlstr = "select " + ClassCustomer.displayfield
                + (Server.CurZw == "员工" ? " where (DPSCustomer.业务员=@p0 or DPSCustomer.业务员='')" : "")
                + " order by 客户编号 desc";
            curvalues = new object[] { Server.CurUserId };
            loaddatagrid();
        }

        private void toolStripButtonAdd_Click(object sender, EventArgs e)
        {
            FormCustomerAdd f = new FormCustomerAdd();
            f.Owner = this;
            f.Show();
        }

        private void toolStripButtonEdit_Click(object sender, EventArgs e)
        {
            // Column 0 is taken as the 客户编号 and passed to FormCustomerAdd's one-argument
            // constructor.
            string khbh = CurCell(0);
            if (khbh == "")
            {
                MessageBox.Show("请选择列表中的客户！");
                return;
            }
            FormCustomerAdd f = new FormCustomerAdd(khbh);
            f.Owner = this;
            f.Show();
        }

        private void toolStripButtonDelete_Click(object sender, EventArgs e)
        {
            string khbh = CurCell(0);
            if (khbh == "")
                MessageBox.Show("没有删除，请选择列表中的客户！");
            else if (ConfirmDelete())
                Exec("客户管理", "删除", "delete from DPSCustomer where 客户编号=@p0", khbh);
        }

        private void toolStripButtonFind_Click(object sender, EventArgs e)
        {
            FormCustomerFind f = new FormCustomerFind();
            f.Owner = this;
            f.Show();
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on the header row gives RowIndex -1 and is ignored, as is any
            // double-click outside picker mode.
            if (formstr == "" || e.RowIndex < 0) return;
            DataGridViewCellCollection c = dataGridView1.Rows[e.RowIndex].Cells;
            // These columns must be in the query's result; a DBNull cell turns into an empty
            // string.
            string khbh = c["客户编号"].Value.ToString();
            string khmc = c["客户名称"].Value.ToString();
            // Both order forms receive the same fill through FillOrder; only FormOrderAdd also
            // gets the 客户级别.
            if (formstr == "FormOrderAdd")
            {
                FormOrderAdd f = (FormOrderAdd)Owner;
                FillOrder(c, f.txtkhbh, f.txtkhmc, f.txtkhzk, f.txtlxr, f.txtlxdh, f.txtlxsj, f.combywy);
                // 产品价格表按客户级别定价
                f.txtkhjb.Text = c["客户级别"].Value.ToString();
            }
            else if (formstr == "FormSaleAdd")
            {
                FormSaleAdd f = (FormSaleAdd)Owner;
                FillOrder(c, f.txtkhbh, f.txtkhmc, f.txtkhzk, f.txtlxr, f.txtlxdh, f.txtlxsj, f.combywy);
            }
            else if (formstr == "FormCurrentAccountFind")
            {
                // 它的 txtkhbh_TextChanged 填其余各项
                ((FormCurrentAccountFind)Owner).txtkhbh.Text = khbh;
            }
            else if (formstr == "FormCurrentPointFind")
            {
                ((FormCurrentPointFind)Owner).txtkhbh.Text = khbh;
                ((FormCurrentPointFind)Owner).txtkhmc.Text = khmc;
            }
            else if (formstr == "FormSaleStatFind")
            {
                ((FormSalesFindCondition)Owner).txtkhbh.Text = khbh;
                ((FormSalesFindCondition)Owner).txtkhmc.Text = khmc;
            }
            else if (formstr == "FormUnPayStatFind")
            {
                ((FormUnPayFindCondition)Owner).txtkhbh.Text = khbh;
                ((FormUnPayFindCondition)Owner).txtkhmc.Text = khmc;
            }
            else if (formstr == "FormCustomerFind")
            {
                ((FormCustomerFind)Owner).txtkhmc.Text = khmc;
            }
            // The window closes after any picker double-click, even when formstr matches none of
            // the branches.
            Close();
        }

        /// <summary>
        /// Fills an order's customer fields as its txtkhbh_Validated does (that event does not fire
        /// when Text is set from code) and locks the copied ones in yellow.
        /// </summary>
        static void FillOrder(DataGridViewCellCollection c, TextBox khbh, TextBox khmc, TextBox khzk, TextBox lxr, TextBox lxdh, TextBox lxsj, ComboBox ywy)
        {
            khbh.Text = c["客户编号"].Value.ToString();
            khmc.Text = c["客户名称"].Value.ToString();
            khzk.Text = c["客户折扣"].Value.ToString();
            // A blank or all-space 客户折扣 falls back to "10".
            if (khzk.Text.Trim() == "") khzk.Text = "10";
            lxr.Text = c["联系人"].Value.ToString();
            lxdh.Text = c["电话"].Value.ToString();
            lxsj.Text = c["手机"].Value.ToString();
            // A blank 业务员 leaves the combo box's current choice in place.
            if (c["业务员"].Value.ToString() != "")
                ywy.Text = c["业务员"].Value.ToString();
            // The code and discount boxes stay editable; only the name and the three contact boxes
            // are disabled.
            foreach (TextBox t in new TextBox[] { khmc, lxr, lxdh, lxsj })
            {
                t.Enabled = false;
                t.BackColor = Color.Yellow;
            }
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.toolStripButtonAdd.Click += new System.EventHandler(this.toolStripButtonAdd_Click);
            this.toolStripButtonEdit.Click += new System.EventHandler(this.toolStripButtonEdit_Click);
            this.toolStripButtonDelete.Click += new System.EventHandler(this.toolStripButtonDelete_Click);
            this.toolStripButtonFind.Click += new System.EventHandler(this.toolStripButtonFind_Click);
            this.toolStripButtonRefresh.Visible = false;
            this.dataGridView1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
            // 
            // FormCustomer
            // 
            this.Name = "FormCustomer";
            this.Text = "客户管理";
            this.Load += new System.EventHandler(this.FormCustomer_Load);
            this.ResumeLayout(false);
        }
    }
}
