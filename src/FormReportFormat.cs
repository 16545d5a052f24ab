/*
 * Shows a small dialog whose single button opens the report designer form and loads
 * ReportOrder.rpx from the application's startup folder, so the order report layout can be edited
 * there.
 */
using System;
using System.Windows.Forms;
namespace SOLROTIA
{
    public class FormReportFormat : Form
    {
        private Button cmdOrder;
        private System.ComponentModel.IContainer components = null;
        public FormReportFormat()
        {
            this.InitializeComponent();
        }
        private void cmdOrder_Click(object sender, EventArgs e)
        {
            DataDynamics.ActiveReports.Samples.ProfessionalEdition.EndUserDesignerMainForm endUserDesignerMainForm = new DataDynamics.ActiveReports.Samples.ProfessionalEdition.EndUserDesignerMainForm();
            endUserDesignerMainForm.Show();
            // The designer window is shown first and the layout is loaded into it afterwards; the
            // path is the startup folder joined with a backslash.
            endUserDesignerMainForm.arDesigner.LoadReport(Application.StartupPath + "\\ReportOrder.rpx");
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.cmdOrder = new Button();
            base.SuspendLayout();
            this.cmdOrder.Location = new System.Drawing.Point(24, 20);
            this.cmdOrder.Name = "cmdOrder";
            this.cmdOrder.Size = new System.Drawing.Size(134, 27);
            this.cmdOrder.TabIndex = 0;
            this.cmdOrder.Text = "订单格式";
            this.cmdOrder.UseVisualStyleBackColor = true;
            this.cmdOrder.Click += new EventHandler(this.cmdOrder_Click);
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(182, 67);
            base.Controls.Add(this.cmdOrder);
            base.MaximizeBox = false;
            base.Name = "FormReportFormat";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "报表格式设置";
            base.ResumeLayout(false);
        }
    }
}
