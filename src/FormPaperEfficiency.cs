using System;
using System.Data;
using System.Windows.Forms;

namespace SOLROTIA
{
	/// <summary>
	/// 用纸效率分析
	/// </summary>
	public class FormPaperEfficiency : FormProduceList
	{
		public FormPaperEfficiency()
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
			// FormPaperEfficiency
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "FormPaperEfficiency";
			this.Text = "用纸效率分析";
			this.Load += new System.EventHandler(this.用纸效率分析_Load);
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private void 用纸效率分析_Load(object sender, EventArgs e)
		{
			toolStripButtonFind_Click(sender, e);
		}

		protected override Form findform()
		{
			return new FormPaperEfficiencyFind();
		}
	}
}
