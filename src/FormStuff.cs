/*
 * Shows the materials table in a read-only grid and lets the user add, edit, delete, filter by
 * category, search and export, and it also works as a picker for other forms. The current query
 * lives in curselsqlstr, and loaddatagrid runs it into the "zdsb" table of the shared dataset and
 * binds the grid, so any code that changes curselsqlstr must call loaddatagrid afterwards to see
 * the new rows. Load builds the default query and the category drop-down, and each category item
 * rewrites curselsqlstr and reloads. When the form is built with a form-name string,
 * double-clicking a row copies that material's fields into controls on Owner and closes. In that
 * mode the caller must set Owner to an instance of the form type that formstr selects, because the
 * double-click handler casts Owner to that type.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace SOLROTIA
{
    public partial class FormStuff : Form
    {
        /// <summary>
        /// Used only in the constructors, to create the connection in dbc.
        /// </summary>
        DBFactory dbf = new DBFactory();
        /// <summary>
        /// One connection per form instance, used by loaddatagrid to fill the grid and by the
        /// Delete button to run its statement.
        /// </summary>
        DBConnect dbc;
        /// <summary>
        /// The same DataSet is reused for every reload, and the grid is always bound to its "zdsb"
        /// table.
        /// </summary>
        DataSet dataset = new DataSet();
        /// <summary>
        /// Public so other code can set a new select statement and then call loaddatagrid. Load
        /// overwrites it, so a value set before the form loads is replaced by the default query.
        /// </summary>
        public string curselsqlstr="";
        /// <summary>
        /// An empty string means browse mode, and CellDoubleClick then returns at once. Any other
        /// value picks which owner form and which set of its controls a double-clicked row is
        /// copied into.
        /// </summary>
        string formstr = "";

        /// <summary>
        /// Read only by the "FormBuyAdd" branch of CellDoubleClick, as the index of the row to fill
        /// in the owner's grid. It stays 0 unless the two-argument constructor sets it.
        /// </summary>
        int currowid;
        /// <summary>
        /// Browse-mode constructor: formstr stays "", so double-clicking a row does nothing.
        /// </summary>
        public FormStuff()
        {
            // Must run before any code that touches the designer controls.
            InitializeComponent();

            dbc = dbf.CreatConnect();
      
        }
        /// <summary>
        /// Picker constructor: formstr names the target, and currowid keeps its default of 0.
        /// </summary>
        public FormStuff(string formstr)
        {
            InitializeComponent();

            dbc = dbf.CreatConnect();
            this.formstr = formstr;

        }
        /// <summary>
        /// Picker constructor for targets that need a row index, which is used by the "FormBuyAdd"
        /// branch. For example, passing ("FormBuyAdd", 2) writes the picked material into row 2 of
        /// the owner's grid.
        /// </summary>
        public FormStuff(string formstr,int rowid)
        {
            InitializeComponent();

            dbc = dbf.CreatConnect();
            this.formstr = formstr;
            // Not checked against the owner grid's row count here. An index past its last row only
            // fails at double-click time.
            currowid = rowid;
         }

        private void FormStuff_Load(object sender, EventArgs e)
        {
            // This is the default query: every material, highest 材料编号 first. The left join keeps
            // materials whose 类别 has no matching row in SOLROTIAStuffCategory, and their category
            // columns come back empty. toolStripMenuItem1_Click rebuilds the same string for "all
            // categories", so the two must stay identical.
            curselsqlstr = "select   " + ClassStuff.displayfield + " from SOLROTIAStuff  left join SOLROTIAStuffCategory on  SOLROTIAStuff.类别=SOLROTIAStuffCategory.类别编号  order by 材料编号 desc ";
            // Loads the grid before the category menu is built, so a failing category read still
            // leaves the material list on screen.
            loaddatagrid();

            // The designer's only drop-down item becomes the "all categories" entry. Its Tag of
            // "-1" is the value toolStripMenuItem1_Click checks to drop the where clause.
            toolStripButtonFind.DropDownItems[0].Text = "所有类别";
            toolStripButtonFind.DropDownItems[0].Tag = "-1";

            // The DataSet returned by ClassStuff.StuffCategory must contain a table named
            // "StuffCategory". Its 类别编号 and 类别名称 columns supply each menu item's tag and text.
            DataSet ds = new DataSet();
            ds = ClassStuff.StuffCategory();
            // With no category rows, the drop-down keeps only the "all categories" entry.
            if (ds.Tables["StuffCategory"].Rows.Count > 0)
                foreach (DataRow dr in ds.Tables["StuffCategory"].Rows)
                {
                    // A category whose 类别编号 equals Server.CurDepNo, compared as strings, gets no
                    // menu item.
                    if (Server.CurDepNo != dr["类别编号"].ToString())
                    {
                        // Every category item shares the handler used by the designer item. The
                        // item's Tag carries the category number as a string, which the handler
                        // parses as a long.
                        ToolStripMenuItem tmt = new ToolStripMenuItem(dr["类别名称"].ToString(), null, new System.EventHandler(this.toolStripMenuItem1_Click));
                        tmt.Tag = dr["类别编号"].ToString();
                        toolStripButtonFind.DropDownItems.Add(tmt);
                }
                }
        }
            /// <summary>
            /// Runs curselsqlstr into the "zdsb" table of the form's dataset and rebinds the grid
            /// to it. It is public so other code can reload after changing curselsqlstr. Exceptions
            /// are not caught here, so callers such as Delete and the category handler report them.
            /// </summary>
            public void loaddatagrid()
        {
            dbc.FillDataset(curselsqlstr, "zdsb", dataset);
            dataGridView1.DataSource = dataset.Tables["zdsb"];
        }

        private void toolStripButtonAdd_Click(object sender, EventArgs e)
        {
            // Opens the editor with no material number, so it is in add mode. Show is modeless, so
            // this returns at once and does not reload this grid itself.
            FormStuffAdd f = new FormStuffAdd();
            f.Owner = this;
            f.Show();
        }

        private void toolStripButtonEdit_Click(object sender, EventArgs e)
        {
            try
            {
                FormStuffAdd f;
                // Tries a fully selected row first, then falls back to the row of the first
                // selected cell. By default, clicking a cell selects only that cell, so
                // SelectedRows.Count is 0 and the second branch runs. The first column is taken as
                // the material number. A database null there binds as DBNull, whose ToString is
                // "", so such a row counts as no selection.
                if (dataGridView1.SelectedRows.Count > 0 && dataGridView1.SelectedRows[0].Cells[0].Value.ToString() != "")
                {
                    // Passing the number string opens the same editor for that existing material,
                    // not for a new one.
                    f = new FormStuffAdd(dataGridView1.SelectedRows[0].Cells[0].Value.ToString());
                    f.Owner = this;
                    f.Show();

                }
                else if (dataGridView1.SelectedCells.Count > 0 && dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[0].Value.ToString() != "")
                {
                    f = new FormStuffAdd(dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[0].Value.ToString());
                    f.Owner = this;
                    f.Show();
                }
                else
                {
                    MessageBox.Show("请选择列表中的材料！");
                }
            }
            catch (Exception ex)
            {
                // Any exception, such as a null cell value reached through ToString, is shown as
                // its message, and no editor opens.
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void toolStripButtonDelete_Click(object sender, EventArgs e)
        {
            try
            {
                string sql;
                if (dataGridView1.SelectedRows.Count > 0 && dataGridView1.SelectedRows[0].Cells[0].Value.ToString() != "")
                {
                    // long.Parse makes the value numeric before it is joined into the SQL. For
                    // example, "12" gives "delete from SOLROTIAStuff where 材料编号=12", and a value
                    // like "A1" throws FormatException, so nothing is deleted. Aqsj.aqsj runs only
                    // after DeleteBySql returns without throwing, and it is passed the form title,
                    // the action label and the exact statement.
                    sql = "delete from SOLROTIAStuff where 材料编号=" + long.Parse(dataGridView1.SelectedRows[0].Cells[0].Value.ToString());
                    dbc.DeleteBySql(sql);
                    Aqsj.aqsj("材料管理", "删除", sql);

                }
                else if (dataGridView1.SelectedCells.Count > 0 && dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[0].Value.ToString() != "")
                {
                    // Same deletion for the cell-selection case, using the row of the first
                    // selected cell.
                    sql = "delete from SOLROTIAStuff where 材料编号=" + long.Parse(dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[0].Value.ToString());
                    dbc.DeleteBySql(sql);
                    Aqsj.aqsj("材料管理", "删除", sql);

                }
                else
                {
                    // With nothing selected, only a message is shown, and the grid is still
                    // reloaded below.
                    MessageBox.Show("没有删除，请选择列表中的材料！");
                }
                // Reloads after each of the three branches so a deleted row disappears. An
                // exception jumps to the catch and skips the reload.
                loaddatagrid();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void dataGridView1_DoubleClick(object sender, EventArgs e)
        {
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Returns in browse mode, and also for a double-click on the column header, where
            // RowIndex is -1.
            if (formstr == "" || e.RowIndex < 0) return;

            // A row whose first column is empty or a database null is ignored, and the picker
            // stays open. Inside, each branch casts Owner to the form type that formstr names; a
            // different Owner type throws InvalidCastException, which is not caught here. The
            // FormBuyRequisitionAdd branch reads cells by column name, while most other branches
            // read cells 0 to 5 by position, so the grid's columns must come in the order 材料编号,
            // 材料名称, 规格, 重量, 品牌, 单位. The strings "FormBuyAdd1" to "FormBuyAdd10" all target a
            // FormBuyAdd1 owner, and the digit picks which numbered set of text boxes is filled.
            // "FormBuyAdd", with no digit, fills row currowid of the FormBuyAdd owner's grid.
            if (dataGridView1.Rows[e.RowIndex].Cells[0].Value.ToString() != "")
            {
                if (formstr == "FormBuyRequisitionAdd")
                {
                    ((FormBuyRequisitionAdd)Owner).cmdStuff.Tag = dataGridView1.Rows[e.RowIndex].Cells["材料编号"].Value.ToString();
                    ((FormBuyRequisitionAdd)Owner).txtclmc.Text = dataGridView1.Rows[e.RowIndex].Cells["材料名称"].Value.ToString();
                    ((FormBuyRequisitionAdd)Owner).combgg.Text = dataGridView1.Rows[e.RowIndex].Cells["规格"].Value.ToString();
                    ((FormBuyRequisitionAdd)Owner).combzl.Text = dataGridView1.Rows[e.RowIndex].Cells["重量"].Value.ToString();
                    ((FormBuyRequisitionAdd)Owner).txtpp.Text = dataGridView1.Rows[e.RowIndex].Cells["品牌"].Value.ToString();
                    ((FormBuyRequisitionAdd)Owner).combdw.Text = dataGridView1.Rows[e.RowIndex].Cells["单位"].Value.ToString();
             
                }
                else if (formstr == "FormBuyAdd")
                {
                    ((FormBuyAdd)Owner).dataGridView1.Rows[currowid].Cells["材料编号"].Value = dataGridView1.Rows[e.RowIndex].Cells[0].Value.ToString();
                    ((FormBuyAdd)Owner).dataGridView1.Rows[currowid].Cells["材料名称"].Value = dataGridView1.Rows[e.RowIndex].Cells[1].Value.ToString();
                    ((FormBuyAdd)Owner).dataGridView1.Rows[currowid].Cells["规格"].Value = dataGridView1.Rows[e.RowIndex].Cells[2].Value.ToString();
                    ((FormBuyAdd)Owner).dataGridView1.Rows[currowid].Cells["重量"].Value = dataGridView1.Rows[e.RowIndex].Cells[3].Value.ToString();
                    ((FormBuyAdd)Owner).dataGridView1.Rows[currowid].Cells["品牌"].Value = dataGridView1.Rows[e.RowIndex].Cells[4].Value.ToString();
                    ((FormBuyAdd)Owner).dataGridView1.Rows[currowid].Cells["单位"].Value = dataGridView1.Rows[e.RowIndex].Cells[5].Value.ToString();
                }
                else if (formstr == "FormBuyAdd1")
                {
                    ((FormBuyAdd1)Owner).txtbh1.Text = dataGridView1.Rows[e.RowIndex].Cells[0].Value.ToString();
                    ((FormBuyAdd1)Owner).txtclmc1.Text = dataGridView1.Rows[e.RowIndex].Cells[1].Value.ToString();
                    ((FormBuyAdd1)Owner).txtgg1.Text = dataGridView1.Rows[e.RowIndex].Cells[2].Value.ToString();
                    ((FormBuyAdd1)Owner).txtzl1.Text = dataGridView1.Rows[e.RowIndex].Cells[3].Value.ToString();
                    ((FormBuyAdd1)Owner).txtpp1.Text = dataGridView1.Rows[e.RowIndex].Cells[4].Value.ToString();
                    ((FormBuyAdd1)Owner).txtdw1.Text = dataGridView1.Rows[e.RowIndex].Cells[5].Value.ToString();
                
                }
                else if (formstr == "FormBuyAdd2")
                {
                    ((FormBuyAdd1)Owner).txtbh2.Text = dataGridView1.Rows[e.RowIndex].Cells[0].Value.ToString();
                    ((FormBuyAdd1)Owner).txtclmc2.Text = dataGridView1.Rows[e.RowIndex].Cells[1].Value.ToString();
                    ((FormBuyAdd1)Owner).txtgg2.Text = dataGridView1.Rows[e.RowIndex].Cells[2].Value.ToString();
                    ((FormBuyAdd1)Owner).txtzl2.Text = dataGridView1.Rows[e.RowIndex].Cells[3].Value.ToString();
                    ((FormBuyAdd1)Owner).txtpp2.Text = dataGridView1.Rows[e.RowIndex].Cells[4].Value.ToString();
                    ((FormBuyAdd1)Owner).txtdw2.Text = dataGridView1.Rows[e.RowIndex].Cells[5].Value.ToString();
                
                }
                else if (formstr == "FormBuyAdd3")
                {
                    ((FormBuyAdd1)Owner).txtbh3.Text = dataGridView1.Rows[e.RowIndex].Cells[0].Value.ToString();
                    ((FormBuyAdd1)Owner).txtclmc3.Text = dataGridView1.Rows[e.RowIndex].Cells[1].Value.ToString();
                    ((FormBuyAdd1)Owner).txtgg3.Text = dataGridView1.Rows[e.RowIndex].Cells[2].Value.ToString();
                    ((FormBuyAdd1)Owner).txtzl3.Text = dataGridView1.Rows[e.RowIndex].Cells[3].Value.ToString();
                    ((FormBuyAdd1)Owner).txtpp3.Text = dataGridView1.Rows[e.RowIndex].Cells[4].Value.ToString();
                    ((FormBuyAdd1)Owner).txtdw3.Text = dataGridView1.Rows[e.RowIndex].Cells[5].Value.ToString();
                
                }
                else if (formstr == "FormBuyAdd4")
                {
                    ((FormBuyAdd1)Owner).txtbh4.Text = dataGridView1.Rows[e.RowIndex].Cells[0].Value.ToString();
                    ((FormBuyAdd1)Owner).txtclmc4.Text = dataGridView1.Rows[e.RowIndex].Cells[1].Value.ToString();
                    ((FormBuyAdd1)Owner).txtgg4.Text = dataGridView1.Rows[e.RowIndex].Cells[2].Value.ToString();
                    ((FormBuyAdd1)Owner).txtzl4.Text = dataGridView1.Rows[e.RowIndex].Cells[3].Value.ToString();
                    ((FormBuyAdd1)Owner).txtpp4.Text = dataGridView1.Rows[e.RowIndex].Cells[4].Value.ToString();
                    ((FormBuyAdd1)Owner).txtdw4.Text = dataGridView1.Rows[e.RowIndex].Cells[5].Value.ToString();
                
                }
                else if (formstr == "FormBuyAdd5")
                {
                    ((FormBuyAdd1)Owner).txtbh5.Text = dataGridView1.Rows[e.RowIndex].Cells[0].Value.ToString();
                    ((FormBuyAdd1)Owner).txtclmc5.Text = dataGridView1.Rows[e.RowIndex].Cells[1].Value.ToString();
                    ((FormBuyAdd1)Owner).txtgg5.Text = dataGridView1.Rows[e.RowIndex].Cells[2].Value.ToString();
                    ((FormBuyAdd1)Owner).txtzl5.Text = dataGridView1.Rows[e.RowIndex].Cells[3].Value.ToString();
                    ((FormBuyAdd1)Owner).txtpp5.Text = dataGridView1.Rows[e.RowIndex].Cells[4].Value.ToString();
                    ((FormBuyAdd1)Owner).txtdw5.Text = dataGridView1.Rows[e.RowIndex].Cells[5].Value.ToString();
                
                }
                else if (formstr == "FormBuyAdd6")
                {
                    ((FormBuyAdd1)Owner).txtbh6.Text = dataGridView1.Rows[e.RowIndex].Cells[0].Value.ToString();
                    ((FormBuyAdd1)Owner).txtclmc6.Text = dataGridView1.Rows[e.RowIndex].Cells[1].Value.ToString();
                    ((FormBuyAdd1)Owner).txtgg6.Text = dataGridView1.Rows[e.RowIndex].Cells[2].Value.ToString();
                    ((FormBuyAdd1)Owner).txtzl6.Text = dataGridView1.Rows[e.RowIndex].Cells[3].Value.ToString();
                    ((FormBuyAdd1)Owner).txtpp6.Text = dataGridView1.Rows[e.RowIndex].Cells[4].Value.ToString();
                    ((FormBuyAdd1)Owner).txtdw6.Text = dataGridView1.Rows[e.RowIndex].Cells[5].Value.ToString();
                
                }
                else if (formstr == "FormBuyAdd7")
                {
                    ((FormBuyAdd1)Owner).txtbh7.Text = dataGridView1.Rows[e.RowIndex].Cells[0].Value.ToString();
                    ((FormBuyAdd1)Owner).txtclmc7.Text = dataGridView1.Rows[e.RowIndex].Cells[1].Value.ToString();
                    ((FormBuyAdd1)Owner).txtgg7.Text = dataGridView1.Rows[e.RowIndex].Cells[2].Value.ToString();
                    ((FormBuyAdd1)Owner).txtzl7.Text = dataGridView1.Rows[e.RowIndex].Cells[3].Value.ToString();
                    ((FormBuyAdd1)Owner).txtpp7.Text = dataGridView1.Rows[e.RowIndex].Cells[4].Value.ToString();
                    ((FormBuyAdd1)Owner).txtdw7.Text = dataGridView1.Rows[e.RowIndex].Cells[5].Value.ToString();
                
                }
                else if (formstr == "FormBuyAdd8")
                {
                    ((FormBuyAdd1)Owner).txtbh8.Text = dataGridView1.Rows[e.RowIndex].Cells[0].Value.ToString();
                    ((FormBuyAdd1)Owner).txtclmc8.Text = dataGridView1.Rows[e.RowIndex].Cells[1].Value.ToString();
                    ((FormBuyAdd1)Owner).txtgg8.Text = dataGridView1.Rows[e.RowIndex].Cells[2].Value.ToString();
                    ((FormBuyAdd1)Owner).txtzl8.Text = dataGridView1.Rows[e.RowIndex].Cells[3].Value.ToString();
                    ((FormBuyAdd1)Owner).txtpp8.Text = dataGridView1.Rows[e.RowIndex].Cells[4].Value.ToString();
                    ((FormBuyAdd1)Owner).txtdw8.Text = dataGridView1.Rows[e.RowIndex].Cells[5].Value.ToString();
                
                }
                else if (formstr == "FormBuyAdd9")
                {
                    ((FormBuyAdd1)Owner).txtbh9.Text = dataGridView1.Rows[e.RowIndex].Cells[0].Value.ToString();
                    ((FormBuyAdd1)Owner).txtclmc9.Text = dataGridView1.Rows[e.RowIndex].Cells[1].Value.ToString();
                    ((FormBuyAdd1)Owner).txtgg9.Text = dataGridView1.Rows[e.RowIndex].Cells[2].Value.ToString();
                    ((FormBuyAdd1)Owner).txtzl9.Text = dataGridView1.Rows[e.RowIndex].Cells[3].Value.ToString();
                    ((FormBuyAdd1)Owner).txtpp9.Text = dataGridView1.Rows[e.RowIndex].Cells[4].Value.ToString();
                    ((FormBuyAdd1)Owner).txtdw9.Text = dataGridView1.Rows[e.RowIndex].Cells[5].Value.ToString();
                
                }
                else if (formstr == "FormBuyAdd10")
                {
                    ((FormBuyAdd1)Owner).txtbh10.Text = dataGridView1.Rows[e.RowIndex].Cells[0].Value.ToString();
                    ((FormBuyAdd1)Owner).txtclmc10.Text = dataGridView1.Rows[e.RowIndex].Cells[1].Value.ToString();
                    ((FormBuyAdd1)Owner).txtgg10.Text = dataGridView1.Rows[e.RowIndex].Cells[2].Value.ToString();
                    ((FormBuyAdd1)Owner).txtzl10.Text = dataGridView1.Rows[e.RowIndex].Cells[3].Value.ToString();
                    ((FormBuyAdd1)Owner).txtpp10.Text = dataGridView1.Rows[e.RowIndex].Cells[4].Value.ToString();
                    ((FormBuyAdd1)Owner).txtdw10.Text = dataGridView1.Rows[e.RowIndex].Cells[5].Value.ToString();
                }
                else if (formstr == "FormDepotInAdd")
                {
                    ((FormDepotInAdd)Owner).cmdStuff.Tag = dataGridView1.Rows[e.RowIndex].Cells[0].Value.ToString();
                    ((FormDepotInAdd)Owner).txtclmc.Text = dataGridView1.Rows[e.RowIndex].Cells[1].Value.ToString();
                    ((FormDepotInAdd)Owner).combgg.Text = dataGridView1.Rows[e.RowIndex].Cells[2].Value.ToString();
                    ((FormDepotInAdd)Owner).combzl.Text = dataGridView1.Rows[e.RowIndex].Cells[3].Value.ToString();
                    ((FormDepotInAdd)Owner).txtpp.Text = dataGridView1.Rows[e.RowIndex].Cells[4].Value.ToString();
                    ((FormDepotInAdd)Owner).combdw.Text = dataGridView1.Rows[e.RowIndex].Cells[5].Value.ToString();
                }
                else if (formstr == "FormStuffRequisitionAdd")
                {
                    ((FormStuffRequisitionAdd)Owner).txtclbh.Text = dataGridView1.Rows[e.RowIndex].Cells[0].Value.ToString();
                    ((FormStuffRequisitionAdd)Owner).txtclmc.Text = dataGridView1.Rows[e.RowIndex].Cells[1].Value.ToString();
                    ((FormStuffRequisitionAdd)Owner).txtgg.Text = dataGridView1.Rows[e.RowIndex].Cells[2].Value.ToString();
                    ((FormStuffRequisitionAdd)Owner).txtzl.Text = dataGridView1.Rows[e.RowIndex].Cells[3].Value.ToString();
                    ((FormStuffRequisitionAdd)Owner).txtpp.Text = dataGridView1.Rows[e.RowIndex].Cells[4].Value.ToString();
                    ((FormStuffRequisitionAdd)Owner).txtdw.Text = dataGridView1.Rows[e.RowIndex].Cells[5].Value.ToString();
                }
                else if (formstr == "FormDepotOutAdd")
                {
                    ((FormDepotOutAdd)Owner).txtclbh.Text = dataGridView1.Rows[e.RowIndex].Cells[0].Value.ToString();
                    ((FormDepotOutAdd)Owner).txtclmc.Text = dataGridView1.Rows[e.RowIndex].Cells[1].Value.ToString();
                    ((FormDepotOutAdd)Owner).txtgg.Text = dataGridView1.Rows[e.RowIndex].Cells[2].Value.ToString();
                    ((FormDepotOutAdd)Owner).txtzl.Text = dataGridView1.Rows[e.RowIndex].Cells[3].Value.ToString();
                    ((FormDepotOutAdd)Owner).txtpp.Text = dataGridView1.Rows[e.RowIndex].Cells[4].Value.ToString();
                    ((FormDepotOutAdd)Owner).txtdw.Text = dataGridView1.Rows[e.RowIndex].Cells[5].Value.ToString();
                }
                else if (formstr == "FormWorkShopStuffAdd")
                {
                    ((FormWorkShopStuffAdd)Owner).txtclbh.Text = dataGridView1.Rows[e.RowIndex].Cells[0].Value.ToString();
                    ((FormWorkShopStuffAdd)Owner).txtclmc.Text = dataGridView1.Rows[e.RowIndex].Cells[1].Value.ToString();
                    ((FormWorkShopStuffAdd)Owner).txtgg.Text = dataGridView1.Rows[e.RowIndex].Cells[2].Value.ToString();
                    ((FormWorkShopStuffAdd)Owner).txtzl.Text = dataGridView1.Rows[e.RowIndex].Cells[3].Value.ToString();
                    ((FormWorkShopStuffAdd)Owner).txtpp.Text = dataGridView1.Rows[e.RowIndex].Cells[4].Value.ToString();
                    ((FormWorkShopStuffAdd)Owner).txtdw.Text = dataGridView1.Rows[e.RowIndex].Cells[5].Value.ToString();
                }
                    //销售单信息

                else if (formstr == "FormSaleAdd1")
                {
                    ((FormSaleAdd)Owner).txtbh1.Text = dataGridView1.CurrentRow.Cells["材料编号"].Value.ToString();
                    ((FormSaleAdd)Owner).combcpmc1.Text = dataGridView1.CurrentRow.Cells["材料名称"].Value.ToString();
                    ((FormSaleAdd)Owner).combgg1.Text = dataGridView1.CurrentRow.Cells["规格"].Value.ToString();
                    ((FormSaleAdd)Owner).combys1.Text = dataGridView1.CurrentRow.Cells["重量"].Value.ToString();
                    ((FormSaleAdd)Owner).combdsm1.Text = dataGridView1.CurrentRow.Cells["单位"].Value.ToString();
                    ((FormSaleAdd)Owner).txtdj1.Text = dataGridView1.CurrentRow.Cells["单价"].Value.ToString();
                    // The sale branches read CurrentRow rather than e.RowIndex, and they read by
                    // column name, so the grid must also contain 单价 and 允许打折. The order name box
                    // is filled only while it is blank. For example, if slot 1 is picked first,
                    // txtddmc takes slot 1's 材料名称, and later picks in other slots leave it
                    // unchanged.
                    if (((FormSaleAdd)Owner).txtddmc.Text.Trim() == "")
                        ((FormSaleAdd)Owner).txtddmc.Text = ((FormSaleAdd)Owner).combcpmc1.Text;
                    ((FormSaleAdd)Owner).combcpmc1.Enabled = false;
                    ((FormSaleAdd)Owner).combgg1.Enabled = false;
                    ((FormSaleAdd)Owner).combys1.Enabled = false;
                    ((FormSaleAdd)Owner).combdsm1.Enabled = false;
                    ((FormSaleAdd)Owner).txtdj1.Enabled = false;

                    // A boolean cell's ToString gives "True" or "False", and a database null gives
                    // "", which goes to the else branch. So the discount box is enabled and
                    // checked only when 允许打折 is true; otherwise it is disabled and cleared. The
                    // name, spec, weight, unit and price fields above are disabled so they stay as
                    // copied.
                    if (dataGridView1.CurrentRow.Cells["允许打折"].Value.ToString() == "True")
                    {
                        ((FormSaleAdd)Owner).ckbdz1.Enabled = true;
                        ((FormSaleAdd)Owner).ckbdz1.Checked = true;

                    }
                    else
                    {
                        ((FormSaleAdd)Owner).ckbdz1.Enabled = false;
                        ((FormSaleAdd)Owner).ckbdz1.Checked = false;

                    }

                }
                else if (formstr == "FormSaleAdd2")
                {
                    ((FormSaleAdd)Owner).txtbh2.Text = dataGridView1.CurrentRow.Cells["材料编号"].Value.ToString();
                    ((FormSaleAdd)Owner).combcpmc2.Text = dataGridView1.CurrentRow.Cells["材料名称"].Value.ToString();
                    ((FormSaleAdd)Owner).combgg2.Text = dataGridView1.CurrentRow.Cells["规格"].Value.ToString();
                    ((FormSaleAdd)Owner).combys2.Text = dataGridView1.CurrentRow.Cells["重量"].Value.ToString();
                    ((FormSaleAdd)Owner).combdsm2.Text = dataGridView1.CurrentRow.Cells["单位"].Value.ToString();
                    ((FormSaleAdd)Owner).txtdj2.Text = dataGridView1.CurrentRow.Cells["单价"].Value.ToString();
                    // Slot 2: the same copy and locking as slot 1, but on controls numbered 2.
                    // txtddmc is filled from combcpmc2 only if no earlier pick has set it.
                    if (((FormSaleAdd)Owner).txtddmc.Text.Trim() == "")
                        ((FormSaleAdd)Owner).txtddmc.Text = ((FormSaleAdd)Owner).combcpmc2.Text;
                    ((FormSaleAdd)Owner).combcpmc2.Enabled = false;
                    ((FormSaleAdd)Owner).combgg2.Enabled = false;
                    ((FormSaleAdd)Owner).combys2.Enabled = false;
                    ((FormSaleAdd)Owner).combdsm2.Enabled = false;
                    ((FormSaleAdd)Owner).txtdj2.Enabled = false;

                    // Slot 2's discount box follows the picked row's 允许打折 value, as in slot 1.
                    if (dataGridView1.CurrentRow.Cells["允许打折"].Value.ToString() == "True")
                    {
                        ((FormSaleAdd)Owner).ckbdz2.Enabled = true;
                        ((FormSaleAdd)Owner).ckbdz2.Checked = true;

                    }
                    else
                    {
                        ((FormSaleAdd)Owner).ckbdz2.Enabled = false;
                        ((FormSaleAdd)Owner).ckbdz2.Checked = false;

                    }

                }
                else if (formstr == "FormSaleAdd3")
                {
                    ((FormSaleAdd)Owner).txtbh3.Text = dataGridView1.CurrentRow.Cells["材料编号"].Value.ToString();
                    ((FormSaleAdd)Owner).combcpmc3.Text = dataGridView1.CurrentRow.Cells["材料名称"].Value.ToString();
                    ((FormSaleAdd)Owner).combgg3.Text = dataGridView1.CurrentRow.Cells["规格"].Value.ToString();
                    ((FormSaleAdd)Owner).combys3.Text = dataGridView1.CurrentRow.Cells["重量"].Value.ToString();
                    ((FormSaleAdd)Owner).combdsm3.Text = dataGridView1.CurrentRow.Cells["单位"].Value.ToString();
                    ((FormSaleAdd)Owner).txtdj3.Text = dataGridView1.CurrentRow.Cells["单价"].Value.ToString();
                    // Slot 3 works the same way on its own controls. If slot 3 is the first slot
                    // picked on a blank order, it supplies the order name.
                    if (((FormSaleAdd)Owner).txtddmc.Text.Trim() == "")
                        ((FormSaleAdd)Owner).txtddmc.Text = ((FormSaleAdd)Owner).combcpmc3.Text;
                    ((FormSaleAdd)Owner).combcpmc3.Enabled = false;
                    ((FormSaleAdd)Owner).combgg3.Enabled = false;
                    ((FormSaleAdd)Owner).combys3.Enabled = false;
                    ((FormSaleAdd)Owner).combdsm3.Enabled = false;
                    ((FormSaleAdd)Owner).txtdj3.Enabled = false;

                    // Slot 3's discount state is reset on every pick, so re-picking the slot with
                    // a non-discountable material clears a box that was checked earlier.
                    if (dataGridView1.CurrentRow.Cells["允许打折"].Value.ToString() == "True")
                    {
                        ((FormSaleAdd)Owner).ckbdz3.Enabled = true;
                        ((FormSaleAdd)Owner).ckbdz3.Checked = true;

                    }
                    else
                    {
                        ((FormSaleAdd)Owner).ckbdz3.Enabled = false;
                        ((FormSaleAdd)Owner).ckbdz3.Checked = false;

                    }

                }
                else if (formstr == "FormSaleAdd4")
                {
                    ((FormSaleAdd)Owner).txtbh4.Text = dataGridView1.CurrentRow.Cells["材料编号"].Value.ToString();
                    ((FormSaleAdd)Owner).combcpmc4.Text = dataGridView1.CurrentRow.Cells["材料名称"].Value.ToString();
                    ((FormSaleAdd)Owner).combgg4.Text = dataGridView1.CurrentRow.Cells["规格"].Value.ToString();
                    ((FormSaleAdd)Owner).combys4.Text = dataGridView1.CurrentRow.Cells["重量"].Value.ToString();
                    ((FormSaleAdd)Owner).combdsm4.Text = dataGridView1.CurrentRow.Cells["单位"].Value.ToString();
                    ((FormSaleAdd)Owner).txtdj4.Text = dataGridView1.CurrentRow.Cells["单价"].Value.ToString();
                    // Slot 4: the same copy and fill-if-blank rule for the order name, on controls
                    // numbered 4.
                    if (((FormSaleAdd)Owner).txtddmc.Text.Trim() == "")
                        ((FormSaleAdd)Owner).txtddmc.Text = ((FormSaleAdd)Owner).combcpmc4.Text;
                    ((FormSaleAdd)Owner).combcpmc4.Enabled = false;
                    ((FormSaleAdd)Owner).combgg4.Enabled = false;
                    ((FormSaleAdd)Owner).combys4.Enabled = false;
                    ((FormSaleAdd)Owner).combdsm4.Enabled = false;
                    ((FormSaleAdd)Owner).txtdj4.Enabled = false;

                    // Slot 4's discount box is set the same way from 允许打折.
                    if (dataGridView1.CurrentRow.Cells["允许打折"].Value.ToString() == "True")
                    {
                        ((FormSaleAdd)Owner).ckbdz4.Enabled = true;
                        ((FormSaleAdd)Owner).ckbdz4.Checked = true;

                    }
                    else
                    {
                        ((FormSaleAdd)Owner).ckbdz4.Enabled = false;
                        ((FormSaleAdd)Owner).ckbdz4.Checked = false;

                    }

                }
                else if (formstr == "FormSaleAdd5")
                {
                    ((FormSaleAdd)Owner).txtbh5.Text = dataGridView1.CurrentRow.Cells["材料编号"].Value.ToString();
                    ((FormSaleAdd)Owner).combcpmc5.Text = dataGridView1.CurrentRow.Cells["材料名称"].Value.ToString();
                    ((FormSaleAdd)Owner).combgg5.Text = dataGridView1.CurrentRow.Cells["规格"].Value.ToString();
                    ((FormSaleAdd)Owner).combys5.Text = dataGridView1.CurrentRow.Cells["重量"].Value.ToString();
                    ((FormSaleAdd)Owner).combdsm5.Text = dataGridView1.CurrentRow.Cells["单位"].Value.ToString();
                    ((FormSaleAdd)Owner).txtdj5.Text = dataGridView1.CurrentRow.Cells["单价"].Value.ToString();
                    // Slot 5: the same copy and order-name rule, on controls numbered 5.
                    if (((FormSaleAdd)Owner).txtddmc.Text.Trim() == "")
                        ((FormSaleAdd)Owner).txtddmc.Text = ((FormSaleAdd)Owner).combcpmc5.Text;
                    ((FormSaleAdd)Owner).combcpmc5.Enabled = false;
                    ((FormSaleAdd)Owner).combgg5.Enabled = false;
                    ((FormSaleAdd)Owner).combys5.Enabled = false;
                    ((FormSaleAdd)Owner).combdsm5.Enabled = false;
                    ((FormSaleAdd)Owner).txtdj5.Enabled = false;

                    // Slot 5's discount box is set from 允许打折, as in the other sale slots.
                    if (dataGridView1.CurrentRow.Cells["允许打折"].Value.ToString() == "True")
                    {
                        ((FormSaleAdd)Owner).ckbdz5.Enabled = true;
                        ((FormSaleAdd)Owner).ckbdz5.Checked = true;

                    }
                    else
                    {
                        ((FormSaleAdd)Owner).ckbdz5.Enabled = false;
                        ((FormSaleAdd)Owner).ckbdz5.Checked = false;

                    }

                }
                else if (formstr == "FormSaleAdd6")
                {
                    ((FormSaleAdd)Owner).txtbh6.Text = dataGridView1.CurrentRow.Cells["材料编号"].Value.ToString();
                    ((FormSaleAdd)Owner).combcpmc6.Text = dataGridView1.CurrentRow.Cells["材料名称"].Value.ToString();
                    ((FormSaleAdd)Owner).combgg6.Text = dataGridView1.CurrentRow.Cells["规格"].Value.ToString();
                    ((FormSaleAdd)Owner).combys6.Text = dataGridView1.CurrentRow.Cells["重量"].Value.ToString();
                    ((FormSaleAdd)Owner).combdsm6.Text = dataGridView1.CurrentRow.Cells["单位"].Value.ToString();
                    ((FormSaleAdd)Owner).txtdj6.Text = dataGridView1.CurrentRow.Cells["单价"].Value.ToString();
                    // Slot 6: the same copy and order-name rule, on controls numbered 6.
                    if (((FormSaleAdd)Owner).txtddmc.Text.Trim() == "")
                        ((FormSaleAdd)Owner).txtddmc.Text = ((FormSaleAdd)Owner).combcpmc6.Text;
                    ((FormSaleAdd)Owner).combcpmc6.Enabled = false;
                    ((FormSaleAdd)Owner).combgg6.Enabled = false;
                    ((FormSaleAdd)Owner).combys6.Enabled = false;
                    ((FormSaleAdd)Owner).combdsm6.Enabled = false;
                    ((FormSaleAdd)Owner).txtdj6.Enabled = false;

                    // Slot 6's discount box is enabled and checked only for a "True" value.
                    if (dataGridView1.CurrentRow.Cells["允许打折"].Value.ToString() == "True")
                    {
                        ((FormSaleAdd)Owner).ckbdz6.Enabled = true;
                        ((FormSaleAdd)Owner).ckbdz6.Checked = true;

                    }
                    else
                    {
                        ((FormSaleAdd)Owner).ckbdz6.Enabled = false;
                        ((FormSaleAdd)Owner).ckbdz6.Checked = false;

                    }

                }
                else if (formstr == "FormSaleAdd7")
                {
                    ((FormSaleAdd)Owner).txtbh7.Text = dataGridView1.CurrentRow.Cells["材料编号"].Value.ToString();
                    ((FormSaleAdd)Owner).combcpmc7.Text = dataGridView1.CurrentRow.Cells["材料名称"].Value.ToString();
                    ((FormSaleAdd)Owner).combgg7.Text = dataGridView1.CurrentRow.Cells["规格"].Value.ToString();
                    ((FormSaleAdd)Owner).combys7.Text = dataGridView1.CurrentRow.Cells["重量"].Value.ToString();
                    ((FormSaleAdd)Owner).combdsm7.Text = dataGridView1.CurrentRow.Cells["单位"].Value.ToString();
                    ((FormSaleAdd)Owner).txtdj7.Text = dataGridView1.CurrentRow.Cells["单价"].Value.ToString();
                    // Slot 7: the same copy and order-name rule, on controls numbered 7.
                    if (((FormSaleAdd)Owner).txtddmc.Text.Trim() == "")
                        ((FormSaleAdd)Owner).txtddmc.Text = ((FormSaleAdd)Owner).combcpmc7.Text;
                    ((FormSaleAdd)Owner).combcpmc7.Enabled = false;
                    ((FormSaleAdd)Owner).combgg7.Enabled = false;
                    ((FormSaleAdd)Owner).combys7.Enabled = false;
                    ((FormSaleAdd)Owner).combdsm7.Enabled = false;
                    ((FormSaleAdd)Owner).txtdj7.Enabled = false;

                    // Slot 7's discount box is set from 允许打折.
                    if (dataGridView1.CurrentRow.Cells["允许打折"].Value.ToString() == "True")
                    {
                        ((FormSaleAdd)Owner).ckbdz7.Enabled = true;
                        ((FormSaleAdd)Owner).ckbdz7.Checked = true;

                    }
                    else
                    {
                        ((FormSaleAdd)Owner).ckbdz7.Enabled = false;
                        ((FormSaleAdd)Owner).ckbdz7.Checked = false;

                    }

                }
                else if (formstr == "FormSaleAdd8")
                {
                    ((FormSaleAdd)Owner).txtbh8.Text = dataGridView1.CurrentRow.Cells["材料编号"].Value.ToString();
                    ((FormSaleAdd)Owner).combcpmc8.Text = dataGridView1.CurrentRow.Cells["材料名称"].Value.ToString();
                    ((FormSaleAdd)Owner).combgg8.Text = dataGridView1.CurrentRow.Cells["规格"].Value.ToString();
                    ((FormSaleAdd)Owner).combys8.Text = dataGridView1.CurrentRow.Cells["重量"].Value.ToString();
                    ((FormSaleAdd)Owner).combdsm8.Text = dataGridView1.CurrentRow.Cells["单位"].Value.ToString();
                    ((FormSaleAdd)Owner).txtdj8.Text = dataGridView1.CurrentRow.Cells["单价"].Value.ToString();
                    // Slot 8: the same copy and order-name rule, on controls numbered 8.
                    if (((FormSaleAdd)Owner).txtddmc.Text.Trim() == "")
                        ((FormSaleAdd)Owner).txtddmc.Text = ((FormSaleAdd)Owner).combcpmc8.Text;
                    ((FormSaleAdd)Owner).combcpmc8.Enabled = false;
                    ((FormSaleAdd)Owner).combgg8.Enabled = false;
                    ((FormSaleAdd)Owner).combys8.Enabled = false;
                    ((FormSaleAdd)Owner).combdsm8.Enabled = false;
                    ((FormSaleAdd)Owner).txtdj8.Enabled = false;

                    // Slot 8's discount box is set from 允许打折.
                    if (dataGridView1.CurrentRow.Cells["允许打折"].Value.ToString() == "True")
                    {
                        ((FormSaleAdd)Owner).ckbdz8.Enabled = true;
                        ((FormSaleAdd)Owner).ckbdz8.Checked = true;

                    }
                    else
                    {
                        ((FormSaleAdd)Owner).ckbdz8.Enabled = false;
                        ((FormSaleAdd)Owner).ckbdz8.Checked = false;

                    }

                }
                else if (formstr == "FormSaleAdd9")
                {
                    ((FormSaleAdd)Owner).txtbh9.Text = dataGridView1.CurrentRow.Cells["材料编号"].Value.ToString();
                    ((FormSaleAdd)Owner).combcpmc9.Text = dataGridView1.CurrentRow.Cells["材料名称"].Value.ToString();
                    ((FormSaleAdd)Owner).combgg9.Text = dataGridView1.CurrentRow.Cells["规格"].Value.ToString();
                    ((FormSaleAdd)Owner).combys9.Text = dataGridView1.CurrentRow.Cells["重量"].Value.ToString();
                    ((FormSaleAdd)Owner).combdsm9.Text = dataGridView1.CurrentRow.Cells["单位"].Value.ToString();
                    ((FormSaleAdd)Owner).txtdj9.Text = dataGridView1.CurrentRow.Cells["单价"].Value.ToString();
                    // Slot 9: the same copy and order-name rule, on controls numbered 9.
                    if (((FormSaleAdd)Owner).txtddmc.Text.Trim() == "")
                        ((FormSaleAdd)Owner).txtddmc.Text = ((FormSaleAdd)Owner).combcpmc9.Text;
                    ((FormSaleAdd)Owner).combcpmc9.Enabled = false;
                    ((FormSaleAdd)Owner).combgg9.Enabled = false;
                    ((FormSaleAdd)Owner).combys9.Enabled = false;
                    ((FormSaleAdd)Owner).combdsm9.Enabled = false;
                    ((FormSaleAdd)Owner).txtdj9.Enabled = false;

                    // Slot 9's discount box is set from 允许打折.
                    if (dataGridView1.CurrentRow.Cells["允许打折"].Value.ToString() == "True")
                    {
                        ((FormSaleAdd)Owner).ckbdz9.Enabled = true;
                        ((FormSaleAdd)Owner).ckbdz9.Checked = true;

                    }
                    else
                    {
                        ((FormSaleAdd)Owner).ckbdz9.Enabled = false;
                        ((FormSaleAdd)Owner).ckbdz9.Checked = false;

                    }

                }
                else if (formstr == "FormSaleAdd10")
                {
                    ((FormSaleAdd)Owner).txtbh10.Text = dataGridView1.CurrentRow.Cells["材料编号"].Value.ToString();
                    ((FormSaleAdd)Owner).combcpmc10.Text = dataGridView1.CurrentRow.Cells["材料名称"].Value.ToString();
                    ((FormSaleAdd)Owner).combgg10.Text = dataGridView1.CurrentRow.Cells["规格"].Value.ToString();
                    ((FormSaleAdd)Owner).combys10.Text = dataGridView1.CurrentRow.Cells["重量"].Value.ToString();
                    ((FormSaleAdd)Owner).combdsm10.Text = dataGridView1.CurrentRow.Cells["单位"].Value.ToString();
                    ((FormSaleAdd)Owner).txtdj10.Text = dataGridView1.CurrentRow.Cells["单价"].Value.ToString();
                    // Slot 10, the last sale slot: the same copy and order-name rule, on controls
                    // numbered 10.
                    if (((FormSaleAdd)Owner).txtddmc.Text.Trim() == "")
                        ((FormSaleAdd)Owner).txtddmc.Text = ((FormSaleAdd)Owner).combcpmc10.Text;
                    ((FormSaleAdd)Owner).combcpmc10.Enabled = false;
                    ((FormSaleAdd)Owner).combgg10.Enabled = false;
                    ((FormSaleAdd)Owner).combys10.Enabled = false;
                    ((FormSaleAdd)Owner).combdsm10.Enabled = false;
                    ((FormSaleAdd)Owner).txtdj10.Enabled = false;

                    // Slot 10's discount box is set from 允许打折.
                    if (dataGridView1.CurrentRow.Cells["允许打折"].Value.ToString() == "True")
                    {
                        ((FormSaleAdd)Owner).ckbdz10.Enabled = true;
                        ((FormSaleAdd)Owner).ckbdz10.Checked = true;

                    }
                    else
                    {
                        ((FormSaleAdd)Owner).ckbdz10.Enabled = false;
                        ((FormSaleAdd)Owner).ckbdz10.Checked = false;

                    }

                }

                // Closes the picker after any branch, and also when formstr matches none of them,
                // in which case nothing is copied. It is not reached for an empty first cell or
                // when a branch throws.
                Close();
            }
        }

        private void toolStripButtonToExcel_Click(object sender, EventArgs e)
        {
            // Exports the grid as it is bound now, so the output holds the rows of the current
            // query, including any category filter.
            ExportTo.Excel(dataGridView1);
        }

        


        private void toolStripButtonFind_ButtonClick(object sender, EventArgs e)
        {
            // Opens the search form modeless with this form as its Owner, so the search form can
            // reach this form through Owner, such as its public curselsqlstr and loaddatagrid.
            FormStuffFind f = new FormStuffFind();
            f.Owner = this;
            f.Show();
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                // Both the designer item and the items added in Load route here, so sender is
                // always a ToolStripMenuItem. A Tag of "-1" restores the unfiltered default query.
                // Any other tag is parsed as a long; for example, "3" adds "where 类别编号=3". A tag
                // that is not a number throws before curselsqlstr is assigned, so the previous
                // query and grid are kept.
                if (((ToolStripMenuItem)sender).Tag.ToString() != "-1")

                    curselsqlstr = "select   " + ClassStuff.displayfield + " from SOLROTIAStuff  left join SOLROTIAStuffCategory on  SOLROTIAStuff.类别=SOLROTIAStuffCategory.类别编号 where 类别编号=" + long.Parse(((ToolStripMenuItem)sender).Tag.ToString()) + " order by 材料编号 desc ";
                else
                    curselsqlstr = "select   " + ClassStuff.displayfield + " from SOLROTIAStuff  left join SOLROTIAStuffCategory on  SOLROTIAStuff.类别=SOLROTIAStuffCategory.类别编号  order by 材料编号 desc ";
                // Reruns whichever query was just chosen, so the grid shows only that category, or
                // all materials again.
                loaddatagrid();

            }
            catch (Exception ex)
            {
                // Shows only a fixed message, not the exception's own text, whether parsing or
                // reloading failed.
                System.Windows.Forms.MessageBox.Show("出错！");
            }
        }


    }
}
