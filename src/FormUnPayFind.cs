/*
 * A Windows Forms screen that lists customers' unpaid orders, totals them in the status bar,
 * prints them as a report and passes selected orders on to payment and invoice forms. loaddatagrid
 * runs whatever SQL is held in the public curselsqlstr, so the query-condition form, opened with
 * this form as its Owner, can set that text and refresh the grid. The shared dataset holds both
 * the grid's summary table and the detail table that printing adds. The button handlers read each
 * row's order type and order number by column name or by position (0 and 1), so the query must
 * keep that column layout.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace SOLROTIA
{
    public class FormUnPayFind : Form
    {
        private System.ComponentModel.IContainer components = null;
        private DataGridView dataGridView1;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripSplitButtonFind;
        private ToolStripButton 打印;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private ToolStripButton toolStripButtonPay;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton toolStripButtonPay1;
        private ToolStripButton toolStripButtonInvoice;

        /// <summary>
        /// The connection in dbc is created from this factory in the constructor, after
        /// InitializeComponent has built the controls.
        /// </summary>
        DBFactory dbf = new DBFactory();
        DBConnect dbc;
        /// <summary>
        /// One DataSet serves both loaddatagrid (table DataSet1_VDPSCustomerUnPay) and printing
        /// (table DataSet1_VDPSCustomerUnPayDetail), each table looked up by its name.
        /// </summary>
        DataSet dataset = new DataSet();
        /// <summary>
        /// Empty until another form sets it; loaddatagrid passes it to FillDataset exactly as it
        /// stands.
        /// </summary>
        public string curselsqlstr = "";
        public FormUnPayFind()
        {
            InitializeComponent();
            dbc = dbf.CreatConnect();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormUnPayFind));
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripSplitButtonFind = new System.Windows.Forms.ToolStripButton();
            this.打印 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonPay = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonPay1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonInvoice = new System.Windows.Forms.ToolStripButton();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(0, 42);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.Size = new System.Drawing.Size(992, 584);
            this.dataGridView1.TabIndex = 26;
            this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.SystemColors.MenuBar;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSplitButtonFind,
            this.打印,
            this.toolStripSeparator1,
            this.toolStripButtonPay,
            this.toolStripButtonPay1,
            this.toolStripButtonInvoice});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(992, 39);
            this.toolStrip1.TabIndex = 27;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripSplitButtonFind
            // 
            this.toolStripSplitButtonFind.Image = ((System.Drawing.Image)(resources.GetObject("toolStripSplitButtonFind.Image")));
            this.toolStripSplitButtonFind.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripSplitButtonFind.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripSplitButtonFind.Name = "toolStripSplitButtonFind";
            this.toolStripSplitButtonFind.Size = new System.Drawing.Size(65, 36);
            this.toolStripSplitButtonFind.Text = "查询";
            this.toolStripSplitButtonFind.Click += new System.EventHandler(this.toolStripSplitButtonFind_Click);
            // 
            // 打印
            // 
            this.打印.Image = ((System.Drawing.Image)(resources.GetObject("打印.Image")));
            this.打印.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.打印.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.打印.Name = "打印";
            this.打印.Size = new System.Drawing.Size(65, 36);
            this.打印.Text = "打印";
            this.打印.Click += new System.EventHandler(this.打印_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            // 
            // toolStripButtonPay
            // 
            this.toolStripButtonPay.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonPay.Image")));
            this.toolStripButtonPay.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonPay.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonPay.Name = "toolStripButtonPay";
            this.toolStripButtonPay.Size = new System.Drawing.Size(65, 36);
            this.toolStripButtonPay.Text = "收款";
            this.toolStripButtonPay.Click += new System.EventHandler(this.toolStripButtonPay_Click);
            // 
            // toolStripButtonPay1
            // 
            this.toolStripButtonPay1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonPay1.Image")));
            this.toolStripButtonPay1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonPay1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonPay1.Name = "toolStripButtonPay1";
            this.toolStripButtonPay1.Size = new System.Drawing.Size(89, 36);
            this.toolStripButtonPay1.Text = "批量收款";
            this.toolStripButtonPay1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButtonInvoice
            // 
            this.toolStripButtonInvoice.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonInvoice.Image")));
            this.toolStripButtonInvoice.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonInvoice.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonInvoice.Name = "toolStripButtonInvoice";
            this.toolStripButtonInvoice.Size = new System.Drawing.Size(89, 36);
            this.toolStripButtonInvoice.Text = "新开发票";
            this.toolStripButtonInvoice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolStripButtonInvoice.Click += new System.EventHandler(this.toolStripButtonInvoice_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 604);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(992, 22);
            this.statusStrip1.TabIndex = 28;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(0, 17);
            // 
            // FormUnPayFind
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(992, 626);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.toolStrip1);
            this.MaximizeBox = false;
            this.Name = "FormUnPayFind";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "客户欠款查询";
            this.Load += new System.EventHandler(this.FormUnPayFind_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// The condition dialog is shown modally, so the permission flags below are applied only
        /// after it closes. Single payment and invoicing are disabled without the grant, while
        /// batch payment is hidden instead.
        /// </summary>
        private void FormUnPayFind_Load(object sender, EventArgs e)
        {
            FormUnPayFindCondition stop = new FormUnPayFindCondition();
            stop.Owner = this;
            stop.ShowDialog();
            toolStripButtonPay.Enabled = ClassGrant.生产订单收款添加;
            toolStripButtonPay1.Visible = ClassGrant.生产订单收款添加;
            toolStripButtonInvoice.Enabled = ClassGrant.新开发票;
        }

        /// <summary>
        /// Binds the summary table, sets every column to 80 pixels and adds up three money columns
        /// as float. For example, rows with 欠款 100.5 and 20 show 120.50, because the totals are
        /// formatted with F2. A cell whose value prints as an empty string cannot be parsed by
        /// float.Parse and raises an exception.
        /// </summary>
        public void loaddatagrid()
        {
            dbc.FillDataset(curselsqlstr, "DataSet1_VDPSCustomerUnPay", dataset);
            dataGridView1.DataSource = dataset.Tables["DataSet1_VDPSCustomerUnPay"];
            for (int i = 0; i < dataGridView1.Columns.Count; i++)
            {
                dataGridView1.Columns[i].Width = 80;
            }
            float baojiazongjia, yijiejine, qiankuan;
            baojiazongjia = 0;yijiejine = 0;qiankuan = 0;
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                baojiazongjia = baojiazongjia + float.Parse(dataGridView1.Rows[i].Cells["报价总价"].Value.ToString());
                yijiejine = yijiejine + float.Parse(dataGridView1.Rows[i].Cells["已结金额"].Value.ToString());
                qiankuan = qiankuan + float.Parse(dataGridView1.Rows[i].Cells["欠款"].Value.ToString());
            }
            toolStripStatusLabel1.Text = "所有订单的报价总价合计为：" + baojiazongjia.ToString("F2") + "，所有订单的已结金额合计为：" + yijiejine.ToString("F2") + "，所有订单的欠款合计为：" + qiankuan.ToString("F2");
        }

        /// <summary>
        /// Unlike the Load handler, this opens the condition dialog without blocking, so the grid
        /// stays usable while it is open.
        /// </summary>
        private void toolStripSplitButtonFind_Click(object sender, EventArgs e)
        {
            FormUnPayFindCondition stop = new FormUnPayFindCondition();
            stop.Owner = this;
            stop.Show();
        }

        /// <summary>
        /// Splits the listed orders by the type in column 0 and joins their numbers from column 1
        /// with commas. For example, rows (生产订单, 101), (销售订单, 7) and (生产订单, 102) give dingdanhao
        /// "101,102" and xiaoshoudanhao "7". The numbers go into the IN lists without quotes.
        /// </summary>
        private void 打印_Click(object sender, EventArgs e)
        {
            string dingdanhao = "";
            for(int i=0;i<dataset.Tables["DataSet1_VDPSCustomerUnPay"].Rows.Count;i++)
            {
                if (dataset.Tables["DataSet1_VDPSCustomerUnPay"].Rows[i][0].ToString() == "生产订单") dingdanhao = dingdanhao + dataset.Tables["DataSet1_VDPSCustomerUnPay"].Rows[i][1].ToString() + ",";
            }
            // Removes the trailing comma left by the loop; an empty list stays empty.
            dingdanhao = dingdanhao.TrimEnd(",".ToCharArray()); 

            string xiaoshoudanhao = "";
            for (int i = 0; i < dataset.Tables["DataSet1_VDPSCustomerUnPay"].Rows.Count; i++)
            {
                if (dataset.Tables["DataSet1_VDPSCustomerUnPay"].Rows[i][0].ToString() == "销售订单") xiaoshoudanhao = xiaoshoudanhao + dataset.Tables["DataSet1_VDPSCustomerUnPay"].Rows[i][1].ToString() + ",";
            }
            xiaoshoudanhao = xiaoshoudanhao.TrimEnd(",".ToCharArray());

            //生成报表数据集
            string sqlstr = "";
            sqlstr = "SELECT     '生产订单' AS 订单类型, SOLROTIAOrderDetail.订单号, SOLROTIAOrderDetail.工单号 AS 明细号, SOLROTIAOrderDetail.产品编号,  SOLROTIAOrderDetail.产品名称, SOLROTIAOrderDetail.规格 + SOLROTIAOrderDetail.颜色 AS 规格, SOLROTIAOrderDetail.单双面 AS 单位,SOLROTIAOrderDetail.单价, SOLROTIAOrderDetail.数量, SOLROTIAProductCategory.类别名称 FROM   (SOLROTIAOrderDetail LEFT OUTER JOIN SOLROTIAProductPrice ON SOLROTIAOrderDetail.产品编号 = SOLROTIAProductPrice.产品编号) LEFT OUTER JOIN  SOLROTIAProductCategory ON SOLROTIAProductPrice.产品类别 = SOLROTIAProductCategory.类别编号 ";
            // An empty list becomes IN (null), which keeps the SQL valid but matches no rows.
            sqlstr = sqlstr + " where SOLROTIAOrderDetail.订单号 in (" + (dingdanhao == "" ? "null" : dingdanhao) + ") ";
            // Sales-order detail lines are added with UNION ALL only when Server.DataType is 1;
            // otherwise the report detail holds production-order lines only.
            if (Server.DataType == 1)
            {
                sqlstr = sqlstr + " UNION ALL SELECT '销售订单' AS 订单类型, SOLROTIASaleDetail.订单号, SOLROTIASaleDetail.销售明细号 AS 明细号, SOLROTIASaleDetail.材料编号 AS 产品编号, SOLROTIASaleDetail.材料名称 AS 产品名称, SOLROTIASaleDetail.规格 + SOLROTIASaleDetail.重量 AS 规格, SOLROTIASaleDetail.单位, SOLROTIASaleDetail.单价, SOLROTIASaleDetail.数量, SOLROTIAStuffCategory.类别名称 FROM (SOLROTIASaleDetail LEFT OUTER JOIN  SOLROTIAStuff ON SOLROTIASaleDetail.材料编号 = SOLROTIAStuff.材料编号) LEFT OUTER JOIN SOLROTIAStuffCategory ON SOLROTIAStuff.类别 = SOLROTIAStuffCategory.类别编号 ";
                sqlstr = sqlstr + " where SOLROTIASaleDetail.订单号 in (" + (xiaoshoudanhao == "" ? "null" : xiaoshoudanhao) + ")";
            }
            dbc.FillDataset(sqlstr, "DataSet1_VDPSCustomerUnPayDetail", dataset);

            // The report gets the whole dataset together with the names of the summary and detail
            // tables and the name of the embedded RDLC report resource.
            Formreport vie = new Formreport(dataset, "DataSet1_VDPSCustomerUnPay", "DataSet1_VDPSCustomerUnPayDetail", "SOLROTIA.Report.ReportCustomerUnPay.rdlc");
            vie.Show();
        }

        /// <summary>
        /// Shows the clicked row's customer balance in the status bar and, for production orders,
        /// adds the order discount. Any exception is swallowed. For example, a header click gives
        /// RowIndex -1, Rows[-1] throws, and the label keeps its old text.
        /// </summary>
        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (dataGridView1.Rows[e.RowIndex].Cells["订单类型"].Value.ToString() != "" && dataGridView1.Rows[e.RowIndex].Cells["订单号"].Value.ToString() != "")
                {
                    toolStripStatusLabel1.Text = "客户编号：" + dataGridView1.Rows[e.RowIndex].Cells["客户编号"].Value.ToString() + " 客户名称：" + dataGridView1.Rows[e.RowIndex].Cells["客户名称"].Value.ToString() + " 的账户当前余额为" + ClassCustomer.CurrentMoney(dataGridView1.Rows[e.RowIndex].Cells["客户编号"].Value.ToString());
                }
                // This condition implies the first one, so the discount is always appended to the
                // balance text just written.
                if (dataGridView1.Rows[e.RowIndex].Cells["订单类型"].Value.ToString() == "生产订单" && dataGridView1.Rows[e.RowIndex].Cells["订单号"].Value.ToString() != "")
                {
                    toolStripStatusLabel1.Text = toolStripStatusLabel1.Text+",本订单的优惠金额为" + ClassOrder.OrderDiscount(dataGridView1.Rows[e.RowIndex].Cells["订单号"].Value.ToString());
                }
            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// Takes a fully selected row if there is one; otherwise it uses the row of the first
        /// selected cell. Any order type other than 生产订单 opens the sales payment form. The string
        /// "FormUnPayFind" is passed along with the order number as the second argument.
        /// </summary>
        private void toolStripButtonPay_Click(object sender, EventArgs e)
        {
            try
            {
                if (dataGridView1.SelectedRows.Count > 0 && dataGridView1.SelectedRows[0].Cells[1].Value.ToString() != "")
                {
                    if (dataGridView1.SelectedRows[0].Cells[0].Value.ToString() == "生产订单")
                    {
                        FormOrderPayAdd stop = new FormOrderPayAdd(dataGridView1.SelectedRows[0].Cells[1].Value.ToString(), "FormUnPayFind");
                        stop.Owner = this;
                        stop.Show();
                    }
                    else
                    {
                        FormSalePayAdd stop = new FormSalePayAdd(dataGridView1.SelectedRows[0].Cells[1].Value.ToString(), "FormUnPayFind");
                        stop.Owner = this;
                        stop.Show();
                    }
                }
                else if (dataGridView1.SelectedCells.Count > 0 && dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[1].Value.ToString() != "")
                {
                    if (dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[0].Value.ToString() == "生产订单")
                    {
                        FormOrderPayAdd stop = new FormOrderPayAdd(dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[1].Value.ToString(), "FormUnPayFind");
                        stop.Owner = this;
                        stop.Show();
                    }
                    else
                    {
                        FormSalePayAdd stop = new FormSalePayAdd(dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[1].Value.ToString(), "FormUnPayFind");
                        stop.Owner = this;
                        stop.Show();
                    }
                }
                else
                {
                    MessageBox.Show("请选择列表中的订单！");
                }
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message);
            }
        }

        /// <summary>
        /// Batch payment needs whole rows to be selected, not just cells. The payment form is shown
        /// first and then filled with one list item per selected row.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            if (dataGridView1.SelectedRows.Count == 0)
            {
                MessageBox.Show("当前未选择任何订单，请点击表头选中多行记录！");
                return;
            }
            else
            {
                FormPayAddMany form = new FormPayAddMany();
                form.Owner = this;
                form.Show();
                foreach (DataGridViewRow row in dataGridView1.SelectedRows)
                {
                    ListViewItem item = new ListViewItem();

                    // A new ListViewItem already has one subitem, its own text, so after nine adds
                    // the values written to indexes 0 to 8 replace that text and the first eight
                    // placeholder labels.
                    item.SubItems.Add("订单类型");
                    item.SubItems.Add("订单号");
                    item.SubItems.Add("订单名称");
                    item.SubItems.Add("客户名称");
                    item.SubItems.Add("业务员");
                    item.SubItems.Add("报价总价");
                    item.SubItems.Add("欠款");
                    item.SubItems.Add("实结金额");
                    item.SubItems.Add("拟结清");
                    item.SubItems[0].Text = row.Cells["订单类型"].Value.ToString();
                    item.SubItems[1].Text = row.Cells["订单号"].Value.ToString();
                    item.SubItems[2].Text = row.Cells["订单名称"].Value.ToString();
                    item.SubItems[3].Text = row.Cells["客户名称"].Value.ToString();
                    item.SubItems[4].Text = row.Cells["业务员"].Value.ToString();
                    item.SubItems[5].Text = row.Cells["报价总价"].Value.ToString();
                    item.SubItems[6].Text = row.Cells["欠款"].Value.ToString();
                    item.SubItems[7].Text = "0";
                    item.SubItems[8].Text = "True";
                    // The debt of every selected row is added to the form's total, including rows
                    // from a different customer.
                    form.qiankuan = form.qiankuan + float.Parse(row.Cells["欠款"].Value.ToString());
                    // curgdid records the first row's customer number. A later row from another
                    // customer only triggers a warning and is still added to the list.
                    if (form.curgdid == "")
                    {
                        form.curgdid = row.Cells["客户编号"].Value.ToString();
                    }
                    else
                    {
                        if (form.curgdid != row.Cells["客户编号"].Value.ToString())
                        {
                            MessageBox.Show("多个客户的订单无法同时收款，批量收款必须是针对同一客户的多个订单！");
                        }
                    }
                    form.listView1.Items.Add(item);
                }
            }

        }

        /// <summary>
        /// Same selection rule and fill pattern as batch payment. Here the allocated amount column
        /// is filled from 欠款, and rows from a different customer are skipped.
        /// </summary>
        private void toolStripButtonInvoice_Click(object sender, EventArgs e)
        {
            if (dataGridView1.SelectedRows.Count == 0)
            {
                MessageBox.Show("当前未选择任何订单，请点击表头选中多行记录！");
                return;
            }
            else
            {
                FormInvoiceAdd form = new FormInvoiceAdd();
                form.Owner = this;
                form.Show();
                foreach (DataGridViewRow row in dataGridView1.SelectedRows)
                {
                    ListViewItem item = new ListViewItem();

                    item.SubItems.Add("订单类型");
                    item.SubItems.Add("订单号");
                    item.SubItems.Add("订单名称");
                    item.SubItems.Add("客户名称");
                    item.SubItems.Add("分配金额"); 
                    item.SubItems[0].Text = row.Cells["订单类型"].Value.ToString();
                    item.SubItems[1].Text = row.Cells["订单号"].Value.ToString();
                    item.SubItems[2].Text = row.Cells["订单名称"].Value.ToString();
                    item.SubItems[3].Text = row.Cells["客户名称"].Value.ToString();
                    item.SubItems[4].Text = row.Cells["欠款"].Value.ToString();
                    if (form.curgdid == "")
                    {
                        form.curgdid = row.Cells["客户编号"].Value.ToString();
                    }
                    else
                    {
                        if (form.curgdid != row.Cells["客户编号"].Value.ToString())
                        {
                            MessageBox.Show("多个客户的订单无法同时开发票，开发票必须是针对同一客户的多个订单！");
                            // The skipped row is left out of both the list and the total, because
                            // both are updated after this check.
                            continue;
                        }
                    }
                    // Only rows that passed the customer check count toward the invoice total.
                    form.qiankuan = form.qiankuan + float.Parse(row.Cells["欠款"].Value.ToString());
                    form.listView1.Items.Add(item);
                }
            }

        }
    }
}
