/*
 * Lists the rows of SOLROTIAProductPrice, joined to their category, in a read-only grid. Users
 * with the right grant can add, edit, delete, filter, search and export these rows. When the form
 * is opened with a slot name, a double-clicked row is copied into one of ten product slots on the
 * owning FormOrderAdd. Every load goes through loaddatagrid, which runs whatever SQL sits in
 * curselsqlstr. The category menu, the Enter search and the refresh after a delete only rewrite or
 * reuse that string, so the last filter stays in force until another replaces it. Before the first
 * load, the 产品编号 values that DPSTPrice ties to khbh are read into datasetkh so matching grid rows
 * can be coloured.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
namespace SOLROTIA
{
    public partial class FormProductPrice : Form
    {
        /// <summary>
        /// Created by dbf in both constructors before anything else uses it; every fill and delete
        /// in this form goes through this one connection object.
        /// </summary>
        private DBConnect dbc;
        /// <summary>
        /// Used only by the constructors, to produce dbc.
        /// </summary>
        private DBFactory dbf = new DBFactory();
        /// <summary>
        /// Holds the grid's rows in the table "zdsb". loaddatagrid fills it from curselsqlstr and
        /// binds that table directly as the grid's DataSource, so the grid shows exactly what the
        /// last query returned.
        /// </summary>
        private DataSet dataset = new DataSet();
        /// <summary>
        /// Holds the table "kh": the distinct 产品编号 values found in DPSTPrice for khbh. The Load
        /// handler reads it once, and loaddatagrid uses it on every refresh to decide which rows
        /// are coloured.
        /// </summary>
        private DataSet datasetkh = new DataSet();
        /// <summary>
        /// The SELECT the grid currently shows. Load sets it, the category menu and the Enter
        /// search replace it, and loaddatagrid rereads it on each refresh, including the refresh
        /// after a delete. Being public, it can also be assigned from outside before loaddatagrid
        /// is called.
        /// </summary>
        public string curselsqlstr = "";
        /// <summary>
        /// Empty when the form is built with the no-argument constructor. Otherwise it holds the
        /// slot name passed in, such as "FormOrderAdd3", which the double-click handler matches to
        /// choose the row of owner controls to fill.
        /// </summary>
        private string strform = "";
        /// <summary>
        /// Column list spliced straight after SELECT, chosen by the constructor. The grid code
        /// looks up 产品编号, 允许打折 and 加急单价 by name, and delete and edit read column 0 as the product
        /// key. The list therefore has to supply those names and put 产品编号 first.
        /// </summary>
        private string displayfield = "";
        /// <summary>
        /// Customer key compared with 客户编号 in DPSTPrice. The Load handler reads it only once, so a
        /// caller must assign it after construction and before the form is first shown for the
        /// highlighting to reflect that customer.
        /// </summary>
        public string khbh = "";
        ExportTo.OtherOption oo = new ExportTo.OtherOption();
        /// <summary>
        /// Opens the price list in plain list mode. strform stays empty, so double-clicks do
        /// nothing, and the columns come from ClassProduct.displayfield. Find is enabled with
        /// either the 产品价格表 or the 产品价格表查询 grant, while Add, Edit and Delete need 产品价格表 itself.
        /// </summary>
        public FormProductPrice()
        {
            // Must run first: the lines below set Enabled on toolstrip buttons that
            // InitializeComponent creates, and they would still be null before it.
            InitializeComponent();
            // No query runs here; the first database access happens in the Load handler, so
            // constructing the form alone does not touch the DB beyond creating the connection
            // object.
            dbc = dbf.CreatConnect();
            toolStripButtonFind.Enabled = ClassGrant.产品价格表 || ClassGrant.产品价格表查询;
            toolStripButtonAdd.Enabled = ClassGrant.产品价格表;
            toolStripButtonEdit.Enabled = ClassGrant.产品价格表;
            toolStripButtonDelete.Enabled = ClassGrant.产品价格表;
            // Read at Load and by the category menu to build curselsqlstr. The Enter search builds
            // its own list from ClassProduct.displayfield directly.
            displayfield = ClassProduct.displayfield;
        }
        /// <summary>
        /// Opens the list as a picker for one order slot. str is kept in strform and must equal one
        /// of "FormOrderAdd1" through "FormOrderAdd10" for a double-click to copy anything. The
        /// columns come from ClassProduct.displayfield1, which must provide every column the
        /// double-click handler reads by name: the product fields, the five level prices, 单价, 加急单价
        /// and 允许打折.
        /// </summary>
        public FormProductPrice(string str)
        {
            InitializeComponent();
            dbc = dbf.CreatConnect();
            strform = str;
            // Same grant rules as the no-argument constructor; only strform and the column list
            // differ between the two.
            toolStripButtonFind.Enabled = ClassGrant.产品价格表 || ClassGrant.产品价格表查询;
            toolStripButtonAdd.Enabled = ClassGrant.产品价格表;
            toolStripButtonEdit.Enabled = ClassGrant.产品价格表;
            toolStripButtonDelete.Enabled = ClassGrant.产品价格表;
            displayfield = ClassProduct.displayfield1;
        }

        /// <summary>
        /// Runs once, when the form is first shown, and its steps must stay in this order.
        /// datasetkh has to be filled before loaddatagrid, because loaddatagrid reads the "kh"
        /// table to colour rows. curselsqlstr has to hold the base query before that same call.
        /// Only after the grid is loaded is the find drop-down rebuilt from the category list.
        /// </summary>
        private void 价格表_Load(object sender, EventArgs e)
        {
            // A null khbh becomes an empty string, so Replace is never called on null. Single
            // quotes are doubled so the key stays inside the literal: a key ab'c is sent as
            // 'ab''c'. distinct means a product listed several times for the customer appears once
            // in "kh".
            string sqlstr_kh = "select distinct 产品编号 from DPSTPrice where 客户编号='" + (khbh ?? "").Replace("'", "''") + "'";
            // The rows land in the table "kh". loaddatagrid compares column 0 of these rows, the
            // 产品编号, with each grid row.
            dbc.FillDataset(sqlstr_kh, "kh", datasetkh);
            // Base query with no WHERE, so every price row is listed. The LEFT JOIN keeps a
            // product whose 产品类别 has no matching 类别编号 in SOLROTIAProductCategory; its category
            // columns come back empty instead of the row being dropped.
            curselsqlstr = "select   " + displayfield + " from SOLROTIAProductPrice left join SOLROTIAProductCategory on SOLROTIAProductPrice.产品类别=SOLROTIAProductCategory.类别编号 ";
            // First fill of the grid; datasetkh and curselsqlstr are both ready at this point.
            loaddatagrid();

            // The designer's only drop-down item is reused as the no-filter entry. Its Tag "-1" is
            // the value toolStripMenuItem1_Click takes to mean no category, so the text and the
            // Tag must stay in step.
            toolStripButtonFind.DropDownItems[0].Text = "所有类别";
            toolStripButtonFind.DropDownItems[0].Tag = "-1";
            DataSet pc = new DataSet();
            // The empty DataSet made on the line above is replaced by the one
            // ClassProduct.ProductCategory returns. The code below expects that result to contain
            // a table named "ProductCategory" with 类别编号 and 类别名称 columns.
            pc = ClassProduct.ProductCategory();
            // With no category rows, the drop-down keeps only the all-categories entry and no
            // other items are added.
            if (pc.Tables["ProductCategory"].Rows.Count > 0)
            {
                foreach (DataRow r in pc.Tables["ProductCategory"].Rows)
                {
                    // A category whose 类别编号, compared as text, equals Server.CurDepNo gets no menu
                    // item; every other category row gets one.
                    if (Server.CurDepNo != r["类别编号"].ToString())
                    {
                        // Each new item shares toolStripMenuItem1_Click with the all-categories
                        // entry. The handler tells the items apart only by their Tag, so the
                        // visible 类别名称 text plays no part in filtering.
                        ToolStripMenuItem mi = new ToolStripMenuItem(r["类别名称"].ToString(), null, new EventHandler(toolStripMenuItem1_Click));
                        // The 类别编号 stored here as a string is later pasted unquoted after 产品类别=,
                        // so a Tag of "3" produces where 产品类别=3.
                        mi.Tag = r["类别编号"].ToString();
                        toolStripButtonFind.DropDownItems.Add(mi);
                    }
                }
            }
        }

        /// <summary>
        /// Runs curselsqlstr into the "zdsb" table, binds it to the grid, then applies widths,
        /// colours and column visibility. Styling happens after binding, so any code that changes
        /// curselsqlstr should refresh through this method to get the same look. The "kh" table
        /// must already exist, so the first call can only come after the Load handler has filled
        /// datasetkh.
        /// </summary>
        public void loaddatagrid()
        {
            // The table name "zdsb" must match the one read on the next line, or the grid would
            // bind to null.
            dbc.FillDataset(curselsqlstr, "zdsb", dataset);
            dataGridView1.DataSource = dataset.Tables["zdsb"];
            // Every column starts at 80 pixels.
            for (int i = 0; i < dataGridView1.Columns.Count; i++)
            {
                dataGridView1.Columns[i].Width = 80;
            }
            // The second column alone is widened to 120 pixels, which needs at least two columns
            // in the result.
            dataGridView1.Columns[1].Width = 120;
            // Colours a grid row brown when its 产品编号 appears in "kh". The inner loop stops at the
            // first match, so each row scans "kh" at most once. With P01 and P07 in "kh", a row
            // whose 产品编号 is P07 matches at j = 1 and breaks there; a row with P05 checks both
            // entries and keeps the default colour.
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                for (int j = 0; j < datasetkh.Tables["kh"].Rows.Count; j++)
                {
                    // Both sides go through ToString, so the comparison is textual. A numeric key
                    // and its string form still match, but values that differ only in case or
                    // padding do not.
                    if (dataGridView1.Rows[i].Cells["产品编号"].Value.ToString() == datasetkh.Tables["kh"].Rows[j][0].ToString())
                    {
                        // Only the row's ForeColor changes; selection colours from the designer's
                        // cell style still apply when the row is selected.
                        dataGridView1.Rows[i].DefaultCellStyle.ForeColor = Color.Brown;
                        break;
                    }
                }
            }
            // The 允许打折 column stays visible only when this option reads exactly "是"; any other
            // value hides it. The lookup is by column name, so the column has to be in the
            // selected list.
            if (oo.OptionValue("开单时启用客户折扣") == "是")
            { }
            else
            {
                dataGridView1.Columns["允许打折"].Visible = false;
            }
            // Same rule for 加急单价. Hiding only affects display: the double-click handler still
            // reads both hidden columns from the current row.
            if (oo.OptionValue("开单时启用加急单价") == "是")
            { }
            else
            {
                dataGridView1.Columns["加急单价"].Visible = false;
            }
        }

        /// <summary>
        /// Opens FormProductPriceAdd with no key, modeless and owned by this form. The handler
        /// neither waits for the dialog nor reloads this grid.
        /// </summary>
        private void toolStripButtonAdd_Click(object sender, EventArgs e)
        {
            FormProductPriceAdd f = new FormProductPriceAdd();
            f.Owner = this;
            f.Show();
        }

        /// <summary>
        /// Opens FormProductPriceAdd, modeless, for the product key in column 0 of the chosen row.
        /// A full-row selection is tried first. Failing that, the row owning the first selected
        /// cell is used, which covers a user who has only clicked a cell. A blank key falls through
        /// to a prompt. Any exception, such as a cell whose Value is null, is caught and its
        /// message shown.
        /// </summary>
        private void toolStripButtonEdit_Click(object sender, EventArgs e)
        {
            try
            {
                // Column 0 is the same column the delete handler treats as 产品编号, so the column
                // list must keep that field first for the edit form to receive the key.
                if (dataGridView1.SelectedRows.Count > 0 && dataGridView1.SelectedRows[0].Cells[0].Value.ToString() != "")
                {
                    FormProductPriceAdd f = new FormProductPriceAdd(dataGridView1.SelectedRows[0].Cells[0].Value.ToString());
                    f.Owner = this;
                    f.Show();
                }
                else if (dataGridView1.SelectedCells.Count > 0 && dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[0].Value.ToString() != "")
                {
                    FormProductPriceAdd f = new FormProductPriceAdd(dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[0].Value.ToString());
                    f.Owner = this;
                    f.Show();
                }
                else
                {
                    // Reached when there is no selection at all, or when the key cell of the
                    // chosen row is blank.
                    System.Windows.Forms.MessageBox.Show("请选择列表中的产品！");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Asks for confirmation, then deletes every SOLROTIAProductPrice row whose 产品编号 equals
        /// column 0 of the chosen row. The row is picked in the same order as in the edit handler.
        /// Only Cancel aborts; OK continues. The grid is then reloaded from curselsqlstr whether or
        /// not anything was deleted, so the current filter or search is kept.
        /// </summary>
        private void toolStripButtonDelete_Click(object sender, EventArgs e)
        {
            if (System.Windows.Forms.MessageBox.Show("删除点确定按钮，不删除点取消按钮，删除吗？", Server.SystemName, System.Windows.Forms.MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.Cancel)
            { return; }
            try
            {
                string sqlstr = "";
                if (dataGridView1.SelectedRows.Count > 0)
                {
                    // Quotes are doubled before splicing, so ab'c becomes 'ab''c'. The WHERE tests
                    // 产品编号 alone, so every price row carrying that number is removed by this one
                    // statement.
                    sqlstr = "delete from SOLROTIAProductPrice where 产品编号='" + dataGridView1.SelectedRows[0].Cells[0].Value.ToString().Replace("'", "''") + "'";
                    // Runs before the logging call. If it throws, control jumps to the catch,
                    // skipping both the log entry and the reload.
                    dbc.DeleteBySql(sqlstr);
                    // Receives the exact SQL text just executed, together with the module name and
                    // the action, after the delete has returned.
                    Aqsj.aqsj("产品价格表", "删除", sqlstr);
                }
                else if (dataGridView1.SelectedCells.Count > 0)
                {
                    // Same statement, built from the row that owns the first selected cell when no
                    // whole row is selected.
                    sqlstr = "delete from SOLROTIAProductPrice where 产品编号='" + dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[0].Value.ToString().Replace("'", "''") + "'";
                    dbc.DeleteBySql(sqlstr);
                    Aqsj.aqsj("产品价格表", "删除", sqlstr);
                }
                else
                {
                    // Nothing is deleted on this path, but the reload below still runs.
                    System.Windows.Forms.MessageBox.Show("没有删除，请选择列表中的产品！");
                }
                // Reloads with the unchanged curselsqlstr, so the grid keeps the filter or search
                // that was active before the delete.
                loaddatagrid();
            }
            catch (Exception ex)
            {
                // Shows the message of any failure from the delete, the logging call or the
                // reload. The grid is not refreshed again here, so after a failed delete it keeps
                // its old rows.
                MessageBox.Show(ex.Message);
            }
        }



        /// <summary>
        /// Copies the current row into the order slot named by strform on the owner, then closes.
        /// Owner is cast to FormOrderAdd on every access, so any form opened with a non-empty
        /// strform must be given such an owner. Slot N fills txtbhN, combcpmcN, combggN, combysN
        /// and combdsmN from 产品编号, 产品名称, 规格, 颜色 and 单双面. It then puts prices into txtdjN.Text and
        /// txtdjN.Tag, fills the order-wide txtddmc and txtcpcc only if blank, locks the slot's
        /// combos and sets ckbdzN from 允许打折.
        /// </summary>
        private void dataGridView1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // With the no-argument constructor strform is empty, so a double-click in plain list
            // mode returns at once and the form stays open.
            if (strform == "") return;
            // Needs some selected cell and a non-blank first cell on the current row; otherwise
            // nothing is copied and the picker stays open for another try.
            if (dataGridView1.SelectedCells.Count > 0 && dataGridView1.CurrentRow.Cells[0].Value.ToString() != "")
            {
                if (strform == "FormOrderAdd1")
                {
                    ((FormOrderAdd)Owner).txtbh1.Text = dataGridView1.CurrentRow.Cells["产品编号"].Value.ToString();
                    ((FormOrderAdd)Owner).combcpmc1.Text = dataGridView1.CurrentRow.Cells["产品名称"].Value.ToString();
                    ((FormOrderAdd)Owner).combgg1.Text = dataGridView1.CurrentRow.Cells["规格"].Value.ToString();
                    ((FormOrderAdd)Owner).combys1.Text = dataGridView1.CurrentRow.Cells["颜色"].Value.ToString();
                    ((FormOrderAdd)Owner).combdsm1.Text = dataGridView1.CurrentRow.Cells["单双面"].Value.ToString();
                    // Price choice for slot 1. With ckbjj1 clear, txtdj1.Text gets the normal
                    // price and txtdj1.Tag gets 加急单价; with it ticked the two swap. The normal
                    // price is CustomerTPrice for txtkhbh and this product when that call returns
                    // anything but -1, otherwise the level column named by txtkhjb. Example: level
                    // 三星, customer price -1, ckbjj1 clear gives Text = 三星单价 and Tag = 加急单价;
                    // ticking ckbjj1 gives Text = 加急单价 and Tag = 三星单价.
                    if (((FormOrderAdd)Owner).ckbjj1.Checked == false)
                    {
                        // txtbh1 was assigned just above, so the lookup uses this row's product.
                        // The function is called once for the test and again for the value, so
                        // both calls must agree for the shown price to be the tested one.
                        if (ClassProduct.CustomerTPrice(((FormOrderAdd)Owner).txtkhbh.Text, ((FormOrderAdd)Owner).txtbh1.Text) != -1)
                        {
                            ((FormOrderAdd)Owner).txtdj1.Text = ClassProduct.CustomerTPrice(((FormOrderAdd)Owner).txtkhbh.Text, ((FormOrderAdd)Owner).txtbh1.Text).ToString();
                        }
                        else
                        {
                            // The level text is compared exactly with 一星 through 五星. Any other
                            // text, including a level with surrounding spaces, falls back to the
                            // plain 单价 column.
                            if (((FormOrderAdd)Owner).txtkhjb.Text == "一星")
                            {
                                ((FormOrderAdd)Owner).txtdj1.Text = dataGridView1.CurrentRow.Cells["一星单价"].Value.ToString();
                            }
                            else if (((FormOrderAdd)Owner).txtkhjb.Text == "二星")
                            {
                                ((FormOrderAdd)Owner).txtdj1.Text = dataGridView1.CurrentRow.Cells["二星单价"].Value.ToString();
                            }
                            else if (((FormOrderAdd)Owner).txtkhjb.Text == "三星")
                            {
                                ((FormOrderAdd)Owner).txtdj1.Text = dataGridView1.CurrentRow.Cells["三星单价"].Value.ToString();
                            }
                            else if (((FormOrderAdd)Owner).txtkhjb.Text == "四星")
                            {
                                ((FormOrderAdd)Owner).txtdj1.Text = dataGridView1.CurrentRow.Cells["四星单价"].Value.ToString();
                            }
                            else if (((FormOrderAdd)Owner).txtkhjb.Text == "五星")
                            {
                                ((FormOrderAdd)Owner).txtdj1.Text = dataGridView1.CurrentRow.Cells["五星单价"].Value.ToString();
                            }
                            else
                            {
                                ((FormOrderAdd)Owner).txtdj1.Text = dataGridView1.CurrentRow.Cells["单价"].Value.ToString();
                            }
                        }
                        ((FormOrderAdd)Owner).txtdj1.Tag = dataGridView1.CurrentRow.Cells["加急单价"].Value.ToString();

                    }
                    else
                    {
                        ((FormOrderAdd)Owner).txtdj1.Text = dataGridView1.CurrentRow.Cells["加急单价"].Value.ToString();
                        // Rush path: the price that would otherwise be shown is kept in Tag, found
                        // by the same customer-first, then level, then 单价 rule. Text has already
                        // been set to 加急单价 on the line above.
                        if (ClassProduct.CustomerTPrice(((FormOrderAdd)Owner).txtkhbh.Text, ((FormOrderAdd)Owner).txtbh1.Text) != -1)
                        {
                            ((FormOrderAdd)Owner).txtdj1.Tag = ClassProduct.CustomerTPrice(((FormOrderAdd)Owner).txtkhbh.Text, ((FormOrderAdd)Owner).txtbh1.Text).ToString();
                        }
                        else
                        {
                            // Same level mapping as the non-rush path, but written to Tag instead
                            // of Text.
                            if (((FormOrderAdd)Owner).txtkhjb.Text == "一星")
                            {
                                ((FormOrderAdd)Owner).txtdj1.Tag = dataGridView1.CurrentRow.Cells["一星单价"].Value.ToString();
                            }
                            else if (((FormOrderAdd)Owner).txtkhjb.Text == "二星")
                            {
                                ((FormOrderAdd)Owner).txtdj1.Tag = dataGridView1.CurrentRow.Cells["二星单价"].Value.ToString();
                            }
                            else if (((FormOrderAdd)Owner).txtkhjb.Text == "三星")
                            {
                                ((FormOrderAdd)Owner).txtdj1.Tag = dataGridView1.CurrentRow.Cells["三星单价"].Value.ToString();
                            }
                            else if (((FormOrderAdd)Owner).txtkhjb.Text == "四星")
                            {
                                ((FormOrderAdd)Owner).txtdj1.Tag = dataGridView1.CurrentRow.Cells["四星单价"].Value.ToString();
                            }
                            else if (((FormOrderAdd)Owner).txtkhjb.Text == "五星")
                            {
                                ((FormOrderAdd)Owner).txtdj1.Tag = dataGridView1.CurrentRow.Cells["五星单价"].Value.ToString();
                            }
                            else
                            {
                                ((FormOrderAdd)Owner).txtdj1.Tag = dataGridView1.CurrentRow.Cells["单价"].Value.ToString();
                            }
                        }
                    }
                    // txtddmc and txtcpcc are shared by all ten slots. Only a pick made while they
                    // are empty fills them, and later picks leave existing text alone.
                    // Whitespace-only text counts as empty because of Trim.
                    if (((FormOrderAdd)Owner).txtddmc.Text.Trim() == "")
                        ((FormOrderAdd)Owner).txtddmc.Text = ((FormOrderAdd)Owner).combcpmc1.Text;
                    if (((FormOrderAdd)Owner).txtcpcc.Text.Trim() == "")
                        ((FormOrderAdd)Owner).txtcpcc.Text = ((FormOrderAdd)Owner).combgg1.Text;
                    ((FormOrderAdd)Owner).combcpmc1.Enabled = false;
                    ((FormOrderAdd)Owner).combgg1.Enabled = false;
                    ((FormOrderAdd)Owner).combys1.Enabled = false;
                    ((FormOrderAdd)Owner).combdsm1.Enabled = false;
                    // The price box is only ever disabled here, never re-enabled. Once a pick has
                    // locked it while UnitPriceEditable is false, later picks leave it locked.
                    if (!Server.UnitPriceEditable)
                        ((FormOrderAdd)Owner).txtdj1.Enabled = false;
                    // A true bool cell formats as "True", so a row allowing discounts enables and
                    // ticks ckbdz1. Any other value, including DBNull, which formats as an empty
                    // string, disables and clears it.
                    if (dataGridView1.CurrentRow.Cells["允许打折"].Value.ToString() == "True")
                    {
                        ((FormOrderAdd)Owner).ckbdz1.Enabled = true;
                        ((FormOrderAdd)Owner).ckbdz1.Checked = true;
                    }
                    else
                    {
                        ((FormOrderAdd)Owner).ckbdz1.Enabled = false;
                        ((FormOrderAdd)Owner).ckbdz1.Checked = false;
                    }
                }
                else if (strform == "FormOrderAdd2")
                {
                    ((FormOrderAdd)Owner).txtbh2.Text = dataGridView1.CurrentRow.Cells["产品编号"].Value.ToString();
                    ((FormOrderAdd)Owner).combcpmc2.Text = dataGridView1.CurrentRow.Cells["产品名称"].Value.ToString();
                    ((FormOrderAdd)Owner).combgg2.Text = dataGridView1.CurrentRow.Cells["规格"].Value.ToString();
                    ((FormOrderAdd)Owner).combys2.Text = dataGridView1.CurrentRow.Cells["颜色"].Value.ToString();
                    ((FormOrderAdd)Owner).combdsm2.Text = dataGridView1.CurrentRow.Cells["单双面"].Value.ToString();
                    // Slot 2 follows slot 1's rules on txtdj2, ckbjj2 and ckbdz2. Trace with level
                    // 二星: if CustomerTPrice returns 15 and ckbjj2 is clear, Text becomes "15" and
                    // Tag the 加急单价 cell. If it returns -1, Text becomes the 二星单价 cell instead.
                    if (((FormOrderAdd)Owner).ckbjj2.Checked == false)
                    {
                        // The lookup pairs the shared customer box txtkhbh with slot 2's own
                        // product number, just written to txtbh2.
                        if (ClassProduct.CustomerTPrice(((FormOrderAdd)Owner).txtkhbh.Text, ((FormOrderAdd)Owner).txtbh2.Text) != -1)
                        {
                            ((FormOrderAdd)Owner).txtdj2.Text = ClassProduct.CustomerTPrice(((FormOrderAdd)Owner).txtkhbh.Text, ((FormOrderAdd)Owner).txtbh2.Text).ToString();
                        }
                        else
                        {
                            if (((FormOrderAdd)Owner).txtkhjb.Text == "一星")
                            {
                                ((FormOrderAdd)Owner).txtdj2.Text = dataGridView1.CurrentRow.Cells["一星单价"].Value.ToString();
                            }
                            else if (((FormOrderAdd)Owner).txtkhjb.Text == "二星")
                            {
                                ((FormOrderAdd)Owner).txtdj2.Text = dataGridView1.CurrentRow.Cells["二星单价"].Value.ToString();
                            }
                            else if (((FormOrderAdd)Owner).txtkhjb.Text == "三星")
                            {
                                ((FormOrderAdd)Owner).txtdj2.Text = dataGridView1.CurrentRow.Cells["三星单价"].Value.ToString();
                            }
                            else if (((FormOrderAdd)Owner).txtkhjb.Text == "四星")
                            {
                                ((FormOrderAdd)Owner).txtdj2.Text = dataGridView1.CurrentRow.Cells["四星单价"].Value.ToString();
                            }
                            else if (((FormOrderAdd)Owner).txtkhjb.Text == "五星")
                            {
                                ((FormOrderAdd)Owner).txtdj2.Text = dataGridView1.CurrentRow.Cells["五星单价"].Value.ToString();
                            }
                            else
                            {
                                ((FormOrderAdd)Owner).txtdj2.Text = dataGridView1.CurrentRow.Cells["单价"].Value.ToString();
                            }
                        }
                        ((FormOrderAdd)Owner).txtdj2.Tag = dataGridView1.CurrentRow.Cells["加急单价"].Value.ToString();
                    }
                    else
                    {
                        ((FormOrderAdd)Owner).txtdj2.Text = dataGridView1.CurrentRow.Cells["加急单价"].Value.ToString();
                        // With ckbjj2 ticked, the customer or level price moves into Tag while
                        // Text shows 加急单价.
                        if (ClassProduct.CustomerTPrice(((FormOrderAdd)Owner).txtkhbh.Text, ((FormOrderAdd)Owner).txtbh2.Text) != -1)
                        {
                            ((FormOrderAdd)Owner).txtdj2.Tag = ClassProduct.CustomerTPrice(((FormOrderAdd)Owner).txtkhbh.Text, ((FormOrderAdd)Owner).txtbh2.Text).ToString();
                        }
                        else
                        {
                            if (((FormOrderAdd)Owner).txtkhjb.Text == "一星")
                            {
                                ((FormOrderAdd)Owner).txtdj2.Tag = dataGridView1.CurrentRow.Cells["一星单价"].Value.ToString();
                            }
                            else if (((FormOrderAdd)Owner).txtkhjb.Text == "二星")
                            {
                                ((FormOrderAdd)Owner).txtdj2.Tag = dataGridView1.CurrentRow.Cells["二星单价"].Value.ToString();
                            }
                            else if (((FormOrderAdd)Owner).txtkhjb.Text == "三星")
                            {
                                ((FormOrderAdd)Owner).txtdj2.Tag = dataGridView1.CurrentRow.Cells["三星单价"].Value.ToString();
                            }
                            else if (((FormOrderAdd)Owner).txtkhjb.Text == "四星")
                            {
                                ((FormOrderAdd)Owner).txtdj2.Tag = dataGridView1.CurrentRow.Cells["四星单价"].Value.ToString();
                            }
                            else if (((FormOrderAdd)Owner).txtkhjb.Text == "五星")
                            {
                                ((FormOrderAdd)Owner).txtdj2.Tag = dataGridView1.CurrentRow.Cells["五星单价"].Value.ToString();
                            }
                            else
                            {
                                ((FormOrderAdd)Owner).txtdj2.Tag = dataGridView1.CurrentRow.Cells["单价"].Value.ToString();
                            }
                        }
                    }
                    // The shared name and size boxes take slot 2's values only if nothing has
                    // filled them yet, whether an earlier pick or the user.
                    if (((FormOrderAdd)Owner).txtddmc.Text.Trim() == "")
                        ((FormOrderAdd)Owner).txtddmc.Text = ((FormOrderAdd)Owner).combcpmc2.Text;
                    if (((FormOrderAdd)Owner).txtcpcc.Text.Trim() == "")
                        ((FormOrderAdd)Owner).txtcpcc.Text = ((FormOrderAdd)Owner).combgg2.Text;
                    ((FormOrderAdd)Owner).combcpmc2.Enabled = false;
                    ((FormOrderAdd)Owner).combgg2.Enabled = false;
                    ((FormOrderAdd)Owner).combys2.Enabled = false;
                    ((FormOrderAdd)Owner).combdsm2.Enabled = false;
                    if (!Server.UnitPriceEditable)
                        ((FormOrderAdd)Owner).txtdj2.Enabled = false;
                    // Slot 2's discount box follows this row's 允许打折 in the same way, being
                    // re-enabled or disabled on every pick.
                    if (dataGridView1.CurrentRow.Cells["允许打折"].Value.ToString() == "True")
                    {
                        ((FormOrderAdd)Owner).ckbdz2.Enabled = true;
                        ((FormOrderAdd)Owner).ckbdz2.Checked = true;
                    }
                    else
                    {
                        ((FormOrderAdd)Owner).ckbdz2.Enabled = false;
                        ((FormOrderAdd)Owner).ckbdz2.Checked = false;
                    }
                }
                else if (strform == "FormOrderAdd3")
                {
                    ((FormOrderAdd)Owner).txtbh3.Text = dataGridView1.CurrentRow.Cells["产品编号"].Value.ToString();
                    ((FormOrderAdd)Owner).combcpmc3.Text = dataGridView1.CurrentRow.Cells["产品名称"].Value.ToString();
                    ((FormOrderAdd)Owner).combgg3.Text = dataGridView1.CurrentRow.Cells["规格"].Value.ToString();
                    ((FormOrderAdd)Owner).combys3.Text = dataGridView1.CurrentRow.Cells["颜色"].Value.ToString();
                    ((FormOrderAdd)Owner).combdsm3.Text = dataGridView1.CurrentRow.Cells["单双面"].Value.ToString();
                    // Slot 3 price choice. Trace with rush ticked: if CustomerTPrice returns 12.5,
                    // Text gets the 加急单价 cell and Tag gets "12.5". The level columns are consulted
                    // only when the call returns -1.
                    if (((FormOrderAdd)Owner).ckbjj3.Checked == false)
                    {
                        // Called twice when it does not return -1: once for this test and once to
                        // produce the value shown.
                        if (ClassProduct.CustomerTPrice(((FormOrderAdd)Owner).txtkhbh.Text, ((FormOrderAdd)Owner).txtbh3.Text) != -1)
                        {
                            ((FormOrderAdd)Owner).txtdj3.Text = ClassProduct.CustomerTPrice(((FormOrderAdd)Owner).txtkhbh.Text, ((FormOrderAdd)Owner).txtbh3.Text).ToString();
                        }
                        else
                        {
                            if (((FormOrderAdd)Owner).txtkhjb.Text == "一星")
                            {
                                ((FormOrderAdd)Owner).txtdj3.Text = dataGridView1.CurrentRow.Cells["一星单价"].Value.ToString();
                            }
                            else if (((FormOrderAdd)Owner).txtkhjb.Text == "二星")
                            {
                                ((FormOrderAdd)Owner).txtdj3.Text = dataGridView1.CurrentRow.Cells["二星单价"].Value.ToString();
                            }
                            else if (((FormOrderAdd)Owner).txtkhjb.Text == "三星")
                            {
                                ((FormOrderAdd)Owner).txtdj3.Text = dataGridView1.CurrentRow.Cells["三星单价"].Value.ToString();
                            }
                            else if (((FormOrderAdd)Owner).txtkhjb.Text == "四星")
                            {
                                ((FormOrderAdd)Owner).txtdj3.Text = dataGridView1.CurrentRow.Cells["四星单价"].Value.ToString();
                            }
                            else if (((FormOrderAdd)Owner).txtkhjb.Text == "五星")
                            {
                                ((FormOrderAdd)Owner).txtdj3.Text = dataGridView1.CurrentRow.Cells["五星单价"].Value.ToString();
                            }
                            else
                            {
                                ((FormOrderAdd)Owner).txtdj3.Text = dataGridView1.CurrentRow.Cells["单价"].Value.ToString();
                            }
                        }
                        ((FormOrderAdd)Owner).txtdj3.Tag = dataGridView1.CurrentRow.Cells["加急单价"].Value.ToString();
                    }
                    else
                    {
                        ((FormOrderAdd)Owner).txtdj3.Text = dataGridView1.CurrentRow.Cells["加急单价"].Value.ToString();
                        // Rush path for slot 3: the customer or level price is stored in Tag,
                        // never in Text.
                        if (ClassProduct.CustomerTPrice(((FormOrderAdd)Owner).txtkhbh.Text, ((FormOrderAdd)Owner).txtbh3.Text) != -1)
                        {
                            ((FormOrderAdd)Owner).txtdj3.Tag = ClassProduct.CustomerTPrice(((FormOrderAdd)Owner).txtkhbh.Text, ((FormOrderAdd)Owner).txtbh3.Text).ToString();
                        }
                        else
                        {
                            if (((FormOrderAdd)Owner).txtkhjb.Text == "一星")
                            {
                                ((FormOrderAdd)Owner).txtdj3.Tag = dataGridView1.CurrentRow.Cells["一星单价"].Value.ToString();
                            }
                            else if (((FormOrderAdd)Owner).txtkhjb.Text == "二星")
                            {
                                ((FormOrderAdd)Owner).txtdj3.Tag = dataGridView1.CurrentRow.Cells["二星单价"].Value.ToString();
                            }
                            else if (((FormOrderAdd)Owner).txtkhjb.Text == "三星")
                            {
                                ((FormOrderAdd)Owner).txtdj3.Tag = dataGridView1.CurrentRow.Cells["三星单价"].Value.ToString();
                            }
                            else if (((FormOrderAdd)Owner).txtkhjb.Text == "四星")
                            {
                                ((FormOrderAdd)Owner).txtdj3.Tag = dataGridView1.CurrentRow.Cells["四星单价"].Value.ToString();
                            }
                            else if (((FormOrderAdd)Owner).txtkhjb.Text == "五星")
                            {
                                ((FormOrderAdd)Owner).txtdj3.Tag = dataGridView1.CurrentRow.Cells["五星单价"].Value.ToString();
                            }
                            else
                            {
                                ((FormOrderAdd)Owner).txtdj3.Tag = dataGridView1.CurrentRow.Cells["单价"].Value.ToString();
                            }
                        }
                    }
                    // Shared order fields are filled from slot 3 only when they are still blank
                    // after Trim.
                    if (((FormOrderAdd)Owner).txtddmc.Text.Trim() == "")
                        ((FormOrderAdd)Owner).txtddmc.Text = ((FormOrderAdd)Owner).combcpmc3.Text;
                    if (((FormOrderAdd)Owner).txtcpcc.Text.Trim() == "")
                        ((FormOrderAdd)Owner).txtcpcc.Text = ((FormOrderAdd)Owner).combgg3.Text;
                    ((FormOrderAdd)Owner).combcpmc3.Enabled = false;
                    ((FormOrderAdd)Owner).combgg3.Enabled = false;
                    ((FormOrderAdd)Owner).combys3.Enabled = false;
                    ((FormOrderAdd)Owner).combdsm3.Enabled = false;
                    // Locks txtdj3 only under the same global setting used for every slot.
                    if (!Server.UnitPriceEditable)
                        ((FormOrderAdd)Owner).txtdj3.Enabled = false;
                    // Sets ckbdz3 from this row's 允许打折 on every pick, so picking a different
                    // product can turn it off again.
                    if (dataGridView1.CurrentRow.Cells["允许打折"].Value.ToString() == "True")
                    {
                        ((FormOrderAdd)Owner).ckbdz3.Enabled = true;
                        ((FormOrderAdd)Owner).ckbdz3.Checked = true;
                    }
                    else
                    {
                        ((FormOrderAdd)Owner).ckbdz3.Enabled = false;
                        ((FormOrderAdd)Owner).ckbdz3.Checked = false;
                    }
                }
                else if (strform == "FormOrderAdd4")
                {
                    ((FormOrderAdd)Owner).txtbh4.Text = dataGridView1.CurrentRow.Cells["产品编号"].Value.ToString();
                    ((FormOrderAdd)Owner).combcpmc4.Text = dataGridView1.CurrentRow.Cells["产品名称"].Value.ToString();
                    ((FormOrderAdd)Owner).combgg4.Text = dataGridView1.CurrentRow.Cells["规格"].Value.ToString();
                    ((FormOrderAdd)Owner).combys4.Text = dataGridView1.CurrentRow.Cells["颜色"].Value.ToString();
                    ((FormOrderAdd)Owner).combdsm4.Text = dataGridView1.CurrentRow.Cells["单双面"].Value.ToString();
                    // Slot 4 price choice. Trace: level 五星, CustomerTPrice -1, ckbjj4 clear gives
                    // Text = 五星单价 and Tag = 加急单价. With ckbjj4 ticked, those two values trade
                    // places.
                    if (((FormOrderAdd)Owner).ckbjj4.Checked == false)
                    {
                        if (ClassProduct.CustomerTPrice(((FormOrderAdd)Owner).txtkhbh.Text, ((FormOrderAdd)Owner).txtbh4.Text) != -1)
                        {
                            ((FormOrderAdd)Owner).txtdj4.Text = ClassProduct.CustomerTPrice(((FormOrderAdd)Owner).txtkhbh.Text, ((FormOrderAdd)Owner).txtbh4.Text).ToString();
                        }
                        else
                        {
                            // Exact text match on the owner's level box decides the column; an
                            // unmatched level uses 单价.
                            if (((FormOrderAdd)Owner).txtkhjb.Text == "一星")
                            {
                                ((FormOrderAdd)Owner).txtdj4.Text = dataGridView1.CurrentRow.Cells["一星单价"].Value.ToString();
                            }
                            else if (((FormOrderAdd)Owner).txtkhjb.Text == "二星")
                            {
                                ((FormOrderAdd)Owner).txtdj4.Text = dataGridView1.CurrentRow.Cells["二星单价"].Value.ToString();
                            }
                            else if (((FormOrderAdd)Owner).txtkhjb.Text == "三星")
                            {
                                ((FormOrderAdd)Owner).txtdj4.Text = dataGridView1.CurrentRow.Cells["三星单价"].Value.ToString();
                            }
                            else if (((FormOrderAdd)Owner).txtkhjb.Text == "四星")
                            {
                                ((FormOrderAdd)Owner).txtdj4.Text = dataGridView1.CurrentRow.Cells["四星单价"].Value.ToString();
                            }
                            else if (((FormOrderAdd)Owner).txtkhjb.Text == "五星")
                            {
                                ((FormOrderAdd)Owner).txtdj4.Text = dataGridView1.CurrentRow.Cells["五星单价"].Value.ToString();
                            }
                            else
                            {
                                ((FormOrderAdd)Owner).txtdj4.Text = dataGridView1.CurrentRow.Cells["单价"].Value.ToString();
                            }
                        }
                        ((FormOrderAdd)Owner).txtdj4.Tag = dataGridView1.CurrentRow.Cells["加急单价"].Value.ToString();
                    }
                    else
                    {
                        ((FormOrderAdd)Owner).txtdj4.Text = dataGridView1.CurrentRow.Cells["加急单价"].Value.ToString();
                        // Rush path for slot 4, storing the normal price in Tag.
                        if (ClassProduct.CustomerTPrice(((FormOrderAdd)Owner).txtkhbh.Text, ((FormOrderAdd)Owner).txtbh4.Text) != -1)
                        {
                            ((FormOrderAdd)Owner).txtdj4.Tag = ClassProduct.CustomerTPrice(((FormOrderAdd)Owner).txtkhbh.Text, ((FormOrderAdd)Owner).txtbh4.Text).ToString();
                        }
                        else
                        {
                            if (((FormOrderAdd)Owner).txtkhjb.Text == "一星")
                            {
                                ((FormOrderAdd)Owner).txtdj4.Tag = dataGridView1.CurrentRow.Cells["一星单价"].Value.ToString();
                            }
                            else if (((FormOrderAdd)Owner).txtkhjb.Text == "二星")
                            {
                                ((FormOrderAdd)Owner).txtdj4.Tag = dataGridView1.CurrentRow.Cells["二星单价"].Value.ToString();
                            }
                            else if (((FormOrderAdd)Owner).txtkhjb.Text == "三星")
                            {
                                ((FormOrderAdd)Owner).txtdj4.Tag = dataGridView1.CurrentRow.Cells["三星单价"].Value.ToString();
                            }
                            else if (((FormOrderAdd)Owner).txtkhjb.Text == "四星")
                            {
                                ((FormOrderAdd)Owner).txtdj4.Tag = dataGridView1.CurrentRow.Cells["四星单价"].Value.ToString();
                            }
                            else if (((FormOrderAdd)Owner).txtkhjb.Text == "五星")
                            {
                                ((FormOrderAdd)Owner).txtdj4.Tag = dataGridView1.CurrentRow.Cells["五星单价"].Value.ToString();
                            }
                            else
                            {
                                ((FormOrderAdd)Owner).txtdj4.Tag = dataGridView1.CurrentRow.Cells["单价"].Value.ToString();
                            }
                        }
                    }
                    // Copies slot 4's name and size into the order fields only if those are still
                    // empty.
                    if (((FormOrderAdd)Owner).txtddmc.Text.Trim() == "")
                        ((FormOrderAdd)Owner).txtddmc.Text = ((FormOrderAdd)Owner).combcpmc4.Text;
                    if (((FormOrderAdd)Owner).txtcpcc.Text.Trim() == "")
                        ((FormOrderAdd)Owner).txtcpcc.Text = ((FormOrderAdd)Owner).combgg4.Text;
                    ((FormOrderAdd)Owner).combcpmc4.Enabled = false;
                    ((FormOrderAdd)Owner).combgg4.Enabled = false;
                    ((FormOrderAdd)Owner).combys4.Enabled = false;
                    ((FormOrderAdd)Owner).combdsm4.Enabled = false;
                    if (!Server.UnitPriceEditable)
                        ((FormOrderAdd)Owner).txtdj4.Enabled = false;
                    // Enables and ticks ckbdz4 for a "True" 允许打折 cell; otherwise disables and
                    // clears it.
                    if (dataGridView1.CurrentRow.Cells["允许打折"].Value.ToString() == "True")
                    {
                        ((FormOrderAdd)Owner).ckbdz4.Enabled = true;
                        ((FormOrderAdd)Owner).ckbdz4.Checked = true;
                    }
                    else
                    {
                        ((FormOrderAdd)Owner).ckbdz4.Enabled = false;
                        ((FormOrderAdd)Owner).ckbdz4.Checked = false;
                    }
                }
                else if (strform == "FormOrderAdd5")
                {
                    ((FormOrderAdd)Owner).txtbh5.Text = dataGridView1.CurrentRow.Cells["产品编号"].Value.ToString();
                    ((FormOrderAdd)Owner).combcpmc5.Text = dataGridView1.CurrentRow.Cells["产品名称"].Value.ToString();
                    ((FormOrderAdd)Owner).combgg5.Text = dataGridView1.CurrentRow.Cells["规格"].Value.ToString();
                    ((FormOrderAdd)Owner).combys5.Text = dataGridView1.CurrentRow.Cells["颜色"].Value.ToString();
                    ((FormOrderAdd)Owner).combdsm5.Text = dataGridView1.CurrentRow.Cells["单双面"].Value.ToString();
                    // Slot 5 price choice. Trace: level 四星, no customer price, rush clear gives
                    // Text = 四星单价 and Tag = 加急单价.
                    if (((FormOrderAdd)Owner).ckbjj5.Checked == false)
                    {
                        if (ClassProduct.CustomerTPrice(((FormOrderAdd)Owner).txtkhbh.Text, ((FormOrderAdd)Owner).txtbh5.Text) != -1)
                        {
                            ((FormOrderAdd)Owner).txtdj5.Text = ClassProduct.CustomerTPrice(((FormOrderAdd)Owner).txtkhbh.Text, ((FormOrderAdd)Owner).txtbh5.Text).ToString();
                        }
                        else
                        {
                            // The five level names are checked in order, and the first exact match
                            // picks the column.
                            if (((FormOrderAdd)Owner).txtkhjb.Text == "一星")
                            {
                                ((FormOrderAdd)Owner).txtdj5.Text = dataGridView1.CurrentRow.Cells["一星单价"].Value.ToString();
                            }
                            else if (((FormOrderAdd)Owner).txtkhjb.Text == "二星")
                            {
                                ((FormOrderAdd)Owner).txtdj5.Text = dataGridView1.CurrentRow.Cells["二星单价"].Value.ToString();
                            }
                            else if (((FormOrderAdd)Owner).txtkhjb.Text == "三星")
                            {
                                ((FormOrderAdd)Owner).txtdj5.Text = dataGridView1.CurrentRow.Cells["三星单价"].Value.ToString();
                            }
                            else if (((FormOrderAdd)Owner).txtkhjb.Text == "四星")
                            {
                                ((FormOrderAdd)Owner).txtdj5.Text = dataGridView1.CurrentRow.Cells["四星单价"].Value.ToString();
                            }
                            else if (((FormOrderAdd)Owner).txtkhjb.Text == "五星")
                            {
                                ((FormOrderAdd)Owner).txtdj5.Text = dataGridView1.CurrentRow.Cells["五星单价"].Value.ToString();
                            }
                            else
                            {
                                ((FormOrderAdd)Owner).txtdj5.Text = dataGridView1.CurrentRow.Cells["单价"].Value.ToString();
                            }
                        }
                        ((FormOrderAdd)Owner).txtdj5.Tag = dataGridView1.CurrentRow.Cells["加急单价"].Value.ToString();
                    }
                    else
                    {
                        ((FormOrderAdd)Owner).txtdj5.Text = dataGridView1.CurrentRow.Cells["加急单价"].Value.ToString();
                        // Rush path for slot 5: Tag takes the customer price or the level column,
                        // while Text already holds 加急单价.
                        if (ClassProduct.CustomerTPrice(((FormOrderAdd)Owner).txtkhbh.Text, ((FormOrderAdd)Owner).txtbh5.Text) != -1)
                        {
                            ((FormOrderAdd)Owner).txtdj5.Tag = ClassProduct.CustomerTPrice(((FormOrderAdd)Owner).txtkhbh.Text, ((FormOrderAdd)Owner).txtbh5.Text).ToString();
                        }
                        else
                        {
                            if (((FormOrderAdd)Owner).txtkhjb.Text == "一星")
                            {
                                ((FormOrderAdd)Owner).txtdj5.Tag = dataGridView1.CurrentRow.Cells["一星单价"].Value.ToString();
                            }
                            else if (((FormOrderAdd)Owner).txtkhjb.Text == "二星")
                            {
                                ((FormOrderAdd)Owner).txtdj5.Tag = dataGridView1.CurrentRow.Cells["二星单价"].Value.ToString();
                            }
                            else if (((FormOrderAdd)Owner).txtkhjb.Text == "三星")
                            {
                                ((FormOrderAdd)Owner).txtdj5.Tag = dataGridView1.CurrentRow.Cells["三星单价"].Value.ToString();
                            }
                            else if (((FormOrderAdd)Owner).txtkhjb.Text == "四星")
                            {
                                ((FormOrderAdd)Owner).txtdj5.Tag = dataGridView1.CurrentRow.Cells["四星单价"].Value.ToString();
                            }
                            else if (((FormOrderAdd)Owner).txtkhjb.Text == "五星")
                            {
                                ((FormOrderAdd)Owner).txtdj5.Tag = dataGridView1.CurrentRow.Cells["五星单价"].Value.ToString();
                            }
                            else
                            {
                                ((FormOrderAdd)Owner).txtdj5.Tag = dataGridView1.CurrentRow.Cells["单价"].Value.ToString();
                            }
                        }
                    }
                    // Fills the shared order fields from slot 5 only where they are blank.
                    if (((FormOrderAdd)Owner).txtddmc.Text.Trim() == "")
                        ((FormOrderAdd)Owner).txtddmc.Text = ((FormOrderAdd)Owner).combcpmc5.Text;
                    if (((FormOrderAdd)Owner).txtcpcc.Text.Trim() == "")
                        ((FormOrderAdd)Owner).txtcpcc.Text = ((FormOrderAdd)Owner).combgg5.Text;
                    ((FormOrderAdd)Owner).combcpmc5.Enabled = false;
                    ((FormOrderAdd)Owner).combgg5.Enabled = false;
                    ((FormOrderAdd)Owner).combys5.Enabled = false;
                    ((FormOrderAdd)Owner).combdsm5.Enabled = false;
                    if (!Server.UnitPriceEditable)
                        ((FormOrderAdd)Owner).txtdj5.Enabled = false;
                    // The discount box for slot 5 mirrors this row's 允许打折 flag.
                    if (dataGridView1.CurrentRow.Cells["允许打折"].Value.ToString() == "True")
                    {
                        ((FormOrderAdd)Owner).ckbdz5.Enabled = true;
                        ((FormOrderAdd)Owner).ckbdz5.Checked = true;
                    }
                    else
                    {
                        ((FormOrderAdd)Owner).ckbdz5.Enabled = false;
                        ((FormOrderAdd)Owner).ckbdz5.Checked = false;
                    }
                }
                else if (strform == "FormOrderAdd6")
                {
                    ((FormOrderAdd)Owner).txtbh6.Text = dataGridView1.CurrentRow.Cells["产品编号"].Value.ToString();
                    ((FormOrderAdd)Owner).combcpmc6.Text = dataGridView1.CurrentRow.Cells["产品名称"].Value.ToString();
                    ((FormOrderAdd)Owner).combgg6.Text = dataGridView1.CurrentRow.Cells["规格"].Value.ToString();
                    ((FormOrderAdd)Owner).combys6.Text = dataGridView1.CurrentRow.Cells["颜色"].Value.ToString();
                    ((FormOrderAdd)Owner).combdsm6.Text = dataGridView1.CurrentRow.Cells["单双面"].Value.ToString();
                    // Slot 6 price choice. Trace: a level text that is none of the five names,
                    // with CustomerTPrice -1 and rush clear, gives Text = 单价 and Tag = 加急单价.
                    if (((FormOrderAdd)Owner).ckbjj6.Checked == false)
                    {
                        if (ClassProduct.CustomerTPrice(((FormOrderAdd)Owner).txtkhbh.Text, ((FormOrderAdd)Owner).txtbh6.Text) != -1)
                        {
                            ((FormOrderAdd)Owner).txtdj6.Text = ClassProduct.CustomerTPrice(((FormOrderAdd)Owner).txtkhbh.Text, ((FormOrderAdd)Owner).txtbh6.Text).ToString();
                        }
                        else
                        {
                            // Level names are compared as exact strings on each test, so the
                            // owner's text must match one of them exactly to pick a level column.
                            if (((FormOrderAdd)Owner).txtkhjb.Text == "一星")
                            {
                                ((FormOrderAdd)Owner).txtdj6.Text = dataGridView1.CurrentRow.Cells["一星单价"].Value.ToString();
                            }
                            else if (((FormOrderAdd)Owner).txtkhjb.Text == "二星")
                            {
                                ((FormOrderAdd)Owner).txtdj6.Text = dataGridView1.CurrentRow.Cells["二星单价"].Value.ToString();
                            }
                            else if (((FormOrderAdd)Owner).txtkhjb.Text == "三星")
                            {
                                ((FormOrderAdd)Owner).txtdj6.Text = dataGridView1.CurrentRow.Cells["三星单价"].Value.ToString();
                            }
                            else if (((FormOrderAdd)Owner).txtkhjb.Text == "四星")
                            {
                                ((FormOrderAdd)Owner).txtdj6.Text = dataGridView1.CurrentRow.Cells["四星单价"].Value.ToString();
                            }
                            else if (((FormOrderAdd)Owner).txtkhjb.Text == "五星")
                            {
                                ((FormOrderAdd)Owner).txtdj6.Text = dataGridView1.CurrentRow.Cells["五星单价"].Value.ToString();
                            }
                            else
                            {
                                ((FormOrderAdd)Owner).txtdj6.Text = dataGridView1.CurrentRow.Cells["单价"].Value.ToString();
                            }
                        }
                        ((FormOrderAdd)Owner).txtdj6.Tag = dataGridView1.CurrentRow.Cells["加急单价"].Value.ToString();
                    }
                    else
                    {
                        ((FormOrderAdd)Owner).txtdj6.Text = dataGridView1.CurrentRow.Cells["加急单价"].Value.ToString();
                        // Rush path for slot 6: the customer or level price goes to Tag.
                        if (ClassProduct.CustomerTPrice(((FormOrderAdd)Owner).txtkhbh.Text, ((FormOrderAdd)Owner).txtbh6.Text) != -1)
                        {
                            ((FormOrderAdd)Owner).txtdj6.Tag = ClassProduct.CustomerTPrice(((FormOrderAdd)Owner).txtkhbh.Text, ((FormOrderAdd)Owner).txtbh6.Text).ToString();
                        }
                        else
                        {
                            if (((FormOrderAdd)Owner).txtkhjb.Text == "一星")
                            {
                                ((FormOrderAdd)Owner).txtdj6.Tag = dataGridView1.CurrentRow.Cells["一星单价"].Value.ToString();
                            }
                            else if (((FormOrderAdd)Owner).txtkhjb.Text == "二星")
                            {
                                ((FormOrderAdd)Owner).txtdj6.Tag = dataGridView1.CurrentRow.Cells["二星单价"].Value.ToString();
                            }
                            else if (((FormOrderAdd)Owner).txtkhjb.Text == "三星")
                            {
                                ((FormOrderAdd)Owner).txtdj6.Tag = dataGridView1.CurrentRow.Cells["三星单价"].Value.ToString();
                            }
                            else if (((FormOrderAdd)Owner).txtkhjb.Text == "四星")
                            {
                                ((FormOrderAdd)Owner).txtdj6.Tag = dataGridView1.CurrentRow.Cells["四星单价"].Value.ToString();
                            }
                            else if (((FormOrderAdd)Owner).txtkhjb.Text == "五星")
                            {
                                ((FormOrderAdd)Owner).txtdj6.Tag = dataGridView1.CurrentRow.Cells["五星单价"].Value.ToString();
                            }
                            else
                            {
                                ((FormOrderAdd)Owner).txtdj6.Tag = dataGridView1.CurrentRow.Cells["单价"].Value.ToString();
                            }
                        }
                    }
                    // Slot 6 fills txtddmc and txtcpcc only when they are empty.
                    if (((FormOrderAdd)Owner).txtddmc.Text.Trim() == "")
                        ((FormOrderAdd)Owner).txtddmc.Text = ((FormOrderAdd)Owner).combcpmc6.Text;
                    if (((FormOrderAdd)Owner).txtcpcc.Text.Trim() == "")
                        ((FormOrderAdd)Owner).txtcpcc.Text = ((FormOrderAdd)Owner).combgg6.Text;
                    ((FormOrderAdd)Owner).combcpmc6.Enabled = false;
                    ((FormOrderAdd)Owner).combgg6.Enabled = false;
                    ((FormOrderAdd)Owner).combys6.Enabled = false;
                    ((FormOrderAdd)Owner).combdsm6.Enabled = false;
                    if (!Server.UnitPriceEditable)
                        ((FormOrderAdd)Owner).txtdj6.Enabled = false;
                    // Sets ckbdz6 from this row's 允许打折, enabling and ticking it only for "True".
                    if (dataGridView1.CurrentRow.Cells["允许打折"].Value.ToString() == "True")
                    {
                        ((FormOrderAdd)Owner).ckbdz6.Enabled = true;
                        ((FormOrderAdd)Owner).ckbdz6.Checked = true;
                    }
                    else
                    {
                        ((FormOrderAdd)Owner).ckbdz6.Enabled = false;
                        ((FormOrderAdd)Owner).ckbdz6.Checked = false;
                    }
                }
                else if (strform == "FormOrderAdd7")
                {
                    ((FormOrderAdd)Owner).txtbh7.Text = dataGridView1.CurrentRow.Cells["产品编号"].Value.ToString();
                    ((FormOrderAdd)Owner).combcpmc7.Text = dataGridView1.CurrentRow.Cells["产品名称"].Value.ToString();
                    ((FormOrderAdd)Owner).combgg7.Text = dataGridView1.CurrentRow.Cells["规格"].Value.ToString();
                    ((FormOrderAdd)Owner).combys7.Text = dataGridView1.CurrentRow.Cells["颜色"].Value.ToString();
                    ((FormOrderAdd)Owner).combdsm7.Text = dataGridView1.CurrentRow.Cells["单双面"].Value.ToString();
                    // Slot 7 price choice. Trace with rush ticked, level 一星 and CustomerTPrice -1:
                    // Text = 加急单价 and Tag = 一星单价.
                    if (((FormOrderAdd)Owner).ckbjj7.Checked == false)
                    {
                        if (ClassProduct.CustomerTPrice(((FormOrderAdd)Owner).txtkhbh.Text, ((FormOrderAdd)Owner).txtbh7.Text) != -1)
                        {
                            ((FormOrderAdd)Owner).txtdj7.Text = ClassProduct.CustomerTPrice(((FormOrderAdd)Owner).txtkhbh.Text, ((FormOrderAdd)Owner).txtbh7.Text).ToString();
                        }
                        else
                        {
                            // Picks the level column for slot 7 when there is no customer price.
                            if (((FormOrderAdd)Owner).txtkhjb.Text == "一星")
                            {
                                ((FormOrderAdd)Owner).txtdj7.Text = dataGridView1.CurrentRow.Cells["一星单价"].Value.ToString();
                            }
                            else if (((FormOrderAdd)Owner).txtkhjb.Text == "二星")
                            {
                                ((FormOrderAdd)Owner).txtdj7.Text = dataGridView1.CurrentRow.Cells["二星单价"].Value.ToString();
                            }
                            else if (((FormOrderAdd)Owner).txtkhjb.Text == "三星")
                            {
                                ((FormOrderAdd)Owner).txtdj7.Text = dataGridView1.CurrentRow.Cells["三星单价"].Value.ToString();
                            }
                            else if (((FormOrderAdd)Owner).txtkhjb.Text == "四星")
                            {
                                ((FormOrderAdd)Owner).txtdj7.Text = dataGridView1.CurrentRow.Cells["四星单价"].Value.ToString();
                            }
                            else if (((FormOrderAdd)Owner).txtkhjb.Text == "五星")
                            {
                                ((FormOrderAdd)Owner).txtdj7.Text = dataGridView1.CurrentRow.Cells["五星单价"].Value.ToString();
                            }
                            else
                            {
                                ((FormOrderAdd)Owner).txtdj7.Text = dataGridView1.CurrentRow.Cells["单价"].Value.ToString();
                            }
                        }
                        ((FormOrderAdd)Owner).txtdj7.Tag = dataGridView1.CurrentRow.Cells["加急单价"].Value.ToString();
                    }
                    else
                    {
                        ((FormOrderAdd)Owner).txtdj7.Text = dataGridView1.CurrentRow.Cells["加急单价"].Value.ToString();
                        // Rush path for slot 7, keeping the normal price in Tag.
                        if (ClassProduct.CustomerTPrice(((FormOrderAdd)Owner).txtkhbh.Text, ((FormOrderAdd)Owner).txtbh7.Text) != -1)
                        {
                            ((FormOrderAdd)Owner).txtdj7.Tag = ClassProduct.CustomerTPrice(((FormOrderAdd)Owner).txtkhbh.Text, ((FormOrderAdd)Owner).txtbh7.Text).ToString();
                        }
                        else
                        {
                            if (((FormOrderAdd)Owner).txtkhjb.Text == "一星")
                            {
                                ((FormOrderAdd)Owner).txtdj7.Tag = dataGridView1.CurrentRow.Cells["一星单价"].Value.ToString();
                            }
                            else if (((FormOrderAdd)Owner).txtkhjb.Text == "二星")
                            {
                                ((FormOrderAdd)Owner).txtdj7.Tag = dataGridView1.CurrentRow.Cells["二星单价"].Value.ToString();
                            }
                            else if (((FormOrderAdd)Owner).txtkhjb.Text == "三星")
                            {
                                ((FormOrderAdd)Owner).txtdj7.Tag = dataGridView1.CurrentRow.Cells["三星单价"].Value.ToString();
                            }
                            else if (((FormOrderAdd)Owner).txtkhjb.Text == "四星")
                            {
                                ((FormOrderAdd)Owner).txtdj7.Tag = dataGridView1.CurrentRow.Cells["四星单价"].Value.ToString();
                            }
                            else if (((FormOrderAdd)Owner).txtkhjb.Text == "五星")
                            {
                                ((FormOrderAdd)Owner).txtdj7.Tag = dataGridView1.CurrentRow.Cells["五星单价"].Value.ToString();
                            }
                            else
                            {
                                ((FormOrderAdd)Owner).txtdj7.Tag = dataGridView1.CurrentRow.Cells["单价"].Value.ToString();
                            }
                        }
                    }
                    // Shared order fields take slot 7's values only if still blank.
                    if (((FormOrderAdd)Owner).txtddmc.Text.Trim() == "")
                        ((FormOrderAdd)Owner).txtddmc.Text = ((FormOrderAdd)Owner).combcpmc7.Text;
                    if (((FormOrderAdd)Owner).txtcpcc.Text.Trim() == "")
                        ((FormOrderAdd)Owner).txtcpcc.Text = ((FormOrderAdd)Owner).combgg7.Text;
                    ((FormOrderAdd)Owner).combcpmc7.Enabled = false;
                    ((FormOrderAdd)Owner).combgg7.Enabled = false;
                    ((FormOrderAdd)Owner).combys7.Enabled = false;
                    ((FormOrderAdd)Owner).combdsm7.Enabled = false;
                    if (!Server.UnitPriceEditable)
                        ((FormOrderAdd)Owner).txtdj7.Enabled = false;
                    // The discount box for slot 7 follows 允许打折 on each pick.
                    if (dataGridView1.CurrentRow.Cells["允许打折"].Value.ToString() == "True")
                    {
                        ((FormOrderAdd)Owner).ckbdz7.Enabled = true;
                        ((FormOrderAdd)Owner).ckbdz7.Checked = true;
                    }
                    else
                    {
                        ((FormOrderAdd)Owner).ckbdz7.Enabled = false;
                        ((FormOrderAdd)Owner).ckbdz7.Checked = false;
                    }
                }
                else if (strform == "FormOrderAdd8")
                {
                    ((FormOrderAdd)Owner).txtbh8.Text = dataGridView1.CurrentRow.Cells["产品编号"].Value.ToString();
                    ((FormOrderAdd)Owner).combcpmc8.Text = dataGridView1.CurrentRow.Cells["产品名称"].Value.ToString();
                    ((FormOrderAdd)Owner).combgg8.Text = dataGridView1.CurrentRow.Cells["规格"].Value.ToString();
                    ((FormOrderAdd)Owner).combys8.Text = dataGridView1.CurrentRow.Cells["颜色"].Value.ToString();
                    ((FormOrderAdd)Owner).combdsm8.Text = dataGridView1.CurrentRow.Cells["单双面"].Value.ToString();
                    // Slot 8 price choice. Trace: an empty level box and a -1 customer price give
                    // Text = 单价 with rush clear, or Tag = 单价 with rush ticked.
                    if (((FormOrderAdd)Owner).ckbjj8.Checked == false)
                    {
                        if (ClassProduct.CustomerTPrice(((FormOrderAdd)Owner).txtkhbh.Text, ((FormOrderAdd)Owner).txtbh8.Text) != -1)
                        {
                            ((FormOrderAdd)Owner).txtdj8.Text = ClassProduct.CustomerTPrice(((FormOrderAdd)Owner).txtkhbh.Text, ((FormOrderAdd)Owner).txtbh8.Text).ToString();
                        }
                        else
                        {
                            // Chooses the level column for slot 8 by exact text, defaulting to 单价.
                            if (((FormOrderAdd)Owner).txtkhjb.Text == "一星")
                            {
                                ((FormOrderAdd)Owner).txtdj8.Text = dataGridView1.CurrentRow.Cells["一星单价"].Value.ToString();
                            }
                            else if (((FormOrderAdd)Owner).txtkhjb.Text == "二星")
                            {
                                ((FormOrderAdd)Owner).txtdj8.Text = dataGridView1.CurrentRow.Cells["二星单价"].Value.ToString();
                            }
                            else if (((FormOrderAdd)Owner).txtkhjb.Text == "三星")
                            {
                                ((FormOrderAdd)Owner).txtdj8.Text = dataGridView1.CurrentRow.Cells["三星单价"].Value.ToString();
                            }
                            else if (((FormOrderAdd)Owner).txtkhjb.Text == "四星")
                            {
                                ((FormOrderAdd)Owner).txtdj8.Text = dataGridView1.CurrentRow.Cells["四星单价"].Value.ToString();
                            }
                            else if (((FormOrderAdd)Owner).txtkhjb.Text == "五星")
                            {
                                ((FormOrderAdd)Owner).txtdj8.Text = dataGridView1.CurrentRow.Cells["五星单价"].Value.ToString();
                            }
                            else
                            {
                                ((FormOrderAdd)Owner).txtdj8.Text = dataGridView1.CurrentRow.Cells["单价"].Value.ToString();
                            }
                        }
                        ((FormOrderAdd)Owner).txtdj8.Tag = dataGridView1.CurrentRow.Cells["加急单价"].Value.ToString();
                    }
                    else
                    {
                        ((FormOrderAdd)Owner).txtdj8.Text = dataGridView1.CurrentRow.Cells["加急单价"].Value.ToString();
                        // Rush path for slot 8: Tag receives the customer or level price.
                        if (ClassProduct.CustomerTPrice(((FormOrderAdd)Owner).txtkhbh.Text, ((FormOrderAdd)Owner).txtbh8.Text) != -1)
                        {
                            ((FormOrderAdd)Owner).txtdj8.Tag = ClassProduct.CustomerTPrice(((FormOrderAdd)Owner).txtkhbh.Text, ((FormOrderAdd)Owner).txtbh8.Text).ToString();
                        }
                        else
                        {
                            if (((FormOrderAdd)Owner).txtkhjb.Text == "一星")
                            {
                                ((FormOrderAdd)Owner).txtdj8.Tag = dataGridView1.CurrentRow.Cells["一星单价"].Value.ToString();
                            }
                            else if (((FormOrderAdd)Owner).txtkhjb.Text == "二星")
                            {
                                ((FormOrderAdd)Owner).txtdj8.Tag = dataGridView1.CurrentRow.Cells["二星单价"].Value.ToString();
                            }
                            else if (((FormOrderAdd)Owner).txtkhjb.Text == "三星")
                            {
                                ((FormOrderAdd)Owner).txtdj8.Tag = dataGridView1.CurrentRow.Cells["三星单价"].Value.ToString();
                            }
                            else if (((FormOrderAdd)Owner).txtkhjb.Text == "四星")
                            {
                                ((FormOrderAdd)Owner).txtdj8.Tag = dataGridView1.CurrentRow.Cells["四星单价"].Value.ToString();
                            }
                            else if (((FormOrderAdd)Owner).txtkhjb.Text == "五星")
                            {
                                ((FormOrderAdd)Owner).txtdj8.Tag = dataGridView1.CurrentRow.Cells["五星单价"].Value.ToString();
                            }
                            else
                            {
                                ((FormOrderAdd)Owner).txtdj8.Tag = dataGridView1.CurrentRow.Cells["单价"].Value.ToString();
                            }
                        }
                    }
                    // Fills the shared name and size from slot 8 only where they are empty.
                    if (((FormOrderAdd)Owner).txtddmc.Text.Trim() == "")
                        ((FormOrderAdd)Owner).txtddmc.Text = ((FormOrderAdd)Owner).combcpmc8.Text;
                    if (((FormOrderAdd)Owner).txtcpcc.Text.Trim() == "")
                        ((FormOrderAdd)Owner).txtcpcc.Text = ((FormOrderAdd)Owner).combgg8.Text;
                    ((FormOrderAdd)Owner).combcpmc8.Enabled = false;
                    ((FormOrderAdd)Owner).combgg8.Enabled = false;
                    ((FormOrderAdd)Owner).combys8.Enabled = false;
                    ((FormOrderAdd)Owner).combdsm8.Enabled = false;
                    if (!Server.UnitPriceEditable)
                        ((FormOrderAdd)Owner).txtdj8.Enabled = false;
                    // ckbdz8 is enabled and ticked only when 允许打折 formats as "True".
                    if (dataGridView1.CurrentRow.Cells["允许打折"].Value.ToString() == "True")
                    {
                        ((FormOrderAdd)Owner).ckbdz8.Enabled = true;
                        ((FormOrderAdd)Owner).ckbdz8.Checked = true;
                    }
                    else
                    {
                        ((FormOrderAdd)Owner).ckbdz8.Enabled = false;
                        ((FormOrderAdd)Owner).ckbdz8.Checked = false;
                    }
                }
                else if (strform == "FormOrderAdd9")
                {
                    ((FormOrderAdd)Owner).txtbh9.Text = dataGridView1.CurrentRow.Cells["产品编号"].Value.ToString();
                    ((FormOrderAdd)Owner).combcpmc9.Text = dataGridView1.CurrentRow.Cells["产品名称"].Value.ToString();
                    ((FormOrderAdd)Owner).combgg9.Text = dataGridView1.CurrentRow.Cells["规格"].Value.ToString();
                    ((FormOrderAdd)Owner).combys9.Text = dataGridView1.CurrentRow.Cells["颜色"].Value.ToString();
                    ((FormOrderAdd)Owner).combdsm9.Text = dataGridView1.CurrentRow.Cells["单双面"].Value.ToString();
                    // Slot 9 price choice. A customer price other than -1 always wins over the
                    // level columns, whichever of Text or Tag it ends up in.
                    if (((FormOrderAdd)Owner).ckbjj9.Checked == false)
                    {
                        if (ClassProduct.CustomerTPrice(((FormOrderAdd)Owner).txtkhbh.Text, ((FormOrderAdd)Owner).txtbh9.Text) != -1)
                        {
                            ((FormOrderAdd)Owner).txtdj9.Text = ClassProduct.CustomerTPrice(((FormOrderAdd)Owner).txtkhbh.Text, ((FormOrderAdd)Owner).txtbh9.Text).ToString();
                        }
                        else
                        {
                            // Level-based price for slot 9 when there is no customer price.
                            if (((FormOrderAdd)Owner).txtkhjb.Text == "一星")
                            {
                                ((FormOrderAdd)Owner).txtdj9.Text = dataGridView1.CurrentRow.Cells["一星单价"].Value.ToString();
                            }
                            else if (((FormOrderAdd)Owner).txtkhjb.Text == "二星")
                            {
                                ((FormOrderAdd)Owner).txtdj9.Text = dataGridView1.CurrentRow.Cells["二星单价"].Value.ToString();
                            }
                            else if (((FormOrderAdd)Owner).txtkhjb.Text == "三星")
                            {
                                ((FormOrderAdd)Owner).txtdj9.Text = dataGridView1.CurrentRow.Cells["三星单价"].Value.ToString();
                            }
                            else if (((FormOrderAdd)Owner).txtkhjb.Text == "四星")
                            {
                                ((FormOrderAdd)Owner).txtdj9.Text = dataGridView1.CurrentRow.Cells["四星单价"].Value.ToString();
                            }
                            else if (((FormOrderAdd)Owner).txtkhjb.Text == "五星")
                            {
                                ((FormOrderAdd)Owner).txtdj9.Text = dataGridView1.CurrentRow.Cells["五星单价"].Value.ToString();
                            }
                            else
                            {
                                ((FormOrderAdd)Owner).txtdj9.Text = dataGridView1.CurrentRow.Cells["单价"].Value.ToString();
                            }
                        }
                        ((FormOrderAdd)Owner).txtdj9.Tag = dataGridView1.CurrentRow.Cells["加急单价"].Value.ToString();
                    }
                    else
                    {
                        ((FormOrderAdd)Owner).txtdj9.Text = dataGridView1.CurrentRow.Cells["加急单价"].Value.ToString();
                        // Rush path for slot 9, holding the normal price in Tag.
                        if (ClassProduct.CustomerTPrice(((FormOrderAdd)Owner).txtkhbh.Text, ((FormOrderAdd)Owner).txtbh9.Text) != -1)
                        {
                            ((FormOrderAdd)Owner).txtdj9.Tag = ClassProduct.CustomerTPrice(((FormOrderAdd)Owner).txtkhbh.Text, ((FormOrderAdd)Owner).txtbh9.Text).ToString();
                        }
                        else
                        {
                            if (((FormOrderAdd)Owner).txtkhjb.Text == "一星")
                            {
                                ((FormOrderAdd)Owner).txtdj9.Tag = dataGridView1.CurrentRow.Cells["一星单价"].Value.ToString();
                            }
                            else if (((FormOrderAdd)Owner).txtkhjb.Text == "二星")
                            {
                                ((FormOrderAdd)Owner).txtdj9.Tag = dataGridView1.CurrentRow.Cells["二星单价"].Value.ToString();
                            }
                            else if (((FormOrderAdd)Owner).txtkhjb.Text == "三星")
                            {
                                ((FormOrderAdd)Owner).txtdj9.Tag = dataGridView1.CurrentRow.Cells["三星单价"].Value.ToString();
                            }
                            else if (((FormOrderAdd)Owner).txtkhjb.Text == "四星")
                            {
                                ((FormOrderAdd)Owner).txtdj9.Tag = dataGridView1.CurrentRow.Cells["四星单价"].Value.ToString();
                            }
                            else if (((FormOrderAdd)Owner).txtkhjb.Text == "五星")
                            {
                                ((FormOrderAdd)Owner).txtdj9.Tag = dataGridView1.CurrentRow.Cells["五星单价"].Value.ToString();
                            }
                            else
                            {
                                ((FormOrderAdd)Owner).txtdj9.Tag = dataGridView1.CurrentRow.Cells["单价"].Value.ToString();
                            }
                        }
                    }
                    // Shared order fields take slot 9's values only when blank.
                    if (((FormOrderAdd)Owner).txtddmc.Text.Trim() == "")
                        ((FormOrderAdd)Owner).txtddmc.Text = ((FormOrderAdd)Owner).combcpmc9.Text;
                    if (((FormOrderAdd)Owner).txtcpcc.Text.Trim() == "")
                        ((FormOrderAdd)Owner).txtcpcc.Text = ((FormOrderAdd)Owner).combgg9.Text;
                    ((FormOrderAdd)Owner).combcpmc9.Enabled = false;
                    ((FormOrderAdd)Owner).combgg9.Enabled = false;
                    ((FormOrderAdd)Owner).combys9.Enabled = false;
                    ((FormOrderAdd)Owner).combdsm9.Enabled = false;
                    if (!Server.UnitPriceEditable)
                        ((FormOrderAdd)Owner).txtdj9.Enabled = false;
                    // Sets slot 9's discount box from this row's 允许打折.
                    if (dataGridView1.CurrentRow.Cells["允许打折"].Value.ToString() == "True")
                    {
                        ((FormOrderAdd)Owner).ckbdz9.Enabled = true;
                        ((FormOrderAdd)Owner).ckbdz9.Checked = true;
                    }
                    else
                    {
                        ((FormOrderAdd)Owner).ckbdz9.Enabled = false;
                        ((FormOrderAdd)Owner).ckbdz9.Checked = false;
                    }
                }
                else if (strform == "FormOrderAdd10")
                {
                    ((FormOrderAdd)Owner).txtbh10.Text = dataGridView1.CurrentRow.Cells["产品编号"].Value.ToString();
                    ((FormOrderAdd)Owner).combcpmc10.Text = dataGridView1.CurrentRow.Cells["产品名称"].Value.ToString();
                    ((FormOrderAdd)Owner).combgg10.Text = dataGridView1.CurrentRow.Cells["规格"].Value.ToString();
                    ((FormOrderAdd)Owner).combys10.Text = dataGridView1.CurrentRow.Cells["颜色"].Value.ToString();
                    ((FormOrderAdd)Owner).combdsm10.Text = dataGridView1.CurrentRow.Cells["单双面"].Value.ToString();
                    // Slot 10, the last slot, uses the same customer-first, then level, then 单价
                    // rule. The rush box ckbjj10 decides whether that price goes to Text or to
                    // Tag.
                    if (((FormOrderAdd)Owner).ckbjj10.Checked == false)
                    {
                        if (ClassProduct.CustomerTPrice(((FormOrderAdd)Owner).txtkhbh.Text, ((FormOrderAdd)Owner).txtbh10.Text) != -1)
                        {
                            ((FormOrderAdd)Owner).txtdj10.Text = ClassProduct.CustomerTPrice(((FormOrderAdd)Owner).txtkhbh.Text, ((FormOrderAdd)Owner).txtbh10.Text).ToString();
                        }
                        else
                        {
                            // Level column choice for slot 10.
                            if (((FormOrderAdd)Owner).txtkhjb.Text == "一星")
                            {
                                ((FormOrderAdd)Owner).txtdj10.Text = dataGridView1.CurrentRow.Cells["一星单价"].Value.ToString();
                            }
                            else if (((FormOrderAdd)Owner).txtkhjb.Text == "二星")
                            {
                                ((FormOrderAdd)Owner).txtdj10.Text = dataGridView1.CurrentRow.Cells["二星单价"].Value.ToString();
                            }
                            else if (((FormOrderAdd)Owner).txtkhjb.Text == "三星")
                            {
                                ((FormOrderAdd)Owner).txtdj10.Text = dataGridView1.CurrentRow.Cells["三星单价"].Value.ToString();
                            }
                            else if (((FormOrderAdd)Owner).txtkhjb.Text == "四星")
                            {
                                ((FormOrderAdd)Owner).txtdj10.Text = dataGridView1.CurrentRow.Cells["四星单价"].Value.ToString();
                            }
                            else if (((FormOrderAdd)Owner).txtkhjb.Text == "五星")
                            {
                                ((FormOrderAdd)Owner).txtdj10.Text = dataGridView1.CurrentRow.Cells["五星单价"].Value.ToString();
                            }
                            else
                            {
                                ((FormOrderAdd)Owner).txtdj10.Text = dataGridView1.CurrentRow.Cells["单价"].Value.ToString();
                            }
                        }
                        ((FormOrderAdd)Owner).txtdj10.Tag = dataGridView1.CurrentRow.Cells["加急单价"].Value.ToString();
                    }
                    else
                    {
                        ((FormOrderAdd)Owner).txtdj10.Text = dataGridView1.CurrentRow.Cells["加急单价"].Value.ToString();
                        // Rush path for slot 10: Tag gets the normal price.
                        if (ClassProduct.CustomerTPrice(((FormOrderAdd)Owner).txtkhbh.Text, ((FormOrderAdd)Owner).txtbh10.Text) != -1)
                        {
                            ((FormOrderAdd)Owner).txtdj10.Tag = ClassProduct.CustomerTPrice(((FormOrderAdd)Owner).txtkhbh.Text, ((FormOrderAdd)Owner).txtbh10.Text).ToString();
                        }
                        else
                        {
                            if (((FormOrderAdd)Owner).txtkhjb.Text == "一星")
                            {
                                ((FormOrderAdd)Owner).txtdj10.Tag = dataGridView1.CurrentRow.Cells["一星单价"].Value.ToString();
                            }
                            else if (((FormOrderAdd)Owner).txtkhjb.Text == "二星")
                            {
                                ((FormOrderAdd)Owner).txtdj10.Tag = dataGridView1.CurrentRow.Cells["二星单价"].Value.ToString();
                            }
                            else if (((FormOrderAdd)Owner).txtkhjb.Text == "三星")
                            {
                                ((FormOrderAdd)Owner).txtdj10.Tag = dataGridView1.CurrentRow.Cells["三星单价"].Value.ToString();
                            }
                            else if (((FormOrderAdd)Owner).txtkhjb.Text == "四星")
                            {
                                ((FormOrderAdd)Owner).txtdj10.Tag = dataGridView1.CurrentRow.Cells["四星单价"].Value.ToString();
                            }
                            else if (((FormOrderAdd)Owner).txtkhjb.Text == "五星")
                            {
                                ((FormOrderAdd)Owner).txtdj10.Tag = dataGridView1.CurrentRow.Cells["五星单价"].Value.ToString();
                            }
                            else
                            {
                                ((FormOrderAdd)Owner).txtdj10.Tag = dataGridView1.CurrentRow.Cells["单价"].Value.ToString();
                            }
                        }
                    }
                    // Slot 10 fills txtddmc and txtcpcc only if they are still empty.
                    if (((FormOrderAdd)Owner).txtddmc.Text.Trim() == "")
                        ((FormOrderAdd)Owner).txtddmc.Text = ((FormOrderAdd)Owner).combcpmc10.Text;
                    if (((FormOrderAdd)Owner).txtcpcc.Text.Trim() == "")
                        ((FormOrderAdd)Owner).txtcpcc.Text = ((FormOrderAdd)Owner).combgg10.Text;
                    ((FormOrderAdd)Owner).combcpmc10.Enabled = false;
                    ((FormOrderAdd)Owner).combgg10.Enabled = false;
                    ((FormOrderAdd)Owner).combys10.Enabled = false;
                    ((FormOrderAdd)Owner).combdsm10.Enabled = false;
                    if (!Server.UnitPriceEditable)
                        ((FormOrderAdd)Owner).txtdj10.Enabled = false;
                    // The discount box for slot 10 follows 允许打折 like every other slot.
                    if (dataGridView1.CurrentRow.Cells["允许打折"].Value.ToString() == "True")
                    {
                        ((FormOrderAdd)Owner).ckbdz10.Enabled = true;
                        ((FormOrderAdd)Owner).ckbdz10.Checked = true;
                    }
                    else
                    {
                        ((FormOrderAdd)Owner).ckbdz10.Enabled = false;
                        ((FormOrderAdd)Owner).ckbdz10.Checked = false;
                    }
                }
                // Closes after any non-empty strform that reached this point, even one matching
                // none of the ten names, in which case nothing was copied.
                this.Close();
            }
        }

        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void toolStripButtonFind_ButtonClick(object sender, EventArgs e)
        {
            FormProductPriceFind f = new FormProductPriceFind();
            f.Owner = this;
            f.Show();
        }

        /// <summary>
        /// Hands the grid to ExportTo.Excel, so the rows available are those the last query in
        /// curselsqlstr loaded.
        /// </summary>
        private void toolStripButtonToExcel_Click(object sender, EventArgs e)
        {
            ExportTo.Excel(dataGridView1);
        }

        /// <summary>
        /// Handles every category item, including the designer's item that Load retitled. Tag "-1"
        /// restores the unfiltered base query, and any other Tag filters on 产品类别. Either way
        /// curselsqlstr is replaced, so the choice persists through later reloads, such as the one
        /// after a delete. Any failure shows a fixed error text rather than the exception's
        /// message.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                // Every Tag in the menu is set as a string, so ToString returns it unchanged. A
                // Tag of "5" gives where 产品类别=5, with no quotes around the value.
                if (((ToolStripMenuItem)sender).Tag.ToString() != "-1")
                {
                    curselsqlstr = "select   " + displayfield + " from SOLROTIAProductPrice left join SOLROTIAProductCategory on SOLROTIAProductPrice.产品类别=SOLROTIAProductCategory.类别编号 where 产品类别=" + ((ToolStripMenuItem)sender).Tag.ToString();
                }
                else
                {
                    curselsqlstr = "select   " + displayfield + " from SOLROTIAProductPrice left join SOLROTIAProductCategory on SOLROTIAProductPrice.产品类别=SOLROTIAProductCategory.类别编号 ";
                }
                loaddatagrid();
            }
            catch (Exception)
            {
                MessageBox.Show("出错！");
            }
        }

        /// <summary>
        /// Wired to the main part of the split button: it opens FormProductPriceFind modeless with
        /// this form as owner, while the arrow part shows the category menu.
        /// </summary>
        private void toolStripButtonFind_ButtonClick_1(object sender, EventArgs e)
        {
            FormProductPriceFind f = new FormProductPriceFind();
            f.Owner = this;
            f.Show();
        }

        /// <summary>
        /// Pressing Enter in the search box rebuilds curselsqlstr and reloads; other keys do
        /// nothing here. The text is searched in 产品名称 or 规格, and empty text or "所有" lists every
        /// row. The column list comes from ClassProduct.displayfield, and any category filter
        /// picked earlier is replaced rather than combined.
        /// </summary>
        private void toolStripTextBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            string str;
            // (char)13 is the carriage return that Enter delivers to KeyPress.
            if (e.KeyChar == (char)13)
            {
                str = "select  " + ClassProduct.displayfield + " from SOLROTIAProductPrice left join SOLROTIAProductCategory on SOLROTIAProductPrice.产品类别=SOLROTIAProductCategory.类别编号  ";
                // The test uses the untrimmed text while the pattern uses the trimmed text. A
                // spaces-only entry therefore passes the test and becomes like '%%'.
                if (toolStripTextBox1.Text != "" && toolStripTextBox1.Text != "所有")
                {
                    // Example: typing A4 gives where 产品名称 like '%A4%' or 规格 like '%A4%'. Quotes
                    // are doubled, but % and _ typed by the user still act as LIKE wildcards.
                    str += " where   产品名称 like '%" + toolStripTextBox1.Text.Trim().Replace("'", "''") + "%' ";
                }
                // Same condition as the block above, so the OR clause is added exactly when the
                // WHERE is and the query never ends in a dangling OR.
                if (toolStripTextBox1.Text != "" && toolStripTextBox1.Text != "所有")
                {
                    str += " or ";
                    str += " 规格  like '%" + toolStripTextBox1.Text.Trim().Replace("'", "''") + "%' ";
                }
                // Kept as the current query, so later refreshes, such as the one after a delete,
                // repeat this search.
                curselsqlstr = str;
                loaddatagrid();
            }
        }
    }
}
