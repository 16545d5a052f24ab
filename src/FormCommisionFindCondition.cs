/*
 * Condition dialog that builds the commission query and hands it to its owner, which must be a
 * FormCommisionFind. The constructor defaults the date range to the last month and fills the
 * salesperson list. Picking a department refills that list with the department's users, and a user
 * whose position is 员工 stays locked to themselves. The query button writes one SELECT per order
 * table (DPSOrder, DPSSale), joins them with UNION ALL, stores the result in the owner's
 * curselsqlstr, reloads the owner's grid and closes the dialog.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace SOLROTIA
{
	/// <summary>
	/// 业务员提成查询条件
	/// </summary>
	public class FormCommisionFindCondition : System.Windows.Forms.Form
	{
		private System.ComponentModel.Container components = null;
		private Label label3, label4, label5, label6, label7, label8, label9, label10;
		private DateTimePicker dtjdrq1, dtjdrq2;
		public ComboBox combbm;
		private ComboBox combywy, combjzzt;
		public TextBox txtkhbh, txtkhmc;
		private TextBox txtddh, txtddmc;
		private Button cmdkh, cmdfind;

		public FormCommisionFindCondition()
		{
			InitializeComponent();
			dtjdrq1.Value = DateTime.Now.AddMonths(-1);
			dtjdrq2.Value = DateTime.Now;
			foreach (DataRow dr in ClassUser.OwnerUser().Tables["User"].Rows)
				combywy.Items.Add(dr[1].ToString());
			LockUser();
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
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.dtjdrq1 = new System.Windows.Forms.DateTimePicker();
			this.dtjdrq2 = new System.Windows.Forms.DateTimePicker();
			this.combbm = new System.Windows.Forms.ComboBox();
			this.combywy = new System.Windows.Forms.ComboBox();
			this.combjzzt = new System.Windows.Forms.ComboBox();
			this.txtkhbh = new System.Windows.Forms.TextBox();
			this.txtkhmc = new System.Windows.Forms.TextBox();
			this.txtddh = new System.Windows.Forms.TextBox();
			this.txtddmc = new System.Windows.Forms.TextBox();
			this.cmdkh = new System.Windows.Forms.Button();
			this.cmdfind = new System.Windows.Forms.Button();
			this.SuspendLayout();
			this.label3.Location = new System.Drawing.Point(12, 15);
			this.label3.Size = new System.Drawing.Size(70, 20);
			this.label3.Text = "接单日期从";
			this.dtjdrq1.Location = new System.Drawing.Point(88, 12);
			this.dtjdrq1.Name = "dtjdrq1";
			this.dtjdrq1.Size = new System.Drawing.Size(120, 21);
			this.label4.Location = new System.Drawing.Point(216, 15);
			this.label4.Size = new System.Drawing.Size(20, 20);
			this.label4.Text = "到";
			this.dtjdrq2.Location = new System.Drawing.Point(240, 12);
			this.dtjdrq2.Name = "dtjdrq2";
			this.dtjdrq2.Size = new System.Drawing.Size(120, 21);
			this.label5.Location = new System.Drawing.Point(12, 45);
			this.label5.Size = new System.Drawing.Size(70, 20);
			this.label5.Text = "部门";
			this.combbm.Location = new System.Drawing.Point(88, 42);
			this.combbm.Name = "combbm";
			this.combbm.Size = new System.Drawing.Size(120, 20);
			this.combbm.Click += new System.EventHandler(this.combbm_Click);
			this.combbm.Enter += new System.EventHandler(this.combbm_Click);
			this.combbm.TextChanged += new System.EventHandler(this.combbm_TextChanged);
			this.label6.Location = new System.Drawing.Point(216, 45);
			this.label6.Size = new System.Drawing.Size(50, 20);
			this.label6.Text = "业务员";
			this.combywy.Location = new System.Drawing.Point(270, 42);
			this.combywy.Name = "combywy";
			this.combywy.Size = new System.Drawing.Size(90, 20);
			this.label7.Location = new System.Drawing.Point(12, 75);
			this.label7.Size = new System.Drawing.Size(70, 20);
			this.label7.Text = "客户";
			this.txtkhbh.Location = new System.Drawing.Point(88, 72);
			this.txtkhbh.Name = "txtkhbh";
			this.txtkhbh.Size = new System.Drawing.Size(80, 21);
			this.txtkhmc.Location = new System.Drawing.Point(172, 72);
			this.txtkhmc.Name = "txtkhmc";
			this.txtkhmc.Size = new System.Drawing.Size(150, 21);
			this.cmdkh.Location = new System.Drawing.Point(326, 71);
			this.cmdkh.Name = "cmdkh";
			this.cmdkh.Size = new System.Drawing.Size(34, 23);
			this.cmdkh.Text = "...";
			this.cmdkh.Click += new System.EventHandler(this.cmdkh_Click);
			this.label8.Location = new System.Drawing.Point(12, 105);
			this.label8.Size = new System.Drawing.Size(70, 20);
			this.label8.Text = "订单号";
			this.txtddh.Location = new System.Drawing.Point(88, 102);
			this.txtddh.Name = "txtddh";
			this.txtddh.Size = new System.Drawing.Size(80, 21);
			this.txtddh.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtddh_KeyPress);
			this.txtddmc.Location = new System.Drawing.Point(240, 102);
			this.txtddmc.Name = "txtddmc";
			this.txtddmc.Size = new System.Drawing.Size(120, 21);
			this.label9.Location = new System.Drawing.Point(176, 105);
			this.label9.Size = new System.Drawing.Size(60, 20);
			this.label9.Text = "订单名称";
			this.label10.Location = new System.Drawing.Point(12, 135);
			this.label10.Size = new System.Drawing.Size(70, 20);
			this.label10.Text = "结账状态";
			this.combjzzt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.combjzzt.Items.AddRange(new object[] { "所有", "未结清", "已结清" });
			this.combjzzt.Location = new System.Drawing.Point(88, 132);
			this.combjzzt.Name = "combjzzt";
			this.combjzzt.Size = new System.Drawing.Size(80, 20);
			this.cmdfind.Location = new System.Drawing.Point(285, 131);
			this.cmdfind.Name = "cmdfind";
			this.cmdfind.Size = new System.Drawing.Size(75, 24);
			this.cmdfind.Text = "查询";
			this.cmdfind.Click += new System.EventHandler(this.cmdfind_Click);
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(374, 168);
			this.Controls.AddRange(new Control[] { this.label3, this.dtjdrq1, this.label4, this.dtjdrq2, this.label5, this.combbm, this.label6, this.combywy,
				this.label7, this.txtkhbh, this.txtkhmc, this.cmdkh, this.label8, this.txtddh, this.label9, this.txtddmc, this.label10, this.combjzzt, this.cmdfind });
			this.MaximizeBox = false;
			this.Name = "FormCommisionFindCondition";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "业务员提成查询条件";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		private void LockUser()
		{
			if (Server.CurZw == "员工")
			{
				combywy.Text = Server.CurUserName;
				combywy.Tag = Server.CurUserId;
				combywy.Enabled = false;
			}
		}

		private void combbm_Click(object sender, EventArgs e)
		{
			if (this.OwnedForms.Length == 0)
			{
				FormList fm = new FormList("select * from DPSDepartment where 部门编号 in (" + ClassDep.OwnerDep(Server.CurDepNo) + ")", "部门编号", "部门名称", "上级部门编号", combbm.PointToScreen(new Point(0, 20)), "FormCommisionStatFind");
				fm.Owner = this;
				fm.Show();
			}
		}

		private void combbm_TextChanged(object sender, EventArgs e)
		{
			// Tag becomes the department number, or null when the text matches no department; only
			// a non-null Tag triggers the refill.
			combbm.Tag = ClassDep.DepNo(combbm.Text);
			if (combbm.Tag != null)
			{
				combywy.Items.Clear();
				combywy.Text = "";
				foreach (DataRow dr in ClassUser.OwnerUser(combbm.Tag.ToString()).Tables["User"].Rows)
					combywy.Items.Add(dr[1].ToString());
			}
			// This runs after the refill because the refill blanks combywy.Text; without it a 员工
			// user would lose their own name and Tag.
			LockUser();
		}

		private void cmdkh_Click(object sender, EventArgs e)
		{
			FormCustomer f = new FormCustomer("FormCommisionStatFind");
			f.Owner = this;
			f.Show();
		}

		private void txtddh_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Typed keys other than digits and backspace are swallowed, so the order number box
			// holds digits for long.Parse below.
			if (!char.IsDigit(e.KeyChar) && e.KeyChar != '\b') e.Handled = true;
		}

		private static string Q(string value)
		{
			// Trims the value, doubles single quotes and wraps it in quotes; for example, O'Neil
			// becomes 'O''Neil'.
			return "'" + value.Trim().Replace("'", "''") + "'";
		}

		/// <summary>
		/// 两种订单各一段，以 UNION ALL 相连；条件值都转成文字常量写入（curselsqlstr 由查询窗体直接执行）
		/// </summary>
		private void cmdfind_Click(object sender, EventArgs e)
		{
			string sql = "";
			foreach (string t in new string[] { "Order", "Sale" })
			{
				string tb = "DPS" + t;
				// datediff(day,接单日期,d1)<=0 keeps orders on or after d1, and
				// datediff(day,接单日期,d2)>=0 keeps those on or before d2. Both ends compare whole
				// days, so both dates are included.
				string w = " where datediff(day,接单日期," + Q(dtjdrq1.Value.ToString("yyyy-MM-dd")) + ")<=0 and datediff(day,接单日期," + Q(dtjdrq2.Value.ToString("yyyy-MM-dd")) + ")>=0";
				if (combbm.Text != "" && combbm.Text != "所有") w += " and " + tb + ".部门=" + ClassDep.DepNo(combbm.Text);
				if (combywy.Text != "" && combywy.Text != "所有") w += " and " + tb + ".业务员=" + Q(ClassUser.UserId(combywy.Text));
				if (txtkhbh.Text.Trim() != "") w += " and 客户=" + Q(txtkhbh.Text);
				if (txtkhmc.Text.Trim() != "") w += " and 客户名称 like " + Q("%" + txtkhmc.Text.Trim() + "%");
				if (txtddh.Text.Trim() != "") w += " and " + tb + ".订单号=" + long.Parse(txtddh.Text.Trim());
				if (txtddmc.Text.Trim() != "") w += " and 订单名称 like " + Q("%" + txtddmc.Text.Trim() + "%");
				// This filter matches the 结账状态 column below: an order counts as settled when any
				// of its Pay rows has 已结清=1.
				if (combjzzt.Text == "已结清") w += " and " + tb + ".订单号 in (select 订单号 from " + tb + "Pay where 已结清=1)";
				else if (combjzzt.Text == "未结清") w += " and " + tb + ".订单号 not in (select 订单号 from " + tb + "Pay where 已结清=1)";
				// Both parts select the same columns in the same order so that UNION ALL lines
				// them up; the literal 订单类型 tells production orders from sales orders.
				sql += (sql == "" ? "" : " UNION ALL ") + "select '" + (t == "Order" ? "生产订单" : "销售订单") + "' as 订单类型," + tb + ".订单号,客户名称,u1.姓名 as 业务员,部门名称,订单名称,接单日期,报价总价,"
					+ "isnull((select sum(实结金额) from " + tb + "Pay p1 where p1.订单号=" + tb + ".订单号),0) as 已结金额,"
					+ "isnull((select top 1 '已结清' from " + tb + "Pay p2 where p2.订单号=" + tb + ".订单号 and 已结清=1),'未结清') as 结账状态,"
					+ "应计提成,扣款,实际提成,u2.姓名 as 提成修改人 from " + tb + " left join DPSCustomer on 客户=客户编号 left join DPSDepartment on " + tb + ".部门=部门编号"
					+ " left join DPSUser u1 on " + tb + ".业务员=u1.用户编号 left join DPSUser u2 on " + tb + ".提成修改人=u2.用户编号" + w;
			}
			((FormCommisionFind)Owner).curselsqlstr = sql;
			((FormCommisionFind)Owner).loaddatagrid();
			Close();
		}
	}
}
