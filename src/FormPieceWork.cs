/*
 * A list window for piece-work records, built on FormProduceList, whose toolbar holds add, edit,
 * delete, audit, find and export buttons. Each button is enabled from a ClassGrant flag. On load
 * it puts a joined select into curselsqlstr and fills the grid. Clicking a grid cell reads that
 * row's 审核 value and switches the audit button's image and Tag, so the same button either audits
 * or un-audits. The audit click writes the Tag into 审核 and the current user into 审核人, then reloads
 * the grid. Audited rows cannot be edited.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace SOLROTIA
{
	/// <summary>
	/// 生产计件
	/// </summary>
	public class FormPieceWork : FormProduceList
	{
		/// <summary>
		/// Its Tag, "1" or "0", is the value the click writes into 审核.
		/// </summary>
		private System.Windows.Forms.ToolStripButton toolStripButtonAudit;

		public FormPieceWork()
		{
			InitializeComponent();
			itemname = "计件信息";
			// Must run after InitializeComponent, because toolStripButtonAudit is only created
			// there.
			Grant();
		}

		private void InitializeComponent()
		{
			this.toolStripButtonAudit = new System.Windows.Forms.ToolStripButton();
			this.toolStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// toolStrip1
			// 
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripButtonAdd,
			this.toolStripButtonEdit,
			this.toolStripButtonDelete,
			this.toolStripButtonAudit,
			this.toolStripButtonFind,
			this.toolStripButtonToExcel});
			// 
			// toolStripButtonAudit
			// 
			this.toolStripButtonAudit.Name = "toolStripButtonAudit";
			this.toolStripButtonAudit.Tag = "1";
			this.toolStripButtonAudit.Text = "审核";
			this.toolStripButtonAudit.Click += new System.EventHandler(this.toolStripButtonAudit_Click);
			// 
			// dataGridView1
			// 
			this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
			// 
			// FormPieceWork
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "FormPieceWork";
			this.Text = "生产计件";
			this.Load += new System.EventHandler(this.生产计件_Load);
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		void Grant()
		{
			toolStripButtonAdd.Enabled = ClassGrant.生产计件;
			toolStripButtonEdit.Enabled = ClassGrant.生产计件;
			// Delete is enabled by the audit permission, not by the entry permission.
			toolStripButtonDelete.Enabled = ClassGrant.生产计件审核;
			toolStripButtonAudit.Enabled = ClassGrant.生产计件审核;
		}

		private void 生产计件_Load(object sender, EventArgs e)
		{
			// DPSUser is joined three times (u1, u2, u3) to show names for 操作员, 记录人 and 审核人.
			// Column 0 is 编号, which the edit, delete and audit code read through Cells[0].
			curselsqlstr = "select DPSPieceWork.编号,DPSPieceWork.订单号,DPSOrder.订单名称,DPSPieceWork.工单号,DPSOrderDetail.产品名称,DPSPieceWork.工序,DPSPieceWork.计件单价,DPSPieceWork.数量,部门名称,机器,u1.姓名 as 操作员,DPSPieceWork.工作日期,u2.姓名 as 记录人,u3.姓名 as 审核人,审核,DPSPieceWork.备注 from (((((DPSPieceWork left join DPSUser u1 on DPSPieceWork.操作员=u1.用户编号) left join DPSUser u2 on DPSPieceWork.记录人=u2.用户编号)  left join DPSUser u3 on DPSPieceWork.审核人=u3.用户编号) left join DPSDepartment on DPSPieceWork.部门=DPSDepartment.部门编号) left join DPSOrder on DPSPieceWork.订单号=DPSOrder.订单号) left join DPSOrderDetail on DPSOrderDetail.工单号=DPSPieceWork.工单号 order by DPSPieceWork.编号 desc";
			loaddatagrid();
		}

		protected override Form addform()
		{
			return new FormPieceWorkAdd();
		}

		protected override void editrow(DataGridViewRow row)
		{
			// An audited row is refused here, before the edit form opens.
			if ((bool)row.Cells["审核"].Value)
			{
				MessageBox.Show("计件信息已经通过审核，无法修改！如果想修改，请反审核！");
				return;
			}
			FormPieceWorkAdd f = new FormPieceWorkAdd(row.Cells[0].Value.ToString());
			f.Owner = this;
			f.Show();
		}

		protected override void deleterow(DataGridViewRow row)
		{
			string id = row.Cells[0].Value.ToString();
			dbc.DeleteBySql("delete from DPSPieceWork where 编号=@p0", id);
			// The audit trail is written only after the delete returns; the base handler then
			// reloads the grid or shows the exception.
			Aqsj.aqsj("计件管理", "删除", "delete from DPSPieceWork where 编号=" + id);
		}

		private void toolStripButtonAudit_Click(object sender, EventArgs e)
		{
			DataGridViewRow row = CurRow("没有办法审核，");
			if (row == null)
				return;
			try
			{
				string id = row.Cells[0].Value.ToString();
				// Before any cell is clicked, the Tag is the designer's "1", so the first click
				// audits.
				dbc.UpdateBySql("update DPSPieceWork set 审核=@p0,审核人=@p1 where 编号=@p2", toolStripButtonAudit.Tag, Server.CurUserId, id);
				Aqsj.aqsj("计件管理", "审核", "update DPSPieceWork set 审核=" + toolStripButtonAudit.Tag + ",审核人='" + Server.CurUserId + "' where 编号=" + id);
				// The grid is reloaded so the 审核 and 审核人 columns show the change. The Tag keeps
				// its value until another cell is clicked.
				loaddatagrid();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			// RowIndex is -1 for the column header row.
			if (e.RowIndex < 0)
				return;
			bool audited = (bool)dataGridView1.Rows[e.RowIndex].Cells["审核"].Value;
			toolStripButtonAudit.Image = System.Drawing.Image.FromFile(System.IO.Path.Combine(Application.StartupPath, "images", audited ? "audit1.png" : "audit.png"));
			// An audited row sets "0", so the next click un-audits it; an unaudited row sets "1".
			toolStripButtonAudit.Tag = audited ? "0" : "1";
		}

		protected override Form findform()
		{
			return new FormPieceWorkFindCondition();
		}
	}
}
