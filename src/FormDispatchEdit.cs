/*
 * Lists dispatched work orders and lets permitted users edit or cancel them. Load joins order
 * details to dispatch rows with an inner join, so details with no dispatch row are left out. It
 * also selects 部门编号 and the operator's 用户编号 as extra columns that editrow reads back. editrow
 * opens FormDispatchAdd in update mode and reloads the grid once that form closes.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace SOLROTIA
{
	/// <summary>
	/// 生产调度编辑
	/// </summary>
	public class FormDispatchEdit : FormProduceList
	{
		public FormDispatchEdit()
		{
			InitializeComponent();
			itemname = "工单";
			Grant();
		}

		private void InitializeComponent()
		{
			this.toolStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// toolStrip1
			// 
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripButtonFind,
			this.toolStripButtonEdit,
			this.toolStripButtonDelete,
			this.toolStripButtonToExcel});
			// 
			// FormDispatchEdit
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "FormDispatchEdit";
			this.Text = "生产调度编辑";
			this.Load += new System.EventHandler(this.生产调度编辑_Load);
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		void Grant()
		{
			// Each button mirrors a ClassGrant flag, so without the right the action cannot be
			// started.
			toolStripButtonEdit.Enabled = ClassGrant.生产调度编辑;
			toolStripButtonDelete.Enabled = ClassGrant.生产调度取消;
		}

		private void 生产调度编辑_Load(object sender, EventArgs e)
		{
			curselsqlstr = "SELECT DPSOrderDetail.订单号,DPSOrderDetail.工单号,产品编号,产品名称,规格,颜色,单双面,数量,部门名称 as 生产车间,机器名称,u1.姓名 as 操作员,要求时间,操作说明,优先级,U2.姓名 as 调度人,调度时间,部门名称,部门编号,U1.用户编号  FROM (((DPSOrderDetail inner join DPSDispatch on DPSOrderDetail.工单号=DPSDispatch.工单号)  left join DPSDepartment on DPSDispatch.生产车间=DPSDepartment.部门编号)  left join DPSUser U1 ON DPSDispatch.操作员=U1.用户编号)  left join DPSUser U2 ON DPSDispatch.调度人=U2.用户编号  order by DPSOrderDetail.订单号 desc ";
			loaddatagrid();
		}

		protected override Form findform()
		{
			return new FormDispatchEditFind();
		}

		protected override void editrow(DataGridViewRow row)
		{
			// 更新分支不回调本窗口，关闭后刷新
			FormDispatchAdd f = new FormDispatchAdd(row.Cells["工单号"].Value.ToString(), row.Cells["部门编号"].Value.ToString(), row.Cells["部门名称"].Value.ToString(), row.Cells["机器名称"].Value.ToString(), row.Cells["用户编号"].Value.ToString(), row.Cells["操作员"].Value.ToString(), (DateTime)row.Cells["要求时间"].Value, row.Cells["操作说明"].Value.ToString(), (DateTime)row.Cells["调度时间"].Value, "update");
			f.Owner = this;
			f.FormClosed += delegate { loaddatagrid(); };
			f.Show();
		}

		protected override void deleterow(DataGridViewRow row)
		{
			string id = row.Cells["工单号"].Value.ToString();
			dbc.DeleteBySql("delete from DPSDispatch where 工单号=@p0", id);
			// The audit entry is written after the delete and carries the statement with the id
			// written inline.
			Aqsj.aqsj("生产调度", "取消", "delete from DPSDispatch where 工单号=" + id);
		}
	}
}
