/*
 * Lists order payment records from the VDPSOrderSalePay view in a grid and acts on the selected
 * rows. The SQL text in curselsqlstr is the form's current filter: the load handler, the find menu
 * items and the department item set it, and loaddatagrid runs it to rebind the grid and total the
 * settled amounts. The three summary print items run the same text again to feed their reports. A
 * cell click stores the row's payment id and order type for the single-record print and refreshes
 * the pay button and the status bar. The remaining buttons open payment or invoice forms, or clear
 * a settled flag directly in the database.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;


namespace SOLROTIA
{
    public partial class FormOrderPayFind : Form
    {
        /// <summary>
        /// Created in the constructor by dbf.CreatConnect and used by every query and update in
        /// this form.
        /// </summary>
        private DBConnect dbc;
        private DBFactory dbf = new DBFactory();
        /// <summary>
        /// Shared across loaddatagrid calls: each call fills its "zdsb" table, and the grid is
        /// bound to that table.
        /// </summary>
        private DataSet dataset = new DataSet();
        /// <summary>
        /// Current query text. It is public, so code that holds this form can replace it and call
        /// loaddatagrid to show a different filter.
        /// </summary>
        public string curselsqlstr = "";
        /// <summary>
        /// Payment id and order type of the last clicked row, read by the single print button.
        /// Before any row is clicked, that print asks for payment id 0 with type 生产订单.
        /// </summary>
        public string curgdid = "0";
        public string curgdlx = "生产订单";

        public FormOrderPayFind()
        {
            
            InitializeComponent();
            dbc=dbf.CreatConnect();
        }

        private void FormOrderPayFind_Load(object sender, EventArgs e)
        {
            // The invoice button is enabled only when the ClassGrant.新开发票 flag is set.
            toolStripButtonInvoice.Enabled = ClassGrant.新开发票;
   
            // Both branches keep payments dated after yesterday; they differ only in how the
            // datediff interval is written for the SQL dialect chosen by Server.DataType. If
            // yesterday is day D, a payment on D gives 0 and is dropped, and one on D+1 gives -1
            // and is kept.
            if (Server .DataType ==0)
            {
                curselsqlstr = "select    * from VDPSOrderSalePay  where  datediff('d',收款日期,'" + System.DateTime.Now.Date.AddDays(-1).ToString() + "')<0  order by VDPSOrderSalePay.收款日期 desc ";
            }
            else
            {
                curselsqlstr = "select    * from VDPSOrderSalePay  where  datediff(day,收款日期,'" + System.DateTime.Now.Date.AddDays(-1).ToString() + "')<0  order by VDPSOrderSalePay.收款日期 desc ";
            }
            loaddatagrid();
            
            // Must run after loaddatagrid, because the columns only exist once the grid is bound;
            // if the query returns no such column, this line throws.
            dataGridView1.Columns["订单收款编号"].Visible=false ;
        }
        //根据用户选择的条件查询，在第二个窗口中设置的条件
        public  void loaddatagrid()
        {
            // Runs whatever curselsqlstr holds, so a caller has to set it first.
            dbc.FillDataset(curselsqlstr, "zdsb", dataset);

            dataGridView1.DataSource = dataset.Tables["zdsb"];
            for (int i = 0; i < dataGridView1.Columns.Count; i++)
            {
                dataGridView1.Columns[i].Width = 80;
            }

            // Totals 实结金额 over all bound rows. An empty cell is first written back as "0" so
            // float.Parse accepts it; any other text that is not a number throws. Rows 12.5, empty
            // and 7.25 give 19.75, shown as "19.75".
            float hjz=0;
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                if(dataGridView1.Rows[i].Cells["实结金额"].Value.ToString()=="")dataGridView1.Rows[i].Cells["实结金额"].Value ="0";
                hjz+=float.Parse ( dataGridView1.Rows[i].Cells["实结金额"].Value.ToString ());
            }
            toolStripStatusLabel1.Text  ="所有收款记录的实结金额合计为："+hjz.ToString ("F2");
        }
        
        private void toolStripButtonPay_Click(object sender, EventArgs e)
        {
            try
            {
                // Uses the first fully selected row, or else the row of the first selected cell.
                // Cells[0] is read as the order type and Cells[1] as the order number; a null
                // value throws and the catch shows the message.
                if (dataGridView1.SelectedRows.Count > 0 && dataGridView1.SelectedRows[0].Cells[1].Value.ToString() != "")
                {
                    // 生产订单 rows open FormOrderPayAdd, and every other type opens FormSalePayAdd.
                    // Both get the order number and this form's name, and are owned by this form.
                    if (dataGridView1.SelectedRows[0].Cells[0].Value.ToString() == "生产订单")
                    {
                        FormOrderPayAdd f = new FormOrderPayAdd(dataGridView1.SelectedRows[0].Cells[1].Value.ToString(), "FormOrderPayFind");
                        f.Owner = this;
                        f.Show();
                    }
                    else
                    {
                        FormSalePayAdd f = new FormSalePayAdd(dataGridView1.SelectedRows[0].Cells[1].Value.ToString(), "FormOrderPayFind");
                        f.Owner = this;
                        f.Show();
                    }
                }
                else if (dataGridView1.SelectedCells.Count > 0 && dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[1].Value.ToString() != "")
                {
                    if (dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[0].Value.ToString() == "生产订单")
                    {
                        FormOrderPayAdd f = new FormOrderPayAdd(dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[1].Value.ToString(), "FormOrderPayFind");
                        f.Owner = this;
                        f.Show();
                    }
                    else
                    {
                        FormSalePayAdd f = new FormSalePayAdd(dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[1].Value.ToString(), "FormOrderPayFind");
                        f.Owner = this;
                        f.Show();
                    }
                }
                else
                {
                    MessageBox.Show("请选择列表中的订单！");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Doubles each single quote, so a value placed between quotes in the SQL text cannot end
        /// the literal early.
        /// </summary>
        private static string SqlText(string value)
        {
            return value.Replace("'", "''");
        }

        /// <summary>
        /// Round-trips the text through long, so only an integer reaches the SQL. Non-numeric text
        /// throws FormatException and values outside the long range throw OverflowException.
        /// </summary>
        private static string SqlNumber(string value)
        {
            return long.Parse(value).ToString();
        }

        private void toolStripButtonCommission_Click(object sender, EventArgs e)
        {
          
        }

        private void toolStripSplitFind_ButtonClick(object sender, EventArgs e)
        {
            // Opens the condition form without blocking, owned by this form.
            FormSalesPayFindCondition f = new FormSalesPayFindCondition();
            f.Owner = this;
            f.Show();
        }

        private void toolStripMenuItem最近100条_Click(object sender, EventArgs e)
        {
            // Unlike the load handler, this does not switch on Server.DataType and always writes
            // the interval as day.
            curselsqlstr = "select    * from VDPSOrderSalePay  where  datediff(day,收款日期,'" + System.DateTime.Now.Date.AddDays (-1).ToString ()  + "')<0  order by VDPSOrderSalePay.收款日期 desc ";
            loaddatagrid();

        }

        private void toolStripMenuItem7_Click(object sender, EventArgs e)
        {
            // Uses <= 0, so payments on the day seven days back are included. The 30-day item
            // below works the same way.
            curselsqlstr = "select    * from VDPSOrderSalePay  where  datediff(day,收款日期,'" + System.DateTime.Now.Date.AddDays(-7).ToString() + "')<=0  order by VDPSOrderSalePay.收款日期 desc ";
            loaddatagrid();
            
        }

        private void toolStripMenuItem30_Click(object sender, EventArgs e)
        {
            curselsqlstr = "select    * from VDPSOrderSalePay  where  datediff(day,收款日期,'" + System.DateTime.Now.Date.AddDays(-30).ToString() + "')<=0  order by VDPSOrderSalePay.收款日期 desc ";
            loaddatagrid();
        }

        private void toolStripMenuItem生产订单_Click(object sender, EventArgs e)
        {
            // Newest 100 payments of this order type only, with no date limit.
            curselsqlstr = "select top 100  * from VDPSOrderSalePay  where 订单类型='生产订单' order by VDPSOrderSalePay.收款日期 desc ";
            loaddatagrid();


        }

        private void toolStripMenuItem销售订单_Click(object sender, EventArgs e)
        {
            curselsqlstr = "select top 100  * from VDPSOrderSalePay  where 订单类型='销售订单' order by VDPSOrderSalePay.收款日期 desc ";
            loaddatagrid();
        }

        //导出内容到Excel
        private void toolStripButtonToExcel_Click(object sender, EventArgs e)
        {
            // Exports the grid as it is displayed, so the current filter and the hidden column
            // settings apply.
            ExportTo.Excel(dataGridView1);
        }
        //单项打印
        private void toolStripButtonPrint_ButtonClick(object sender, EventArgs e)
        {

            // Reads the one payment picked by curgdid and curgdlx into a new DataSet. The table
            // name must match the dataset name the report definition expects.
            DataSet dataset_invoice = new DataSet();
            dbc.FillDataset("select top 1 * from VDPSOrderSalePay where 订单类型='" + SqlText(curgdlx) +"'  and 订单收款编号="+SqlNumber(curgdid) +" order by 收款日期 desc", "DataSet1_VDPSOrderSalePay", dataset_invoice);
            Formreport f = new Formreport(dataset_invoice, "DataSet1_VDPSOrderSalePay", "DPS.Report.ReportOrderPayPos.rdlc");
            f.Show();
        }
        private void toolStripMenuItemPrint按分店汇总_Click(object sender, EventArgs e)
        {

            DataSet dataset_find = new DataSet();
            // Runs curselsqlstr again into a new DataSet instead of reusing the grid's table, so
            // the report follows the current filter. The other two print items do the same with
            // different report files.
            dbc.FillDataset(curselsqlstr, "DataSet1_VDPSOrderSalePay", dataset_find);

            Formreport f = new Formreport(dataset_find, "DataSet1_VDPSOrderSalePay", "DPS.Report.ReportOrderPay1.rdlc");
            f.Show();
        }

        private void toolStripMenuItem打印按收款人汇总_Click(object sender, EventArgs e)
        {
            DataSet d = new DataSet();
            dbc.FillDataset(curselsqlstr, "DataSet1_VDPSOrderSalePay", d);

            Formreport f = new Formreport(d, "DataSet1_VDPSOrderSalePay", "DPS.Report.ReportOrderPay2.rdlc");
            f.Show();
        }


        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Only items whose text contains 今天已结账 set a new filter: that department (taken from
            // the item's Tag) and payments after yesterday. Any other item keeps the old query and
            // just reloads it.
            if (((ToolStripMenuItem)sender).Text.ToString().Contains("今天已结账"))
            {
                curselsqlstr = "select    * from VDPSOrderSalePay  where 部门名称='" + SqlText(((ToolStripMenuItem)sender).Tag.ToString()) + "' and datediff(day,收款日期,'" + System.DateTime.Now.Date.AddDays(-1).ToString() + "')<0  order by VDPSOrderSalePay.收款日期 desc ";
            }
            loaddatagrid();

        }

        private void toolStripMenuItem2打印收款列表_Click(object sender, EventArgs e)
        {

            DataSet d = new DataSet();
            dbc.FillDataset(curselsqlstr, "DataSet1_VDPSOrderSalePay", d);
            Formreport f = new Formreport(d, "DataSet1_VDPSOrderSalePay", "DPS.Report.ReportOrderPay.rdlc");
            f.Show();
        }

        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // The empty catch also covers header clicks, where RowIndex is -1 and indexing Rows
            // throws; any failure leaves the pay button and the status text as they were.
            try
            {
                if (dataGridView1.Rows[e.RowIndex].Cells[0].Value.ToString() != "")
                {
                    // Saved for the single-record print button.
                    curgdid = dataGridView1.Rows[e.RowIndex].Cells["订单收款编号"].Value.ToString();
                    curgdlx = dataGridView1.Rows[e.RowIndex].Cells["订单类型"].Value.ToString();
                    // The pay button is disabled once the order's type-specific check reports it
                    // as paid, and enabled for any other case, including unknown types.
                    if (curgdlx == "生产订单" && ClassOrder.OrderIsPay(dataGridView1.Rows[e.RowIndex].Cells["订单号"].Value.ToString()))
                    {
                        toolStripButtonPay.Enabled = false;
                    }
                    else if (curgdlx == "销售订单" && ClassSale.SaleIsPay(dataGridView1.Rows[e.RowIndex].Cells["订单号"].Value.ToString()))
                    {
                        toolStripButtonPay.Enabled = false;
                    }
                    else
                    {
                        toolStripButtonPay.Enabled = true;
                    }
                }
                if (dataGridView1.Rows[e.RowIndex].Cells[0].Value.ToString() != "")
                {
                    // Outstanding amount is 报价总价 minus the sum already paid; for example 1000
                    // minus 600 gives 400.00. Both the sale and production figures are computed,
                    // and only the one matching the row type is shown.
                    float dj = float.Parse(dataGridView1.Rows[e.RowIndex].Cells["报价总价"].Value.ToString()) - ClassSale.SalePayNum(dataGridView1.Rows[e.RowIndex].Cells[1].Value.ToString());
                    float dp = float.Parse(dataGridView1.Rows[e.RowIndex].Cells["报价总价"].Value.ToString()) - ClassOrder.OrderPayNum(dataGridView1.Rows[e.RowIndex].Cells[1].Value.ToString());

                    // The sales text shows SaleIsPay as the raw boolean, while the production text
                    // maps OrderIsPay to 已结清 or 未结清 and adds the order's discount.
                    if (dataGridView1.Rows[e.RowIndex].Cells[0].Value.ToString() == "销售订单")
                        toolStripStatusLabel1.Text = "销售订单号：" + dataGridView1.Rows[e.RowIndex].Cells["订单号"].Value + "    报价总价：" + dataGridView1.Rows[e.RowIndex].Cells["报价总价"].Value
                            + "    已结金额：" + ClassSale.SalePayNum(dataGridView1.Rows[e.RowIndex].Cells[1].Value.ToString()) + "    结账状态："
                            + ClassSale.SaleIsPay(dataGridView1.Rows[e.RowIndex].Cells[1].Value.ToString()).ToString()  + "    欠款金额："+dj.ToString ("F2")+ "    (客户编号："+
                             dataGridView1.Rows[e.RowIndex].Cells["客户编号"].Value.ToString() +" 客户名称："+ dataGridView1.Rows[e.RowIndex].Cells["客户名称"].Value.ToString() + 
                            " 的账户当前余额为" + ClassCustomer.CurrentMoney(dataGridView1.Rows[e.RowIndex].Cells["客户编号"].Value.ToString()) + ")";
                    else
                        toolStripStatusLabel1.Text = "生产订单号：" + dataGridView1.Rows[e.RowIndex].Cells["订单号"].Value.ToString() + "    报价总价：" + dataGridView1.Rows[e.RowIndex].Cells["报价总价"].Value
                        + "    已结金额：" + ClassOrder.OrderPayNum(dataGridView1.Rows[e.RowIndex].Cells[1].Value.ToString()).ToString() + "    结账状态："
                        + (ClassOrder.OrderIsPay(dataGridView1.Rows[e.RowIndex].Cells[1].Value.ToString()) ? "已结清" : "未结清") + "    欠款金额："+dp.ToString ("F2")+"    (客户编号：" + 
                         dataGridView1.Rows[e.RowIndex].Cells["客户编号"].Value.ToString() + " 客户名称：" + dataGridView1.Rows[e.RowIndex].Cells["客户名称"].Value.ToString() + " 的账户当前余额为" +
                        ClassCustomer.CurrentMoney(dataGridView1.Rows[e.RowIndex].Cells["客户编号"].Value.ToString()) +",本订单的优惠金额为"+ ClassOrder.OrderDiscount(dataGridView1.Rows[e.RowIndex].Cells["订单号"].Value.ToString ()) + ")";
                    
                }
            }catch {}
        }

        private void toolStripButtonDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // Row selection follows the same rules as the pay button: a selected row first,
                // then the row of the first selected cell. Despite the handler's name, nothing is
                // deleted; the 已结清 flag of the order in Cells[1] is set to false.
                if (dataGridView1.SelectedRows.Count > 0 && dataGridView1.SelectedRows[0].Cells[1].Value.ToString() != "")
                {
                    if (dataGridView1.SelectedRows[0].Cells[0].Value.ToString() == "生产订单")
                    {
                        // DataType 1 writes the flag as 0 and any other value writes false, to
                        // suit each SQL dialect. The grid is not reloaded here.
                        if(Server .DataType ==1)
                        dbc.UpdateBySql("update DPSOrderPay set 已结清 =0 where 订单号=" + SqlNumber(dataGridView1.SelectedRows[0].Cells[1].Value.ToString()));
                        else
                        dbc.UpdateBySql("update DPSOrderPay set 已结清 =false where 订单号=" + SqlNumber(dataGridView1.SelectedRows[0].Cells[1].Value.ToString()));
                   
                    }
                    else
                    {
                        if (Server.DataType == 1)
                            dbc.UpdateBySql("update DPSSalePay set 已结清 =0 where 订单号=" + SqlNumber(dataGridView1.SelectedRows[0].Cells[1].Value.ToString()));
                        else
                        dbc.UpdateBySql("update DPSSalePay set 已结清 =false where 订单号=" + SqlNumber(dataGridView1.SelectedRows[0].Cells[1].Value.ToString()));
                    }
                }
                else if (dataGridView1.SelectedCells.Count > 0 && dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[1].Value.ToString() != "")
                {
                    if (dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[0].Value.ToString() == "生产订单")
                    {
                        if (Server.DataType == 1)
                            dbc.UpdateBySql("update DPSOrderPay set 已结清 =0 where 订单号=" + SqlNumber(dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[1].Value.ToString()));
                        else
                        dbc.UpdateBySql("update DPSOrderPay set 已结清 =false where 订单号=" + SqlNumber(dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[1].Value.ToString()));
                    }
                    else
                    {
                        if (Server.DataType == 1)
                            dbc.UpdateBySql("update DPSSalePay set 已结清 =0 where 订单号=" + SqlNumber(dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[1].Value.ToString()));
                        else
                        dbc.UpdateBySql("update DPSSalePay set 已结清 =false where 订单号=" + SqlNumber(dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[1].Value.ToString()));
                    }

                }
                else
                {
                    MessageBox.Show("请选择列表中的订单！");
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void toolStripButtonInvoice_Click(object sender, EventArgs e)
        {
            // Only full-row selection counts here; selected cells alone are rejected with a
            // message.
            if(dataGridView1.SelectedRows.Count==0)
            {
                MessageBox.Show("当前未选择任何订单，请点击表头选中多行记录！");
                return ;
            }

                // The invoice form is shown first, and its public fields are then filled row by
                // row.
                FormInvoiceAdd fadd = new FormInvoiceAdd();
                fadd.Owner = this;
                fadd.Show();
                foreach (DataGridViewRow dr in dataGridView1.SelectedRows)
                {
                    // New ListViewItem already holds one subitem, and the Add calls grow the list.
                    // Indices 0 to 4 are then overwritten with the row's type, number, name,
                    // customer and settled amount.
                    ListViewItem lvi = new ListViewItem();
                    lvi.SubItems.Add("订单类型");
                    lvi.SubItems.Add("订单号");
                    lvi.SubItems.Add("订单名称");
                    lvi.SubItems.Add("客户名称");
                    lvi.SubItems.Add("分配金额");
                    lvi.SubItems[0].Text = dr.Cells["订单类型"].Value.ToString();
                    lvi.SubItems[1].Text = dr.Cells["订单号"].Value.ToString();
                    lvi.SubItems[2].Text = dr.Cells["订单名称"].Value.ToString();
                    lvi.SubItems[3].Text = dr.Cells["客户名称"].Value.ToString();
                    lvi.SubItems[4].Text = dr.Cells["实结金额"].Value.ToString();
                    // The first processed row fixes the customer, provided fadd.curgdid is still
                    // empty. Later rows for another customer show a message and are skipped, so
                    // they are neither listed nor added to qiankuan.
                    if (fadd.curgdid == "")
                    {
                        fadd.curgdid = dr.Cells["客户编号"].Value.ToString();
                    }
                    else
                    {
                        if (fadd.curgdid != dr.Cells["客户编号"].Value.ToString())
                        {
                            MessageBox.Show("多个客户的订单无法同时开发票，开发票必须是针对同一客户的多个订单！");
                            continue;
                        }

                    }
                    // Adds the row's settled amount. Two rows of 300 and 200 for the same customer
                    // raise qiankuan by 500.
                    fadd.qiankuan = fadd.qiankuan + float.Parse(dr.Cells["实结金额"].Value.ToString());
                    fadd.listView1.Items.Add(lvi);
                }
             

        }





    }
}
