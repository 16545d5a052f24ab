/*
 * Runs the sales and finance windows through their handlers after the constructor logs in as
 * admin. These cover sale entry and search, approval, receipts, account payments, batch receipts,
 * invoices, commission, stock issue, expenses, cash flow and summary queries. Helpers create a
 * uniquely keyed customer and a two-line sale, select grid rows as a click would, open the unpaid
 * query for one customer, and read balances and settlement from the database. xUnit builds a new
 * instance for each test, so each test gets a fresh login. Forms registered with Own are released
 * with their owned forms in Dispose.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SOLROTIA;
using Xunit;

namespace DPS.Tests
{
	public class SaleTests : IDisposable
	{
		// 做过别的窗体 Owner 的窗体，测完连同其所属窗体一起释放（免得终结器在已释放的图标上重排工具栏）
		readonly List<Form> owners = new List<Form>();

		T Own<T>(T form) where T : Form
		{
			owners.Add(form);
			return form;
		}

		/// <summary>
		/// Owned forms are disposed before their owner.
		/// </summary>
		public void Dispose()
		{
			foreach (Form owner in owners)
			{
				foreach (Form f in owner.OwnedForms) f.Dispose();
				owner.Dispose();
			}
		}

		/// <summary>
		/// Logs in as admin with an empty password. The commission test expects 提成修改人 0001 to be
		/// recorded under this login.
		/// </summary>
		public SaleTests()
		{
			Login login = new Login { Owner = new Mdi() };
			Ui.Get<TextBox>(login, "textBox_user").Text = "admin";
			Ui.Get<TextBox>(login, "textBox_password").Text = "";
			Ui.Click(login, "button_ok_Click");
		}

		static string Unique(string prefix)
		{
			// Keys depend only on the clock, so two calls in different ticks give different ids.
			return prefix + DateTime.Now.Ticks % 100000000;
		}

		static string NewCustomer(string discount)
		{
			// The discount value passed in is stored as is. With 10 the prices stay unchanged, and
			// with 8 marked lines drop to 80%, as the discount test shows.
			string id = Unique("K");
			Ui.Exec("insert into DPSCustomer(客户编号,客户名称,生日,记录日期,客户折扣,还款期) values (@p0,@p0,'1900-1-1',getdate(),@p1,0)", id, discount);
			return id;
		}

		// 在新开销售订单窗体里开一张两行材料的订单，返回订单号
		static string NewSale(string customer, string price1, string qty1, string price2, string qty2, string stuff1 = "")
		{
			FormSaleAdd add = new FormSaleAdd();
			Ui.Get<TextBox>(add, "txtkhbh").Text = customer;
			Ui.Get<ComboBox>(add, "txtbh1").Text = stuff1;
			Ui.Get<ComboBox>(add, "combcpmc1").Text = "纸";
			Ui.Get<TextBox>(add, "txtdj1").Text = price1;
			Ui.Get<TextBox>(add, "txtsl1").Text = qty1;
			Ui.Get<ComboBox>(add, "combcpmc2").Text = "墨";
			Ui.Get<TextBox>(add, "txtdj2").Text = price2;
			Ui.Get<TextBox>(add, "txtsl2").Text = qty2;
			// Contains is used because saving can show more than this one message.
			Assert.Contains("该工作完成", Ui.Click(add, "cmdbc_Click"));
			// curgdid holds the order number the form assigned on saving.
			return Ui.Get<string>(add, "curgdid");
		}

		// 列表窗体建好句柄（不显示），选中第 0 列为 key 的各行，并对第一行如单击般处理
		static void Select(Form form, int keyCol, params string[] keys) => Select(form, null, keyCol, keys);

		// 同上，只选第 0 列为 type 的行（欠款查询里生产订单与销售订单的单号可能相同）
		static void Select(Form form, string type, int keyCol, params string[] keys)
		{
			// Creating the handles without showing the form materialises the grid rows, so they
			// can be read and selected.
			form.CreateControl();
			DataGridView grid = Ui.Get<DataGridView>(form, "dataGridView1");
			grid.CreateControl();
			grid.ClearSelection();
			List<DataGridViewRow> rows = grid.Rows.Cast<DataGridViewRow>().Where(r => keys.Contains(r.Cells[keyCol].Value.ToString()) && (type == null || r.Cells[0].Value.ToString() == type)).ToList();
			// Each key must match exactly one row. The check fails on a missing key and on a
			// duplicate.
			Assert.Equal(keys.Length, rows.Count);
			grid.CurrentCell = rows[0].Cells[0];
			foreach (DataGridViewRow r in rows) r.Selected = true;
			// Selecting in code raises no CellClick, so the handler is invoked by hand when the
			// form has one. That handler sets button states such as toolStripButtonPay.
			MethodInfo click = form.GetType().GetMethod("dataGridView1_CellClick", BindingFlags.NonPublic | BindingFlags.Instance);
			if (click != null) click.Invoke(form, new object[] { grid, new DataGridViewCellEventArgs(0, rows[0].Index) });
		}

		// 客户欠款查询，按客户查
		FormUnPayFind UnPay(string customer)
		{
			// An empty customer id lists every customer's debts.
			FormUnPayFind find = Own(new FormUnPayFind());
			FormUnPayFindCondition cond = new FormUnPayFindCondition { Owner = find };
			Ui.Click(cond, "FormUnPayFindCondition_Load");
			cond.txtkhbh.Text = customer;
			Ui.Click(cond, "cmdfind_Click");
			return find;
		}

		static DataTable UnPayRows(FormUnPayFind find)
		{
			return Ui.Get<DataSet>(find, "dataset").Tables["DataSet1_VDPSCustomerUnPay"];
		}

		static decimal Balance(string customer)
		{
			// 增加金额 rows add and every other operation subtracts. For example, 100 added and 60
			// paid from the account gives 40. No rows gives 0.
			return (decimal)Ui.Query("select isnull(sum(case 操作 when '增加金额' then 金额 else 0-金额 end),0) from DPSCustomerAccount where 客户编号=@p0", customer).Rows[0][0];
		}

		static bool IsPaid(string id)
		{
			return Ui.Query("select * from DPSSalePay where 已结清=1 and 订单号=@p0", id).Rows.Count > 0;
		}

		[Fact]
		public void SaleWithTwoLinesShowsItsTotalInSaleFind()
		{
			// The total is 12.5×2 + 3×4 = 37.
			string id = NewSale(NewCustomer("10"), "12.5", "2", "3", "4");
			Assert.Equal(2, Ui.Query("select * from DPSSaleDetail where 订单号=@p0", id).Rows.Count);
			FormSaleFind find = Own(new FormSaleFind());
			Ui.Click(find, "FormSaleFind_Load");
			Select(find, 0, id);
			Assert.Equal(37m, (decimal)Ui.Get<DataGridView>(find, "dataGridView1").CurrentRow.Cells["报价总价"].Value);
			Assert.True(Ui.Get<ToolStripButton>(find, "toolStripButtonPay").Enabled);
			// ClassGrant is static and shared, so the permission is restored in finally even if
			// the assertion fails.
			ClassGrant.销售订单收款添加 = false;
			try
			{
				Select(find, 0, id);
				Assert.False(Ui.Get<ToolStripButton>(find, "toolStripButtonPay").Enabled);
			}
			finally
			{
				ClassGrant.销售订单收款添加 = true;
			}
		}

		[Fact]
		public void SaleIsSavedUnderTheSalesmanOfItsCustomer()
		{
			string user = Unique("U"), customer = NewCustomer("10");
			Ui.Exec("insert into DPSUser(用户编号,姓名,密码,部门,职务,在职状态,出生日期,合同开始,合同结束,入职日期,离职日期) values(@p0,@p0,'',1,'业务员','在职','1900-1-1','1900-1-1','1900-1-1','1900-1-1','1900-1-1')", user);
			Ui.Exec("update DPSCustomer set 业务员=@p0 where 客户编号=@p1", user, customer);
			string id = NewSale(customer, "1", "1", "0", "0");
			Assert.Equal(user, Ui.Query("select 业务员 from DPSSale where 订单号=@p0", id).Rows[0][0]);
		}

		[Fact]
		public void CustomerDiscountOnlyLowersMarkedLines()
		{
			FormSaleAdd add = new FormSaleAdd();
			Ui.Get<TextBox>(add, "txtkhbh").Text = NewCustomer("8");
			// A customer with discount 8 turns the name box yellow.
			Assert.Equal("Yellow", Ui.Get<TextBox>(add, "txtkhmc").BackColor.Name);
			Ui.Get<TextBox>(add, "txtdj1").Text = "10";
			Ui.Get<TextBox>(add, "txtsl1").Text = "10";
			Ui.Get<CheckBox>(add, "ckbdz1").Checked = true;
			Ui.Get<TextBox>(add, "txtdj2").Text = "5";
			Ui.Get<TextBox>(add, "txtsl2").Text = "2";
			Ui.Click(add, "cmdbc_Click");
			DataRow sale = Ui.Query("select 报价总价,订单总价 from DPSSale where 订单号=@p0", Ui.Get<string>(add, "curgdid")).Rows[0];
			Assert.Equal(90m, sale["报价总价"]);
			Assert.Equal(110m, sale["订单总价"]);
		}

		[Fact]
		public void SaleApprovedInItsFormCannotBeEditedFromSaleFind()
		{
			string id = NewSale(NewCustomer("10"), "1", "1", "0", "0");
			// cmdsh on the window opened by order number approves the sale.
			Assert.Equal(new[] { "修改完成！" }, Ui.Click(new FormSaleAdd(id), "cmdsh_Click"));
			Assert.True((bool)Ui.Query("select 是否审核 from DPSSale where 订单号=@p0", id).Rows[0][0]);
			FormSaleFind find = Own(new FormSaleFind());
			Ui.Click(find, "FormSaleFind_Load");
			Select(find, 0, id);
			Assert.Equal(new[] { "订单已经通过审核，无法修改！如果想修改，请反审核！" }, Ui.Click(find, "toolStripButtonEdit_Click"));
			// An approved sale can still be delivered, and the delivery window receives its order
			// number.
			Assert.Empty(Ui.Click(find, "toolStripButtonDeliver_Click"));
			Assert.Equal(id, find.OwnedForms.OfType<FormDeliverAdd>().Single().txtddh.Text);
		}

		[Fact]
		public void ReceiptInFullClearsTheDebtUnPayFindShows()
		{
			string customer = NewCustomer("10");
			string id = NewSale(customer, "20", "3", "0", "0");
			FormUnPayFind find = UnPay(customer);
			// The debt is 20×3 = 60.
			Assert.Equal(60m, UnPayRows(find).Rows.Cast<DataRow>().Single()["欠款"]);
			Ui.Click(find, "打印_Click");
			// The detail table lists the order once for each of its two lines.
			Assert.Equal(new[] { id, id }, Ui.Get<DataSet>(find, "dataset").Tables["DataSet1_VDPSCustomerUnPayDetail"].Rows.Cast<DataRow>().Select(r => r["订单号"].ToString()));
			FormSalePayAdd pay = new FormSalePayAdd(id, "FormUnPayFind") { Owner = find };
			Ui.Click(pay, "FormSalePayAdd_Load");
			// The receipt window prefills the full debt of 60.
			Assert.Equal("60", Ui.Get<TextBox>(pay, "txtsjje").Text);
			Ui.Get<ComboBox>(pay, "combfkfs").Text = "现金";
			Ui.Get<CheckBox>(pay, "ckbyjq").Checked = true;
			Assert.Equal(new[] { "该添加完成" }, Ui.Click(pay, "cmdbc_Click"));
			Assert.Empty(UnPayRows(find).Rows);
			Assert.True(IsPaid(id));
		}

		[Theory]
		[InlineData("150", "余额不足：客户账户当前余额为100", 100)]
		[InlineData("60", "该添加完成", 40)]
		public void PaymentFromCustomerAccountNeedsTheBalance(string amount, string message, int balanceAfter)
		{
			string customer = NewCustomer("10");
			Ui.Exec("insert into DPSCustomerAccount(客户编号,操作,金额,记录人,记录日期) values (@p0,'增加金额',100,'0001',getdate())", customer);
			string id = NewSale(customer, "200", "1", "0", "0");
			FormSaleFind find = Own(new FormSaleFind());
			Ui.Click(find, "FormSaleFind_Load");
			FormSalePayAdd pay = new FormSalePayAdd(id, "FormSaleFind") { Owner = find };
			Ui.Click(pay, "FormSalePayAdd_Load");
			Ui.Get<TextBox>(pay, "txtsjje").Text = amount;
			Ui.Get<ComboBox>(pay, "combfkfs").Text = "客户账户";
			Assert.Equal(new[] { message }, Ui.Click(pay, "cmdbc_Click"));
			Assert.Equal(balanceAfter, Balance(customer));
			Assert.Equal(100 - balanceAfter, (int)(decimal)Ui.Query("select isnull(sum(实结金额),0) from DPSSalePay where 订单号=@p0", id).Rows[0][0]);
		}

		[Fact]
		public void CommissionIsComputedFromTheLinesAndSaved()
		{
			string id = NewSale(NewCustomer("10"), "12.5", "2", "3", "4");
			// The commission rate option is global, so finally sets it back to 0.
			Ui.Exec("update DPSOption set 值='10' where 项目='业务员提成比例'");
			try
			{
				FormSaleCommission form = new FormSaleCommission(id, "FormSaleFind");
				Ui.Click(form, "button1_Click");
				// 10% of the 37 total gives 3.7000.
				Assert.Equal("3.7000", Ui.Get<TextBox>(form, "txtyjtc").Text);
				Ui.Get<TextBox>(form, "txtkk").Text = "x";
				Assert.Equal(new[] { "不能为空，必须填写数字！" }, Ui.Click(form, "cmdbc_Click"));
				Ui.Get<TextBox>(form, "txtkk").Text = "0.7";
				Ui.Get<TextBox>(form, "txtsjtc").Text = "3";
				FormSaleFind find = Own(new FormSaleFind());
				Ui.Click(find, "FormSaleFind_Load");
				// Owner is set before the successful save only. The refused save above ran without
				// an owner.
				form.Owner = find;
				Assert.Equal(new[] { "提成修改成功" }, Ui.Click(form, "cmdbc_Click"));
			}
			finally { Ui.Exec("update DPSOption set 值='0' where 项目='业务员提成比例'"); }
			DataRow sale = Ui.Query("select 应计提成,扣款,实际提成,提成修改人 from DPSSale where 订单号=@p0", id).Rows[0];
			// 3.70 due minus 0.70 deducted gives the 3.00 actual commission.
			Assert.Equal(new object[] { 3.70m, 0.70m, 3.00m, "0001" }, sale.ItemArray);
		}

		static FormSaleDepotOut DepotOut(string id, Form owner)
		{
			FormSaleDepotOut f = new FormSaleDepotOut(id) { Owner = owner };
			// Issues from 原料仓库, the warehouse the stock was received into.
			Ui.Get<ComboBox>(f, "combck").Text = "原料仓库";
			return f;
		}

		[Fact]
		public void ApprovedSaleIssuesItsMaterialsOnlyFromEnoughStock()
		{
			Ui.Exec("insert into DPSStuff(材料名称,单价,允许打折) values (@p0,5,0)", Unique("纸"));
			string stuff = Ui.Query("select max(材料编号) from DPSStuff").Rows[0][0].ToString();
			Ui.Exec("insert into DPSDepotIn(材料编号,数量,单价,原因,发生日期,仓库) values (@p0,5,4,'采购入库',getdate(),'原料仓库')", stuff);
			string customer = NewCustomer("10");
			// Stock is 5 at a cost of 4. The small sale needs 3 and the big one needs 9.
			string small = NewSale(customer, "5", "3", "0", "0", stuff), big = NewSale(customer, "5", "9", "0", "0", stuff);
			FormSaleFind find = Own(new FormSaleFind());
			Ui.Click(find, "FormSaleFind_Load");
			Select(find, 0, big);
			Assert.Equal(new[] { "订单没有通过审核，无法出库！" }, Ui.Click(find, "toolStripButtonDepotOut_Click"));
			Ui.Exec("update DPSSale set 是否审核=1 where 订单号 in (@p0,@p1)", small, big);
			// The expected text loses its first character and each actual message is cut at its
			// first '：', so only the part after the material name is compared.
			Assert.Equal(new[] { "纸：仓库中没有足够数量的材料，无法出库！" }.Select(s => s.Substring(1)), Ui.Click(DepotOut(big, find), "cmdck_Click").Select(s => s.Substring(s.IndexOf('：'))));
			// ClassDepot.SaleDepotOut is expected to answer true for the refused big order and
			// false for the small one.
			Assert.True(ClassDepot.SaleDepotOut(big));
			Assert.Equal(new[] { "该订单已经出库！" }, Ui.Click(DepotOut(small, find), "cmdck_Click"));
			Assert.False(ClassDepot.SaleDepotOut(small));
			// 5 − 3 leaves 2 in stock, and the issue row is priced at the intake cost of 4, not
			// the sale price of 5.
			Assert.Equal(2m, Ui.Query("select sum(数量) from VDPSStuffPrice where 材料编号=@p0", stuff).Rows[0][0]);
			Assert.Equal(4m, Ui.Query("select 单价 from DPSDepotOut where 订单号=@p0", small).Rows[0][0]);
		}

		[Fact]
		public void PayAddManyPaysTwoOrdersOfOneCustomer()
		{
			string customer = NewCustomer("10");
			string a = NewSale(customer, "10", "1", "0", "0"), b = NewSale(customer, "30", "1", "0", "0");
			FormUnPayFind find = UnPay(customer);
			// Column 1 holds the order number, and both orders of the customer are selected.
			Select(find, 1, a, b);
			Ui.Click(find, "toolStripButton1_Click");
			FormPayAddMany many = find.OwnedForms.OfType<FormPayAddMany>().Single();
			// qiankuan is the summed debt, 10 + 30 = 40.
			Assert.Equal(40f, many.qiankuan);
			Ui.Get<ComboBox>(many, "combfkfs").Text = "现金";
			Assert.Equal(new[] { "该添加完成" }, Ui.Click(many, "cmdbc_Click"));
			Assert.True(IsPaid(a) && IsPaid(b));
			Assert.Empty(UnPayRows(find).Rows);
		}

		[Theory]
		[InlineData("25", "10.00 True|15.00 False")]
		[InlineData("5", "5.00 False|0.00 False")]
		public void PayAddManySpreadsTheAmountInListOrder(string amount, string spread)
		{
			// With debts of 10 and 30, an amount of 25 fills the first debt and marks it True,
			// then gives 15 to the second. An amount of 5 puts 5 on the first and 0 on the second,
			// both False. Columns 7 and 8 start as "0" and "True" and are overwritten.
			FormPayAddMany many = new FormPayAddMany();
			foreach (string debt in new[] { "10", "30" })
				many.listView1.Items.Add(new ListViewItem(new[] { "销售订单", "0", "", "客户", "", debt, debt, "0", "True", "" }));
			Ui.Get<TextBox>(many, "txtsjje").Text = amount;
			Ui.Click(many, "cmdfp_Click");
			Assert.Equal(spread, string.Join("|", many.listView1.Items.Cast<ListViewItem>().Select(i => i.SubItems[7].Text + " " + i.SubItems[8].Text)));
		}

		[Fact]
		public void PayAddManyRefusesOrdersOfTwoCustomers()
		{
			FormPayAddMany many = new FormPayAddMany();
			foreach (string name in new[] { "甲", "乙" })
				many.listView1.Items.Add(new ListViewItem(new[] { "销售订单", "0", "", name, "", "10", "10", "0", "True", "" }));
			// Items with different customers in column 3 are refused before anything is saved.
			Assert.Equal(new[] { "多个客户的订单无法同时收款，批量收款必须是针对同一客户的多个订单！" }, Ui.Click(many, "cmdbc_Click"));
		}

		[Fact]
		public void InvoiceOverTwoOrdersShowsInUnPayFindAndInvoiceList()
		{
			string customer = NewCustomer("10");
			string a = NewSale(customer, "10", "1", "0", "0"), b = NewSale(customer, "30", "1", "0", "0");
			FormUnPayFind find = UnPay(customer);
			Select(find, 1, a, b);
			Ui.Click(find, "toolStripButtonInvoice_Click");
			FormInvoiceAdd add = find.OwnedForms.OfType<FormInvoiceAdd>().Single();
			string fph = Unique("FP");
			Ui.Get<TextBox>(add, "txtje").Text = "40";
			// The first save, without an invoice number, is refused.
			Assert.Equal(new[] { "发票号不能为空，发票金额必须填写数字！" }, Ui.Click(add, "cmdbc_Click"));
			Ui.Get<TextBox>(add, "txtfph").Text = fph;
			Assert.Equal(new[] { "发票已开" }, Ui.Click(add, "cmdbc_Click"));
			// Every unpaid row of the customer now carries the invoice number.
			Assert.All(UnPayRows(find).Rows.Cast<DataRow>(), r => Assert.Equal(fph, r["发票号"]));
			FormInvoiceAdd again = new FormInvoiceAdd { Owner = find };
			Ui.Get<TextBox>(again, "txtfph").Text = fph;
			Ui.Get<TextBox>(again, "txtje").Text = "1";
			// Reusing the same number is refused.
			Assert.Equal(new[] { "发票号已经存在！" }, Ui.Click(again, "cmdbc_Click"));
			FormInvoice list = new FormInvoice();
			Ui.Get<TextBox>(list, "txtfind").Text = fph;
			Ui.Click(list, "toolStripButtonFind_Click");
			Assert.Equal(40m, Ui.Get<DataSet>(list, "dataset").Tables["zdsb"].Rows.Cast<DataRow>().Single()["金额"]);
			// The 40 is split across the two orders as 10 and 30.
			Assert.Equal(new[] { 10m, 30m }, Ui.Get<DataSet>(list, "dataset").Tables["detail"].Rows.Cast<DataRow>().Select(r => (decimal)r["分配金额"]).OrderBy(x => x));

			string other = NewSale(NewCustomer("10"), "5", "1", "0", "0"), c = NewSale(customer, "7", "1", "0", "0");
			// The list for all customers is used so that orders of two customers can be selected
			// together.
			FormUnPayFind all = UnPay("");
			// Only 销售订单 rows are matched, because a production order can share an order number
			// with a sale.
			Select(all, "销售订单", 1, c, other);
			Assert.Equal(new[] { "多个客户的订单无法同时开发票，开发票必须是针对同一客户的多个订单！" }, Ui.Click(all, "toolStripButtonInvoice_Click"));
			FormInvoiceAdd mixed = all.OwnedForms.OfType<FormInvoiceAdd>().Single();
			// The refused invoice window still opens, with a single order whose column 4 equals
			// its qiankuan.
			Assert.Equal(mixed.qiankuan, float.Parse(mixed.listView1.Items.Cast<ListViewItem>().Single().SubItems[4].Text));
		}

		// 在收支管理里添加一笔收支，返回编号
		static string NewExpense(FormExpense expense, string name, string kind, string amount)
		{
			// Saves one entry under department 总部 and returns the highest id with that name, which
			// is the one just added.
			FormExpenseAdd add = new FormExpenseAdd { Owner = expense };
			Ui.Click(add, "FormExpenseAdd_Load");
			Ui.Get<TextBox>(add, "txtmc").Text = name;
			Ui.Get<ComboBox>(add, "combzl").Text = name;
			Ui.Get<ComboBox>(add, "combsrzc").Text = kind;
			Ui.Get<TextBox>(add, "txtje").Text = amount;
			add.combbm.Text = "总部";
			Assert.Empty(Ui.Click(add, "cmdadd_Click"));
			return Ui.Query("select max(编号) from DPSExpense where 名称=@p0", name).Rows[0][0].ToString();
		}

		[Fact]
		public void ApprovedExpenseCannotBeEditedAndFindFiltersIt()
		{
			FormExpense expense = Own(new FormExpense());
			Ui.Click(expense, "成本收支管理_Load");
			string name = Unique("房租");
			string id = NewExpense(expense, name, "支出", "300");
			// The income entry of 5 is reopened by id and saved as 6.
			FormExpenseAdd edit = new FormExpenseAdd(NewExpense(expense, name, "收入", "5")) { Owner = expense };
			Ui.Get<TextBox>(edit, "txtje").Text = "6";
			Assert.Empty(Ui.Click(edit, "cmdadd_Click"));
			Assert.Equal(6m, Ui.Query("select 金额 from DPSExpense where 名称=@p0 and 收入支出='收入'", name).Rows[0][0]);
			FormExpenseFind find = new FormExpenseFind { Owner = expense };
			Ui.Get<TextBox>(find, "txtmc").Text = name;
			// The find filters by name and by 支出, so the expense list keeps only the 300 expense
			// row.
			Ui.Get<ComboBox>(find, "combszlx").Text = "支出";
			Ui.Click(find, "cmdfind_Click");
			Select(expense, 0, id);
			Assert.Equal(1, Ui.Get<DataGridView>(expense, "dataGridView1").Rows.Count);
			// After auditing, edit is refused with a single message.
			Ui.Click(expense, "toolStripButtonAudit_Click");
			Assert.True((bool)Ui.Query("select 审核 from DPSExpense where 编号=@p0", id).Rows[0][0]);
			Select(expense, 0, id);
			Assert.Equal(new[] { "收支已经通过审核，无法修改！如果想修改，请反审核！" }, Ui.Click(expense, "toolStripButtonEdit_Click"));
		}

		[Fact]
		public void CashFlowShowsOnlyApprovedIncomeAndExpense()
		{
			string name = Unique("现金");
			// Two approved rows (70 income, 20 expense) and one unapproved expense of 9. The
			// unapproved one must not appear.
			Ui.Exec("insert into DPSExpense(名称,种类,收入支出,金额,部门,发生日期,记录人,审核) values (@p0,@p0,'收入',70,1,getdate(),'0001',1),(@p0,@p0,'支出',20,1,getdate(),'0001',1),(@p0,@p0,'支出',9,1,getdate(),'0001',0)", name);
			FormCashOutInFind cash = Own(new FormCashOutInFind());
			FormCashOutInFindCondition cond = new FormCashOutInFindCondition { Owner = cash };
			Ui.Click(cond, "FormCashOutInFind_Load");
			Ui.Click(cond, "cmdfind_Click");
			// Rows are matched by 种类, which carries the unique name.
			DataRow[] rows = Ui.Get<DataSet>(cash, "dataset").Tables["zdsb"].Select("种类='" + name + "'").OrderBy(r => r["收支"].ToString()).ToArray();
			Assert.Equal(new[] { "支出 20.00", "收入 70.00" }, rows.Select(r => r["收支"] + " " + r["金额"]));
			Assert.StartsWith("收入合计为：", Ui.Get<ToolStripStatusLabel>(cash, "toolStripStatusLabel1").Text);
		}

		[Fact]
		public void SalesAndCommissionQueriesTotalAConditionsOrders()
		{
			string customer = NewCustomer("10");
			string id = NewSale(customer, "10", "2", "5", "1");
			// Commission figures are written directly: 2.5 due, 0.5 deducted, 2 actual.
			Ui.Exec("update DPSSale set 应计提成=2.5,扣款=0.5,实际提成=2 where 订单号=@p0", id);
			FormSalesFind sales = Own(new FormSalesFind());
			FormSalesFindCondition cond = new FormSalesFindCondition { Owner = sales };
			Ui.Click(cond, "FormSaleFindCondition_Load");
			cond.txtkhbh.Text = customer;
			Ui.Click(cond, "cmdfind_Click");
			// The sale totals 10×2 + 5×1 = 25, with nothing settled.
			Assert.Equal("报价总价合计为：25.00，已结金额合计为：0.00，未结金额合计为：25.00", Ui.Get<ToolStripStatusLabel>(sales, "toolStripStatusLabel1").Text);
			FormCommisionFind commision = Own(new FormCommisionFind());
			FormCommisionFindCondition cond2 = new FormCommisionFindCondition { Owner = commision };
			cond2.txtkhbh.Text = customer;
			Ui.Click(cond2, "cmdfind_Click");
			Assert.Equal("报价总价合计为：25.00，应计提成合计为：2.50，扣款合计为：0.50，实际提成合计为：2.00", Ui.Get<ToolStripStatusLabel>(commision, "toolStripStatusLabel1").Text);
		}
	}
}
