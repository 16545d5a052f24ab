using System;
using System.Data;
using System.Windows.Forms;

namespace SOLROTIA
{
	/// <summary>
	/// 生产计件
	/// </summary>
	public class FormPieceWork : System.Windows.Forms.Form
	{
		DBFactory dbf = new DBFactory();
		DBConnect dbc;
		DataSet dataset = new DataSet();
		public string curselsqlstr = "";
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripButton toolStripButtonAdd;
		private System.Windows.Forms.ToolStripButton toolStripButtonEdit;
		private System.Windows.Forms.ToolStripButton toolStripButtonDelete;
		private System.Windows.Forms.ToolStripButton toolStripButtonAudit;
		private System.Windows.Forms.ToolStripButton toolStripButtonFind;
		private System.Windows.Forms.ToolStripButton toolStripButtonToExcel;
		private System.Windows.Forms.DataGridView dataGridView1;

		public FormPieceWork()
		{
			InitializeComponent();
			dbc = dbf.CreatConnect();
			Grant();
		}

		private void InitializeComponent()
		{
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.toolStripButtonAdd = new System.Windows.Forms.ToolStripButton();
			this.toolStripButtonEdit = new System.Windows.Forms.ToolStripButton();
			this.toolStripButtonDelete = new System.Windows.Forms.ToolStripButton();
			this.toolStripButtonAudit = new System.Windows.Forms.ToolStripButton();
			this.toolStripButtonFind = new System.Windows.Forms.ToolStripButton();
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
			this.toolStripButtonAdd,
			this.toolStripButtonEdit,
			this.toolStripButtonDelete,
			this.toolStripButtonAudit,
			this.toolStripButtonFind,
			this.toolStripButtonToExcel});
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(992, 39);
			this.toolStrip1.Text = "toolStrip1";
			// 
			// toolStripButtonAdd
			// 
			this.toolStripButtonAdd.Name = "toolStripButtonAdd";
			this.toolStripButtonAdd.Text = "添加";
			this.toolStripButtonAdd.Click += new System.EventHandler(this.toolStripButtonAdd_Click);
			// 
			// toolStripButtonEdit
			// 
			this.toolStripButtonEdit.Name = "toolStripButtonEdit";
			this.toolStripButtonEdit.Text = "编辑";
			this.toolStripButtonEdit.Click += new System.EventHandler(this.toolStripButtonEdit_Click);
			// 
			// toolStripButtonDelete
			// 
			this.toolStripButtonDelete.Name = "toolStripButtonDelete";
			this.toolStripButtonDelete.Text = "删除";
			this.toolStripButtonDelete.Click += new System.EventHandler(this.toolStripButtonDelete_Click);
			// 
			// toolStripButtonAudit
			// 
			this.toolStripButtonAudit.Name = "toolStripButtonAudit";
			this.toolStripButtonAudit.Tag = "1";
			this.toolStripButtonAudit.Text = "审核";
			this.toolStripButtonAudit.Click += new System.EventHandler(this.toolStripButtonAudit_Click);
			// 
			// toolStripButtonFind
			// 
			this.toolStripButtonFind.Name = "toolStripButtonFind";
			this.toolStripButtonFind.Text = "查询";
			this.toolStripButtonFind.Click += new System.EventHandler(this.toolStripButtonFind_Click);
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
			this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
			// 
			// FormPieceWork
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(992, 626);
			this.Controls.Add(this.dataGridView1);
			this.Controls.Add(this.toolStrip1);
			this.Name = "FormPieceWork";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "生产计件";
			this.Load += new System.EventHandler(this.生产计件_Load);
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		void Grant()
		{
			toolStripButtonAdd.Enabled = ClassGrant.生产计件;
			toolStripButtonEdit.Enabled = ClassGrant.生产计件;
			toolStripButtonDelete.Enabled = ClassGrant.生产计件审核;
			toolStripButtonAudit.Enabled = ClassGrant.生产计件审核;
		}

		private void 生产计件_Load(object sender, EventArgs e)
		{
			curselsqlstr = "select DPSPieceWork.编号,DPSPieceWork.订单号,DPSOrder.订单名称,DPSPieceWork.工单号,DPSOrderDetail.产品名称,DPSPieceWork.工序,DPSPieceWork.计件单价,DPSPieceWork.数量,部门名称,机器,u1.姓名 as 操作员,DPSPieceWork.工作日期,u2.姓名 as 记录人,u3.姓名 as 审核人,审核,DPSPieceWork.备注 from (((((DPSPieceWork left join DPSUser u1 on DPSPieceWork.操作员=u1.用户编号) left join DPSUser u2 on DPSPieceWork.记录人=u2.用户编号)  left join DPSUser u3 on DPSPieceWork.审核人=u3.用户编号) left join DPSDepartment on DPSPieceWork.部门=DPSDepartment.部门编号) left join DPSOrder on DPSPieceWork.订单号=DPSOrder.订单号) left join DPSOrderDetail on DPSOrderDetail.工单号=DPSPieceWork.工单号 order by DPSPieceWork.编号 desc";
			loaddatagrid();
		}

		public void loaddatagrid()
		{
			FormWorkShop.Bind(dbc, curselsqlstr, "zdsb", dataset, dataGridView1);
		}

		/// <summary>
		/// 选中的计件行；没有时提示并返回 null
		/// </summary>
		DataGridViewRow CurRow(string msg)
		{
			DataGridViewRow row = FormWorkShop.SelRow(dataGridView1);
			if (row == null)
				MessageBox.Show(msg + "请选择列表中的计件信息！");
			return row;
		}

		private void toolStripButtonAdd_Click(object sender, EventArgs e)
		{
			FormPieceWorkAdd f = new FormPieceWorkAdd();
			f.Owner = this;
			f.Show();
		}

		private void toolStripButtonEdit_Click(object sender, EventArgs e)
		{
			DataGridViewRow row = CurRow("");
			if (row == null)
				return;
			if ((bool)row.Cells["审核"].Value)
			{
				MessageBox.Show("计件信息已经通过审核，无法修改！如果想修改，请反审核！");
				return;
			}
			FormPieceWorkAdd f = new FormPieceWorkAdd(row.Cells[0].Value.ToString());
			f.Owner = this;
			f.Show();
		}

		private void toolStripButtonDelete_Click(object sender, EventArgs e)
		{
			if (MessageBox.Show("删除点确定按钮，不删除点取消按钮，删除吗？", Server.SystemName, MessageBoxButtons.OKCancel) == DialogResult.Cancel)
				return;
			DataGridViewRow row = CurRow("没有删除，");
			if (row == null)
				return;
			try
			{
				string id = row.Cells[0].Value.ToString();
				dbc.DeleteBySql("delete from DPSPieceWork where 编号=@p0", id);
				Aqsj.aqsj("计件管理", "删除", "delete from DPSPieceWork where 编号=" + id);
				loaddatagrid();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		private void toolStripButtonAudit_Click(object sender, EventArgs e)
		{
			DataGridViewRow row = CurRow("没有办法审核，");
			if (row == null)
				return;
			try
			{
				string id = row.Cells[0].Value.ToString();
				dbc.UpdateBySql("update DPSPieceWork set 审核=@p0,审核人=@p1 where 编号=@p2", toolStripButtonAudit.Tag, Server.CurUserId, id);
				Aqsj.aqsj("计件管理", "审核", "update DPSPieceWork set 审核=" + toolStripButtonAudit.Tag + ",审核人='" + Server.CurUserId + "' where 编号=" + id);
				loaddatagrid();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			if (e.RowIndex < 0)
				return;
			bool audited = (bool)dataGridView1.Rows[e.RowIndex].Cells["审核"].Value;
			toolStripButtonAudit.Image = System.Drawing.Image.FromFile(System.IO.Path.Combine(Application.StartupPath, "images", audited ? "audit1.png" : "audit.png"));
			toolStripButtonAudit.Tag = audited ? "0" : "1";
		}

		private void toolStripButtonFind_Click(object sender, EventArgs e)
		{
			FormPieceWorkFindCondition f = new FormPieceWorkFindCondition();
			f.Owner = this;
			f.Show();
		}

		private void toolStripButtonToExcel_Click(object sender, EventArgs e)
		{
			ExportTo.Excel(dataGridView1);
		}
	}
}
