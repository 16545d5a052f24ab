/*
 * Lists workshop material usage records on the FormProduceList base. The constructor names the
 * item and enables add, edit and delete from ClassGrant flags. Load sets a query that left-joins
 * DPSStuff for each material's name, spec and brand, newest 编号 first, then fills the grid; the
 * overrides open the add form, edit a row by its id, or delete it and log.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace SOLROTIA
{
	/// <summary>
	/// 车间用料管理
	/// </summary>
	public class FormWorkShopStuff : FormProduceList
	{
		public FormWorkShopStuff()
		{
			InitializeComponent();
			itemname = "车间用料";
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
			this.toolStripButtonAdd,
			this.toolStripButtonEdit,
			this.toolStripButtonDelete,
			this.toolStripButtonToExcel});
			// 
			// FormWorkShopStuff
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "FormWorkShopStuff";
			this.Text = "车间用料管理";
			this.Load += new System.EventHandler(this.车间用料管理_Load);
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		void Grant()
		{
			toolStripButtonAdd.Enabled = ClassGrant.车间用料管理;
			toolStripButtonEdit.Enabled = ClassGrant.车间用料修改;
			toolStripButtonDelete.Enabled = ClassGrant.车间用料删除;
		}

		private void 车间用料管理_Load(object sender, EventArgs e)
		{
			curselsqlstr = "select 编号,DPSWorkShopStuff.材料编号,材料名称,规格,重量,品牌,单位,类别,数量,DPSWorkShopStuff.单价,作废数量,作废原因,工单号,发生日期,操作员,机器名称,记录人,DPSWorkShopStuff.备注 from DPSWorkShopStuff left join DPSStuff on DPSWorkShopStuff.材料编号=DPSStuff.材料编号 order by 编号 desc";
			loaddatagrid();
		}

		protected override Form addform()
		{
			return new FormWorkShopStuffAdd("FormWorkShopStuff");
		}

		protected override void editrow(DataGridViewRow row)
		{
			// Cells[0] holds 编号, the query's first column; the edit form opens non-modal with this
			// form as owner.
			FormWorkShopStuffAdd f = new FormWorkShopStuffAdd("FormWorkShopStuff", row.Cells[0].Value.ToString());
			f.Owner = this;
			f.Show();
		}

		protected override void deleterow(DataGridViewRow row)
		{
			string id = row.Cells[0].Value.ToString();
			// The delete binds the id as @p0, while the log line spells the same statement out
			// with the id inlined.
			dbc.DeleteBySql("delete from DPSWorkShopStuff where 编号=@p0", id);
			Aqsj.aqsj("车间用料", "删除", "delete from DPSWorkShopStuff where 编号=" + id);
		}
	}
}
