/*
 * Builds a filtered income and expense query for FormExpense from dates, department, category,
 * direction, audit state and a name fragment, then makes the owner reload and closes. The
 * constructor opens one connection and fills the department and category choices. The direction
 * and audit lists are fixed.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace SOLROTIA
{
	/// <summary>
	/// 收支查询条件：为收支管理生成查询并刷新它
	/// </summary>
	public class FormExpenseFind : System.Windows.Forms.Form
	{
		private System.ComponentModel.Container components = null;
		private DBFactory dbf = new DBFactory();
		private DBConnect dbc;
		private DataSet dataset = new DataSet();
		private Label label1, label2, label3, label4, label5, label6, label7;
		private DateTimePicker dtfsrq1, dtfsrq2;
		private ComboBox combbm, combzl, combszlx, combsh;
		private TextBox txtmc;
		private Button cmdfind;

		public FormExpenseFind()
		{
			InitializeComponent();
			dbc = dbf.CreatConnect();
			dtfsrq1.Value = DateTime.Now.AddMonths(-1);
			dtfsrq2.Value = DateTime.Now;
			// Names rather than keys fill this list because the filter compares against the joined
			// 部门名称.
			dbc.FillDataset("select 部门名称 from DPSDepartment", "Department", dataset);
			foreach (DataRow dr in dataset.Tables["Department"].Rows)
				combbm.Items.Add(dr[0].ToString());
			dbc.FillDataset("select distinct 类别 from SOLROTIAExpenseCategory", "sz", dataset);
			foreach (DataRow dr in dataset.Tables["sz"].Rows)
				combzl.Items.Add(dr[0].ToString());
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		#region Windows 窗体设计器生成的代码
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.dtfsrq1 = new System.Windows.Forms.DateTimePicker();
			this.dtfsrq2 = new System.Windows.Forms.DateTimePicker();
			this.combbm = new System.Windows.Forms.ComboBox();
			this.combzl = new System.Windows.Forms.ComboBox();
			this.combszlx = new System.Windows.Forms.ComboBox();
			this.combsh = new System.Windows.Forms.ComboBox();
			this.txtmc = new System.Windows.Forms.TextBox();
			this.cmdfind = new System.Windows.Forms.Button();
			this.SuspendLayout();
			this.label1.Location = new System.Drawing.Point(12, 15);
			this.label1.Size = new System.Drawing.Size(70, 20);
			this.label1.Text = "发生日期从";
			this.dtfsrq1.Location = new System.Drawing.Point(88, 12);
			this.dtfsrq1.Name = "dtfsrq1";
			this.dtfsrq1.Size = new System.Drawing.Size(110, 21);
			this.label2.Location = new System.Drawing.Point(204, 15);
			this.label2.Size = new System.Drawing.Size(20, 20);
			this.label2.Text = "到";
			this.dtfsrq2.Location = new System.Drawing.Point(228, 12);
			this.dtfsrq2.Name = "dtfsrq2";
			this.dtfsrq2.Size = new System.Drawing.Size(110, 21);
			this.label3.Location = new System.Drawing.Point(12, 45);
			this.label3.Size = new System.Drawing.Size(70, 20);
			this.label3.Text = "部门";
			this.combbm.Location = new System.Drawing.Point(88, 42);
			this.combbm.Name = "combbm";
			this.combbm.Size = new System.Drawing.Size(110, 20);
			this.label4.Location = new System.Drawing.Point(204, 45);
			this.label4.Size = new System.Drawing.Size(40, 20);
			this.label4.Text = "种类";
			this.combzl.Location = new System.Drawing.Point(248, 42);
			this.combzl.Name = "combzl";
			this.combzl.Size = new System.Drawing.Size(90, 20);
			this.label5.Location = new System.Drawing.Point(12, 75);
			this.label5.Size = new System.Drawing.Size(70, 20);
			this.label5.Text = "收入支出";
			this.combszlx.Items.AddRange(new object[] { "所有", "收入", "支出" });
			this.combszlx.Location = new System.Drawing.Point(88, 72);
			this.combszlx.Name = "combszlx";
			this.combszlx.Size = new System.Drawing.Size(110, 20);
			this.label6.Location = new System.Drawing.Point(204, 75);
			this.label6.Size = new System.Drawing.Size(40, 20);
			this.label6.Text = "审核";
			this.combsh.Items.AddRange(new object[] { "所有", "已审核", "未审核" });
			this.combsh.Location = new System.Drawing.Point(248, 72);
			this.combsh.Name = "combsh";
			this.combsh.Size = new System.Drawing.Size(90, 20);
			this.label7.Location = new System.Drawing.Point(12, 105);
			this.label7.Size = new System.Drawing.Size(70, 20);
			this.label7.Text = "名称";
			this.txtmc.Location = new System.Drawing.Point(88, 102);
			this.txtmc.Name = "txtmc";
			this.txtmc.Size = new System.Drawing.Size(150, 21);
			this.cmdfind.Location = new System.Drawing.Point(263, 100);
			this.cmdfind.Name = "cmdfind";
			this.cmdfind.Size = new System.Drawing.Size(75, 24);
			this.cmdfind.Text = "查询";
			this.cmdfind.Click += new System.EventHandler(this.cmdfind_Click);
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(352, 138);
			this.Controls.AddRange(new Control[] { this.label1, this.dtfsrq1, this.label2, this.dtfsrq2, this.label3, this.combbm, this.label4, this.combzl,
				this.label5, this.combszlx, this.label6, this.combsh, this.label7, this.txtmc, this.cmdfind });
			this.MaximizeBox = false;
			this.Name = "FormExpenseFind";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "收支查询条件";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		private static string Q(string value)
		{
			// Trims the text, doubles each single quote and wraps the result in quotes, so "ab'c "
			// becomes 'ab''c'.
			return "'" + value.Trim().Replace("'", "''") + "'";
		}

		/// <summary>
		/// 条件值转成文字常量写入查询（FormExpense.loaddatagrid 直接执行 curselsqlstr）
		/// </summary>
		private void cmdfind_Click(object sender, EventArgs e)
		{
			// datediff(day,发生日期,start)<=0 keeps rows on or after the start day, and
			// datediff(day,发生日期,end)>=0 keeps rows on or before the end day. Both ends therefore
			// count as whole days, and the time of day is ignored.
			string sql = "select DPSExpense.编号,DPSExpense.名称,DPSExpense.种类,DPSExpense.收入支出,DPSExpense.金额,部门名称,DPSExpense.发生日期,u1.姓名 as 记录人,u2.姓名 as 审核人,审核,DPSExpense.审核日期,DPSExpense.备注 from ((DPSExpense left join DPSUser u1 on DPSExpense.记录人=u1.用户编号) left join DPSUser u2 on DPSExpense.审核人=u2.用户编号)  left join DPSDepartment on DPSExpense.部门=DPSDepartment.部门编号"
				+ " where datediff(day,发生日期," + Q(dtfsrq1.Value.ToString("yyyy-MM-dd")) + ")<=0 and datediff(day,发生日期," + Q(dtfsrq2.Value.ToString("yyyy-MM-dd")) + ")>=0";
			if (combbm.Text != "" && combbm.Text != "所有") sql += " and 部门名称=" + Q(combbm.Text);
			if (combzl.Text != "" && combzl.Text != "所有") sql += " and 种类=" + Q(combzl.Text);
			// 所有, an empty box or any other text adds no direction filter.
			if (combszlx.Text == "收入" || combszlx.Text == "支出") sql += " and 收入支出=" + Q(combszlx.Text);
			// The fragment may match anywhere in 名称, and a % or _ typed by the user acts as a
			// wildcard.
			if (txtmc.Text.Trim() != "") sql += " and 名称 like " + Q("%" + txtmc.Text.Trim() + "%");
			if (combsh.Text == "已审核") sql += " and 审核=1";
			else if (combsh.Text == "未审核") sql += " and 审核=0";
			((FormExpense)Owner).curselsqlstr = sql + " order by 编号 desc";
			((FormExpense)Owner).loaddatagrid();
			Close();
		}
	}
}
