/*
 * Lists unfinished workshop tasks for the departments returned by ClassDep.OwnerDep for the
 * current department, and starts follow-up forms from the selected task. Toolbar buttons are
 * enabled from ClassGrant flags. Row actions get the task through CurRow, which prompts when
 * nothing is selected. They read values by column name with Cell and open an owned child form,
 * filling some of its fields from the row. SelRow and Bind are internal static, so other forms can
 * reuse them on their own grids.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace SOLROTIA
{
	/// <summary>
	/// 生产车间任务
	/// </summary>
	public class FormWorkShop : System.Windows.Forms.Form
	{
		DBFactory dbf = new DBFactory();
		DBConnect dbc;
		DataSet dataset = new DataSet();
		public string curselsqlstr = "";
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripButton toolStripButtonFind;
		private System.Windows.Forms.ToolStripButton toolStripButtonFinish;
		private System.Windows.Forms.ToolStripButton toolStripButtonPieceWork;
		private System.Windows.Forms.ToolStripButton toolStripButtonModifyNum;
		private System.Windows.Forms.ToolStripButton toolStripButtonStuff;
		private System.Windows.Forms.ToolStripButton toolStripButtonRequisition;
		private System.Windows.Forms.ToolStripButton toolStripButtonDepotOut;
		private System.Windows.Forms.ToolStripButton toolStripButtonPaper;
		private System.Windows.Forms.ToolStripButton toolStripButtonToExcel;
		private System.Windows.Forms.DataGridView dataGridView1;

		public FormWorkShop()
		{
			InitializeComponent();
			dbc = dbf.CreatConnect();
			Grant();
		}

		void Grant()
		{
			toolStripButtonFind.Enabled = ClassGrant.生产车间任务;
			toolStripButtonFinish.Enabled = ClassGrant.生产完成;
			toolStripButtonPieceWork.Enabled = ClassGrant.生产计件;
			// Changing the quantity uses the same permission as viewing tasks.
			toolStripButtonModifyNum.Enabled = ClassGrant.生产车间任务;
			toolStripButtonStuff.Enabled = ClassGrant.快印用料;
			toolStripButtonRequisition.Enabled = ClassGrant.车间用料管理;
			toolStripButtonDepotOut.Enabled = ClassGrant.出库管理;
			toolStripButtonPaper.Enabled = ClassGrant.用纸效率分析;
		}

		private void InitializeComponent()
		{
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.toolStripButtonFind = new System.Windows.Forms.ToolStripButton();
			this.toolStripButtonFinish = new System.Windows.Forms.ToolStripButton();
			this.toolStripButtonPieceWork = new System.Windows.Forms.ToolStripButton();
			this.toolStripButtonModifyNum = new System.Windows.Forms.ToolStripButton();
			this.toolStripButtonStuff = new System.Windows.Forms.ToolStripButton();
			this.toolStripButtonRequisition = new System.Windows.Forms.ToolStripButton();
			this.toolStripButtonDepotOut = new System.Windows.Forms.ToolStripButton();
			this.toolStripButtonPaper = new System.Windows.Forms.ToolStripButton();
			this.toolStripButtonToExcel = new System.Windows.Forms.ToolStripButton();
			this.dataGridView1 = new System.Windows.Forms.DataGridView();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
			this.toolStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// toolStrip1
			// 
			this.toolStrip1.BackColor = System.Drawing.SystemColors.MenuBar;
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripButtonFind,
			this.toolStripButtonFinish,
			this.toolStripButtonPieceWork,
			this.toolStripButtonModifyNum,
			this.toolStripButtonStuff,
			this.toolStripButtonRequisition,
			this.toolStripButtonDepotOut,
			this.toolStripButtonPaper,
			this.toolStripButtonToExcel});
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(992, 39);
			this.toolStrip1.Text = "toolStrip1";
			// 
			// toolStripButtonFind
			// 
			this.toolStripButtonFind.Name = "toolStripButtonFind";
			this.toolStripButtonFind.Text = "查询";
			this.toolStripButtonFind.Click += new System.EventHandler(this.toolStripButtonFind_Click);
			// 
			// toolStripButtonFinish
			// 
			this.toolStripButtonFinish.Name = "toolStripButtonFinish";
			this.toolStripButtonFinish.Text = "完成";
			this.toolStripButtonFinish.Click += new System.EventHandler(this.toolStripButtonFinish_Click);
			// 
			// toolStripButtonPieceWork
			// 
			this.toolStripButtonPieceWork.Name = "toolStripButtonPieceWork";
			this.toolStripButtonPieceWork.Text = "计件";
			this.toolStripButtonPieceWork.Click += new System.EventHandler(this.toolStripButtonPieceWork_Click);
			// 
			// toolStripButtonModifyNum
			// 
			this.toolStripButtonModifyNum.Name = "toolStripButtonModifyNum";
			this.toolStripButtonModifyNum.Text = "修改数量";
			this.toolStripButtonModifyNum.Click += new System.EventHandler(this.toolStripButtonModifyNum_Click);
			// 
			// toolStripButtonStuff
			// 
			this.toolStripButtonStuff.Name = "toolStripButtonStuff";
			this.toolStripButtonStuff.Text = "快印用料";
			this.toolStripButtonStuff.Click += new System.EventHandler(this.toolStripButtonStuff_Click);
			// 
			// toolStripButtonRequisition
			// 
			this.toolStripButtonRequisition.Name = "toolStripButtonRequisition";
			this.toolStripButtonRequisition.Text = "领料";
			this.toolStripButtonRequisition.Click += new System.EventHandler(this.toolStripButtonRequisition_Click);
			// 
			// toolStripButtonDepotOut
			// 
			this.toolStripButtonDepotOut.Name = "toolStripButtonDepotOut";
			this.toolStripButtonDepotOut.Text = "出库";
			this.toolStripButtonDepotOut.Click += new System.EventHandler(this.toolStripButtonDepotOut_Click);
			// 
			// toolStripButtonPaper
			// 
			this.toolStripButtonPaper.Name = "toolStripButtonPaper";
			this.toolStripButtonPaper.Text = "用纸效率分析";
			this.toolStripButtonPaper.Click += new System.EventHandler(this.toolStripButtonPaper_Click);
			// 
			// toolStripButtonToExcel
			// 
			this.toolStripButtonToExcel.Name = "toolStripButtonToExcel";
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
			this.dataGridView1.Size = new System.Drawing.Size(992, 584);
			this.dataGridView1.TabIndex = 1;
			// 
			// FormWorkShop
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(992, 626);
			this.Controls.Add(this.dataGridView1);
			this.Controls.Add(this.toolStrip1);
			this.Name = "FormWorkShop";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "生产车间任务";
			this.Load += new System.EventHandler(this.生产车间任务_Load);
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <summary>
		/// 整行选中的第一行，否则第一个选中单元格所在的行；没有选中时为 null
		/// </summary>
		internal static DataGridViewRow SelRow(DataGridView grid)
		{
			// A full-row selection wins; otherwise the row of the first selected cell is used.
			if (grid.SelectedRows.Count > 0)
				return grid.SelectedRows[0];
			if (grid.SelectedCells.Count > 0)
				return grid.Rows[grid.SelectedCells[0].RowIndex];
			return null;
		}

		/// <summary>
		/// 按 sql 重新填充 table 并绑定到 grid，列宽 80
		/// </summary>
		internal static void Bind(DBConnect dbc, string sql, string table, DataSet ds, DataGridView grid)
		{
			dbc.FillDataset(sql, table, ds);
			grid.DataSource = ds.Tables[table];
			// Every column gets width 80, including ones added by this binding.
			foreach (DataGridViewColumn col in grid.Columns)
				col.Width = 80;
		}

		private void 生产车间任务_Load(object sender, EventArgs e)
		{
			// The inner join keeps only order lines that have a dispatch record. The left joins
			// keep a line even when its department or a user is missing. OwnerDep's text is
			// inserted directly into the IN list, and 部门编号 is selected for the Finish action.
			curselsqlstr = "SELECT 部门名称 as 生产车间,DPSOrderDetail.订单号,DPSOrder.订单名称,DPSOrderDetail.工单号,产品编号,产品名称,规格,颜色,单双面,数量,单价,机器名称,U1.姓名 as 操作员,要求时间,操作说明,优先级,是否完成,完成时间,u3.姓名 as 完成人,U2.姓名 as 调度人,调度时间,部门编号,U1.用户编号  FROM (((((DPSOrderDetail left join DPSOrder on DPSOrderDetail.订单号=DPSOrder.订单号)  inner join DPSDispatch on DPSOrderDetail.工单号=DPSDispatch.工单号 ) left join DPSDepartment on DPSDispatch.生产车间=DPSDepartment.部门编号)  left join DPSUser U1 ON DPSDispatch.操作员=U1.用户编号)  left join DPSUser U2 ON DPSDispatch.调度人=U2.用户编号)  left join DPSUser U3 ON DPSDispatch.完成人=U3.用户编号 "
				+ " where 生产车间 in (" + ClassDep.OwnerDep(Server.CurDepNo) + ") and 是否完成=0 order by DPSOrderDetail.工单号 desc ";
			loaddatagrid();
		}

		public void loaddatagrid()
		{
			Bind(dbc, curselsqlstr, "zdsb", dataset, dataGridView1);
		}

		/// <summary>
		/// 选中的任务行；没有时提示并返回 null
		/// </summary>
		DataGridViewRow CurRow()
		{
			DataGridViewRow row = SelRow(dataGridView1);
			if (row == null)
				MessageBox.Show("请选择列表中的工单！");
			return row;
		}

		string Cell(DataGridViewRow row, string name)
		{
			// Names must match the query's aliases; for example, "操作员" is U1.姓名. An unknown name
			// makes the Cells lookup throw.
			return row.Cells[name].Value.ToString();
		}

		private void toolStripButtonFind_Click(object sender, EventArgs e)
		{
			FormWorkShopFind f = new FormWorkShopFind();
			f.Owner = this;
			f.Show();
		}

		private void toolStripButtonFinish_Click(object sender, EventArgs e)
		{
			DataGridViewRow row = CurRow();
			if (row == null)
				return;
			// 数量 is read back from its display text; "12.5" becomes 12.5f.
			FormWorkProcess f = new FormWorkProcess(Cell(row, "工单号"), Cell(row, "部门编号"), Cell(row, "生产车间"), float.Parse(Cell(row, "数量")));
			f.Owner = this;
			f.Show();
		}

		private void toolStripButtonPieceWork_Click(object sender, EventArgs e)
		{
			DataGridViewRow row = CurRow();
			if (row == null)
				return;
			// A false result from HavePieceWork is treated as already counted, and the form is not
			// opened.
			if (!ClassWorkPiece.HavePieceWork(Cell(row, "订单号"), Cell(row, "工单号")))
			{
				MessageBox.Show("该工单已经计件！");
				return;
			}
			FormPieceWorkAdd f = new FormPieceWorkAdd();
			f.formstr = "FormWorkShop";
			f.Owner = this;
			// The fields are filled after Show, so these values replace anything the child's load
			// handler puts in the same boxes.
			f.Show();
			f.txtddh.Text = Cell(row, "订单号");
			f.txtgdh.Text = Cell(row, "工单号");
			f.combbm.Text = Cell(row, "生产车间");
			f.combjq.Text = Cell(row, "机器名称");
			f.combczy.Text = Cell(row, "操作员");
			f.txtsl.Text = Cell(row, "数量");
		}

		private void toolStripButtonModifyNum_Click(object sender, EventArgs e)
		{
			DataGridViewRow row = CurRow();
			if (row == null)
				return;
			// Here the quantity is set before Show, so the child's load handler runs after it.
			FormWorkShopModifyNum f = new FormWorkShopModifyNum(Cell(row, "订单号"), Cell(row, "工单号"), Cell(row, "单价"));
			f.txtsl.Text = Cell(row, "数量");
			f.Owner = this;
			f.Show();
		}

		private void toolStripButtonStuff_Click(object sender, EventArgs e)
		{
			DataGridViewRow row = CurRow();
			if (row == null)
				return;
			FormWorkShopStuffAdd f = new FormWorkShopStuffAdd("FormWorkShop");
			f.Owner = this;
			f.Show();
			f.txtgdh.Text = Cell(row, "工单号");
			f.combjqmc.Text = Cell(row, "机器名称");
		}

		private void toolStripButtonRequisition_Click(object sender, EventArgs e)
		{
			DataGridViewRow row = CurRow();
			if (row == null)
				return;
			FormStuffRequisitionAdd f = new FormStuffRequisitionAdd();
			f.formstr = "FormWorkShop";
			f.Owner = this;
			f.Show();
			f.txtgdh.Text = Cell(row, "订单号");
			f.combbm.Text = Cell(row, "生产车间");
		}

		private void toolStripButtonDepotOut_Click(object sender, EventArgs e)
		{
			DataGridViewRow row = CurRow();
			if (row == null)
				return;
			FormDepotOutAdd f = new FormDepotOutAdd();
			f.formstr = "FormWorkShop";
			f.Owner = this;
			f.Show();
			f.txtgdh.Text = Cell(row, "订单号");
			f.combbm.Text = Cell(row, "生产车间");
		}

		private void toolStripButtonPaper_Click(object sender, EventArgs e)
		{
			// Needs no selected task and opens regardless of selection.
			FormPaperEfficiency f = new FormPaperEfficiency();
			f.Owner = this;
			f.Show();
		}

		private void toolStripButtonToExcel_Click(object sender, EventArgs e)
		{
			ExportTo.Excel(dataGridView1);
		}
	}
}
