/*
 * Provides one window for an add-or-subtract ledger table whose table, id and amount column names
 * come from the subclass. The constructor stores those names and fills the operation combo box;
 * the subclass's Load sets curselsqlstr from LedgerSql and fills the grid. Clicking a row copies
 * it into the entry panel. Add, edit and delete check the panel through Entry and write through
 * the base Exec, which reloads the list.
 */
using System;
using System.Windows.Forms;

namespace SOLROTIA
{
    /// <summary>
    /// 客户账户（DPSCustomerAccount）和积分（DPSCustomerPoint）流水的共同部分：上方录入一笔，
    /// 添加/修改选中行/删除选中行；记录人、记录日期由程序填写
    /// </summary>
    public class FormCustomerLedger : FormCustomerList
    {
        /// <summary>
        /// The table and column names are concatenated into the SQL text rather than bound; 窗体 is
        /// both the window title and the audit name given to Exec.
        /// </summary>
        readonly string table, idcol, amountcol, 窗体;

        public FormCustomerLedger(string table, string idcol, string amountcol, string 窗体, string 增加, string 扣除)
        {
            InitializeComponent();
            this.table = table;
            this.idcol = idcol;
            this.amountcol = amountcol;
            this.窗体 = 窗体;
            Text = 窗体;
            // The amount label shows the amount column name, e.g. 金额.
            label3.Text = amountcol;
            // Item 0 is the add operation and starts selected.
            combcz.Items.AddRange(new object[] { 增加, 扣除 });
            combcz.SelectedIndex = 0;
        }

        /// <summary>
        /// The ledger rows with each customer's name and contact, newest first.
        /// </summary>
        protected string LedgerSql(string where)
        {
            // where must be empty or a complete clause beginning with where, because it sits
            // between the joins and order by; LedgerSql("") lists every row, highest id first.
            return "select t." + idcol + ",t.客户编号,c.客户名称,c.联系人,c.电话,c.手机,t.操作,t." + amountcol + ",u.姓名 as 记录人,t.记录日期,t.备注 from ("
                + table + " t left join DPSCustomer c on t.客户编号=c.客户编号) left join DPSUser u on t.记录人=u.用户编号 " + where + " order by t." + idcol + " desc";
        }

        /// <summary>
        /// Shows a message and returns false when the customer code is unknown or the amount is not
        /// a decimal, leaving je at 0; any decimal, including 0 or -5, passes.
        /// </summary>
        bool Entry(out decimal je)
        {
            je = 0;
            if (!ClassCustomer.CustomerExist(txtkhbh.Text.Trim()))
            {
                MessageBox.Show("没有这个客户，请填写正确的客户编号！");
                return false;
            }
            if (!decimal.TryParse(txtje.Text.Trim(), out je))
            {
                MessageBox.Show(amountcol + "必须填写数字！");
                return false;
            }
            return true;
        }

        protected void toolStripButtonAdd_Click(object sender, EventArgs e)
        {
            decimal je;
            // 记录日期 comes from the database's getdate() and 记录人 is the current user id.
            if (Entry(out je))
                Exec(窗体, "添加", "insert into " + table + "(客户编号,操作," + amountcol + ",记录人,记录日期,备注) values(@p0,@p1,@p2,@p3,getdate(),@p4)",
                    txtkhbh.Text.Trim(), combcz.Text, je, Server.CurUserId, txtbz.Text);
        }

        protected void toolStripButtonEdit_Click(object sender, EventArgs e)
        {
            decimal je;
            // The row updated is the one selected in the grid, its id parsed as an int; the
            // panel's values replace its fields, while 记录人 and 记录日期 keep their stored values.
            string id = CurCell(0);
            if (id == "")
                MessageBox.Show("请选择列表中的记录！");
            else if (Entry(out je))
                Exec(窗体, "修改", "update " + table + " set 客户编号=@p0,操作=@p1," + amountcol + "=@p2,备注=@p3 where " + idcol + "=@p4",
                    txtkhbh.Text.Trim(), combcz.Text, je, txtbz.Text, int.Parse(id));
        }

        protected void toolStripButtonDelete_Click(object sender, EventArgs e)
        {
            // The id in column 0 is parsed as an int before it is bound.
            string id = CurCell(0);
            if (id == "")
                MessageBox.Show("没有删除，请选择列表中的记录！");
            else if (ConfirmDelete())
                Exec(窗体, "删除", "delete from " + table + " where " + idcol + "=@p0", int.Parse(id));
        }

        /// <summary>
        /// Copies the picked row into the entry fields, for 修改.
        /// </summary>
        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the header row give RowIndex -1 and are ignored.
            if (e.RowIndex < 0) return;
            DataGridViewCellCollection c = dataGridView1.Rows[e.RowIndex].Cells;
            // Cells are looked up by name, so LedgerSql's column list must keep 客户编号, 操作, the
            // amount column and 备注.
            txtkhbh.Text = c["客户编号"].Value.ToString();
            combcz.Text = c["操作"].Value.ToString();
            txtje.Text = c[amountcol].Value.ToString();
            txtbz.Text = c["备注"].Value.ToString();
        }

        private void txtkhbh_TextChanged(object sender, EventArgs e)
        {
            // Runs on every keystroke, and also when a row click fills the code, so the name label
            // always follows the code box.
            lblkhmc.Text = ClassCustomer.CustomerName(txtkhbh.Text.Trim());
        }

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.txtkhbh = new System.Windows.Forms.TextBox();
            this.lblkhmc = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.combcz = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtje = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtbz = new System.Windows.Forms.TextBox();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.txtkhbh);
            this.panel1.Controls.Add(this.lblkhmc);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.combcz);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.txtje);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.txtbz);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(992, 36);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 20);
            this.label1.Text = "客户编号";
            // 
            // txtkhbh
            // 
            this.txtkhbh.Location = new System.Drawing.Point(66, 8);
            this.txtkhbh.Name = "txtkhbh";
            this.txtkhbh.Size = new System.Drawing.Size(90, 21);
            this.txtkhbh.TabIndex = 0;
            this.txtkhbh.TextChanged += new System.EventHandler(this.txtkhbh_TextChanged);
            // 
            // lblkhmc
            // 
            this.lblkhmc.Location = new System.Drawing.Point(160, 11);
            this.lblkhmc.Name = "lblkhmc";
            this.lblkhmc.Size = new System.Drawing.Size(150, 20);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(316, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(32, 20);
            this.label2.Text = "操作";
            // 
            // combcz
            // 
            this.combcz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combcz.Location = new System.Drawing.Point(350, 8);
            this.combcz.Name = "combcz";
            this.combcz.Size = new System.Drawing.Size(90, 20);
            this.combcz.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(450, 11);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(32, 20);
            // 
            // txtje
            // 
            this.txtje.Location = new System.Drawing.Point(484, 8);
            this.txtje.Name = "txtje";
            this.txtje.Size = new System.Drawing.Size(80, 21);
            this.txtje.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(574, 11);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(32, 20);
            this.label4.Text = "备注";
            // 
            // txtbz
            // 
            this.txtbz.Location = new System.Drawing.Point(608, 8);
            this.txtbz.Name = "txtbz";
            this.txtbz.Size = new System.Drawing.Size(200, 21);
            this.txtbz.TabIndex = 3;
            // 
            // FormCustomerLedger
            // 
            this.toolStripButtonAdd.Click += new System.EventHandler(this.toolStripButtonAdd_Click);
            this.toolStripButtonEdit.Click += new System.EventHandler(this.toolStripButtonEdit_Click);
            this.toolStripButtonDelete.Click += new System.EventHandler(this.toolStripButtonDelete_Click);
            this.toolStripButtonEdit.Text = "修改";
            this.toolStripButtonRefresh.Visible = false;
            this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            this.Controls.Add(this.panel1);
            this.Controls.SetChildIndex(this.panel1, 1);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        protected System.Windows.Forms.TextBox txtkhbh;
        private System.Windows.Forms.Label lblkhmc;
        private System.Windows.Forms.Label label2;
        protected System.Windows.Forms.ComboBox combcz;
        private System.Windows.Forms.Label label3;
        protected System.Windows.Forms.TextBox txtje;
        private System.Windows.Forms.Label label4;
        protected System.Windows.Forms.TextBox txtbz;
    }
}
