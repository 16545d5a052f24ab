/*
 * Lists the extra contacts of one customer, given by code at construction, and lets the user add,
 * edit and delete them. Load refuses a blank code, then queries DPSCustomerLinkMan bound to that
 * code; add and edit open FormCustomerLinkManAdd with the code. When formstr is "FormOrderAdd", a
 * double-click copies the contact into the owning order form and closes.
 */
using System;
using System.Windows.Forms;

namespace SOLROTIA
{
    /// <summary>
    /// 客户更多联系人；formstr 为 "FormOrderAdd" 时双击一行把联系人、电话、手机填入订单
    /// </summary>
    public class FormCustomerLinkMan : FormCustomerList
    {
        /// <summary>
        /// Public so a caller can set it; picking also needs Owner to be a FormOrderAdd.
        /// </summary>
        public string formstr = "";
        string curid;

        public FormCustomerLinkMan(string 客户编号)
        {
            InitializeComponent();
            curid = 客户编号;
        }

        private void FormCustomerLinkMan_Load(object sender, EventArgs e)
        {
            // A blank or all-space code shows a message and closes the window during Load, before
            // any query runs.
            if (curid.Trim() == "")
            {
                MessageBox.Show("请先填写客户编号！");
                Close();
                return;
            }
            Text = "客户更多联系人 " + curid + " " + ClassCustomer.CustomerName(curid);
            // @p0 is bound to curid through curvalues.
            curselsqlstr = "select 联系人,电话,手机 from DPSCustomerLinkMan where 客户编号=@p0";
            curvalues = new object[] { curid };
            loaddatagrid();
        }

        private void toolStripButtonAdd_Click(object sender, EventArgs e)
        {
            FormCustomerLinkManAdd f = new FormCustomerLinkManAdd(curid);
            f.Owner = this;
            f.Show();
        }

        private void toolStripButtonEdit_Click(object sender, EventArgs e)
        {
            string lxr = CurCell(0);
            if (lxr == "")
            {
                MessageBox.Show("请选择列表中的联系人！");
                return;
            }
            FormCustomerLinkManAdd f = new FormCustomerLinkManAdd(curid, lxr);
            f.Owner = this;
            f.Show();
        }

        private void toolStripButtonDelete_Click(object sender, EventArgs e)
        {
            // The row is matched by customer code and the 联系人 in column 0, so every contact of
            // this customer with that name is deleted.
            string lxr = CurCell(0);
            if (lxr == "")
                MessageBox.Show("没有删除，请选择列表中的联系人！");
            else if (ConfirmDelete())
                Exec("客户更多联系人", "删除", "delete from DPSCustomerLinkMan where 客户编号=@p0 and 联系人=@p1", curid, lxr);
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header double-clicks (RowIndex -1) and double-clicks outside picker mode do nothing.
            if (formstr != "FormOrderAdd" || e.RowIndex < 0) return;
            DataGridViewCellCollection c = dataGridView1.Rows[e.RowIndex].Cells;
            ((FormOrderAdd)Owner).txtlxr.Text = c["联系人"].Value.ToString();
            ((FormOrderAdd)Owner).txtlxdh.Text = c["电话"].Value.ToString();
            ((FormOrderAdd)Owner).txtlxsj.Text = c["手机"].Value.ToString();
            Close();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.toolStripButtonAdd.Click += new System.EventHandler(this.toolStripButtonAdd_Click);
            this.toolStripButtonEdit.Click += new System.EventHandler(this.toolStripButtonEdit_Click);
            this.toolStripButtonEdit.Text = "修改";
            this.toolStripButtonDelete.Click += new System.EventHandler(this.toolStripButtonDelete_Click);
            this.toolStripSeparator1.Visible = false;
            this.toolStripButtonFind.Visible = false;
            this.toolStripButtonRefresh.Visible = false;
            this.toolStripButtonToExcel.Visible = false;
            this.dataGridView1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
            // 
            // FormCustomerLinkMan
            // 
            this.ClientSize = new System.Drawing.Size(420, 300);
            this.Name = "FormCustomerLinkMan";
            this.Text = "客户更多联系人";
            this.Load += new System.EventHandler(this.FormCustomerLinkMan_Load);
            this.ResumeLayout(false);
        }
    }
}
