/*
 * Creates production orders through FormOrderAdd by setting its boxes and invoking its private
 * event handlers, then checks the DPSOrder and DPSOrderDetail rows and what the find, pay,
 * commission and list windows load from them. The static constructor seeds two products once. Each
 * test's constructor logs admin in and lifts Server.MaxOrder; Dispose restores that limit and
 * disposes the forms that Show displayed. Each test recreates a customer under its own id and
 * mostly builds its order with NewOrder. With the seeded prices, a customer without a star level
 * gets 2*5 × 10 + 3 × 30 rush = 190.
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
	/// <summary>Production orders: FormOrderAdd, FormOrderFind and the windows they open, on the test database.</summary>
	public class OrderTests : IDisposable
	{
		/// <summary>
		/// These are the forms passed to Show, disposed in Dispose.
		/// </summary>
		readonly List<Form> shown = new List<Form>();
		/// <summary>
		/// Field initializers run before the constructor body, so this captures the limit before it
		/// is lifted.
		/// </summary>
		readonly int maxOrder = Server.MaxOrder;

		/// <summary>
		/// Runs once before the first test instance, so every test sees the same two products.
		/// </summary>
		static OrderTests()
		{
			// T7P1 may be discounted, T7P2 may not; prices: base, rush, then one to five stars.
			Ui.Exec("delete from DPSProductPrice where 产品编号 in ('T7P1','T7P2')");
			Ui.Exec("insert into DPSProductPrice(产品编号,产品名称,产品类别,规格,颜色,单双面,单价,单位,成本单价,加急单价,允许打折,一星单价,二星单价,三星单价,四星单价,五星单价) values"
				+ "('T7P1','名片',1,'90x54','彩色','双面',10,'盒',5,15,1,9.5,9,8.5,8,7.5),('T7P2','海报',1,'A3','彩色','单面',20,'张',8,30,0,19,18,17,16,15)");
		}

		/// <summary>
		/// Logs admin in with an empty password, so every test runs with admin's grants.
		/// </summary>
		public OrderTests()
		{
			Login login = new Login { Owner = new Mdi() };
			Ui.Get<TextBox>(login, "textBox_user").Text = "admin";
			Ui.Get<TextBox>(login, "textBox_password").Text = "";
			Ui.Click(login, "button_ok_Click");
			// the lists stop at the trial's MaxOrder; only the trial test below lowers it
			Server.MaxOrder = int.MaxValue;
		}

		public void Dispose()
		{
			// Puts back the MaxOrder captured before the constructor lifted it.
			Server.MaxOrder = maxOrder;
			foreach (Form f in shown)
				f.Dispose();
		}

		// The program's internal helper classes, as the windows call them.
		static object Call(string cls, string method, params object[] args)
		{
			// Looks up a public static method of the named SOLROTIA class by reflection and
			// invokes it with a null target.
			return typeof(Server).Assembly.GetType("SOLROTIA." + cls).GetMethod(method).Invoke(null, args);
		}

		static void Customer(string id, string level, string discount)
		{
			// Deleting first lets the insert succeed on reruns. Only the customer row is replaced;
			// orders from earlier runs stay.
			Ui.Exec("delete from DPSCustomer where 客户编号=@p0", id);
			Ui.Exec("insert into DPSCustomer(客户编号,客户名称,联系人,生日,业务员,客户级别,记录日期,客户折扣) values(@p0,@p1,'联系人','1900-1-1','0',@p2,getdate(),@p3)", id, "客户" + id, level, discount);
		}

		/// <summary>
		/// Runs the load handler before the customer code is set, as opening the window would.
		/// </summary>
		static FormOrderAdd NewForm(string customer)
		{
			FormOrderAdd add = new FormOrderAdd();
			Ui.Click(add, "FormOrderAdd_Load");
			Ui.Get<TextBox>(add, "txtkhbh").Text = customer;
			return add;
		}

		static void Line(FormOrderAdd add, int n, string product, string count)
		{
			// Setting Text alone doesn't raise Validated, so each value is followed by its
			// handler, as leaving the box would trigger it.
			Ui.Get<ComboBox>(add, "txtbh" + n).Text = product;
			Ui.Click(add, "txtbh" + n + "_Validated");
			Ui.Get<TextBox>(add, "textBoxs" + n).Text = count;
			Ui.Click(add, "textBoxs" + n + "_Validated");
		}

		// An order for the customer: T7P1 × 2*5 at its star price, T7P2 × 3 at the rush price; returns its number.
		static string NewOrder(string customer)
		{
			FormOrderAdd add = NewForm(customer);
			Line(add, 1, "T7P1", "2*5");
			Line(add, 2, "T7P2", "3");
			Ui.Get<CheckBox>(add, "ckbjj2").Checked = true;
			Ui.Get<TextBox>(add, "txtddmc").Text = "订单" + customer;
			Assert.Contains("该工作完成", Ui.Click(add, "cmdbc_Click"));
			// The saved order number is read from the form's curgdid field.
			return Ui.Get<string>(add, "curgdid");
		}

		T Show<T>(T f) where T : Form
		{
			shown.Add(f);
			// Shows the form through Ui.Run and records it so Dispose cleans it up.
			Ui.Run(f.Show);
			return f;
		}

		static void Pick(Form f, string order)
		{
			DataGridView g = Ui.Get<DataGridView>(f, "dataGridView1");
			g.ClearSelection();
			// Throws if the order is not listed, which fails the test there.
			DataGridViewRow r = g.Rows.Cast<DataGridViewRow>().First(x => x.Cells["订单号"].Value.ToString() == order);
			r.Selected = true;
			MethodInfo m = f.GetType().GetMethod("dataGridView1_CellClick", BindingFlags.NonPublic | BindingFlags.Instance);
			// Windows that have a cell-click handler get it invoked on column 0 of the picked row,
			// as a real click would. Windows without one rely on the selection alone.
			if (m != null) Ui.Run(() => m.Invoke(f, new object[] { g, new DataGridViewCellEventArgs(0, r.Index) }));
		}

		// Like Ui.Click, but answers 确定 on the confirmations.
		static List<string> ClickOk(Form form, string handler)
		{
			List<string> texts = new List<string>();
			// While the invoked handler is blocked in a modal message box, the box's message loop
			// keeps this timer ticking. Each tick records the box's private msgbox_text and sets
			// DialogResult to OK, which closes the box as if 确定 were pressed.
			Timer timer = new Timer { Interval = 30 };
			timer.Tick += delegate
			{
				foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
					if (f.GetType().Name == "MessageBoxForm")
					{
						texts.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
						f.DialogResult = DialogResult.OK;
					}
			};
			timer.Start();
			// The handler is invoked directly with the form as sender. The timer is disposed even
			// if the handler throws.
			try { form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty }); }
			finally { timer.Dispose(); }
			return texts;
		}

		static DataTable Lines(string order)
		{
			return Ui.Query("select * from DPSOrderDetail where 订单号=@p0 order by 工单号", order);
		}

		[Fact]
		public void OrderWithTwoLinesIsListedByOrderFindWithItsTotal()
		{
			Customer("T7A", "二星", "10");
			string id = NewOrder("T7A");
			DataTable lines = Lines(id);
			Assert.Equal(new[] { 9m, 30m }, lines.Rows.Cast<DataRow>().Select(r => (decimal)r["单价"]));
			Assert.Equal(new[] { 10m, 3m }, lines.Rows.Cast<DataRow>().Select(r => (decimal)r["数量"]));
			FormOrderFind find = new FormOrderFind();
			Ui.Click(find, "FormOrderFind_Load");
			DataRow row = Ui.Get<DataSet>(find, "dataset").Tables["zdsb"].Select("订单号=" + id).Single();
			// 10 × 9 + 3 × 30 = 180. Discount "10" leaves the total unchanged.
			Assert.Equal(180m, (decimal)row["报价总价"]);
		}

		[Theory]
		[InlineData("一星", false, null, 9.5)]
		[InlineData("五星", false, null, 7.5)]
		[InlineData("", false, null, 10.0)]
		[InlineData("三星", true, null, 15.0)]
		[InlineData("二星", false, "6", 6.0)]
		public void LinePriceFollowsStarLevelRushAndCustomerPrice(string level, bool rush, string special, double price)
		{
			// The id is built from the row's data, so each theory case uses its own customer and
			// customer-price rows.
			string id = "T7L" + level + rush + special;
			Customer(id, level, "10");
			Ui.Exec("delete from DPSTPrice where 客户编号=@p0", id);
			if (special != null)
				Ui.Exec("insert into DPSTPrice values(@p0,'T7P1',@p1)", id, special);
			FormOrderAdd add = NewForm(id);
			Ui.Get<CheckBox>(add, "ckbjj1").Checked = rush;
			Line(add, 1, "T7P1", "1");
			// Expected prices: one star 9.5, five stars 7.5, no level the base 10, rush 15
			// whatever the level, customer price 6.
			Assert.Equal((decimal)price, decimal.Parse(Ui.Get<TextBox>(add, "txtdj1").Text));
		}

		[Fact]
		public void RushBoxSwapsBetweenRushAndStarPrice()
		{
			Customer("T7R", "四星", "10");
			FormOrderAdd add = NewForm("T7R");
			Line(add, 1, "T7P2", "2");
			CheckBox rush = Ui.Get<CheckBox>(add, "ckbjj1");
			rush.Checked = true;
			// Checked, the rush price applies: 2 × 30 = 60.
			Assert.Equal("60.00", Ui.Get<TextBox>(add, "txtddzj").Text);
			rush.Checked = false;
			// Unchecked, the 四星 price applies: 2 × 16 = 32.
			Assert.Equal("32.00", Ui.Get<TextBox>(add, "txtddzj").Text);
		}

		[Fact]
		public void SaveAsKeepsTheLinePriceForTheCustomer()
		{
			Customer("T7W", "", "10");
			Ui.Exec("delete from DPSTPrice where 客户编号='T7W'");
			FormOrderAdd add = NewForm("T7W");
			Line(add, 3, "T7P2", "1");
			Ui.Get<TextBox>(add, "txtdj3").Text = "12.5";
			Assert.Equal(new[] { "该工作完成" }, Ui.Click(add, "cmdsaveas3_Click"));
			// CustomerTPrice returns a float, so the expected value is a float too.
			Assert.Equal(12.5f, Call("ClassProduct", "CustomerTPrice", "T7W", "T7P2"));
		}

		[Theory]
		[InlineData("8.5", "T7P1", "0", "85.00")]
		[InlineData("8.5", "T7P2", "0", "200.00")]
		[InlineData("10", "T7P1", "6", "106.38")]
		public void TotalAppliesDiscountWhereAllowedAndGrossesUpTax(string discount, string product, string taxRate, string total)
		{
			string id = "T7D" + product + taxRate;
			Customer(id, "", discount);
			FormOrderAdd add = NewForm(id);
			Line(add, 1, product, "10");
			Ui.Get<TextBox>(add, "txtsjbl").Text = taxRate;
			// Discount 8.5 applies to T7P1: 10 × 10 × 0.85 = 85. T7P2 does not allow discounts: 10
			// × 20 = 200. A tax rate of 6 grosses up: 100 / 0.94 ≈ 106.38.
			Assert.Equal(total, Ui.Get<TextBox>(add, "txtddzj").Text);
			// The quoted total shows the same figure as the order total.
			Assert.Equal(total, Ui.Get<TextBox>(add, "txtbjzj").Text);
		}

		[Theory]
		[InlineData("2*5", "10")]
		[InlineData("(2+3)*2-1", "9")]
		[InlineData("7", "7")]
		[InlineData("2*(3", "0")]
		public void CountBoxIsWorkedOutIntoTheQuantity(string count, string quantity)
		{
			Customer("T7E", "", "10");
			FormOrderAdd add = NewForm("T7E");
			Line(add, 1, "T7P1", count);
			// The count box is evaluated as arithmetic. "(2+3)*2-1" gives 9, and an unbalanced
			// expression gives 0.
			Assert.Equal(quantity, Ui.Get<TextBox>(add, "txtsl1").Text);
		}

		[Fact]
		public void SavingWithoutCustomerIsRefused()
		{
			FormOrderAdd add = NewForm("");
			Line(add, 1, "T7P1", "1");
			int orders = Ui.Query("select * from DPSOrder").Rows.Count;
			Assert.Equal(new[] { "请填写客户信息！" }, Ui.Click(add, "cmdbc_Click"));
			// A refused save writes no order row.
			Assert.Equal(orders, Ui.Query("select * from DPSOrder").Rows.Count);
		}

		[Fact]
		public void AutoNumberedNewCustomerIsAddedWithTheOrder()
		{
			FormOrderAdd add = NewForm("");
			// Checking the auto box fills the customer code with a new number starting with
			// Server.PreCustomer.
			Ui.Get<CheckBox>(add, "ckbauto").Checked = true;
			string id = Ui.Get<TextBox>(add, "txtkhbh").Text;
			Assert.StartsWith(Server.PreCustomer, id);
			// The generated customer isn't in DPSCustomer until the order is saved.
			Assert.Empty(Ui.Query("select * from DPSCustomer where 客户编号=@p0", id).Rows);
			Ui.Get<TextBox>(add, "txtkhmc").Text = "T7新客户";
			Line(add, 1, "T7P1", "1");
			List<string> texts = Ui.Click(add, "cmdbc_Click");
			// The first save reports the customer being added before the usual completion message.
			Assert.Equal(new[] { "客户第一次下订单, 已经自动把客户添加入库", "该工作完成" }, texts);
			Assert.Equal("T7新客户", Ui.Query("select 客户名称 from DPSCustomer where 客户编号=@p0", id).Rows[0][0]);
			Assert.Equal(id, Ui.Query("select 客户 from DPSOrder where 订单号=@p0", Ui.Get<string>(add, "curgdid")).Rows[0][0]);
		}

		[Fact]
		public void EditingChangesLinesAndDropsAClearedOne()
		{
			Customer("T7M", "", "10");
			string id = NewOrder("T7M");
			// Clears rush on the stored lines before the order is reopened for editing.
			Ui.Exec("update DPSOrderDetail set 加急=0 where 订单号=@p0", id);
			FormOrderAdd edit = null;
			// The form is built inside Ui.Run; this constructor opens the saved order for editing.
			Ui.Run(() => edit = new FormOrderAdd(id, true));
			Ui.Get<TextBox>(edit, "textBoxs1").Text = "4";
			Ui.Click(edit, "textBoxs1_Validated");
			Ui.Get<ComboBox>(edit, "txtbh2").Text = "";
			// The apostrophe checks that the text reaches the database unchanged.
			Ui.Get<TextBox>(edit, "txtgy1").Text = "UV's";
			Assert.Contains("修改完成！", Ui.Click(edit, "cmdbc_Click"));
			DataRow line = Lines(id).Rows.Cast<DataRow>().Single();
			Assert.Equal(4m, (decimal)line["数量"]);
			Assert.Equal("UV's", line["工艺说明"]);
			Assert.Equal(40m, (decimal)Ui.Query("select 报价总价 from DPSOrder where 订单号=@p0", id).Rows[0][0]);
		}

		[Fact]
		public void OrderFindApprovesAndWithdrawsAndApprovedOrderCannotBeEdited()
		{
			Customer("T7S", "", "10");
			string id = NewOrder("T7S");
			FormOrderFind find = Show(new FormOrderFind());
			Pick(find, id);
			// The same handler approves here and withdraws the approval further down.
			Ui.Click(find, "toolStripSplitAudit_ButtonClick");
			Assert.Equal(true, Ui.Query("select 是否审核 from DPSOrder where 订单号=@p0", id).Rows[0][0]);
			Pick(find, id);
			// An approved order refuses editing with this message.
			Assert.Equal(new[] { "订单已经通过审核，无法修改！如果想修改，请反审核！" }, Ui.Click(find, "toolStripButtonEdit_Click"));
			Ui.Click(find, "toolStripSplitAudit_ButtonClick");
			Assert.Equal(false, Ui.Query("select 是否审核 from DPSOrder where 订单号=@p0", id).Rows[0][0]);
		}

		[Theory]
		[InlineData("toolStripMenuItemMyOrder_Click")]
		[InlineData("toolStripMenuItem7day_Click")]
		[InlineData("toolStripMenuItem30day_Click")]
		[InlineData("未审核订单_Click")]
		[InlineData("未结清订单_Click")]
		[InlineData("未送货订单_Click")]
		public void OrderFindFiltersListANewOrder(string filter)
		{
			Customer("T7G", "", "10");
			string id = NewOrder("T7G");
			FormOrderFind find = new FormOrderFind();
			// Each filter must run without any message and still list an order saved moments
			// earlier.
			Assert.Empty(Ui.Click(find, filter));
			Assert.Single(Ui.Get<DataSet>(find, "dataset").Tables["zdsb"].Select("订单号=" + id));
		}

		[Fact]
		public void CustomerCodeBoxListsThatCustomersOrders()
		{
			Customer("T7H", "", "10");
			string id = NewOrder("T7H");
			FormOrderFind find = new FormOrderFind();
			// Setting the tool box text inside Ui.Run is enough to reload the list with this
			// customer's orders.
			Ui.Run(() => Ui.Get<ToolStripTextBox>(find, "toolStripTextBox1").Text = "T7H");
			Assert.Equal(new[] { id }, Ui.Get<DataSet>(find, "dataset").Tables["zdsb"].Rows.Cast<DataRow>().Select(r => r["订单号"].ToString()));
		}

		[Theory]
		[InlineData("FormOrderFind_Load")]
		[InlineData("toolStripMenuItem30day_Click")]
		public void StaffListOnlyTheirOwnOrders(string filter)
		{
			Customer("T7Y", "", "10");
			NewOrder("T7Y");
			Ui.Exec("delete from DPSUser where 用户编号='T7S1'");
			// A staff user with the 员工 role and no password, who owns the order inserted next.
			Ui.Exec("insert into DPSUser(用户编号,姓名,部门,职务,在职状态,出生日期,合同开始,合同结束,入职日期,离职日期) values('T7S1','员工甲',1,'员工','在职','1900-1-1','1900-1-1','1900-1-1','1900-1-1','1900-1-1')");
			Ui.Exec("insert into DPSOrder(客户,业务员,交货日期,接单日期,付款期限,报价总价) values('T7Y','T7S1',getdate(),getdate(),getdate(),1)");
			// Collects every order whose salesperson is T7S1.
			string[] own = Ui.Query("select 订单号 from DPSOrder where 业务员='T7S1'").Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToArray();
			// Acts as that staff user until the finally block restores admin.
			Server.CurZw = "员工";
			Server.CurUserId = "T7S1";
			try
			{
				FormOrderFind find = new FormOrderFind();
				Ui.Click(find, filter);
				string[] listed = Ui.Get<DataSet>(find, "dataset").Tables["zdsb"].Rows.Cast<DataRow>().Select(r => r["订单号"].ToString()).ToArray();
				Assert.NotEmpty(listed);
				// Assert.Subset takes the superset first, so every listed order must be one of
				// T7S1's own.
				Assert.Subset(new HashSet<string>(own), new HashSet<string>(listed));
			}
			finally
			{
				Server.CurZw = "管理员";
				Server.CurUserId = "0001";
			}
		}

		[Fact]
		public void BatchApprovalApprovesTheSelectedOrders()
		{
			Customer("T7B", "", "10");
			string[] ids = { NewOrder("T7B"), NewOrder("T7B") };
			FormOrderFind find = Show(new FormOrderFind());
			DataGridView g = Ui.Get<DataGridView>(find, "dataGridView1");
			g.ClearSelection();
			foreach (DataGridViewRow r in g.Rows)
				r.Selected = ids.Contains(r.Cells["订单号"].Value.ToString());
			// ClickOk answers the confirmation that batch approval asks.
			ClickOk(find, "toolStripMenuItemManyAudit_Click");
			Assert.Equal(2, Ui.Query("select * from DPSOrder where 客户='T7B' and 是否审核=1").Rows.Count);
		}

		[Fact]
		public void DeletingAnOrderRemovesItsLines()
		{
			Customer("T7X", "", "10");
			string id = NewOrder("T7X");
			FormOrderFind find = Show(new FormOrderFind());
			Pick(find, id);
			// Deletion asks for confirmation. The order row, its lines and its grid row must all
			// be gone.
			ClickOk(find, "toolStripButtonDelete_Click");
			Assert.Empty(Ui.Query("select * from DPSOrder where 订单号=@p0", id).Rows);
			Assert.Empty(Lines(id).Rows);
			Assert.DoesNotContain(Ui.Get<DataSet>(find, "dataset").Tables["zdsb"].Rows.Cast<DataRow>(), r => r["订单号"].ToString() == id);
		}

		[Fact]
		public void ReceiptShowsInPayFindAndSettlesTheOrder()
		{
			Customer("T7P", "", "10");
			string id = NewOrder("T7P");
			FormOrderFind find = Show(new FormOrderFind());
			// Owned by the find window and given its name, as that window would open it.
			FormOrderPayAdd pay = new FormOrderPayAdd(id, "FormOrderFind") { Owner = find };
			Ui.Click(pay, "FormOrderPayAdd_Load");
			// The amount due starts at the order total of 190.
			Assert.Equal("190", Ui.Get<TextBox>(pay, "txtsjje").Text);
			Ui.Get<ComboBox>(pay, "combfkfs").Text = "现金";
			// Marking it as settled makes OrderIsPay true after saving.
			Ui.Get<CheckBox>(pay, "ckbyjq").Checked = true;
			Assert.Equal(new[] { "该添加完成" }, Ui.Click(pay, "cmdbc_Click"));
			Assert.Equal(true, Call("ClassOrder", "OrderIsPay", id));
			FormOrderPayFind payFind = Show(new FormOrderPayFind());
			DataRow row = Ui.Get<DataSet>(payFind, "dataset").Tables["zdsb"].Select("订单号=" + id).Single();
			Assert.Equal(190m, (decimal)row["实结金额"]);
			Pick(payFind, id);
			Ui.Click(payFind, "toolStripButtonDelete_Click");
			// Deleting the receipt in the pay list turns the order back to unpaid.
			Assert.Equal(false, Call("ClassOrder", "OrderIsPay", id));
		}

		[Theory]
		[InlineData(100, false)]
		[InlineData(300, true)]
		public void PayingFromCustomerAccountNeedsTheBalance(int balance, bool paid)
		{
			string customer = "T7K" + balance;
			Customer(customer, "", "10");
			Ui.Exec("delete from DPSCustomerAccount where 客户编号=@p0", customer);
			// Account balance is the sum of the 增加金额 entries, here one entry.
			Ui.Exec("insert into DPSCustomerAccount(客户编号,操作,金额,记录人,记录日期) values(@p0,'增加金额',@p1,'0001',getdate())", customer, balance);
			string id = NewOrder(customer);
			FormOrderPayAdd pay = new FormOrderPayAdd(id, "");
			Ui.Click(pay, "FormOrderPayAdd_Load");
			Ui.Get<ComboBox>(pay, "combfkfs").Text = "客户账户";
			List<string> texts = Ui.Click(pay, "cmdbc_Click");
			// A balance of 100 is short of the 190 total and the payment is refused. A balance of
			// 300 covers it.
			Assert.Equal(paid ? "该添加完成" : "余额不足：客户账户当前余额为" + balance, texts.Single());
			Assert.Equal(paid ? 1 : 0, Ui.Query("select * from DPSOrderPay where 订单号=@p0", id).Rows.Count);
			// After paying, 300 − 190 = 110 remains. A refused payment leaves the balance as it
			// was.
			Assert.Equal(paid ? 110f : balance, Call("ClassCustomer", "CurrentMoney", customer));
		}

		[Fact]
		public void CommissionIsWorkedOutAndSaved()
		{
			Customer("T7T", "", "10");
			string id = NewOrder("T7T");
			// Sets the commission rate option for this test and resets it to 0 at the end.
			Ui.Exec("update DPSOption set 值='10' where 项目='业务员提成比例'");
			FormOrderCommission tc = new FormOrderCommission(id, "");
			Ui.Click(tc, "button1_Click");
			// (10-5)×10 + (30-8)×3 = 116, at 10 % of one hundredth
			Assert.Equal("11.6000", Ui.Get<TextBox>(tc, "txtyjtc").Text);
			Ui.Get<TextBox>(tc, "txtkk").Text = "1.6";
			Ui.Get<TextBox>(tc, "txtsjtc").Text = "10";
			Assert.Equal(new[] { "提成修改成功" }, Ui.Click(tc, "cmdbc_Click"));
			DataRow row = Ui.Query("select 应计提成,扣款,实际提成,提成修改人 from DPSOrder where 订单号=@p0", id).Rows[0];
			Assert.Equal(new object[] { 11.6m, 1.6m, 10m, "0001" }, row.ItemArray);
			Ui.Exec("update DPSOption set 值='0' where 项目='业务员提成比例'");
		}

		[Fact]
		public void AdvancedFindListsTheCustomersOrders()
		{
			Customer("T7F", "", "10");
			string id = NewOrder("T7F");
			FormOrderFind find = new FormOrderFind();
			FormOrderFindAdv adv = new FormOrderFindAdv { Owner = find };
			Ui.Click(adv, "FormOrderFindAdv_Load");
			Ui.Get<TextBox>(adv, "txtkhbh").Text = "T7F";
			// The search fills the owning find window's dataset, not the advanced window's.
			Ui.Click(adv, "search_Click");
			Assert.Equal(new[] { id }, Ui.Get<DataSet>(find, "dataset").Tables["zdsb"].Rows.Cast<DataRow>().Select(r => r["订单号"].ToString()));
		}

		[Fact]
		public void PayFindConditionFiltersByCustomer()
		{
			Customer("T7Q", "", "10");
			string id = NewOrder("T7Q");
			// A receipt row inserted directly, so the condition window has something to filter.
			Ui.Exec("insert into DPSOrderPay(订单号,实结金额,付款方式,已结清,收款日期,收款人) values(@p0,50,'现金',0,getdate(),'0001')", id);
			FormOrderPayFind payFind = Show(new FormOrderPayFind());
			FormSalesPayFindCondition cond = new FormSalesPayFindCondition { Owner = payFind };
			Ui.Click(cond, "FormSalesPayFindCondition_Load");
			Ui.Get<TextBox>(cond, "txtkhbh").Text = "T7Q";
			// The condition window reloads its owner's list with this customer's receipts.
			Ui.Click(cond, "cmdfind_Click");
			Assert.Equal(new[] { id }, Ui.Get<DataSet>(payFind, "dataset").Tables["zdsb"].Rows.Cast<DataRow>().Select(r => r["订单号"].ToString()));
		}

		[Theory]
		[InlineData(0, "未调度")]
		[InlineData(1, "部分调度")]
		[InlineData(2, null)]
		public void UnfinishedListShowsHowFarAnApprovedOrderIsDispatched(int dispatched, string state)
		{
			string customer = "T7U" + dispatched;
			Customer(customer, "", "10");
			string id = NewOrder(customer);
			// Only approved orders appear in the unfinished list, so approval is set directly.
			Ui.Exec("update DPSOrder set 是否审核=1 where 订单号=@p0", id);
			foreach (DataRow line in Lines(id).Rows.Cast<DataRow>().Take(dispatched))
				Ui.Exec("insert into DPSDispatch(工单号,生产车间,是否完成) values(@p0,1,1)", line["工单号"]);
			FormOrderUndoList undo = Show(new FormOrderUndoList());
			DataRow row = Ui.Get<DataSet>(undo, "dataset").Tables["zdsb"].Rows.Cast<DataRow>()
				.SingleOrDefault(r => r.RowState != DataRowState.Deleted && r["订单号"].ToString() == id);
			// No dispatched line gives 未调度 and one of two gives 部分调度. With both dispatched the
			// order is no longer listed.
			Assert.Equal(state, row == null ? null : row["调度状态"]);
			if (row != null)
				Assert.Equal("未完成", row["生产状态"]);
		}

		[Theory]
		[InlineData(0, true)]
		[InlineData(1, false)]
		public void TrialStopsTheListPastMaxOrder(int isBuy, bool stopped)
		{
			Customer("T7V", "", "10");
			NewOrder("T7V");
			// A limit of 0 means any existing order goes past it. Dispose restores the limit
			// afterwards.
			Server.MaxOrder = 0;
			Server.IsBuy = isBuy;
			try
			{
				FormOrderFind find = new FormOrderFind();
				List<string> texts = Ui.Click(find, "FormOrderFind_Load");
				// Only the trial version (IsBuy 0) shows the limit message and loads an empty
				// list.
				Assert.Equal(stopped, texts.Contains("订单数量不能超过0，若购买软件请联系我们。"));
				Assert.Equal(stopped, Ui.Get<DataSet>(find, "dataset").Tables["zdsb"].Rows.Count == 0);
			}
			finally
			{
				// Puts back the trial flag that the login left.
				Server.IsBuy = 0;
			}
		}
	}
}
