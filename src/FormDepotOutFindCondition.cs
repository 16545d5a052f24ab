/*
 * Collects date, warehouse, category and material-name filters and pushes a parameterized query
 * into the owning FormDepotOut. Load defaults the range to the last month and fills the warehouse
 * choices. The category box opens a FormList picker, and its choice is read from combcllb.Tag. The
 * query button checks that a warehouse is given, then Find builds the where clause through
 * Condition, stores the SQL and values on the owner, reloads its grid and closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
namespace SOLROTIA
{
    /// <summary>
    /// 原料出库管理的查询条件（原料入库查询条件的出库版），领料申请的查询条件由它派生
    /// </summary>
    public class FormDepotOutFindCondition : Form
    {
        #region 窗体代码

        public System.Windows.Forms.ComboBox combcllb;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.DateTimePicker dtsbrq2;
        private System.Windows.Forms.DateTimePicker dtsbrq1;
        protected System.Windows.Forms.Label label15;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox combckmc;
        private System.Windows.Forms.TextBox txtclmc;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Button button1;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.combcllb = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.dtsbrq2 = new System.Windows.Forms.DateTimePicker();
            this.dtsbrq1 = new System.Windows.Forms.DateTimePicker();
            this.label15 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.combckmc = new System.Windows.Forms.ComboBox();
            this.txtclmc = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.groupBox5.SuspendLayout();
            this.SuspendLayout();
            // 
            // combcllb
            // 
            this.combcllb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.combcllb.Location = new System.Drawing.Point(112, 59);
            this.combcllb.Name = "combcllb";
            this.combcllb.Size = new System.Drawing.Size(96, 20);
            this.combcllb.TabIndex = 2;
            this.combcllb.Enter += new System.EventHandler(this.combcllb_Enter);
            this.combcllb.Click += new System.EventHandler(this.combcllb_Click);
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(89, 175);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(16, 16);
            this.label18.TabIndex = 77;
            this.label18.Text = "到";
            // 
            // dtsbrq2
            // 
            this.dtsbrq2.Location = new System.Drawing.Point(112, 167);
            this.dtsbrq2.Name = "dtsbrq2";
            this.dtsbrq2.Size = new System.Drawing.Size(112, 21);
            this.dtsbrq2.TabIndex = 6;
            this.dtsbrq2.Value = new System.DateTime(2004, 9, 15, 23, 30, 30, 422);
            // 
            // dtsbrq1
            // 
            this.dtsbrq1.Location = new System.Drawing.Point(112, 131);
            this.dtsbrq1.Name = "dtsbrq1";
            this.dtsbrq1.Size = new System.Drawing.Size(112, 21);
            this.dtsbrq1.TabIndex = 4;
            this.dtsbrq1.Value = new System.DateTime(2004, 9, 15, 23, 30, 30, 422);
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(34, 132);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(72, 24);
            this.label15.TabIndex = 74;
            this.label15.Text = "发生日期 从";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label6);
            this.groupBox5.Controls.Add(this.combckmc);
            this.groupBox5.Controls.Add(this.txtclmc);
            this.groupBox5.Controls.Add(this.label1);
            this.groupBox5.Controls.Add(this.combcllb);
            this.groupBox5.Controls.Add(this.label18);
            this.groupBox5.Controls.Add(this.dtsbrq2);
            this.groupBox5.Controls.Add(this.dtsbrq1);
            this.groupBox5.Controls.Add(this.label15);
            this.groupBox5.Controls.Add(this.label17);
            this.groupBox5.Controls.Add(this.button1);
            this.groupBox5.Location = new System.Drawing.Point(12, 12);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(335, 253);
            this.groupBox5.TabIndex = 23;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "查询条件";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(32, 23);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(56, 20);
            this.label6.TabIndex = 147;
            this.label6.Text = "仓库名称";
            this.label6.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // combckmc
            // 
            this.combckmc.Location = new System.Drawing.Point(112, 23);
            this.combckmc.Name = "combckmc";
            this.combckmc.Size = new System.Drawing.Size(100, 20);
            this.combckmc.TabIndex = 1;
            // 
            // txtclmc
            // 
            this.txtclmc.Location = new System.Drawing.Point(112, 94);
            this.txtclmc.Name = "txtclmc";
            this.txtclmc.Size = new System.Drawing.Size(96, 21);
            this.txtclmc.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(32, 94);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 20);
            this.label1.TabIndex = 111;
            this.label1.Text = "材料名称";
            this.label1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(34, 60);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(54, 20);
            this.label17.TabIndex = 72;
            this.label17.Text = "材料类别";
            this.label17.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(112, 208);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(72, 24);
            this.button1.TabIndex = 8;
            this.button1.Text = "查询";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // FormDepotInFindCondition
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(361, 276);
            this.Controls.Add(this.groupBox5);
            this.MaximizeBox = false;
            this.Name = "FormDepotOutFindCondition";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "原料出库管理查询条件";
            this.Load += new System.EventHandler(this.FormDepotOutFindCondition_Load);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        DBFactory dbf = new DBFactory();
        DataSet dataset = new DataSet();
        /// <summary>
        /// FormList 回填类别时按这个名字找本窗体
        /// </summary>
        protected string formname = "FormDepotOutFindCondition";

        public FormDepotOutFindCondition()
        {
            InitializeComponent();
        }

        private void FormDepotOutFindCondition_Load(object sender, EventArgs e)
        {
            dtsbrq1.Value = DateTime.Now.AddMonths(-1);
            dtsbrq2.Value = DateTime.Now;
            dbf.CreatConnect().FillDataset("select distinct (仓库名称) from DPSDepotName ", "ck", dataset);
            foreach (DataRow row in dataset.Tables["ck"].Rows)
            {
                combckmc.Items.Add(row[0].ToString());
            }
        }

        private void combcllb_Click(object sender, EventArgs e)
        {
            // A picker opens only while this form owns no other form, so repeated Click or Enter
            // events do not stack pickers.
            if (this.OwnedForms.Length == 0)
            {
                FormList frm = new FormList("select * from DPSStuffCategory", "类别编号", "类别名称", "上级编号", combcllb.PointToScreen(new System.Drawing.Point(0, 20)), formname);
                frm.Owner = this;
                frm.Show();
            }
        }

        private void combcllb_Enter(object sender, EventArgs e)
        {
            combcllb_Click(sender, e);
        }

        /// <summary>
        /// 查询条件：日期（按天，含两端）、仓库（"所有"不限）、类别、材料名称；值依次放入 values
        /// </summary>
        protected string Condition(string datefield, List<object> values)
        {
            // Example: a range from day 1 to day 15 gives @p0 = day 1 00:00 and @p1 = day 16
            // 00:00, so the < comparison includes every time on the end day.
            values.Add(dtsbrq1.Value.Date);
            values.Add(dtsbrq2.Value.Date.AddDays(1));
            string sql = " where " + datefield + ">=@p0 and " + datefield + "<@p1";
            if (combckmc.Text != "所有")
            {
                // Each placeholder number is values.Count taken before the add, which keeps @pN
                // aligned with its list index. With a warehouse and a material name but no
                // category, the clause ends "仓库=@p2 and 材料名称=@p3".
                sql += " and 仓库=@p" + values.Count;
                values.Add(combckmc.Text.Trim());
            }
            if (combcllb.Text != "" && combcllb.Text != "所有")
            {
                sql += " and 类别=@p" + values.Count;
                // Filters on the picker's Tag rather than the shown text; a null Tag becomes an
                // empty string.
                values.Add(Convert.ToString(combcllb.Tag));
            }
            if (txtclmc.Text != "" && txtclmc.Text != "所有")
            {
                sql += " and 材料名称=@p" + values.Count;
                values.Add(txtclmc.Text.Trim());
            }
            return sql;
        }

        protected void button1_Click(object sender, EventArgs e)
        {
            // An empty warehouse is rejected, while typing 所有 removes the warehouse filter.
            if (combckmc.Text == "")
            {
                MessageBox.Show("请选择仓库名称！");
                return;
            }
            Find();
            this.Close();
        }

        protected virtual void Find()
        {
            List<object> values = new List<object>();
            // The owner must be a FormDepotOut: any other owner fails the cast, and a missing
            // owner fails on the next line.
            FormDepotOut f = (FormDepotOut)Owner;
            f.curselsqlstr = FormDepotOut.selectsql + Condition("发生日期", values) + " order by 出库编号 desc";
            // FormDepotOut.selvalues returns these, keeping them paired with the placeholders in
            // curselsqlstr.
            f.curselvalues = values.ToArray();
            f.loaddatagrid();
        }
    }
}
