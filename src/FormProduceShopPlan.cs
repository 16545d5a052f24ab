/*
 * A query-only list with just find and export buttons. Loading it opens FormProduceShopPlanFind,
 * owned by this form.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace SOLROTIA
{
	/// <summary>
	/// 生产安排计划表
	/// </summary>
	public class FormProduceShopPlan : FormProduceList
	{
		public FormProduceShopPlan()
		{
			InitializeComponent();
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
			this.toolStripButtonToExcel});
			// 
			// FormProduceShopPlan
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "FormProduceShopPlan";
			this.Text = "生产安排计划表";
			this.Load += new System.EventHandler(this.生产安排计划表_Load);
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private void 生产安排计划表_Load(object sender, EventArgs e)
		{
			toolStripButtonFind_Click(sender, e);
		}

		protected override Form findform()
		{
			return new FormProduceShopPlanFind();
		}
	}
}
