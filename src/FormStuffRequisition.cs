/*
 * A Windows Forms window that lists rows of SOLROTIAStuffRequisition, joined to the stuff, user
 * and department tables, in a read-only grid. From this grid the user can add, edit, delete, audit
 * or move a request out of the depot, and can also filter, export or open the linked order. The
 * current query text is kept in curselsqlstr. Load and the filter handlers replace it and call
 * loaddatagrid, which refills the shared DataSet table "zdsb" and rebinds the grid. Clicking a
 * cell sets the audit button's Tag and the depot button's state, and the audit and depot handlers
 * later act on that state.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using ZedGraph;

namespace SOLROTIA
{
    public class FormStuffRequisition : Form
    {
        /// <summary>
        /// Created in the constructor from dbf; every read and write in this form goes through it.
        /// </summary>
        private DBConnect dbc;
        private ToolStripSplitButton toolStripSplitFind;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripButton toolStripButtonPrint;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButtonAdd;
        private ToolStripButton toolStripButtonEdit;
        private ToolStripButton toolStripButtonDelete;
        private ToolStripButton toolStripButtonAudit;
        private DataGridView dataGridView1;
        private ToolStripButton toolStripButtonDepot;
        private ToolStripButton toolStripButtonToExcel;
        private ToolStripMenuItem toolStripMenuItemUnDeptOut;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton toolStripButtonOrderDetail;
        private DBFactory dbf = new DBFactory();
        /// <summary>
        /// Kept for the life of the form and refilled under the table name "zdsb" on each
        /// loaddatagrid call.
        /// </summary>
        private DataSet dataset = new DataSet();
        /// <summary>
        /// Public, so code outside this class can set the query before calling loaddatagrid; within
        /// this file, Load and the two filter handlers set it.
        /// </summary>
        public string curselsqlstr = "";
        /// <summary>
        /// Passed to FillDataset with curselsqlstr as its values; none of this file's queries set
        /// it, so it stays empty here.
        /// </summary>
        public object[] curselvalues = new object[0];
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first, because Grant sets Enabled on buttons that it
        /// creates.
        /// </summary>
        public FormStuffRequisition()
        {
            InitializeComponent();
            dbc = dbf.CreatConnect();
            Grant();
        }
        /// <summary>
        /// 用户权限控制函数
        /// </summary>
        private void Grant()
        {
            // Add, edit and delete share one permission flag, while audit and depot each have
            // their own; CellClick later narrows the depot button per row.
            toolStripButtonAdd.Enabled = ClassGrant.领料申请;
            toolStripButtonEdit.Enabled = ClassGrant.领料申请;
            toolStripButtonDelete.Enabled = ClassGrant.领料申请;
            toolStripButtonAudit.Enabled = ClassGrant.领料审核;
            toolStripButtonDepot.Enabled = ClassGrant.出库管理;
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a '...' SQL literal, for example
        /// O'Neil becomes O''Neil; null is returned unchanged.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// Opens the add form without blocking, with this form as Owner; this handler does not
        /// reload the grid itself.
        /// </summary>
        private void toolStripButtonAdd_Click(object sender, EventArgs e)
        {
            FormStuffRequisitionAdd ffr = new FormStuffRequisitionAdd();
            ffr.Owner = this;
            ffr.Show();
        }

        /// <summary>
        /// The select list is the column contract for the whole form: cell 0 is 申请编号, and later
        /// handlers read 审核, 已出库, 仓库, 材料编号, 数量, 领料人 and 部门编号 by these names or aliases.
        /// </summary>
        private void FormStuffRequisition_Load(object sender, EventArgs e)
        {
            curselsqlstr = "select 申请编号,SOLROTIAStuffRequisition.材料编号,材料名称,规格,重量,品牌,单位,数量,申请日期,原因,订单号,部门编号,部门名称 as 领料部门,u3.姓名 as 领料人,仓库,审核,u2.姓名 as 审核人,已出库,SOLROTIAStuffRequisition.备注 from SOLROTIAStuffRequisition left join SOLROTIAStuff on SOLROTIAStuffRequisition.材料编号=SOLROTIAStuff.材料编号 left join SOLROTIAUser u2 on 审核人=u2.用户编号  left join SOLROTIAUser u3 on 领料人=u3.用户编号 left join SOLROTIADepartment on 领料部门=部门编号 order by 申请编号 desc";
            loaddatagrid();
            // Index 2 is toolStripMenuItem1 (after toolStripMenuItemUnDeptOut and
            // toolStripSeparator2, as added in InitializeComponent); it is hidden and replaced by
            // one item per depot.
            toolStripSplitFind.DropDownItems[2].Visible = false;
            DataSet ds = new DataSet();
            ds = ClassDepot.DepotList();
            if (ds.Tables["Depot"].Rows.Count > 0)
            {
                foreach (DataRow dr in ds.Tables["Depot"].Rows)
                {
                    // Each depot item shares the toolStripMenuItem1_Click handler, which reads the
                    // depot name back from Tag to build its where clause.
                    ToolStripMenuItem tsmi = new ToolStripMenuItem(dr["仓库名称"].ToString(), null, new EventHandler(toolStripMenuItem1_Click));
                    tsmi.Tag = dr["仓库名称"].ToString();
                    toolStripSplitFind.DropDownItems.Add(tsmi);
                }
            }
        }
        /// <summary>
        /// 在显示信息的列表中显示数据
        /// </summary>
        public void loaddatagrid()
        {
            // Runs whatever query curselsqlstr currently holds, so callers set curselsqlstr first
            // and then call this.
            dbc.FillDataset(curselsqlstr, "zdsb", dataset, curselvalues);
            dataGridView1.DataSource = dataset.Tables["zdsb"];
            // Widths are reset after every rebind, because rebinding can regenerate the columns.
            for (int i = 0; i < dataGridView1.Columns.Count; i++)
            {
                dataGridView1.Columns[i].Width = 80;
            }
        }

        /// <summary>
        /// Opens the add form in edit mode for the chosen request, passing its 申请编号.
        /// </summary>
        private void toolStripButtonEdit_Click(object sender, EventArgs e)
        {
            try
            {
                // The target row is the fully selected row if there is one; otherwise it is the
                // row of the first selected cell. Cell 0 must be non-empty for either case to
                // apply.
                if (dataGridView1.SelectedRows.Count > 0 && dataGridView1.SelectedRows[0].Cells[0].Value.ToString() != "")
                {
                    // The 审核 bit prints as "True", so audited requests are refused here before any
                    // form opens.
                    if (dataGridView1.SelectedRows[0].Cells["审核"].Value.ToString() == "True")
                    {
                        MessageBox.Show("采购已经通过审核，无法修改！如果想修改，请反审核！");
                        return;
                    }
                    FormStuffRequisitionAdd ffr = new FormStuffRequisitionAdd(dataGridView1.SelectedRows[0].Cells[0].Value.ToString());
                    ffr.Owner = this;
                    ffr.Show();
                }
                else if (dataGridView1.SelectedCells.Count > 0 && dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[0].Value.ToString() != "")
                {
                    if (dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells["审核"].Value.ToString() == "True")
                    {
                        MessageBox.Show("采购已经通过审核，无法修改！如果想修改，请反审核！");
                        return;
                    }
                    FormStuffRequisitionAdd ffr = new FormStuffRequisitionAdd(dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[0].Value.ToString());
                    ffr.Owner = this;
                    ffr.Show();
                }
                else
                {
                    MessageBox.Show("请选择列表中的采购申请！");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Deletes the chosen request, logs the statement, and then reloads the grid.
        /// </summary>
        private void toolStripButtonDelete_Click(object sender, EventArgs e)
        {
            string sqlstr;
            // Cancel returns before any database work is done.
            if (MessageBox.Show("删除点确定按钮，不删除点取消按钮，删除吗？", Server.SystemName, MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }
            try
            {
                if (dataGridView1.SelectedRows.Count > 0 && dataGridView1.SelectedRows[0].Cells[0].Value.ToString() != "")
                {
                    // The key is appended without quotes, so the where clause compares 申请编号 as a
                    // number.
                    sqlstr = "delete from SOLROTIAStuffRequisition where 申请编号=" + dataGridView1.SelectedRows[0].Cells[0].Value.ToString();
                    dbc.DeleteBySql(sqlstr);
                    // Passes the module name, the action and the exact SQL that was run to
                    // Aqsj.aqsj.
                    Aqsj.aqsj("领料申请", "删除", sqlstr);
                }
                else if (dataGridView1.SelectedCells.Count > 0 && dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[0].Value.ToString() != "")
                {
                    sqlstr = "delete from SOLROTIAStuffRequisition where 申请编号=" + dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[0].Value.ToString();
                    dbc.DeleteBySql(sqlstr);
                    Aqsj.aqsj("领料申请", "删除", sqlstr);
                }
                else
                {
                    MessageBox.Show("没有删除，请选择列表中的采购申请！");
                }
                // Reloads even when nothing was deleted, because it sits after the whole if/else
                // chain.
                loaddatagrid();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Writes the Tag value into 审核 and records the current user as 审核人 for the chosen row.
        /// </summary>
        private void toolStripButtonAudit_Click(object sender, EventArgs e)
        {
            try
            {
                if (dataGridView1.SelectedRows.Count > 0 && dataGridView1.SelectedRows[0].Cells[0].Value.ToString() != "")
                {
                    // The Tag holds "1" when the last clicked row was unaudited and "0" when it
                    // was audited, so the same button both audits and reverses an audit.
                    dbc.UpdateBySql("update SOLROTIAStuffRequisition set 审核=" + toolStripButtonAudit.Tag + ",审核人='" + Server.CurUserId + "' where 申请编号=" + dataGridView1.SelectedRows[0].Cells[0].Value.ToString());
                }
                else if (dataGridView1.SelectedCells.Count > 0 && dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[0].Value.ToString() != "")
                {
                    dbc.UpdateBySql("update SOLROTIAStuffRequisition set 审核=" + toolStripButtonAudit.Tag + ",审核人='" + Server.CurUserId + "' where 申请编号=" + dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[0].Value.ToString());
                }
                else
                {
                    MessageBox.Show("没有办法审核，请选择列表中的采购申请！");
                }
                // Reloading shows the new 审核 and 审核人 values.
                loaddatagrid();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Updates the audit button's icon and Tag and the depot button's state to match the
        /// clicked row.
        /// </summary>
        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for a header click, and such clicks are ignored.
            if (e.RowIndex >= 0 && dataGridView1.Rows[e.RowIndex].Cells[0].Value.ToString() != "")
            {
                if ((bool)dataGridView1.Rows[e.RowIndex].Cells["审核"].Value == true)
                {
                    // Loads the icon from the images folder under the startup path on every click.
                    toolStripButtonAudit.Image = System.Drawing.Image.FromFile(System.IO.Path.Combine(Application.StartupPath, "images", "audit1.png"));
                    toolStripButtonAudit.Tag = "0";
                    // Depot is enabled only when the row is audited, not yet 已出库, and the user has
                    // 出库管理.
                    toolStripButtonDepot.Enabled = (dataGridView1.Rows[e.RowIndex].Cells["已出库"].Value.ToString() != "True" && ClassGrant.出库管理) ? true : false;
                }
                else
                {
                    toolStripButtonAudit.Image = System.Drawing.Image.FromFile(System.IO.Path.Combine(Application.StartupPath, "images", "audit.png"));
                    toolStripButtonAudit.Tag = "1";
                    // An unaudited row can never be sent out of the depot.
                    toolStripButtonDepot.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Only the first selected cell's row is used here, and that row must be audited and not
        /// yet sent out.
        /// </summary>
        private void toolStripButtonDepot_Click(object sender, EventArgs e)
        {
            string sqlstr;
            if (dataGridView1.SelectedCells.Count > 0 && dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[0].Value.ToString() != ""
                && dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells["审核"].Value.ToString() == "True"
                && dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells["已出库"].Value.ToString() != "True")
            {
                // Stock from ClassStuff.StuffNum for this depot and stuff must be at least 数量. For
                // example, stock 10 and 数量 "4" continues, while 数量 "12" shows the shortage
                // message.
                if (ClassStuff.StuffNum(dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells["仓库"].Value.ToString(), dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells["材料编号"].Value.ToString(), "0") >= float.Parse(dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells["数量"].Value.ToString()))
                {
                    // The value list below must follow this column order exactly.
                    sqlstr = "Insert into SOLROTIADepotOut(材料编号,数量,单价,原因,订单号,发生日期,领料人,领料部门,发料人,仓库,备注) values (";
                    sqlstr = sqlstr + dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells["材料编号"].Value.ToString() + ",";
                    sqlstr = sqlstr + dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells["数量"].Value.ToString() + ",";
                    // 单价 is always written as 0.
                    sqlstr = sqlstr + "0" + ",";
                    sqlstr = sqlstr + "'" + SqlText(dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells["原因"].Value.ToString()) + "',";
                    // An empty 订单号 is written as SQL NULL rather than an empty literal.
                    sqlstr = sqlstr + (dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells["订单号"].Value.ToString() == "" ? "NULL" : dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells["订单号"].Value.ToString()) + ",";
                    // getdate() takes the date from the database server, not from the client
                    // clock.
                    sqlstr = sqlstr + "getdate()" + ",";
                    // The 领料人 cell holds the user's name (the u3.姓名 alias), so ClassUser.UserId
                    // maps it back to an id.
                    sqlstr = sqlstr + "'" + SqlText(ClassUser.UserId(dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells["领料人"].Value.ToString())) + "',";
                    // 部门编号 is used because the 领料部门 column shows the department name.
                    sqlstr = sqlstr + "'" + SqlText(dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells["部门编号"].Value.ToString()) + "',";
                    // The current user is recorded as 发料人.
                    sqlstr = sqlstr + "'" + Server.CurUserId + "',";
                    sqlstr = sqlstr + "'" + SqlText(dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells["仓库"].Value.ToString()) + "',";
                    sqlstr = sqlstr + "'" + SqlText(dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells["备注"].Value.ToString()) + "')";

                    // The request is marked 已出库 only when the insert reports "ok"; any other
                    // result leaves it unchanged and shows no message.
                    if (dbc.InsertBySql(sqlstr) == "ok")
                    {
                        // Setting 已出库=1 makes CellClick keep the depot button disabled for this
                        // row afterwards.
                        dbc.UpdateBySql("update SOLROTIAStuffRequisition set 已出库=1 where 申请编号=" + dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells["申请编号"].Value.ToString());
                        toolStripButtonDepot.Enabled = false;

                        MessageBox.Show("该申请已经出库！");
                        loaddatagrid();
                    }
                }
                else
                {
                    MessageBox.Show("出库失败，仓库中没有足够数量的材料！");
                }
            }
        }

        /// <summary>
        /// Exports the grid as currently shown, so the active filter applies.
        /// </summary>
        private void toolStripButtonToExcel_Click(object sender, EventArgs e)
        {
            ExportTo.Excel(dataGridView1);
        }

        /// <summary>
        /// Opens the condition dialog modally with this form as Owner.
        /// </summary>
        private void toolStripSplitFind_ButtonClick(object sender, EventArgs e)
        {
            FormStuffRequisitionFindCondition ffrfc = new FormStuffRequisitionFindCondition();
            ffrfc.Owner = this;
            ffrfc.ShowDialog();
        }

        private void 最近三天申请ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shared by every per-depot item made in Load; it is the same query as in Load, filtered
        /// on the 仓库 value taken from the clicked item's Tag.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            curselsqlstr = "select 申请编号,SOLROTIAStuffRequisition.材料编号,材料名称,规格,重量,品牌,单位,数量,申请日期,原因,订单号,部门编号,部门名称 as 领料部门,u3.姓名 as 领料人,仓库,审核,u2.姓名 as 审核人,已出库,SOLROTIAStuffRequisition.备注 from SOLROTIAStuffRequisition left join SOLROTIAStuff on SOLROTIAStuffRequisition.材料编号=SOLROTIAStuff.材料编号 left join SOLROTIAUser u2 on 审核人=u2.用户编号  left join SOLROTIAUser u3 on 领料人=u3.用户编号 left join SOLROTIADepartment on 领料部门=部门编号 where 仓库='" + SqlText(((ToolStripMenuItem)sender).Tag.ToString()) + "' order by 申请编号 desc";
            loaddatagrid();
        }

        /// <summary>
        /// Under SQL comparison rules, rows whose 已出库 is NULL also fail 已出库&lt;&gt;1 and are not
        /// listed.
        /// </summary>
        private void toolStripMenuItemUnDeptOut_Click(object sender, EventArgs e)
        {
            curselsqlstr = "select 申请编号,SOLROTIAStuffRequisition.材料编号,材料名称,规格,重量,品牌,单位,数量,申请日期,原因,订单号,部门编号,部门名称 as 领料部门,u3.姓名 as 领料人,仓库,审核,u2.姓名 as 审核人,已出库,SOLROTIAStuffRequisition.备注 from SOLROTIAStuffRequisition left join SOLROTIAStuff on SOLROTIAStuffRequisition.材料编号=SOLROTIAStuff.材料编号 left join SOLROTIAUser u2 on 审核人=u2.用户编号  left join SOLROTIAUser u3 on 领料人=u3.用户编号 left join SOLROTIADepartment on 领料部门=部门编号 where 已出库<>1 order by 申请编号 desc";
            loaddatagrid();
        }

        /// <summary>
        /// Opens the linked order read-only, using the chosen row's 订单号.
        /// </summary>
        private void toolStripButtonOrderDetail_Click(object sender, EventArgs e)
        {
            try
            {
                if (dataGridView1.SelectedRows.Count > 0 && dataGridView1.SelectedRows[0].Cells[0].Value.ToString() != "")
                {
                    FormOrderAdd ffr = new FormOrderAdd(dataGridView1.SelectedRows[0].Cells["订单号"].Value.ToString(), false);
                    ffr.Owner = this;
                    ffr.Show();
                    // The four command buttons are hidden after Show, which leaves the order form
                    // for viewing only.
                    ffr.cmdbc.Visible = false;
                    ffr.cmdsh.Visible = false;
                    ffr.cmddy.Visible = false;
                    ffr.cmdsk.Visible = false;
                }
                else if (dataGridView1.SelectedCells.Count > 0 && dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[0].Value.ToString() != "")
                {
                    FormOrderAdd ffr = new FormOrderAdd(dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells["订单号"].Value.ToString(), false);
                    ffr.Owner = this;
                    ffr.Show();
                    ffr.cmdbc.Visible = false;
                    ffr.cmdsh.Visible = false;
                    ffr.cmddy.Visible = false;
                    ffr.cmdsk.Visible = false;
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
        /// Releases designer components and then lets the base form dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the toolbar and grid. The order of the toolStripSplitFind dropdown items set here
        /// is what Load relies on when it hides index 2.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormStuffRequisition));
            this.toolStripSplitFind = new ToolStripSplitButton();
            this.toolStripMenuItemUnDeptOut = new ToolStripMenuItem();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.toolStripMenuItem1 = new ToolStripMenuItem();
            this.toolStripButtonPrint = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.toolStrip1 = new ToolStrip();
            this.toolStripButtonAdd = new ToolStripButton();
            this.toolStripButtonEdit = new ToolStripButton();
            this.toolStripButtonDelete = new ToolStripButton();
            this.toolStripButtonAudit = new ToolStripButton();
            this.toolStripButtonDepot = new ToolStripButton();
            this.toolStripButtonToExcel = new ToolStripButton();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.toolStripButtonOrderDetail = new ToolStripButton();
            this.dataGridView1 = new DataGridView();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStripSplitFind
            // 
            this.toolStripSplitFind.DropDownButtonWidth = 20;
            this.toolStripSplitFind.DropDownItems.AddRange(new ToolStripItem[] {
            this.toolStripMenuItemUnDeptOut,
            this.toolStripSeparator2,
            this.toolStripMenuItem1});
            this.toolStripSplitFind.Image = ((System.Drawing.Image)(resources.GetObject("toolStripSplitFind.Image")));
            this.toolStripSplitFind.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripSplitFind.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripSplitFind.Name = "toolStripSplitFind";
            this.toolStripSplitFind.Size = new System.Drawing.Size(86, 36);
            this.toolStripSplitFind.Text = "查询";
            this.toolStripSplitFind.ButtonClick += new EventHandler(this.toolStripSplitFind_ButtonClick);
            // 
            // toolStripMenuItemUnDeptOut
            // 
            this.toolStripMenuItemUnDeptOut.Name = "toolStripMenuItemUnDeptOut";
            this.toolStripMenuItemUnDeptOut.Size = new System.Drawing.Size(130, 22);
            this.toolStripMenuItemUnDeptOut.Text = "所有未出库";
            this.toolStripMenuItemUnDeptOut.Click += new EventHandler(this.toolStripMenuItemUnDeptOut_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(127, 6);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(130, 22);
            this.toolStripMenuItem1.Text = "所有";
            this.toolStripMenuItem1.Click += new EventHandler(this.toolStripMenuItem1_Click);
            // 
            // toolStripButtonPrint
            // 
            this.toolStripButtonPrint.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonPrint.Image")));
            this.toolStripButtonPrint.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButtonPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonPrint.Name = "toolStripButtonPrint";
            this.toolStripButtonPrint.Size = new System.Drawing.Size(65, 36);
            this.toolStripButtonPrint.Text = "打印";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.SystemColors.MenuBar;
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.toolStripButtonAdd,
            this.toolStripButtonEdit,
            this.toolStripButtonDelete,
            this.toolStripButtonAudit,
            this.toolStripButtonDepot,
            this.toolStripSeparator1,
            this.toolStripSplitFind,
            this.toolStripButtonToExcel,
            this.toolStripButtonPrint,
            this.toolStripSeparator3,
            this.toolStripButtonOrderDetail});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(992, 39);
            this.toolStrip1.TabIndex = 12;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButtonAdd
            // 
            this.toolStripButtonAdd.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonAdd.Image")));
            this.toolStripButtonAdd.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButtonAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonAdd.Name = "toolStripButtonAdd";
            this.toolStripButtonAdd.Size = new System.Drawing.Size(65, 36);
            this.toolStripButtonAdd.Text = "添加";
            this.toolStripButtonAdd.Click += new EventHandler(this.toolStripButtonAdd_Click);
            // 
            // toolStripButtonEdit
            // 
            this.toolStripButtonEdit.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonEdit.Image")));
            this.toolStripButtonEdit.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButtonEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonEdit.Name = "toolStripButtonEdit";
            this.toolStripButtonEdit.Size = new System.Drawing.Size(65, 36);
            this.toolStripButtonEdit.Text = "编辑";
            this.toolStripButtonEdit.Click += new EventHandler(this.toolStripButtonEdit_Click);
            // 
            // toolStripButtonDelete
            // 
            this.toolStripButtonDelete.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonDelete.Image")));
            this.toolStripButtonDelete.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButtonDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonDelete.Name = "toolStripButtonDelete";
            this.toolStripButtonDelete.Size = new System.Drawing.Size(65, 36);
            this.toolStripButtonDelete.Text = "删除";
            this.toolStripButtonDelete.Click += new EventHandler(this.toolStripButtonDelete_Click);
            // 
            // toolStripButtonAudit
            // 
            this.toolStripButtonAudit.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonAudit.Image")));
            this.toolStripButtonAudit.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButtonAudit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonAudit.Name = "toolStripButtonAudit";
            this.toolStripButtonAudit.Size = new System.Drawing.Size(65, 36);
            this.toolStripButtonAudit.Text = "审核";
            this.toolStripButtonAudit.Click += new EventHandler(this.toolStripButtonAudit_Click);
            // 
            // toolStripButtonDepot
            // 
            this.toolStripButtonDepot.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonDepot.Image")));
            this.toolStripButtonDepot.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButtonDepot.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonDepot.Name = "toolStripButtonDepot";
            this.toolStripButtonDepot.Size = new System.Drawing.Size(65, 36);
            this.toolStripButtonDepot.Text = "出库";
            this.toolStripButtonDepot.Click += new EventHandler(this.toolStripButtonDepot_Click);
            // 
            // toolStripButtonToExcel
            // 
            this.toolStripButtonToExcel.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonToExcel.Image")));
            this.toolStripButtonToExcel.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButtonToExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonToExcel.Name = "toolStripButtonToExcel";
            this.toolStripButtonToExcel.Size = new System.Drawing.Size(65, 36);
            this.toolStripButtonToExcel.Text = "导出";
            this.toolStripButtonToExcel.Click += new EventHandler(this.toolStripButtonToExcel_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 39);
            // 
            // toolStripButtonOrderDetail
            // 
            this.toolStripButtonOrderDetail.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonOrderDetail.Image")));
            this.toolStripButtonOrderDetail.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButtonOrderDetail.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonOrderDetail.Name = "toolStripButtonOrderDetail";
            this.toolStripButtonOrderDetail.Size = new System.Drawing.Size(89, 36);
            this.toolStripButtonOrderDetail.Text = "订单详情";
            this.toolStripButtonOrderDetail.Click += new EventHandler(this.toolStripButtonOrderDetail_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(0, 45);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.Size = new System.Drawing.Size(992, 579);
            this.dataGridView1.TabIndex = 11;
            this.dataGridView1.CellClick += new DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            // 
            // FormStuffRequisition
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(992, 626);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.dataGridView1);
            this.Name = "FormStuffRequisition";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "用料审核";
            this.Load += new EventHandler(this.FormStuffRequisition_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
