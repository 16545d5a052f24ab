using System;
using System.Data;
using System.Windows.Forms;

namespace SOLROTIA
{
	/// <summary>
	/// 新开发票：同一客户的多张订单开一张发票，由客户欠款查询、订单收款查询在 Show 之后填入 listView1
	/// </summary>
	public class FormInvoiceAdd : System.Windows.Forms.Form
	{
		private System.ComponentModel.Container components = null;
		private DBFactory dbf = new DBFactory();
		private DBConnect dbc;
		public ListView listView1;
		public float qiankuan = 0;
		public string curgdid = "";
		private Label labelkh, label1, label2, label3, label4, label5, label6;
		private TextBox txtfph, txtje, txtkpr, txtbz;
		private ComboBox combpjlx;
		private DateTimePicker dtkprq;
		private Button cmdbc;

		public FormInvoiceAdd()
		{
			InitializeComponent();
			dbc = dbf.CreatConnect();
			txtkpr.Text = Server.CurUserName;
			cmdbc.Enabled = ClassGrant.新开发票;
			// The handler removes itself on its first run, so the customer and amount are filled
			// in once, after the opener has populated the form.
			Application.Idle += new EventHandler(this.FormInvoiceAdd_Idle);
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
			this.listView1 = new System.Windows.Forms.ListView();
			this.labelkh = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.txtfph = new System.Windows.Forms.TextBox();
			this.txtje = new System.Windows.Forms.TextBox();
			this.txtkpr = new System.Windows.Forms.TextBox();
			this.txtbz = new System.Windows.Forms.TextBox();
			this.combpjlx = new System.Windows.Forms.ComboBox();
			this.dtkprq = new System.Windows.Forms.DateTimePicker();
			this.cmdbc = new System.Windows.Forms.Button();
			this.SuspendLayout();
			this.listView1.View = System.Windows.Forms.View.Details;
			this.listView1.FullRowSelect = true;
			this.listView1.GridLines = true;
			this.listView1.LabelEdit = false;
			foreach (string c in new string[] { "订单类型", "订单号", "订单名称", "客户名称", "分配金额" })
				this.listView1.Columns.Add(c, 100);
			this.listView1.Location = new System.Drawing.Point(12, 36);
			this.listView1.Name = "listView1";
			this.listView1.Size = new System.Drawing.Size(520, 180);
			this.labelkh.Location = new System.Drawing.Point(12, 10);
			this.labelkh.Name = "labelkh";
			this.labelkh.Size = new System.Drawing.Size(520, 20);
			this.label1.Location = new System.Drawing.Point(12, 230);
			this.label1.Size = new System.Drawing.Size(56, 20);
			this.label1.Text = "发票号";
			this.txtfph.Location = new System.Drawing.Point(72, 227);
			this.txtfph.MaxLength = 50;
			this.txtfph.Name = "txtfph";
			this.txtfph.Size = new System.Drawing.Size(110, 21);
			this.label2.Location = new System.Drawing.Point(192, 230);
			this.label2.Size = new System.Drawing.Size(56, 20);
			this.label2.Text = "票据类型";
			this.combpjlx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.combpjlx.Items.AddRange(new object[] { "普通发票", "增值发票" });
			this.combpjlx.SelectedIndex = 0;
			this.combpjlx.Location = new System.Drawing.Point(252, 227);
			this.combpjlx.Name = "combpjlx";
			this.combpjlx.Size = new System.Drawing.Size(90, 20);
			this.label3.Location = new System.Drawing.Point(352, 230);
			this.label3.Size = new System.Drawing.Size(56, 20);
			this.label3.Text = "发票金额";
			this.txtje.Location = new System.Drawing.Point(412, 227);
			this.txtje.Name = "txtje";
			this.txtje.Size = new System.Drawing.Size(120, 21);
			this.label4.Location = new System.Drawing.Point(12, 260);
			this.label4.Size = new System.Drawing.Size(56, 20);
			this.label4.Text = "开票日期";
			this.dtkprq.Location = new System.Drawing.Point(72, 257);
			this.dtkprq.Name = "dtkprq";
			this.dtkprq.Size = new System.Drawing.Size(110, 21);
			this.label5.Location = new System.Drawing.Point(192, 260);
			this.label5.Size = new System.Drawing.Size(56, 20);
			this.label5.Text = "开票人";
			this.txtkpr.Location = new System.Drawing.Point(252, 257);
			this.txtkpr.Name = "txtkpr";
			this.txtkpr.ReadOnly = true;
			this.txtkpr.Size = new System.Drawing.Size(90, 21);
			this.label6.Location = new System.Drawing.Point(352, 260);
			this.label6.Size = new System.Drawing.Size(56, 20);
			this.label6.Text = "备注";
			this.txtbz.Location = new System.Drawing.Point(412, 257);
			this.txtbz.MaxLength = 500;
			this.txtbz.Name = "txtbz";
			this.txtbz.Size = new System.Drawing.Size(120, 21);
			this.cmdbc.Location = new System.Drawing.Point(459, 290);
			this.cmdbc.Name = "cmdbc";
			this.cmdbc.Size = new System.Drawing.Size(73, 24);
			this.cmdbc.Text = "保存";
			this.cmdbc.Click += new System.EventHandler(this.cmdbc_Click);
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(544, 326);
			this.Controls.AddRange(new Control[] { this.labelkh, this.listView1, this.label1, this.txtfph, this.label2, this.combpjlx, this.label3, this.txtje,
				this.label4, this.dtkprq, this.label5, this.txtkpr, this.label6, this.txtbz, this.cmdbc });
			this.MaximizeBox = false;
			this.Name = "FormInvoiceAdd";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "新开发票";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		/// <summary>
		/// 打开者在 Show 之后才填入订单，所以等它做完（消息循环空闲时）再显示客户和金额
		/// </summary>
		private void FormInvoiceAdd_Idle(object sender, EventArgs e)
		{
			// Idle fires on every idle pass. Removing the handler first stops later passes from
			// overwriting the amount the user types.
			Application.Idle -= new EventHandler(this.FormInvoiceAdd_Idle);
			labelkh.Text = "客户：" + ClassCustomer.CustomerName(curgdid);
			// F2 keeps two decimals, e.g. 1234.5 shows as "1234.50".
			txtje.Text = qiankuan.ToString("F2");
		}

		private void cmdbc_Click(object sender, EventArgs e)
		{
			decimal je;
			if (txtfph.Text.Trim() == "" || !decimal.TryParse(txtje.Text.Trim(), out je))
			{
				MessageBox.Show("发票号不能为空，发票金额必须填写数字！");
				return;
			}
			DataSet ds = new DataSet();
			// This uses the same trimmed invoice number as the insert, so " A1" and "A1" count as
			// duplicates.
			dbc.FillDataset("select 发票号 from DPSInvoice where 发票号=@p0", "fp", ds, txtfph.Text.Trim());
			if (ds.Tables["fp"].Rows.Count > 0)
			{
				MessageBox.Show("发票号已经存在！");
				return;
			}
			try
			{
				string t = "insert into DPSInvoice(发票号,客户编号,票据类型,金额,开票日期,开票人,备注) values (@p0,@p1,@p2,@p3,@p4,@p5,@p6)";
				dbc.InsertBySql(t, txtfph.Text.Trim(), curgdid, combpjlx.Text, je, dtkprq.Value.Date, Server.CurUserId, txtbz.Text);
				// Each list row becomes one DPSInvoiceOrder row. Column 1 is the order number,
				// column 0 the order type and column 4 the allocated amount. decimal.Parse throws
				// on a non-numeric amount, and the catch below handles it.
				foreach (ListViewItem item in listView1.Items)
					dbc.InsertBySql("insert into DPSInvoiceOrder(发票号,订单号,订单类型,分配金额) values (@p0,@p1,@p2,@p3)", txtfph.Text.Trim(), item.SubItems[1].Text, item.SubItems[0].Text, decimal.Parse(item.SubItems[4].Text));
				Aqsj.aqsj("发票管理", "添加", t);
				MessageBox.Show("发票已开");
				// Only these two opener types are refreshed. Any other owner is left as is.
				if (Owner is FormUnPayFind) ((FormUnPayFind)Owner).loaddatagrid();
				else if (Owner is FormOrderPayFind) ((FormOrderPayFind)Owner).loaddatagrid();
				this.Close();
			}
			catch (Exception err)
			{
				MessageBox.Show("数据输入错误,请检查数据格式是否正确：" + err.Message, "错误");
			}
		}
	}
}
