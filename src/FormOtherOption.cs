/*
 * Shows a dialog for miscellaneous settings kept as item/value rows in the DPSOption table. On
 * load, each control is filled through ExportTo.OtherOption.OptionValue, keyed by a Chinese item
 * name. Save empties the table and inserts one row per control under the same item names, then
 * confirms and calls Aqsj.aqsj. A separate button opens a report designer on the ReportOrder.rpx
 * layout file.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
namespace SOLROTIA
{
    public class FormOtherOption : Form
    {
        private GroupBox groupBox1;
        private TextBox txtpath;
        private Label label1;
        private Button cmdsave;
        private ComboBox combautobackup;
        private Label label2;
        private Label label4;
        private TextBox txtywytcbl;
        private Label label3;
        private ComboBox combdy;
        private Label label5;
        private ComboBox combUnitPrice;
        private Label label6;
        private ComboBox combjj;
        private Label label8;
        private ComboBox combzk;
        private Label label7;
        private ComboBox combjijian;
        private Label label9;
        private Button cmdOrder;
        private ComboBox combReportOrder;
        /// <summary>
        /// Created once in the constructor and used for every delete and insert the save performs.
        /// </summary>
        private DBConnect dbc;
        private string curselsqlstr;
        private System.ComponentModel.IContainer components = null;
        private DBFactory dbf = new DBFactory();
        public FormOtherOption()
        {
            this.InitializeComponent();
            this.dbc = this.dbf.CreatConnect();
        }
        /// <summary>
        /// Opens the designer without blocking this dialog and loads the layout from the
        /// application's startup directory.
        /// </summary>
        private void cmdOrder_Click(object sender, EventArgs e)
        {
            DataDynamics.ActiveReports.Samples.ProfessionalEdition.EndUserDesignerMainForm endUserDesignerMainForm = new DataDynamics.ActiveReports.Samples.ProfessionalEdition.EndUserDesignerMainForm();
            endUserDesignerMainForm.Show();
            endUserDesignerMainForm.arDesigner.LoadReport(Application.StartupPath + "\\ReportOrder.rpx");
        }
        private void cmdsave_Click(object sender, EventArgs e)
        {
            // The table is emptied first, so the nine inserts below rebuild every item from the
            // current control values instead of adding a second row per item.
            this.dbc.DeleteBySql("delete from DPSOption");
            // Each value is trimmed and has its single quotes doubled so it fits inside the quoted
            // SQL literal; for example, a'b is stored through the literal 'a''b'.
            string text = " INSERT INTO DPSOption (项目,值) values ('审核前订单允许打印', '" + this.combdy.Text.Trim().Replace("'", "''") + "' ) ";
            string text2 = " INSERT INTO DPSOption (项目,值) values ('业务员提成比例', '" + this.txtywytcbl.Text.Trim().Replace("'", "''") + "' ) ";
            string text3 = " INSERT INTO DPSOption (项目,值) values ('数据自动备份目录', '" + this.txtpath.Text.Trim().Replace("'", "''") + "' ) ";
            string text4 = " INSERT INTO DPSOption (项目,值) values ('数据自动备份', '" + this.combautobackup.Text.Trim().Replace("'", "''") + "' ) ";
            string text5 = " INSERT INTO DPSOption (项目,值) values ('开单时允许修改单价', '" + this.combUnitPrice.Text.Trim().Replace("'", "''") + "' ) ";
            string text6 = " INSERT INTO DPSOption (项目,值) values ('开单时启用客户折扣', '" + this.combzk.Text.Trim().Replace("'", "''") + "' ) ";
            string text7 = " INSERT INTO DPSOption (项目,值) values ('开单时启用加急单价', '" + this.combjj.Text.Trim().Replace("'", "''") + "' ) ";
            string text8 = " INSERT INTO DPSOption (项目,值) values ('操作员计件方式', '" + this.combjijian.Text.Trim().Replace("'", "''") + "' ) ";
            string text9 = " INSERT INTO DPSOption (项目,值) values ('启用自定义订单格式', '" + this.combReportOrder.Text.Trim().Replace("'", "''") + "' ) ";
            this.dbc.InsertBySql(text);
            this.dbc.InsertBySql(text2);
            this.dbc.InsertBySql(text3);
            this.dbc.InsertBySql(text4);
            this.dbc.InsertBySql(text5);
            this.dbc.InsertBySql(text6);
            this.dbc.InsertBySql(text7);
            this.dbc.InsertBySql(text8);
            // Only the result of this last insert decides whether the confirmation and the
            // Aqsj.aqsj call run; it must equal the string "ok".
            if (this.dbc.InsertBySql(text9) == "ok")
            {
                MessageBox.Show("修改完成！");
                Aqsj.aqsj("其他参数设置", "确定", text + text2 + text3 + text4 + text5 + text6 + text7 + text8);
            }
        }
        /// <summary>
        /// The item names read here must match those written by cmdsave_Click exactly, or the
        /// control keeps its designer default.
        /// </summary>
        private void FormOtherOption_Load(object sender, EventArgs e)
        {
            ExportTo.OtherOption otherOption = new ExportTo.OtherOption();
            this.txtpath.Text = otherOption.OptionValue("数据自动备份目录");
            this.combautobackup.Text = otherOption.OptionValue("数据自动备份");
            this.txtywytcbl.Text = otherOption.OptionValue("业务员提成比例");
            this.combdy.Text = otherOption.OptionValue("审核前订单允许打印");
            this.combUnitPrice.Text = otherOption.OptionValue("开单时允许修改单价");
            this.combzk.Text = otherOption.OptionValue("开单时启用客户折扣");
            this.combjj.Text = otherOption.OptionValue("开单时启用加急单价");
            this.combjijian.Text = otherOption.OptionValue("操作员计件方式");
            this.combReportOrder.Text = otherOption.OptionValue("启用自定义订单格式");
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Lays out the controls. Every combo box except combautobackup is a fixed drop-down list;
        /// combautobackup also accepts typed text. The defaults "5", "启用" and the backup path show
        /// only until Load overwrites them.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new GroupBox();
            this.cmdOrder = new Button();
            this.combjijian = new ComboBox();
            this.label9 = new Label();
            this.combjj = new ComboBox();
            this.label8 = new Label();
            this.combzk = new ComboBox();
            this.label7 = new Label();
            this.combUnitPrice = new ComboBox();
            this.label6 = new Label();
            this.combdy = new ComboBox();
            this.label5 = new Label();
            this.label4 = new Label();
            this.txtywytcbl = new TextBox();
            this.label3 = new Label();
            this.combautobackup = new ComboBox();
            this.label2 = new Label();
            this.txtpath = new TextBox();
            this.label1 = new Label();
            this.cmdsave = new Button();
            this.combReportOrder = new ComboBox();
            this.groupBox1.SuspendLayout();
            base.SuspendLayout();
            this.groupBox1.Controls.Add(this.combReportOrder);
            this.groupBox1.Controls.Add(this.cmdOrder);
            this.groupBox1.Controls.Add(this.combjijian);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.combjj);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.combzk);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.combUnitPrice);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.combdy);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.txtywytcbl);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.combautobackup);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtpath);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(21, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(307, 292);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "数据库备份";
            this.cmdOrder.Location = new System.Drawing.Point(14, 227);
            this.cmdOrder.Name = "cmdOrder";
            this.cmdOrder.Size = new System.Drawing.Size(134, 27);
            this.cmdOrder.TabIndex = 2;
            this.cmdOrder.Text = "启用自定义订单格式:";
            this.cmdOrder.UseVisualStyleBackColor = true;
            this.cmdOrder.Click += new EventHandler(this.cmdOrder_Click);
            this.combjijian.DropDownStyle = ComboBoxStyle.DropDownList;
            this.combjijian.FormattingEnabled = true;
            this.combjijian.Items.AddRange(new object[]
            {
                "产值分配",
                "工序计件"
            });
            this.combjijian.Location = new System.Drawing.Point(154, 204);
            this.combjijian.Name = "combjijian";
            this.combjijian.Size = new System.Drawing.Size(90, 20);
            this.combjijian.TabIndex = 196;
            this.label9.Location = new System.Drawing.Point(12, 204);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(126, 20);
            this.label9.TabIndex = 195;
            this.label9.Text = "操作员计件方式：";
            this.label9.TextAlign = ContentAlignment.MiddleLeft;
            this.combjj.DropDownStyle = ComboBoxStyle.DropDownList;
            this.combjj.FormattingEnabled = true;
            this.combjj.Items.AddRange(new object[]
            {
                "是",
                "否"
            });
            this.combjj.Location = new System.Drawing.Point(154, 178);
            this.combjj.Name = "combjj";
            this.combjj.Size = new System.Drawing.Size(90, 20);
            this.combjj.TabIndex = 194;
            this.label8.Location = new System.Drawing.Point(12, 178);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(126, 20);
            this.label8.TabIndex = 193;
            this.label8.Text = "开单时启用加急单价：";
            this.label8.TextAlign = ContentAlignment.MiddleLeft;
            this.combzk.DropDownStyle = ComboBoxStyle.DropDownList;
            this.combzk.FormattingEnabled = true;
            this.combzk.Items.AddRange(new object[]
            {
                "是",
                "否"
            });
            this.combzk.Location = new System.Drawing.Point(154, 152);
            this.combzk.Name = "combzk";
            this.combzk.Size = new System.Drawing.Size(90, 20);
            this.combzk.TabIndex = 192;
            this.label7.Location = new System.Drawing.Point(12, 152);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(126, 20);
            this.label7.TabIndex = 191;
            this.label7.Text = "开单时启用客户折扣：";
            this.label7.TextAlign = ContentAlignment.MiddleLeft;
            this.combUnitPrice.DropDownStyle = ComboBoxStyle.DropDownList;
            this.combUnitPrice.FormattingEnabled = true;
            this.combUnitPrice.Items.AddRange(new object[]
            {
                "是",
                "否"
            });
            this.combUnitPrice.Location = new System.Drawing.Point(154, 126);
            this.combUnitPrice.Name = "combUnitPrice";
            this.combUnitPrice.Size = new System.Drawing.Size(90, 20);
            this.combUnitPrice.TabIndex = 190;
            this.label6.Location = new System.Drawing.Point(12, 126);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(126, 20);
            this.label6.TabIndex = 189;
            this.label6.Text = "开单时允许修改单价：";
            this.label6.TextAlign = ContentAlignment.MiddleLeft;
            this.combdy.DropDownStyle = ComboBoxStyle.DropDownList;
            this.combdy.FormattingEnabled = true;
            this.combdy.Items.AddRange(new object[]
            {
                "是",
                "否"
            });
            this.combdy.Location = new System.Drawing.Point(154, 100);
            this.combdy.Name = "combdy";
            this.combdy.Size = new System.Drawing.Size(90, 20);
            this.combdy.TabIndex = 188;
            this.label5.Location = new System.Drawing.Point(12, 100);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(126, 20);
            this.label5.TabIndex = 187;
            this.label5.Text = "审核前订单允许打印：";
            this.label5.TextAlign = ContentAlignment.MiddleLeft;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(187, 76);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(11, 12);
            this.label4.TabIndex = 6;
            this.label4.Text = "%";
            this.txtywytcbl.Location = new System.Drawing.Point(154, 71);
            this.txtywytcbl.Name = "txtywytcbl";
            this.txtywytcbl.Size = new System.Drawing.Size(27, 21);
            this.txtywytcbl.TabIndex = 5;
            this.txtywytcbl.Text = "5";
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(11, 80);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(101, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "业务员提成比例：";
            this.combautobackup.FormattingEnabled = true;
            this.combautobackup.Items.AddRange(new object[]
            {
                "启用",
                "禁止"
            });
            this.combautobackup.Location = new System.Drawing.Point(154, 18);
            this.combautobackup.Name = "combautobackup";
            this.combautobackup.Size = new System.Drawing.Size(129, 20);
            this.combautobackup.TabIndex = 3;
            this.combautobackup.Text = "启用";
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 26);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(101, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "数据库自动备份：";
            this.txtpath.Location = new System.Drawing.Point(154, 44);
            this.txtpath.Name = "txtpath";
            this.txtpath.Size = new System.Drawing.Size(130, 21);
            this.txtpath.TabIndex = 1;
            this.txtpath.Text = "D:\\dps数据库";
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 53);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(125, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "数据库自动备份目录：";
            this.cmdsave.Location = new System.Drawing.Point(346, 109);
            this.cmdsave.Name = "cmdsave";
            this.cmdsave.Size = new System.Drawing.Size(78, 27);
            this.cmdsave.TabIndex = 1;
            this.cmdsave.Text = "保存";
            this.cmdsave.UseVisualStyleBackColor = true;
            this.cmdsave.Click += new EventHandler(this.cmdsave_Click);
            this.combReportOrder.DropDownStyle = ComboBoxStyle.DropDownList;
            this.combReportOrder.FormattingEnabled = true;
            this.combReportOrder.Items.AddRange(new object[]
            {
                "启用",
                "停用"
            });
            this.combReportOrder.Location = new System.Drawing.Point(154, 230);
            this.combReportOrder.Name = "combReportOrder";
            this.combReportOrder.Size = new System.Drawing.Size(90, 20);
            this.combReportOrder.TabIndex = 197;
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(436, 316);
            base.Controls.Add(this.cmdsave);
            base.Controls.Add(this.groupBox1);
            base.MaximizeBox = false;
            base.Name = "FormOtherOption";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "其他设置";
            base.Load += new EventHandler(this.FormOtherOption_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            base.ResumeLayout(false);
        }
    }
}
