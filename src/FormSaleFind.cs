/*
 * Lists sales orders in a read-only grid and runs actions on the selected order. The constructor
 * gets a connection from DBFactory and applies the user's permissions. Load picks a default query
 * by role, and every query handler writes its SQL into curselsqlstr and calls loaddatagrid, which
 * fills table "zdsb" of dataset and binds it to the grid. Clicking or entering a row resets the
 * audit, stock-out, delivery and payment buttons and fills the status bar. Action handlers take
 * the order number from column 0 of the selected row, then open another form or run SQL and reload
 * with the same query.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Text.RegularExpressions;


namespace SOLROTIA
{
    public partial class FormSaleFind : Form
    {
        /// <summary>
        /// Stays null unless something assigns it; Dispose in the designer part checks for null
        /// before disposing it.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// Used only in the constructor, to create the connection stored in dbc.
        /// </summary>
        DBFactory dbf = new DBFactory();  
        /// <summary>
        /// Reused by every query under the table name "zdsb", which loaddatagrid binds to the grid.
        /// </summary>
        private DataSet dataset = new DataSet();
        /// <summary>
        /// Holds the data for printing only; each print handler clears it before filling table
        /// "DataSet1_VDPSSale".
        /// </summary>
        private DataSet dataset2 = new DataSet();
        /// <summary>
        /// Last query that was run. Delete, audit and stock-out cancel call loaddatagrid again, so
        /// the grid reloads with the filter the user chose. It is public, as is loaddatagrid, so
        /// code outside this form can swap the query and reload.
        /// </summary>
        public string curselsqlstr = "";
        /// <summary>
        /// InitializeComponent must run first because Grant sets Enabled on toolbar items it
        /// creates. dbc must be set before Load, which queries through it.
        /// </summary>
        public FormSaleFind()
        {
            InitializeComponent();
            dbc = dbf.CreatConnect();
            Grant();            
        }
        /// <summary>
        /// 赋权
        /// </summary>
        private void Grant()
        {
            // Each button's Enabled comes straight from a ClassGrant flag. The row handler later
            // overrides the pay button: it is off for a fully paid order and falls back to this
            // same flag otherwise. Stock-out and delivery are not set here; they depend on the
            // row.
            toolStripButtonAdd.Enabled = ClassGrant.新开销售订单;
            toolStripButtonEdit.Enabled = ClassGrant.修改销售订单;
            toolStripButtonDelete.Enabled = ClassGrant.删除销售订单;
            toolStripButtonPrint.Enabled = ClassGrant.打印销售订单;
            toolStripSplitAudit.Enabled = ClassGrant.审核销售订单;
            toolStripButtonPay.Enabled = ClassGrant.销售订单收款添加;
            toolStripButtonCommission.Enabled = ClassGrant.销售订单提成修改;

        }

        private void FormSaleFind_Load(object sender, EventArgs e)
        {
            // Staff with the role "员工" see only orders where they are the salesperson. Both
            // queries return at most 300 rows, newest order number first.
            if (Server.CurZw == "员工")
            {
                curselsqlstr = "select  top 300 订单号,客户,客户名称,SOLROTIASale.客户折扣,联系人,电话,SOLROTIACustomer.手机,u1.姓名 as 业务员,部门名称,订单名称,交货日期,交货方式,接单日期,付款期限,报价总价,是否审核,u2.姓名 as 审核人,票据类型,SOLROTIASale.备注 from SOLROTIASale left join SOLROTIACustomer on 客户=客户编号 left join SOLROTIADepartment on SOLROTIASale.部门=部门编号   left join SOLROTIAUser u1 on SOLROTIASale.业务员=u1.用户编号 left join SOLROTIAUser u2 on 审核人=u2.用户编号 where SOLROTIASale.业务员='" + Server.CurUserId + "' order by 订单号 desc "; 
            }
            else
            {
                curselsqlstr = "select  top 300 订单号,客户,客户名称,SOLROTIASale.客户折扣,联系人,电话,SOLROTIACustomer.手机,u1.姓名 as 业务员,部门名称,订单名称,交货日期,交货方式,接单日期,付款期限,报价总价,是否审核,u2.姓名 as 审核人,票据类型,SOLROTIASale.备注 from SOLROTIASale left join SOLROTIACustomer on 客户=客户编号 left join SOLROTIADepartment on SOLROTIASale.部门=部门编号   left join SOLROTIAUser u1 on SOLROTIASale.业务员=u1.用户编号 left join SOLROTIAUser u2 on 审核人=u2.用户编号 order by 订单号 desc "; 
            }
            // The first fill happens here, not in the constructor, so the grid is bound only once
            // the form loads.
            loaddatagrid();
        }

        /// <summary>
        /// Runs curselsqlstr into table "zdsb" and binds it. Two checks apply only while
        /// Server.IsBuy is 0. Any row with an order number above Server.MaxOrder, or a total row
        /// count above it, clears the dataset and returns before binding. For example, with
        /// MaxOrder 100, a row with 订单号 101 triggers the message. If the grid is already bound,
        /// clearing the dataset leaves it empty.
        /// </summary>
        public void loaddatagrid()
        {
            dbc.FillDataset(curselsqlstr, "zdsb", dataset);
            for (int i = 0; i < dataset.Tables["zdsb"].Rows.Count; i++)
            {
                // The cast requires 订单号 to come back as an int. Another type or a DBNull throws
                // here, and the error goes to the calling handler.
                if ( (int)dataset.Tables["zdsb"].Rows[i]["订单号"] > Server.MaxOrder && Server.IsBuy==0 )
                {
                    MessageBox.Show("订单数量不能超过" + Server.MaxOrder.ToString() +"，若购买软件请联系我们。");
                    dataset.Clear();
                    return;
                }
            }
            if (dataset.Tables["zdsb"].Rows.Count > Server.MaxOrder && Server.IsBuy == 0)
            {
                MessageBox.Show("订单数量不能超过" + Server.MaxOrder.ToString() + "，若购买软件请联系我们。");
                dataset.Clear();
                return;
            }
            // Column widths are set again after each bind because rebinding can regenerate the
            // columns.
            dataGridView1.DataSource = dataset.Tables["zdsb"];
            for (int j = 0; j < dataGridView1.Columns.Count; j++)
            {
                dataGridView1.Columns[j].Width = 80;
            }
        } 

        /// <summary>
        /// FormSaleAdd without an order number opens it for a new order. It opens modeless, with
        /// this form as owner.
        /// </summary>
        private void toolStripButtonAdd_Click(object sender, EventArgs e)
        {
            FormSaleAdd fsa = new FormSaleAdd();
            fsa.Owner = this;
            fsa.Show();
        }

        /// <summary>
        /// Finds the order in one of two ways. If a whole row is selected, it uses that row.
        /// Otherwise it uses the row of the first selected cell. Column 0 is the order number in
        /// every query. A DBNull there turns into "" through ToString and counts as no selection.
        /// Exceptions are shown as a message.
        /// </summary>
        private void toolStripButtonEdit_Click(object sender, EventArgs e)
        {
            try
            {
                // Audited orders are refused. 是否审核 is a bool, so its ToString gives "True" or
                // "False".
                if (dataGridView1.SelectedRows.Count > 0 && dataGridView1.SelectedRows[0].Cells[0].Value.ToString() != "")//选择整行cell
                {
                    if (dataGridView1.SelectedRows[0].Cells["是否审核"].Value.ToString() == "True")
                    {
                        MessageBox.Show("订单已经通过审核，无法修改！如果想修改，请反审核！");
                        return;
                    }
                    // The order number passed in makes FormSaleAdd open an existing order for
                    // editing.
                    FormSaleAdd fsa = new FormSaleAdd(dataGridView1.SelectedRows[0].Cells[0].Value.ToString());
                    fsa.Owner = this;
                    fsa.Show();
                }
                else if (dataGridView1.SelectedCells.Count > 0 && dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[0].Value.ToString() != "")
                {
                    //选择单个cell
                    if (dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells["是否审核"].Value.ToString() == "True")
                    {
                        MessageBox.Show("订单已经通过审核，无法修改！如果想修改，请反审核！");
                        return;
                    }
                    FormSaleAdd fsa = new FormSaleAdd(dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[0].Value.ToString());
                    fsa.Owner = this;
                    fsa.Show();
                }
                else
                {
                    MessageBox.Show("请选择列表中的订单！");
                }
            }
            catch (Exception error)
            {

                MessageBox.Show(error.Message);
            }
                 
        }

        /// <summary>
        /// Asks for confirmation first; Cancel leaves everything untouched. The header and detail
        /// deletes are joined with ";" into one string and sent in a single DeleteBySql call. The
        /// same SQL is logged through Aqsj.aqsj. loaddatagrid runs even when nothing was selected.
        /// </summary>
        private void toolStripButtonDelete_Click(object sender, EventArgs e)
        {
            string sql;
            if (MessageBox.Show("删除点确定按钮，不删除点取消按钮，删除吗？", Server.SystemName, MessageBoxButtons.OKCancel) == DialogResult.Cancel) { return; }
            try
            {
                if (dataGridView1.SelectedRows.Count > 0 && dataGridView1.SelectedRows[0].Cells[0].Value.ToString() != "")
                {

                sql = "delete from SOLROTIASale where 订单号=" + dataGridView1.SelectedRows[0].Cells[0].Value.ToString();
                sql = sql + "; delete from SOLROTIASaleDetail where 订单号=" + dataGridView1.SelectedRows[0].Cells[0].Value.ToString();
                dbc.DeleteBySql(sql);
                Aqsj.aqsj("订单查询", "删除", sql);
                }
                else if (dataGridView1.SelectedCells.Count > 0 && dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[0].Value.ToString() != "")
                {


                    // Same as the whole-row branch, but the order number comes from the row of the
                    // first selected cell.
                    sql = "delete from SOLROTIASale where 订单号=" + dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[0].Value.ToString();
                    sql = sql + "; delete from SOLROTIASaleDetail where 订单号=" + dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[0].Value.ToString();
                    dbc.DeleteBySql(sql);
                    Aqsj.aqsj("订单查询", "删除", sql);
                }
                else
                {
                    MessageBox.Show("没有删除，请选择列表中的订单！");
                } 
                loaddatagrid();
            }
            catch (Exception error)
            {

                MessageBox.Show(error.Message);
            }
        }

        /// <summary>
        /// Also called from RowEnter. It sets the audit button to audit or un-audit, enables
        /// stock-out, delivery and payment from the order's state, and writes a summary to the
        /// status bar. A header click gives RowIndex -1. That exception, or a DBNull in 是否审核, is
        /// caught and ignored, so the toolbar keeps its previous state.
        /// </summary>
        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (dataGridView1.Rows[e.RowIndex].Cells[0].Value.ToString()!="")
                {
                    if ((Boolean)dataGridView1.Rows[e.RowIndex].Cells["是否审核"].Value == true)
                    {
                        // For an audited order the button shows "反审" with Tag "0".
                        // toolStripSplitAudit_Click writes the Tag into 是否审核, so the next click
                        // un-audits. The image is read from the images folder under the startup
                        // path on every click.
                        toolStripSplitAudit.Image = Image.FromFile(System.IO.Path.Combine(Application.StartupPath, "images", "audit1.png"));
                        toolStripSplitAudit.Tag = "0";
                        toolStripSplitAudit.Text = "反审";
                        // Stock-out is enabled only for audited orders, and then only if
                        // ClassDepot.SaleDepotOut approves this order number.
                        toolStripButtonDepotOut.Enabled = ClassDepot.SaleDepotOut(dataGridView1.Rows[e.RowIndex].Cells[0].Value.ToString());
                        // Delivery is enabled only if ClassDeliver.IsDeliver reports no existing
                        // delivery for this sales order.
                        if (ClassDeliver.IsDeliver(dataGridView1.Rows[e.RowIndex].Cells["订单号"].Value.ToString(), "销售订单") == true)
                        {
                            toolStripButtonDeliver.Enabled = false;
                        }
                        else
                        {
                            toolStripButtonDeliver.Enabled = true;
                        }

                    }
                    else
                    {
                        // For an unaudited order, Tag "1" makes the next click audit it. Stock-out
                        // and delivery stay disabled until then.
                        toolStripSplitAudit.Image = Image.FromFile(System.IO.Path.Combine(Application.StartupPath, "images", "audit.png"));
                        toolStripSplitAudit.Tag = "1";
                        toolStripSplitAudit.Text = "审核";
                        toolStripButtonDepotOut.Enabled = false;
                        toolStripButtonDeliver.Enabled = false;
                    }
                    // Overrides the state Grant set: off once SaleIsPay is true, otherwise back to
                    // the permission flag.
                    if (ClassSale.SaleIsPay(dataGridView1.Rows[e.RowIndex].Cells["订单号"].Value.ToString()) == true)
                    {
                        toolStripButtonPay.Enabled= false;
                    }
                    else
                    {
                        toolStripButtonPay.Enabled = ClassGrant.销售订单收款添加;
                    }
                    
                    // Amount owed = quoted total minus amount paid so far. For example, 1200.5 −
                    // 1000 gives 200.5, shown as "200.50" by the F2 format. float.Parse uses the
                    // current culture to read the cell text.
                    float qiankuann =float.Parse(dataGridView1.Rows[e.RowIndex].Cells["报价总价"].Value.ToString()) 
                        - ClassSale.SalePayNum(dataGridView1.Rows[e.RowIndex].Cells[0].Value.ToString());
                    
                    // SalePayNum and SaleIsPay are called again here, so each row change makes
                    // several lookups for the same order. The customer balance comes from
                    // ClassCustomer.CurrentMoney by customer number.
                    toolStripStatusLabel1.Text = "订单号：" + dataGridView1.Rows[e.RowIndex].Cells["订单号"].Value + "    报价总价：" 
                        + dataGridView1.Rows[e.RowIndex].Cells["报价总价"].Value + "    已结金额：" 
                        + ClassSale.SalePayNum(dataGridView1.Rows[e.RowIndex].Cells[0].Value.ToString()) + "    结账状态：" 
                        + ClassSale.SaleIsPay(dataGridView1.Rows[e.RowIndex].Cells[0].Value.ToString()).ToString()  
                        + "    欠款金额："
                        + qiankuann.ToString("F2")
                        + "    (客户编号："
                        + dataGridView1.Rows[e.RowIndex].Cells["客户"].Value.ToString()
                        + " 客户名称："
                        + dataGridView1.Rows[e.RowIndex].Cells["客户名称"].Value.ToString()
                        + " 的账户当前余额为"
                        + ClassCustomer.CurrentMoney(dataGridView1.Rows[e.RowIndex].Cells["客户"].Value.ToString())
                        + ")";                       
                }
            }
            catch (Exception)
            {                
                
            }
        }

        /// <summary>
        /// Opens FormSaleFindAdv modeless, with this form as owner.
        /// </summary>
        private void toolStripSplitFind_ButtonClick(object sender, EventArgs e)
        {
            FormSaleFindAdv fsfa = new FormSaleFindAdv();
            fsfa.Owner = this;
            fsfa.Show();
        }

        /// <summary>
        /// Writes the current Tag, "1" to audit or "0" to un-audit, into 是否审核. It records the
        /// current user as 审核人 in both cases. The Tag reflects the row last clicked or entered. The
        /// SQL is logged through Aqsj.aqsj.
        /// </summary>
        private void toolStripSplitAudit_Click(object sender, EventArgs e)
        {
            try
            {
                if (dataGridView1.SelectedRows.Count > 0 && dataGridView1.SelectedRows[0].Cells[0].Value.ToString() != "")
                {
                    String Sql = "update SOLROTIASale set 是否审核=" + toolStripSplitAudit.Tag + ",审核人='" + Server.CurUserId + "' where 订单号=" + dataGridView1.SelectedRows[0].Cells[0].Value.ToString();
                    dbc.UpdateBySql(Sql);
                    Aqsj.aqsj("订单查询", "审核", Sql);
                }
                else if (dataGridView1.SelectedCells.Count > 0 && dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[0].Value.ToString() != "")
                {
                    String Sql = "update SOLROTIASale set 是否审核=" + toolStripSplitAudit.Tag + ",审核人='" + Server.CurUserId + "' where 订单号=" + dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[0].Value.ToString();
                    dbc.UpdateBySql(Sql);
                    Aqsj.aqsj("订单查询", "审核", Sql);
                }
                else
                {
                    MessageBox.Show("没有办法审核，请选择列表中的订单！");
                }
                // The Tag check runs whichever branch ran above. After an un-audit it calls the
                // stock-out cancel handler, which asks its own confirmation, deletes the "销售出库"
                // stock-out rows and reloads.
                if (toolStripSplitAudit.Tag.ToString() == "0")//反审
                { 
                    toolStripButtonDepotOutDel_Click(sender, e);    //取消出库 
                }
                // Reloads so the grid shows the new 是否审核 and 审核人 values.
                loaddatagrid();

            }
            catch (Exception error)
            {

                MessageBox.Show(error.Message);
            }

        }

        /// <summary>
        /// Opens the payment form with the order number and the caller name "FormSaleFind". Row
        /// selection works as in the edit handler.
        /// </summary>
        private void toolStripButtonPay_Click(object sender, EventArgs e)
        {
            try
            {
                if (dataGridView1.SelectedRows.Count > 0 && dataGridView1.SelectedRows[0].Cells[0].Value.ToString() != "")
                {
                    FormSalePayAdd fspa = new FormSalePayAdd(dataGridView1.SelectedRows[0].Cells[0].Value.ToString(),"FormSaleFind");
                    fspa.Owner = this;
                    fspa.Show();
                }
                else if (dataGridView1.SelectedCells.Count > 0 && dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[0].Value.ToString() != "")
                {
                    FormSalePayAdd fspa = new FormSalePayAdd(dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[0].Value.ToString(), "FormSaleFind");
                    fspa.Owner = this;
                    fspa.Show();
                }
                else
                {
                    MessageBox.Show("请选择列表中的订单！");
                }
            }
            catch (Exception error)
            {

                MessageBox.Show(error.Message);
            }
        }

        /// <summary>
        /// Opens FormSaleCommission with the order number and the caller name "FormSaleFind".
        /// </summary>
        private void toolStripButtonCommission_Click(object sender, EventArgs e)
        {
            try
            {
                if (dataGridView1.SelectedRows.Count > 0 && dataGridView1.SelectedRows[0].Cells[0].Value.ToString() != "")
                {
                    FormSaleCommission fspa = new FormSaleCommission(dataGridView1.SelectedRows[0].Cells[0].Value.ToString(), "FormSaleFind");
                    fspa.Owner = this;
                    fspa.Show();
                }
                else if (dataGridView1.SelectedCells.Count > 0 && dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[0].Value.ToString() != "")
                {
                    FormSaleCommission fspa = new FormSaleCommission(dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[0].Value.ToString(), "FormSaleFind");
                    fspa.Owner = this;
                    fspa.Show();
                }
                else
                {
                    MessageBox.Show("请选择列表中的订单！");
                }
            }
            catch (Exception error)
            {

                MessageBox.Show(error.Message);
            }
        }

        /// <summary>
        /// Opens the stock-out form only for audited orders; "False" in 是否审核 stops it with a
        /// message.
        /// </summary>
        private void toolStripButtonDepotOut_Click(object sender, EventArgs e)
        {
            try
            {
                if (dataGridView1.SelectedRows.Count > 0 && dataGridView1.SelectedRows[0].Cells[0].Value.ToString() != "")
                {
                    if (dataGridView1.SelectedRows[0].Cells["是否审核"].Value.ToString() == "False")
                    {
                        MessageBox.Show("订单没有通过审核，无法出库！");
                        return;
                    }
                    FormSaleDepotOut fsdo = new FormSaleDepotOut(dataGridView1.SelectedRows[0].Cells[0].Value.ToString());
                    fsdo.Owner = this;
                    fsdo.Show();
                }
                else if (dataGridView1.SelectedCells.Count > 0 && dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[0].Value.ToString() != "")
                {
                    if (dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells["是否审核"].Value.ToString() == "False")
                    {
                        MessageBox.Show("订单没有通过审核，无法出库！");
                        return;
                    }
                    FormSaleDepotOut fsdo = new FormSaleDepotOut(dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[0].Value.ToString());
                    fsdo.Owner = this;
                    fsdo.Show();
                }
                else
                {
                    MessageBox.Show("请选择列表中的订单！");
                }
            }
            catch (Exception error)
            {

                MessageBox.Show(error.Message);
            }
        }

        /// <summary>
        /// After confirmation, deletes only the SOLROTIADepotOut rows whose reason is "销售出库" for
        /// this order; other reasons are kept. It is also called from the audit handler after an
        /// un-audit.
        /// </summary>
        private void toolStripButtonDepotOutDel_Click(object sender, EventArgs e)
        {
            string sql;
            if (MessageBox.Show("删除该订单的出库信息请点确定按钮，不删除点取消按钮，删除吗？", Server.SystemName, MessageBoxButtons.OKCancel) == DialogResult.Cancel) { return; }
            try
            {
                if (dataGridView1.SelectedRows.Count > 0 && dataGridView1.SelectedRows[0].Cells[0].Value.ToString() != "")
                {
                    sql = "delete  from SOLROTIADepotOut  where 原因='销售出库' and 订单号=" + dataGridView1.SelectedRows[0].Cells[0].Value.ToString();
                    dbc.DeleteBySql(sql);
                    Aqsj.aqsj("销售出库", "删除", sql);
                }
                else if (dataGridView1.SelectedCells.Count > 0 && dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[0].Value.ToString() != "")
                {


                    sql = "delete  from SOLROTIADepotOut  where 原因='销售出库' and 订单号=" + dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[0].Value.ToString();
                    dbc.DeleteBySql(sql);
                    Aqsj.aqsj("销售出库", "删除", sql);
                }
                else
                {
                    MessageBox.Show("没有删除，请选择列表中的订单！");
                }
                loaddatagrid();
            }
            catch (Exception error)
            {

                MessageBox.Show(error.Message);
            }
        }

        /// <summary>
        /// Exports what the grid currently shows, so the rows follow the last query.
        /// </summary>
        private void toolStripButtonToExcel_Click(object sender, EventArgs e)
        {
            ExportTo.Excel(dataGridView1);
        }

        /// <summary>
        /// Orders with no payment record marked 已结清=1. This query has no top limit.
        /// </summary>
        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            curselsqlstr = "select   SOLROTIASale.订单号,客户,客户名称,SOLROTIASale.客户折扣,联系人,电话,SOLROTIACustomer.手机,u1.姓名 as 业务员,部门名称,订单名称,交货日期,交货方式,接单日期,付款期限,报价总价,是否审核,u2.姓名 as 审核人,票据类型,SOLROTIASale.备注 from SOLROTIASale left join SOLROTIACustomer on 客户=客户编号 left join SOLROTIADepartment on SOLROTIASale.部门=部门编号  left join SOLROTIAUser u1 on SOLROTIASale.业务员=u1.用户编号 left join SOLROTIAUser u2 on 审核人=u2.用户编号 where SOLROTIASale.订单号 not in (select SOLROTIASalePay.订单号 from SOLROTIASalePay where SOLROTIASalePay.订单号=SOLROTIASale.订单号 and SOLROTIASalePay.已结清=1) order by SOLROTIASale.订单号 desc "; 
            loaddatagrid();
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Unaudited orders. Rows where 是否审核 is NULL are excluded too, because NULL <> 1 is not
            // true in SQL.
            curselsqlstr = "select 订单号,客户,客户名称,SOLROTIASale.客户折扣,联系人,电话,SOLROTIACustomer.手机,u1.姓名 as 业务员,部门名称,订单名称,交货日期,交货方式,接单日期,付款期限,报价总价,是否审核,u2.姓名 as 审核人,票据类型,SOLROTIASale.备注 from SOLROTIASale left join SOLROTIACustomer on 客户=客户编号 left join SOLROTIADepartment on SOLROTIASale.部门=部门编号 left join SOLROTIAUser u1 on SOLROTIASale.业务员=u1.用户编号 left join SOLROTIAUser u2 on 审核人=u2.用户编号  where 是否审核<>1 order by 订单号 desc "; 
            loaddatagrid();
        }

        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            // datediff(day, 接单日期, cutoff) <= 0 keeps orders taken on or after the cutoff, which is
            // today minus 7 days. If today is day 10, the cutoff is day 3: an order from day 3
            // gives 0 and is kept, one from day 2 gives 1 and is dropped. The cutoff goes into the
            // SQL as text in the current culture's DateTime format.
            curselsqlstr = "select   订单号,客户,客户名称,SOLROTIASale.客户折扣,联系人,电话,SOLROTIACustomer.手机,u1.姓名 as 业务员,部门名称,订单名称,交货日期,交货方式,接单日期,付款期限,报价总价,是否审核,u2.姓名 as 审核人,票据类型,SOLROTIASale.备注 from SOLROTIASale left join SOLROTIACustomer on 客户=客户编号 left join SOLROTIADepartment on SOLROTIASale.部门=部门编号  left join SOLROTIAUser u1 on SOLROTIASale.业务员=u1.用户编号 left join SOLROTIAUser u2 on 审核人=u2.用户编号 where  datediff(day,接单日期,'" + DateTime.Now.Date.AddDays(-7).ToString() + "')<=0  order by 订单号 desc "; 
            loaddatagrid();
        }

        private void ToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            // Same 7-day window as the handler above, limited to audited orders.
            curselsqlstr = "select 订单号,客户,客户名称,SOLROTIASale.客户折扣,联系人,电话,SOLROTIACustomer.手机,u1.姓名 as 业务员,部门名称,订单名称,交货日期,交货方式,接单日期,付款期限,报价总价,是否审核,u2.姓名 as 审核人,票据类型,SOLROTIASale.备注 from SOLROTIASale left join SOLROTIACustomer on 客户=客户编号 left join SOLROTIADepartment on SOLROTIASale.部门=部门编号 left join SOLROTIAUser u1 on SOLROTIASale.业务员=u1.用户编号 left join SOLROTIAUser u2 on 审核人=u2.用户编号  where 是否审核=1 and  datediff(day,接单日期,'" + DateTime.Now.Date.AddDays(-7).ToString() + "')<=0  order by 订单号 desc "; 
            loaddatagrid();
        }

        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            // Audited orders taken in the last 30 days, using the same datediff test.
            curselsqlstr = "select 订单号,客户,客户名称,SOLROTIASale.客户折扣,联系人,电话,SOLROTIACustomer.手机,u1.姓名 as 业务员,部门名称,订单名称,交货日期,交货方式,接单日期,付款期限,报价总价,是否审核,u2.姓名 as 审核人,票据类型,SOLROTIASale.备注 from SOLROTIASale left join SOLROTIACustomer on 客户=客户编号 left join SOLROTIADepartment on SOLROTIASale.部门=部门编号 left join SOLROTIAUser u1 on SOLROTIASale.业务员=u1.用户编号 left join SOLROTIAUser u2 on 审核人=u2.用户编号  where 是否审核=1 and  datediff(day,接单日期,'" + DateTime.Now.Date.AddDays(-30).ToString() + "')<=0  order by 订单号 desc "; 
            loaddatagrid();
        }

        private void toolStripMenuItem6_Click(object sender, EventArgs e)
        {
            // The join to SOLROTIASalePay yields one row per payment record with 已结清=1. An order
            // with several such records appears that many times.
            curselsqlstr ="select SOLROTIASale.订单号,客户,客户名称,SOLROTIASale.客户折扣,联系人,电话,SOLROTIACustomer.手机,u1.姓名 as 业务员,部门名称,订单名称, 交货日期,交货方式,接单日期,付款期限,报价总价, 是否审核,u2.姓名 as 审核人,票据类型,SOLROTIASale.备注 from SOLROTIASale left join SOLROTIACustomer on 客户=客户编号 left join SOLROTIADepartment on SOLROTIASale.部门=部门编号 left join SOLROTIAUser u1 on SOLROTIASale.业务员=u1.用户编号 left join SOLROTIAUser u2 on 审核人=u2.用户编号 left join SOLROTIASalePay on SOLROTIASale.订单号=SOLROTIASalePay.订单号   where 已结清=1 and  datediff(day,接单日期,'" + DateTime.Now.Date.AddDays(-7).ToString() + "')<=0  order by SOLROTIASale.订单号 desc "; 
            // 订单号 is qualified as SOLROTIASale.订单号 because the joined payment table has a column
            // of the same name.
            loaddatagrid();
        }

        private void toolStripMenuItem8_Click(object sender, EventArgs e)
        {
            // The 30-day version of the settled-orders query above. An order with several settled
            // payment records also appears several times here.
            curselsqlstr = "select SOLROTIASale.订单号,客户,客户名称,SOLROTIASale.客户折扣,联系人,电话,SOLROTIACustomer.手机,u1.姓名 as 业务员,部门名称,订单名称, 交货日期,交货方式,接单日期,付款期限,报价总价, 是否审核,u2.姓名 as 审核人,票据类型,SOLROTIASale.备注 from SOLROTIASale left join SOLROTIACustomer on 客户=客户编号 left join SOLROTIADepartment on SOLROTIASale.部门=部门编号 left join SOLROTIAUser u1 on SOLROTIASale.业务员=u1.用户编号 left join SOLROTIAUser u2 on 审核人=u2.用户编号 left join SOLROTIASalePay on SOLROTIASale.订单号=SOLROTIASalePay.订单号   where 已结清=1 and  datediff(day,接单日期,'" + DateTime.Now.Date.AddDays(-30).ToString() + "')<=0  order by SOLROTIASale.订单号 desc "; 
            loaddatagrid();
        }

        private void 所有未出库_Click(object sender, EventArgs e)
        {
            // Undispatched means the order has no SOLROTIADepotOut row of any reason.
            curselsqlstr = "select   SOLROTIASale.订单号,客户,客户名称,SOLROTIASale.客户折扣,联系人,电话,SOLROTIACustomer.手机,u1.姓名 as 业务员,部门名称,订单名称,交货日期,交货方式,接单日期,付款期限,报价总价,是否审核,u2.姓名 as 审核人,票据类型,SOLROTIASale.备注 from SOLROTIASale left join SOLROTIACustomer on 客户=客户编号 left join SOLROTIADepartment on SOLROTIASale.部门=部门编号  left join SOLROTIAUser u1 on SOLROTIASale.业务员=u1.用户编号 left join SOLROTIAUser u2 on 审核人=u2.用户编号 where SOLROTIASale.订单号 not in (select SOLROTIADepotOut.订单号 from SOLROTIADepotOut where SOLROTIADepotOut.订单号=SOLROTIASale.订单号 ) order by SOLROTIASale.订单号 desc "; 
            // Uses a correlated subquery on the order number; there is no top limit.
            loaddatagrid();   
        }

        private void 七天内已出库_Click(object sender, EventArgs e)
        {
            // Filters on the stock-out record's 发生日期, not on the order date. It gives one grid row
            // per matching "销售出库" record, so an order shipped in several parts appears more than
            // once.
            curselsqlstr = "select SOLROTIASale.订单号,客户,客户名称,SOLROTIASale.客户折扣,联系人,电话,SOLROTIACustomer.手机,u1.姓名 as 业务员,部门名称,订单名称, 交货日期,交货方式,接单日期,付款期限,报价总价, 是否审核,u2.姓名 as 审核人,票据类型,SOLROTIASale.备注 from SOLROTIASale left join SOLROTIACustomer on 客户=客户编号 left join SOLROTIADepartment on SOLROTIASale.部门=部门编号 left join SOLROTIAUser u1 on SOLROTIASale.业务员=u1.用户编号 left join SOLROTIAUser u2 on 审核人=u2.用户编号 left join SOLROTIADepotOut on SOLROTIASale.订单号=SOLROTIADepotOut.订单号   where  原因='销售出库' and    datediff(day,发生日期,'" + DateTime.Now.Date.AddDays(-7).ToString() + "')<=0  order by SOLROTIASale.订单号 desc "; 
            loaddatagrid();  
        }

        private void 三十天内已出库_Click(object sender, EventArgs e)
        {
            // The 30-day version of the 7-day stock-out query above, with the same row
            // duplication.
            curselsqlstr = "select SOLROTIASale.订单号,客户,客户名称,SOLROTIASale.客户折扣,联系人,电话,SOLROTIACustomer.手机,u1.姓名 as 业务员,部门名称,订单名称, 交货日期,交货方式,接单日期,付款期限,报价总价, 是否审核,u2.姓名 as 审核人,票据类型,SOLROTIASale.备注 from SOLROTIASale left join SOLROTIACustomer on 客户=客户编号 left join SOLROTIADepartment on SOLROTIASale.部门=部门编号 left join SOLROTIAUser u1 on SOLROTIASale.业务员=u1.用户编号 left join SOLROTIAUser u2 on 审核人=u2.用户编号 left join SOLROTIADepotOut on SOLROTIASale.订单号=SOLROTIADepotOut.订单号   where   原因='销售出库' and  datediff(day,发生日期,'" + DateTime.Now.Date.AddDays(-30).ToString() + "')<=0  order by SOLROTIASale.订单号 desc "; 
            loaddatagrid();  
        }

        /// <summary>
        /// Does nothing. Printing is done by ButtonClick and by the portrait and landscape menu
        /// items.
        /// </summary>
        private void toolStripButtonPrint_Click(object sender, EventArgs e)
        {

        }

        private void toolStripMenuItemMyOrder_Click(object sender, EventArgs e)
        {
            // Same filter as the staff default in Load, but with no 300-row limit.
            curselsqlstr = "select  订单号,客户,客户名称,SOLROTIASale.客户折扣,联系人,电话,SOLROTIACustomer.手机,u1.姓名 as 业务员,部门名称,订单名称,交货日期,交货方式,接单日期,付款期限,报价总价,是否审核,u2.姓名 as 审核人,票据类型,SOLROTIASale.备注 from SOLROTIASale left join SOLROTIACustomer on 客户=客户编号 left join SOLROTIADepartment on SOLROTIASale.部门=部门编号  left join SOLROTIAUser u1 on SOLROTIASale.业务员=u1.用户编号 left join SOLROTIAUser u2 on 审核人=u2.用户编号 where SOLROTIASale.业务员='" + Server.CurUserId + "' order by 订单号 desc "; 
            loaddatagrid();
        }

        /// <summary>
        /// Opens the delivery form and fills it from the selected order: quantity and unit price
        /// "0", total from 报价总价, and both delivery date and time from 交货日期. The address comes from
        /// ClassCustomer.CustomerSaleAddress. Show comes before the assignments, so a DBNull 交货日期
        /// throws after the form is already open, leaving only the fields set so far.
        /// </summary>
        private void toolStripButtonDeliver_Click(object sender, EventArgs e)
        {
            try
            {
                if (dataGridView1.SelectedRows.Count > 0 && dataGridView1.SelectedRows[0].Cells[0].Value.ToString() != "")
                {
                    FormDeliverAdd fsa = new FormDeliverAdd("formsale");
                    fsa.Owner = this;
                    fsa.Show();
                    fsa.txtddh.Text = dataGridView1.SelectedRows[0].Cells["订单号"].Value.ToString();
                    fsa.combddlx.Text = "销售订单";
                    fsa.txtsl.Text = "0";
                    fsa.txtdj.Text = "0";
                    fsa.txtzj.Text = dataGridView1.SelectedRows[0].Cells["报价总价"].Value.ToString();
                    fsa.dtdhrq.Value = (DateTime)dataGridView1.SelectedRows[0].Cells["交货日期"].Value;
                    fsa.dtdhsj.Value = (DateTime)dataGridView1.SelectedRows[0].Cells["交货日期"].Value;
                    fsa.txtshr.Text = dataGridView1.SelectedRows[0].Cells["联系人"].Value.ToString();
                    // The address is looked up by order number, not by customer number.
                    fsa.txtshdd.Text = ClassCustomer.CustomerSaleAddress(dataGridView1.SelectedRows[0].Cells["订单号"].Value.ToString());
                    
                }
                else if (dataGridView1.SelectedCells.Count > 0 && dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[0].Value.ToString() != "")
                {
                    //选择单个cell
                    FormDeliverAdd fsa = new FormDeliverAdd("formsale");
                    fsa.Owner = this;
                    fsa.Show();
                    fsa.txtddh.Text = dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells["订单号"].Value.ToString();
                    fsa.combddlx.Text = "销售订单";
                    fsa.txtsl.Text = "0";
                    fsa.txtdj.Text = "0";
                    fsa.txtzj.Text = dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells["报价总价"].Value.ToString();
                    fsa.dtdhrq.Value = (DateTime)dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells["交货日期"].Value;
                    fsa.dtdhsj.Value = (DateTime)dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells["交货日期"].Value;
                    fsa.txtshr.Text = dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells["联系人"].Value.ToString();
                    fsa.txtshdd.Text = ClassCustomer.CustomerSaleAddress(dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells["订单号"].Value.ToString());
                }
                else
                {
                    MessageBox.Show("请选择列表中的订单！");
                }
            }
            catch (Exception error)
            {

                MessageBox.Show(error.Message);
            }
        }

        /// <summary>
        /// Does nothing; all grid clicks are handled by CellClick and RowEnter.
        /// </summary>
        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Queries by customer number as the user types. If the text is not only letters, digits
        /// and underscores, ";" and "?" are removed and the text is written back. Writing back
        /// raises TextChanged again when the text changed, so the query can run twice. Other
        /// characters are kept. Single quotes are doubled before the text goes into the SQL, so
        /// AB'C becomes 'AB''C'. Blank text leaves the current query and grid unchanged.
        /// </summary>
        private void toolStripTextBox1_TextChanged(object sender, EventArgs e)
        {
            //验证客户编号的输入只能是字母数字下划线
            Regex reg1 = new Regex(@"^[a-zA-Z_0-9]+$");
            if (reg1.IsMatch(toolStripTextBox1.Text))
            {
            }
            else
            {
                string sstr = toolStripTextBox1.Text;
                sstr = sstr.Replace(";", "");
                sstr = sstr.Replace("?", "");
                toolStripTextBox1.Text = sstr;
            }
            if (toolStripTextBox1.Text.Trim() != "")
            {
                curselsqlstr = "select  订单号,客户,客户名称,SOLROTIASale.客户折扣,联系人,电话,SOLROTIACustomer.手机,u1.姓名 as 业务员,部门名称,订单名称,交货日期,交货方式,接单日期,付款期限,报价总价,是否审核,u2.姓名 as 审核人,票据类型,SOLROTIASale.备注 from SOLROTIASale left join SOLROTIACustomer on 客户=客户编号 left join SOLROTIADepartment on SOLROTIASale.部门=部门编号  left join SOLROTIAUser u1 on SOLROTIASale.业务员=u1.用户编号 left join SOLROTIAUser u2 on 审核人=u2.用户编号 where SOLROTIASale.客户='" + toolStripTextBox1.Text.Trim().Replace("'", "''") + "' order by 订单号 desc ";
                loaddatagrid();
            }
        }

        private void dataGridView1_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Lets keyboard navigation update the toolbar and status bar the same way a click
            // does. e.RowIndex is the row being entered.
            dataGridView1_CellClick(sender, e);
        }

        /// <summary>
        /// "0" is the marker for no selection, so an order numbered 0 cannot be printed. The view
        /// join returns one row per detail line, with the header fields repeated. The report's
        /// DataMember must match the table name passed to FillDataset. The report runs before its
        /// Document is handed to a modeless viewer owned by this form.
        /// </summary>
        private void toolStripButtonPrint_ButtonClick(object sender, EventArgs e)
        {
            string sid = "0";
            if (dataGridView1.SelectedRows.Count > 0 && dataGridView1.SelectedRows[0].Cells[0].Value.ToString() != "")
            {
                sid = dataGridView1.SelectedRows[0].Cells[0].Value.ToString();
            }
            else if (dataGridView1.SelectedCells.Count > 0 && dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[0].Value.ToString() != "")
            {
                sid = dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[0].Value.ToString();
            }
            else
            {
                MessageBox.Show("请选择列表中的订单！");
            }
            if (sid != "0")
            {
                this.dataset2.Clear();
                string tt = "select VDPSSale.订单号, 客户名称, 客户部门, 联系人, 地址, 电话, 客户折扣, 业务员, 生产部门, 订单名称,  交货日期, 交货方式, 接单日期, 付款期限, 订单总价, 报价总价, 是否审核, 审核人, 票据类型,实结金额, 备注,销售明细号, 材料编号,材料名称, 规格, 重量, 单位, 单价, 数量, 类别名称 from VDPSSale left join VDPSSaleDetail on VDPSSale.订单号=VDPSSaleDetail.订单号 where VDPSSale.订单号=" + sid;
                this.dbc.FillDataset(tt, "DataSet1_VDPSSale", this.dataset2);
                SOLROTIA.ActiveReport.ActiveReportSaleOrder aro = new SOLROTIA.ActiveReport.ActiveReportSaleOrder("销售单", "默认");
                aro.DataSource = this.dataset2;
                aro.DataMember = "DataSet1_VDPSSale";
                aro.Run();
                SOLROTIA.ActiveReport.ActiveReportViewer viewer = new SOLROTIA.ActiveReport.ActiveReportViewer();
                viewer.viewer1.Document = aro.Document;
                viewer.Owner = this;
                viewer.Show();

            }
        }

        /// <summary>
        /// Same as the print button, but the report is built with the layout argument "纵向" instead
        /// of "默认".
        /// </summary>
        private void toolStripMenuItem纵向_Click(object sender, EventArgs e)
        {
            string sid = "0";
            if (dataGridView1.SelectedRows.Count > 0 && dataGridView1.SelectedRows[0].Cells[0].Value.ToString() != "")
            {
                sid = dataGridView1.SelectedRows[0].Cells[0].Value.ToString();
            }
            else if (dataGridView1.SelectedCells.Count > 0 && dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[0].Value.ToString() != "")
            {
                sid = dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[0].Value.ToString();
            }
            else
            {
                MessageBox.Show("请选择列表中的订单！");
            }
            if (sid != "0")
            {
                this.dataset2.Clear();
                string tt = "select VDPSSale.订单号, 客户名称, 客户部门, 联系人, 地址, 电话, 客户折扣, 业务员, 生产部门, 订单名称,  交货日期, 交货方式, 接单日期, 付款期限, 订单总价, 报价总价, 是否审核, 审核人, 票据类型,实结金额, 备注,销售明细号, 材料编号,材料名称, 规格, 重量, 单位, 单价, 数量, 类别名称 from VDPSSale left join VDPSSaleDetail on VDPSSale.订单号=VDPSSaleDetail.订单号 where VDPSSale.订单号=" + sid;
                this.dbc.FillDataset(tt, "DataSet1_VDPSSale", this.dataset2);
                SOLROTIA.ActiveReport.ActiveReportSaleOrder aro = new SOLROTIA.ActiveReport.ActiveReportSaleOrder("销售单", "纵向");
                aro.DataSource = this.dataset2;
                aro.DataMember = "DataSet1_VDPSSale";
                aro.Run();
                SOLROTIA.ActiveReport.ActiveReportViewer viewer = new SOLROTIA.ActiveReport.ActiveReportViewer();
                viewer.viewer1.Document = aro.Document;
                viewer.Owner = this;
                viewer.Show();

            }
        }

        /// <summary>
        /// Same as the print button, but the report is built with the layout argument "横向".
        /// </summary>
        private void toolStripMenuItem横向_Click(object sender, EventArgs e)
        {
            string sid = "0";
            if (dataGridView1.SelectedRows.Count > 0 && dataGridView1.SelectedRows[0].Cells[0].Value.ToString() != "")
            {
                sid = dataGridView1.SelectedRows[0].Cells[0].Value.ToString();
            }
            else if (dataGridView1.SelectedCells.Count > 0 && dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[0].Value.ToString() != "")
            {
                sid = dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[0].Value.ToString();
            }
            else
            {
                MessageBox.Show("请选择列表中的订单！");
            }
            if (sid != "0")
            {
                this.dataset2.Clear();
                string tt = "select VDPSSale.订单号, 客户名称, 客户部门, 联系人, 地址, 电话, 客户折扣, 业务员, 生产部门, 订单名称,  交货日期, 交货方式, 接单日期, 付款期限, 订单总价, 报价总价, 是否审核, 审核人, 票据类型,实结金额, 备注,销售明细号, 材料编号,材料名称, 规格, 重量, 单位, 单价, 数量, 类别名称 from VDPSSale left join VDPSSaleDetail on VDPSSale.订单号=VDPSSaleDetail.订单号 where VDPSSale.订单号=" + sid;
                this.dbc.FillDataset(tt, "DataSet1_VDPSSale", this.dataset2);
                SOLROTIA.ActiveReport.ActiveReportSaleOrder aro = new SOLROTIA.ActiveReport.ActiveReportSaleOrder("销售单", "横向");
                aro.DataSource = this.dataset2;
                aro.DataMember = "DataSet1_VDPSSale";
                aro.Run();
                SOLROTIA.ActiveReport.ActiveReportViewer viewer = new SOLROTIA.ActiveReport.ActiveReportViewer();
                viewer.viewer1.Document = aro.Document;
                viewer.Owner = this;
                viewer.Show();

            }
        }
    }
}
