/*
 * Lists purchase requisitions in a read-only grid and lets the user add, edit, delete, toggle
 * approval on, turn into a purchase, or export them. The current query text and its parameter
 * values live in curselsqlstr and curselvalues; the load handler and the recent-three-days menu
 * item set them, and loaddatagrid runs them through dbc into the dataset table "zdsb" bound to the
 * grid. Edit, delete and audit find their target row the same way: the first selected full row,
 * else the row of the first selected cell, keyed by the requisition number in column 0. Delete and
 * audit write plain SQL text, log the statement through Aqsj.aqsj, then reload the grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
namespace SOLROTIA
{
    public class FormBuyRequisition : Form
    {
        #region 窗体代码

        private ToolStripButton toolStripButtonAdd;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButtonEdit;
        private ToolStripButton toolStripButtonDelete;
        private ToolStripButton toolStripButtonAudit;
        private DataGridView dataGridView1;
        private ToolStripSplitButton toolStripSplitFind;
        private ToolStripMenuItem 最近三天申请ToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripButton toolStripButtonbuy;
        private ToolStripButton toolStripButtonToExcel;
        /// <summary>
        /// Created once in the constructor and reused by every query and write on this form.
        /// </summary>
        private DBConnect dbc;

        #region Dispose
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region 组件设计器生成的代码
        /// <summary>
        /// Builds the toolbar and the grid and wires their events; the grid is read-only and blocks
        /// adding and deleting rows, so every change goes through the toolbar handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormBuyRequisition));
            this.toolStripButtonAdd = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonEdit = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonAudit = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonbuy = new System.Windows.Forms.ToolStripButton();
            this.toolStripSplitFind = new System.Windows.Forms.ToolStripSplitButton();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.最近三天申请ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripButtonToExcel = new System.Windows.Forms.ToolStripButton();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStripButtonAdd
            // 
            this.toolStripButtonAdd.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonAdd.Image")));
            this.toolStripButtonAdd.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonAdd.Name = "toolStripButtonAdd";
            this.toolStripButtonAdd.Size = new System.Drawing.Size(65, 36);
            this.toolStripButtonAdd.Text = "添加";
            this.toolStripButtonAdd.Click += new System.EventHandler(this.toolStripButtonAdd_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.SystemColors.MenuBar;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonAdd,
            this.toolStripButtonEdit,
            this.toolStripButtonDelete,
            this.toolStripButtonAudit,
            this.toolStripButtonbuy,
            this.toolStripSeparator1,
            this.toolStripSplitFind,
            this.toolStripButtonToExcel});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(992, 39);
            this.toolStrip1.TabIndex = 6;
            this.toolStrip1.Text = "toolStrip1";
            this.toolStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolStrip1_ItemClicked);
            // 
            // toolStripButtonEdit
            // 
            this.toolStripButtonEdit.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonEdit.Image")));
            this.toolStripButtonEdit.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonEdit.Name = "toolStripButtonEdit";
            this.toolStripButtonEdit.Size = new System.Drawing.Size(65, 36);
            this.toolStripButtonEdit.Text = "编辑";
            this.toolStripButtonEdit.Click += new System.EventHandler(this.toolStripButtonEdit_Click);
            // 
            // toolStripButtonDelete
            // 
            this.toolStripButtonDelete.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonDelete.Image")));
            this.toolStripButtonDelete.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonDelete.Name = "toolStripButtonDelete";
            this.toolStripButtonDelete.Size = new System.Drawing.Size(65, 36);
            this.toolStripButtonDelete.Text = "删除";
            this.toolStripButtonDelete.Click += new System.EventHandler(this.toolStripButtonDelete_Click);
            // 
            // toolStripButtonAudit
            // 
            this.toolStripButtonAudit.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonAudit.Image")));
            this.toolStripButtonAudit.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonAudit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonAudit.Name = "toolStripButtonAudit";
            this.toolStripButtonAudit.Size = new System.Drawing.Size(65, 36);
            this.toolStripButtonAudit.Text = "审核";
            this.toolStripButtonAudit.Click += new System.EventHandler(this.toolStripButtonAudit_Click);
            // 
            // toolStripButtonbuy
            // 
            this.toolStripButtonbuy.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonbuy.Image")));
            this.toolStripButtonbuy.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonbuy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonbuy.Name = "toolStripButtonbuy";
            this.toolStripButtonbuy.Size = new System.Drawing.Size(65, 36);
            this.toolStripButtonbuy.Text = "采购";
            this.toolStripButtonbuy.Click += new System.EventHandler(this.toolStripButtonbuy_Click);
            // 
            // toolStripSplitFind
            // 
            this.toolStripSplitFind.DropDownButtonWidth = 20;
            this.toolStripSplitFind.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.最近三天申请ToolStripMenuItem});
            this.toolStripSplitFind.Image = ((System.Drawing.Image)(resources.GetObject("toolStripSplitFind.Image")));
            this.toolStripSplitFind.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripSplitFind.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripSplitFind.Name = "toolStripSplitFind";
            this.toolStripSplitFind.Size = new System.Drawing.Size(86, 36);
            this.toolStripSplitFind.Text = "查询";
            this.toolStripSplitFind.ButtonClick += new System.EventHandler(this.toolStripSplitButton1_ButtonClick);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(142, 22);
            this.toolStripMenuItem1.Text = "所有未处理";
            // 
            // 最近三天申请ToolStripMenuItem
            // 
            this.最近三天申请ToolStripMenuItem.Name = "最近三天申请ToolStripMenuItem";
            this.最近三天申请ToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.最近三天申请ToolStripMenuItem.Text = "最近三天申请";
            this.最近三天申请ToolStripMenuItem.Click += new System.EventHandler(this.最近三天申请ToolStripMenuItem_Click);
            // 
            // toolStripButtonToExcel
            // 
            this.toolStripButtonToExcel.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonToExcel.Image")));
            this.toolStripButtonToExcel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonToExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonToExcel.Name = "toolStripButtonToExcel";
            this.toolStripButtonToExcel.Size = new System.Drawing.Size(65, 36);
            this.toolStripButtonToExcel.Text = "导出";
            this.toolStripButtonToExcel.Click += new System.EventHandler(this.toolStripButtonToExcel_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(0, 42);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.Size = new System.Drawing.Size(992, 579);
            this.dataGridView1.TabIndex = 7;
            this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            this.dataGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
            // 
            // FormBuyRequisition
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(992, 620);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.dataGridView1);
            this.Name = "FormBuyRequisition";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "采购申请";
            this.Load += new System.EventHandler(this.FormBuyRequisition_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #endregion

        /// <summary>
        /// The same dataset lives for the form's lifetime, and each reload fills its "zdsb" table
        /// again.
        /// </summary>
        DBFactory dbf = new DBFactory();
        System.Data.DataSet dataset = new System.Data.DataSet();
        /// <summary>
        /// The query text loaddatagrid runs; it stays empty until the load handler or the
        /// recent-three-days item sets it.
        /// </summary>
        string curselsqlstr = "";
        object[] curselvalues = new object[0];
        private IContainer components=null;

        /// <summary>
        /// InitializeComponent must run first because Grant sets Enabled on the toolbar buttons it
        /// creates.
        /// </summary>
        public FormBuyRequisition()
        {
            InitializeComponent();
            dbc = dbf.CreatConnect();
            Grant();
        }
        /// <summary>
        /// Add, edit and delete share one permission flag and audit has its own; the buy and export
        /// buttons are not gated here.
        /// </summary>
        void Grant()
        {
            toolStripButtonAdd.Enabled = ClassGrant.采购申请;
            toolStripButtonEdit.Enabled = ClassGrant.采购申请;
            toolStripButtonDelete.Enabled = ClassGrant.采购申请;
            toolStripButtonAudit.Enabled = ClassGrant.采购申请审核;
        }

        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void toolStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        /// <summary>
        /// Builds the unfiltered query, newest application date first, with left joins so a
        /// requisition still shows when its applicant, approver, material or department has no
        /// match. Column 0 is the requisition number, which the edit, delete, audit and buy
        /// handlers all rely on.
        /// </summary>
        private void FormBuyRequisition_Load(object sender, EventArgs e)
        {
            curselsqlstr = "select " +
                          " 采购申请编号,SOLROTIABuyRequisition.材料编号,材料名称,规格,重量,品牌,单位,数量,SOLROTIABuyRequisition.单价,运费,总价";
            curselsqlstr = curselsqlstr + ",u1.姓名 as 申请人,部门名称 as 申请部门 ,申请日期,到货日期,审核,u2.姓名 as 审核人,SOLROTIABuyRequisition.备注";
            curselsqlstr = curselsqlstr + " from SOLROTIABuyRequisition left join SOLROTIAUser u1 on 申请人=u1.用户编号";
            curselsqlstr = curselsqlstr + " left join SOLROTIAUser u2 on 审核人=u2.用户编号";
            curselsqlstr = curselsqlstr + " left join SOLROTIAStuff on SOLROTIABuyRequisition.材料编号=SOLROTIAStuff.材料编号";
            curselsqlstr = curselsqlstr + " left join SOLROTIADepartment on 申请部门=部门编号";
            curselsqlstr = curselsqlstr + " order by 申请日期 desc ";
            loaddatagrid();
        }

        /// <summary>
        /// Public so code outside this form can also refresh the grid; rebinding DataSource to the
        /// table makes the grid show the current fill.
        /// </summary>
        public void loaddatagrid()
        {
            dbc.FillDataset(curselsqlstr, "zdsb", dataset, curselvalues);
            dataGridView1.DataSource = dataset.Tables["zdsb"];
        }

        private void toolStripButtonAdd_Click(object sender, EventArgs e)
        {
            FormBuyRequisitionAdd fa = new FormBuyRequisitionAdd();
            fa.Owner = this;
            fa.Show();
        }

        /// <summary>
        /// Opens the add form in edit mode for the chosen requisition, as a non-modal owned window.
        /// </summary>
        private void toolStripButtonEdit_Click(object sender, EventArgs e)
        {
            try
            {
                // A null cell value makes ToString throw; the catch below then shows the exception
                // message instead of a prompt.
                if (dataGridView1.SelectedRows.Count > 0 && dataGridView1.SelectedRows[0].Cells[0].Value.ToString() != "")
                {
                    // A bool cell prints as "True", so only approved requisitions are blocked; a
                    // DBNull cell prints as "" and passes.
                    if (dataGridView1.SelectedRows[0].Cells["审核"].Value.ToString() == "True")
                    {
                        MessageBox.Show("采购申请已经通过审核，无法修改！如果想修改，请反审核！");
                        return ;
                    }
                    FormBuyRequisitionAdd fa = new FormBuyRequisitionAdd(dataGridView1.SelectedRows[0].Cells[0].Value.ToString());
                    fa.Owner = this;
                    fa.Show();
                }
                else if (dataGridView1.SelectedCells.Count > 0 && dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[0].Value.ToString() != "")
                {
                    if (dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells["审核"].Value.ToString() == "True")
                    {
                        MessageBox.Show("采购申请已经通过审核，无法修改！如果想修改，请反审核！");
                        return;
                    }
                    FormBuyRequisitionAdd fa = new FormBuyRequisitionAdd(dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[0].Value.ToString());
                    fa.Owner = this;
                    fa.Show();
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
        /// Asks for confirmation first; Cancel returns before any row is looked up.
        /// </summary>
        private void toolStripButtonDelete_Click(object sender, EventArgs e)
        {
            if(MessageBox.Show("删除点确定按钮，不删除点取消按钮，删除吗？", Server.SystemName, MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                return;
            string sql;
            try
            {
                if (dataGridView1.SelectedRows.Count > 0 && dataGridView1.SelectedRows[0].Cells[0].Value.ToString() != "")
                {
                    // The requisition number is concatenated into the statement as a bare number,
                    // so column 0 must hold a numeric value.
                    sql = "delete from SOLROTIABuyRequisition where 采购申请编号=" + dataGridView1.SelectedRows[0].Cells[0].Value.ToString();
                    dbc.DeleteBySql(sql);
                    //记录日志
                    Aqsj.aqsj("采购申请", "删除", sql);
                }
                else if (dataGridView1.SelectedCells.Count > 0 && dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[0].Value.ToString() != "")
                {
                    sql = "delete from SOLROTIABuyRequisition where 采购申请编号=" + dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[0].Value.ToString();
                    dbc.DeleteBySql(sql);
                    //记录日志
                    Aqsj.aqsj("采购申请", "删除", sql);
                }
                else
                {
                    MessageBox.Show("没有删除，请选择列表中的采购申请！");
                }
                // Runs even when nothing was selected and nothing was deleted.
                loaddatagrid();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Flips the approval flag of one requisition and stamps the current user as approver, both
        /// when approving and when withdrawing approval.
        /// </summary>
        private void toolStripButtonAudit_Click(object sender, EventArgs e)
        {
            try
            {
                string sql;
                if (dataGridView1.SelectedRows.Count > 0 && dataGridView1.SelectedRows[0].Cells[0].Value.ToString() != "")
                {
                    // A true flag writes 0 and a false one writes 1; a DBNull flag makes the bool
                    // cast throw, which the catch reports as a message box.
                    sql = "update SOLROTIABuyRequisition set 审核=" + ((bool)dataGridView1.SelectedRows[0].Cells["审核"].Value ? "0" : "1") + ",审核人='" + Server.CurUserId + "' where 采购申请编号=" + dataGridView1.SelectedRows[0].Cells[0].Value.ToString();
                    dbc.UpdateBySql(sql);
                    //记录日志
                    Aqsj.aqsj("采购申请", "审核", sql);
                }
                else if (dataGridView1.SelectedCells.Count > 0 && dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[0].Value.ToString() != "")
                {
                    sql = "update SOLROTIABuyRequisition set 审核=" + ((bool)dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells["审核"].Value ? "0" : "1") + ",审核人='" + Server.CurUserId + "' where 采购申请编号=" + dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[0].Value.ToString();
                    dbc.UpdateBySql(sql);
                    //记录日志
                    Aqsj.aqsj("采购申请", "审核", sql);
                }
                else
                {
                    MessageBox.Show("没有办法审核，请选择列表中的采购申请！");
                }

                loaddatagrid();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void toolStripSplitButton1_ButtonClick(object sender, EventArgs e)
        {
            curselvalues = new object[0];
            FormBuyRequisition_Load(sender, e);
        }

        /// <summary>
        /// Same columns and joins as the load handler, plus a filter on application date.
        /// </summary>
        private void 最近三天申请ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            curselsqlstr = "select " +
                          " 采购申请编号,SOLROTIABuyRequisition.材料编号,材料名称,规格,重量,品牌,单位,数量,SOLROTIABuyRequisition.单价,运费,总价";
            curselsqlstr = curselsqlstr + ",u1.姓名 as 申请人,部门名称 as 申请部门 ,申请日期,到货日期,审核,u2.姓名 as 审核人,SOLROTIABuyRequisition.备注";
            curselsqlstr = curselsqlstr + " from SOLROTIABuyRequisition left join SOLROTIAUser u1 on 申请人=u1.用户编号";
            curselsqlstr = curselsqlstr + " left join SOLROTIAUser u2 on 审核人=u2.用户编号";
            curselsqlstr = curselsqlstr + " left join SOLROTIAStuff on SOLROTIABuyRequisition.材料编号=SOLROTIAStuff.材料编号";
            curselsqlstr = curselsqlstr + " left join SOLROTIADepartment on 申请部门=部门编号";
            curselsqlstr = curselsqlstr + " where 申请日期>=@p0 order by 申请日期 desc ";
            // Today's date at midnight minus three days, so the filter covers the three previous
            // days plus today, four calendar days in all.
            curselvalues = new object[] { DateTime.Today.AddDays(-3) };
            loaddatagrid();
        }

        /// <summary>
        /// Swaps the audit button image to match the clicked row's approval state and sets its Tag
        /// to the value an audit would write: "0" for an approved row, "1" otherwise.
        /// </summary>
        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            
            // RowIndex is -1 for a header click, which the first test rules out.
            if (e.RowIndex >= 0 && dataGridView1.Rows[e.RowIndex].Cells[0].Value.ToString() != "")
            {
                if ((bool)dataGridView1.Rows[e.RowIndex].Cells["审核"].Value)
                {
                    toolStripButtonAudit.Image = Image.FromFile(System.IO.Path.Combine(Application.StartupPath, "images", "audit1.png"));
                    toolStripButtonAudit.Tag = "0";
                }
                else
                {
                    toolStripButtonAudit.Image = Image.FromFile(System.IO.Path.Combine(Application.StartupPath, "images", "audit.png"));
                    toolStripButtonAudit.Tag = "1";
                }
            }
        }

        /// <summary>
        /// Opens the purchase form and copies every selected requisition into its grid, adding up
        /// the running total in its txtzj box.
        /// </summary>
        private void toolStripButtonbuy_Click(object sender, EventArgs e)
        {
            if (dataGridView1.SelectedRows.Count > 0)
            {
                FormBuyAdd fa = new FormBuyAdd("FormBuyRequest");
                fa.Owner = this;
                fa.Show();
                // Adds as many blank rows as there are selected rows, so row i of the purchase
                // grid receives selected row i; a selected row with an empty number leaves its row
                // blank.
                fa.dataGridView1.Rows.Add(dataGridView1.SelectedRows.Count);
                for (int i = 0; i < dataGridView1.SelectedRows.Count; i++)
                {
                    if (dataGridView1.SelectedRows[i].Cells[0].Value.ToString() != "")
                    {
                        DataGridViewRow dr = new DataGridViewRow();
                        dr = fa.dataGridView1.Rows[i];
                        dr.Cells["申请编号"].Value = dataGridView1.SelectedRows[i].Cells["采购申请编号"].Value.ToString();
                        dr.Cells["材料编号"].Value = dataGridView1.SelectedRows[i].Cells["材料编号"].Value.ToString();
                        dr.Cells["材料名称"].Value = dataGridView1.SelectedRows[i].Cells["材料名称"].Value.ToString();
                        dr.Cells["规格"].Value = dataGridView1.SelectedRows[i].Cells["规格"].Value.ToString();
                        dr.Cells["重量"].Value = dataGridView1.SelectedRows[i].Cells["重量"].Value.ToString();
                        dr.Cells["品牌"].Value = dataGridView1.SelectedRows[i].Cells["品牌"].Value.ToString();
                        dr.Cells["单位"].Value = dataGridView1.SelectedRows[i].Cells["单位"].Value.ToString();
                        dr.Cells["数量"].Value = dataGridView1.SelectedRows[i].Cells["数量"].Value.ToString();
                        dr.Cells["单价"].Value = dataGridView1.SelectedRows[i].Cells["单价"].Value.ToString();
                        dr.Cells["运费"].Value = dataGridView1.SelectedRows[i].Cells["运费"].Value.ToString();
                        dr.Cells["说明"].Value = dataGridView1.SelectedRows[i].Cells["备注"].Value.ToString();
                        // Each row adds quantity times unit price plus freight to the total:
                        // quantity 2, price 10.5 and freight 3 add 24 to whatever txtzj already
                        // holds.
                        float zj = float.Parse(dataGridView1.SelectedRows[i].Cells["数量"].Value.ToString()) * float.Parse(dataGridView1.SelectedRows[i].Cells["单价"].Value.ToString());
                        zj = zj + float.Parse(dataGridView1.SelectedRows[i].Cells["运费"].Value.ToString());
                        // txtzj must already hold a number when the form opens, or float.Parse
                        // throws; this handler has no catch.
                        zj = zj + float.Parse(fa.txtzj.Text);
                        fa.txtzj.Text = zj.ToString();
                    }
                }
            }
        }

        /// <summary>
        /// Exports what the grid currently shows, so the active filter applies.
        /// </summary>
        private void toolStripButtonToExcel_Click(object sender, EventArgs e)
        {
            ExportTo.Excel(dataGridView1);
        }
    }
}
