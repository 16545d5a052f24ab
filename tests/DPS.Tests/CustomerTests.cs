/*
 * Drives the customer forms as a user would. Tests open forms with an owner, fill their controls,
 * call click and cell handlers by name through Ui.Click and reflection, and then check both the
 * messages returned and the rows in the database or in a list's grid. Customer numbers carry a
 * per-test prefix such as Q5C, and Fresh deletes that prefix's rows so a test starts from none.
 * Server's static user fields are shared by every form, and a test that changes them puts them
 * back.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SOLROTIA;
using Xunit;

namespace DPS.Tests
{
	public class CustomerTests
	{
		/// <summary>
		/// xUnit builds a new instance for each test, so every test starts as user 0001, admin, in
		/// department 1 with the 管理员 post and customer prefix K.
		/// </summary>
		public CustomerTests()
		{
			Server.CurUserId = "0001";
			Server.CurUserName = "admin";
			Server.CurDepNo = "1";
			Server.CurZw = "管理员";
			Server.PreCustomer = "K";
		}

		static T Open<T>(T f, Form owner = null) where T : Form
		{
			// Owner is set before Show, so it is already in place when the form loads.
			f.Owner = owner;
			f.Show();
			return f;
		}

		/// <summary>Adds a customer through FormCustomerAdd opened from a FormCustomer list; returns its messages.</summary>
		static System.Collections.Generic.List<string> AddCustomer(FormCustomer list, string khbh, string khmc, string lxr = "Lx", string dh = "123", string zk = "10")
		{
			FormCustomerAdd add = Open(new FormCustomerAdd(), list);
			// A null number ticks the auto-number box instead, so the form assigns the next number
			// after Server.PreCustomer.
			if (khbh == null)
				Ui.Get<CheckBox>(add, "ckbauto").Checked = true;
			else
				Ui.Get<TextBox>(add, "txtkhbh").Text = khbh;
			Ui.Get<TextBox>(add, "txtkhmc").Text = khmc;
			Ui.Get<TextBox>(add, "txtlxr").Text = lxr;
			Ui.Get<TextBox>(add, "txtdh").Text = dh;
			Ui.Get<TextBox>(add, "txtsj").Text = "139";
			Ui.Get<ComboBox>(add, "combkhjb").Text = "2";
			Ui.Get<ComboBox>(add, "combkhzk").Text = zk;
			add.combywy.Text = "admin";
			// Ui.Click calls the handler by name and returns the messages it showed; the add form
			// is closed either way.
			var shown = Ui.Click(add, "cmdok_Click");
			add.Close();
			return shown;
		}

		const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

		/// <summary>A form's grid, also where a base class declares it.</summary>
		static DataGridView Grid(Form f)
		{
			// The walk climbs base types until one declares dataGridView1, so forms that inherit
			// their grid work too; with no such field it ends in an exception once it passes
			// object.
			for (Type t = f.GetType(); ; t = t.BaseType)
				if (t.GetField("dataGridView1", Any) != null)
					return (DataGridView)t.GetField("dataGridView1", Any).GetValue(f);
		}

		/// <summary>Selects the row whose column holds value and raises the grid handler on it.</summary>
		static void Cell(Form f, string handler, string column, string value)
		{
			DataGridView g = Grid(f);
			MethodInfo m = null;
			for (Type t = f.GetType(); m == null; t = t.BaseType)
				m = t.GetMethod(handler, Any);
			foreach (DataGridViewRow r in g.Rows)
				if (r.Cells[column].Value.ToString() == value)
				{
					// CurrentCell is moved to the row first, so a handler that reads the current
					// row rather than the event's row index sees the same row.
					g.CurrentCell = r.Cells[0];
					Ui.Run(() => m.Invoke(f, new object[] { g, new DataGridViewCellEventArgs(0, r.Index) }));
					return;
				}
			throw new Exception(value + " not listed");
		}

		static string Col(Form f, string key, string column)
		{
			// Rows are keyed by their first column; null means the key is not listed, which the
			// tests use to check that a customer is hidden.
			foreach (DataRow r in ((DataTable)Grid(f).DataSource).Rows)
				if (r[0].ToString() == key) return r[column].ToString();
			return null;
		}

		/// <summary>ClassCustomer.CurrentMoney (the class is internal).</summary>
		static float Money(string id)
		{
			// CurrentMoney is static, so it is invoked with no instance, and its result is unboxed
			// as float.
			return (float)typeof(FormCustomer).Assembly.GetType("SOLROTIA.ClassCustomer").GetMethod("CurrentMoney").Invoke(null, new object[] { id });
		}

		static void Fresh(string prefix)
		{
			foreach (string t in new[] { "DPSCustomer", "DPSCustomerAccount", "DPSCustomerPoint", "DPSCustomerLinkMan" })
				Ui.Exec("delete from " + t + " where 客户编号 like @p0", prefix + "%");
		}

		[Fact]
		public void AddingNumbersWithThePrefixAndListsTheCustomer()
		{
			Fresh("Q5A");
			Server.PreCustomer = "Q5A";
			FormCustomer list = Open(new FormCustomer());
			// With prefix Q5A and no earlier Q5A customers, the two auto numbers come out as Q5A1
			// and Q5A2, and neither save shows a message; the list then shows Q5A2 with salesman
			// admin.
			Assert.Empty(AddCustomer(list, null, "甲印刷"));
			Assert.Empty(AddCustomer(list, null, "乙复印"));
			Assert.Equal("甲印刷", Ui.Query("select 客户名称 from DPSCustomer where 客户编号='Q5A1'").Rows[0][0]);
			Assert.Equal("乙复印", Col(list, "Q5A2", "客户名称"));
			Assert.Equal("admin", Col(list, "Q5A2", "业务员"));
			list.Close();
		}

		[Theory]
		[InlineData("", "L", "1", "10", "无法添加或修改，必须填写客户编号")]
		[InlineData(" ", "L", "1", "10", "请填写客户编号！")]
		[InlineData("Q5B1", " ", "1", "10", "请填写联系人！")]
		[InlineData("Q5B1", "L", "", "10", "请填写电话或者手机！")]
		[InlineData("Q5B1", "L", "1", "九", "客户折扣和还款期必须填写数字！")]
		public void AddRefusesMissingOrBadFields(string khbh, string lxr, string dh, string zk, string message)
		{
			FormCustomer list = Open(new FormCustomer());
			FormCustomerAdd add = Open(new FormCustomerAdd(), list);
			Ui.Get<TextBox>(add, "txtkhbh").Text = khbh;
			Ui.Get<TextBox>(add, "txtlxr").Text = lxr;
			Ui.Get<TextBox>(add, "txtdh").Text = dh;
			Ui.Get<ComboBox>(add, "combkhzk").Text = zk;
			add.combywy.Text = "admin";
			// An empty number and a blank one give different messages, and each refusal leaves no
			// Q5B1 row.
			Assert.Equal(new[] { message }, Ui.Click(add, "cmdok_Click"));
			Assert.Empty(Ui.Query("select * from DPSCustomer where 客户编号='Q5B1'").Rows);
			list.Close();
		}

		[Fact]
		public void RenamingMovesLedgerRowsAndRefusesATakenNumber()
		{
			Fresh("Q5C");
			FormCustomer list = Open(new FormCustomer());
			AddCustomer(list, "Q5C1", "丙");
			AddCustomer(list, "Q5C2", "丁");
			Ui.Exec("insert into DPSCustomerAccount(客户编号,操作,金额) values('Q5C1','增加金额',5)");
			Ui.Exec("insert into DPSCustomerLinkMan(客户编号,联系人) values('Q5C1','X')");
			FormCustomerAdd edit = Open(new FormCustomerAdd("Q5C1"), list);
			Ui.Get<TextBox>(edit, "txtkhbh").Text = "Q5C2";
			// Moving Q5C1 onto the taken Q5C2 is refused; the move to Q5C9 then leaves only one of
			// the two numbers and carries the account entry of 5 and the contact with it.
			Assert.Equal(new[] { "无法修改客户编号，已经存在：Q5C2" }, Ui.Click(edit, "cmdok_Click"));
			Ui.Get<TextBox>(edit, "txtkhbh").Text = "Q5C9";
			Ui.Click(edit, "cmdok_Click");
			Assert.Single(Ui.Query("select 客户编号 from DPSCustomer where 客户编号 in ('Q5C1','Q5C9')").Rows);
			Assert.Equal("丙", Col(list, "Q5C9", "客户名称"));
			Assert.Equal(5f, Money("Q5C9"));
			Assert.NotEmpty(Ui.Query("select * from DPSCustomerLinkMan where 客户编号='Q5C9'").Rows);
			list.Close();
		}

		[Fact]
		public void FindAndStaffScopeNarrowTheList()
		{
			Fresh("Q5D");
			FormCustomer list = Open(new FormCustomer());
			AddCustomer(list, "Q5D1", "戊五金");
			AddCustomer(list, "Q5D2", "己广告");
			Ui.Exec("update DPSCustomer set 业务员='' where 客户编号='Q5D2'");
			FormCustomerFind find = Open(new FormCustomerFind(), list);
			find.txtkhmc.Text = "戊五";
			Ui.Click(find, "cmdfind_Click");
			Assert.NotNull(Col(list, "Q5D1", "客户名称"));
			Assert.Null(Col(list, "Q5D2", "客户名称"));
			list.Close();

			// As an employee, Q5U sees Q5D2, whose salesman is blank, but not Q5D1, which belongs
			// to admin; a find with department 1 (总部) still leaves Q5D1 out.
			Server.CurZw = "员工";
			Server.CurUserId = "Q5U";
			try
			{
				FormCustomer own = Open(new FormCustomer());
				Assert.Null(Col(own, "Q5D1", "客户名称"));
				Assert.NotNull(Col(own, "Q5D2", "客户名称"));
				Server.CurUserName = "Q5U名";
				FormCustomerFind staff = Open(new FormCustomerFind(), own);
				staff.combbm.Tag = "1";
				staff.combbm.Text = "总部";
				Ui.Click(staff, "cmdfind_Click");
				Assert.Null(Col(own, "Q5D1", "客户名称"));
				own.Close();
			}
			finally
			{
				// Server's fields are static, so they are put back even when an assertion fails.
				Server.CurZw = "管理员";
				Server.CurUserId = "0001";
				Server.CurUserName = "admin";
			}
		}

		[Fact]
		public void PickerFillsTheNewOrderAndItsContactsList()
		{
			Fresh("Q5E");
			FormCustomer list = Open(new FormCustomer());
			AddCustomer(list, "Q5E1", "庚", "Lee", "888", "9.5");
			list.Close();
			FormOrderAdd order = Open(new FormOrderAdd());
			Ui.Click(order, "cmdkh_Click");
			// The picker opens as the order's first owned form; a double click on Q5E1 fills eight
			// order fields, closes the picker and locks the customer name box.
			FormCustomer picker = (FormCustomer)order.OwnedForms[0];
			Cell(picker, "dataGridView1_CellDoubleClick", "客户编号", "Q5E1");
			Assert.True(picker.IsDisposed);
			Assert.Equal(new[] { "Q5E1", "庚", "9.5", "Lee", "888", "139", "2", "admin" },
				new[] { order.txtkhbh.Text, order.txtkhmc.Text, order.txtkhzk.Text, order.txtlxr.Text, order.txtlxdh.Text, order.txtlxsj.Text, order.txtkhjb.Text, order.combywy.Text });
			Assert.False(order.txtkhmc.Enabled);

			Ui.Click(order, "cmdMoreLinkMan_Click");
			// With the picker disposed, the contacts list is now the first owned form.
			FormCustomerLinkMan more = (FormCustomerLinkMan)order.OwnedForms[0];
			FormCustomerLinkManAdd lm = Open(new FormCustomerLinkManAdd("Q5E1"), more);
			Ui.Get<TextBox>(lm, "txtlxr").Text = "Ma";
			Ui.Get<TextBox>(lm, "txtdh").Text = "777";
			Ui.Click(lm, "cmdok_Click");
			// Double-clicking the new contact Ma copies its name and the phone 777 into the order.
			Cell(more, "dataGridView1_CellDoubleClick", "联系人", "Ma");
			Assert.Equal("Ma", order.txtlxr.Text);
			Assert.Equal("777", order.txtlxdh.Text);
			order.Close();
		}

		[Fact]
		public void LinkManListNeedsACustomer()
		{
			FormCustomerLinkMan more = new FormCustomerLinkMan("");
			// With no customer number, showing the list produces one message and the form disposes
			// itself.
			Assert.Equal(new[] { "请先填写客户编号！" }, Ui.Run(more.Show));
			Assert.True(more.IsDisposed);
		}

		[Fact]
		public void AccountEntriesMoveTheBalanceShownInCurrentAccount()
		{
			Fresh("Q5F");
			FormCustomer list = Open(new FormCustomer());
			AddCustomer(list, "Q5F1", "辛");
			AddCustomer(list, "Q5F2", "壬");
			list.Close();
			FormCustomerAccount acc = Open(new FormCustomerAccount());
			Ui.Get<TextBox>(acc, "txtkhbh").Text = "Q5F1";
			Ui.Get<TextBox>(acc, "txtje").Text = "100";
			Assert.Empty(Ui.Click(acc, "toolStripButtonAdd_Click"));
			// combcz was left at its first choice for the 100, which adds; index 1 deducts 30, so
			// 100 - 30 = 70, and 记录人 is the current user 0001.
			Ui.Get<ComboBox>(acc, "combcz").SelectedIndex = 1;
			Ui.Get<TextBox>(acc, "txtje").Text = "30";
			Ui.Click(acc, "toolStripButtonAdd_Click");
			Assert.Equal(70f, Money("Q5F1"));
			Assert.Equal("0001", Ui.Query("select 记录人 from DPSCustomerAccount where 客户编号='Q5F1' and 操作='扣除金额'").Rows[0][0]);

			// The grid shows amounts with two decimals, so the 30 entry is found as 30.00; editing
			// it to 40 leaves 100 - 40 = 60.
			Cell(acc, "dataGridView1_CellClick", "金额", "30.00");
			Ui.Get<TextBox>(acc, "txtje").Text = "40";
			Ui.Click(acc, "toolStripButtonEdit_Click");
			Assert.Equal(60f, Money("Q5F1"));

			FormCurrentAccount cur = Open(new FormCurrentAccount());
			Assert.Equal("60.00", Col(cur, "Q5F1", "金额"));
			// Q5F2 has no account entries, so the current-account list leaves it out.
			Assert.Null(Col(cur, "Q5F2", "金额"));
			// the find's customer picker, used twice, shows the second customer
			Ui.Click(cur, "toolStripButtonFind_Click");
			FormCurrentAccountFind find = (FormCurrentAccountFind)cur.OwnedForms[0];
			foreach (string id in new[] { "Q5F2", "Q5F1" })
			{
				Ui.Click(find, "cmdkh_Click");
				Cell(find.OwnedForms[0], "dataGridView1_CellDoubleClick", "客户编号", id);
			}
			// The second pick, Q5F1, replaces the first, so the name box holds 辛.
			Assert.Equal("辛", find.txtkhmc.Text);
			Ui.Click(find, "cmdfind_Click");
			Assert.Equal(1, ((DataTable)Grid(cur).DataSource).Rows.Count);
			acc.Close();
			cur.Close();
		}

		[Theory]
		[InlineData("Q5X9", "10", "没有这个客户，请填写正确的客户编号！")]
		[InlineData("Q5F1", "十", "金额必须填写数字！")]
		public void AccountEntryRefusesUnknownCustomerOrAmount(string khbh, string je, string message)
		{
			Ui.Exec("delete from DPSCustomer where 客户编号='Q5F1'");
			Ui.Exec("insert into DPSCustomer(客户编号,客户名称,生日,记录日期) values('Q5F1','辛','2000-1-1','2000-1-1')");
			FormCustomerAccount acc = Open(new FormCustomerAccount());
			Ui.Get<TextBox>(acc, "txtkhbh").Text = khbh;
			Ui.Get<TextBox>(acc, "txtje").Text = je;
			Assert.Equal(new[] { message }, Ui.Click(acc, "toolStripButtonAdd_Click"));
			acc.Close();
		}

		[Fact]
		public void PointsAddAndSubtractInCurrentPoints()
		{
			Fresh("Q5G");
			Ui.Exec("insert into DPSCustomer(客户编号,客户名称,生日,记录日期) values('Q5G1','癸','2000-1-1','2000-1-1')");
			FormCustomerPoint pt = Open(new FormCustomerPoint());
			Ui.Get<TextBox>(pt, "txtkhbh").Text = "Q5G1";
			Ui.Get<TextBox>(pt, "txtje").Text = "500";
			Ui.Click(pt, "toolStripButtonAdd_Click");
			Ui.Get<ComboBox>(pt, "combcz").SelectedIndex = 1;
			Ui.Get<TextBox>(pt, "txtje").Text = "120";
			Ui.Click(pt, "toolStripButtonAdd_Click");
			Ui.Click(pt, "toolStripButtonFind_Click");
			Assert.Equal(2, ((DataTable)Grid(pt).DataSource).Rows.Count);
			FormCurrentPoint cur = Open(new FormCurrentPoint());
			// 500 added and 120 deducted leave 380 points, and the find lists both entries.
			Assert.Equal("380.00", Col(cur, "Q5G1", "积分"));
			pt.Close();
			cur.Close();
		}

		[Fact]
		public void LookupListsFeedTheCustomerCombos()
		{
			Ui.Exec("delete from DPSIndustry where 行业类别 like 'Q5%'");
			FormCustomerIndustry f = Open(new FormCustomerIndustry());
			Ui.Get<TextBox>(f, "txtlb").Text = "Q5旧";
			Assert.Equal(new[] { "该添加完成" }, Ui.Click(f, "cmdadd_Click"));
			// Adding the same category again is refused with a message beginning 无法完成.
			Assert.StartsWith("无法完成", Assert.Single(Ui.Click(f, "cmdadd_Click")));
			Cell(f, "dataGridView1_CellClick", "行业类别", "Q5旧");
			Ui.Get<TextBox>(f, "txtlb").Text = "Q5新";
			Ui.Click(f, "cmdmod_Click");
			f.Close();
			FormCustomerAdd add = Open(new FormCustomerAdd(), new FormCustomer());
			// A new add form reads the renamed category into combhylb, and the old name is gone.
			Assert.Contains("Q5新", Ui.Get<ComboBox>(add, "combhylb").Items.Cast<object>().Select(o => o.ToString()));
			Assert.DoesNotContain("Q5旧", Ui.Get<ComboBox>(add, "combhylb").Items.Cast<object>().Select(o => o.ToString()));
			add.Close();
		}

		[Fact]
		public void RegionTreeAddsChildrenOnceAndKeepsAParentWithChildren()
		{
			FormRegion f = Open(new FormRegion());
			TreeView tree = Ui.Get<TreeView>(f, "treeView1");
			int roots = tree.Nodes.Count;
			tree.SelectedNode = tree.Nodes[0];
			Ui.Get<TextBox>(f, "txtbmmc").Text = "Q5区";
			Ui.Click(f, "cmdaddsub_Click");
			// cmdaddsub adds a child under the selected root, so the number of roots stays the
			// same.
			Assert.Equal(roots, tree.Nodes.Count);
			tree.SelectedNode = tree.Nodes[0];
			// The first root now has a child, so deleting it is refused and the Q5区 row stays.
			Assert.Equal(new[] { "无法删除，因为有子地区" }, Ui.Click(f, "cmdcls_Click"));
			Assert.NotEmpty(Ui.Query("select * from DPSRegion where 地区名称='Q5区'").Rows);
			f.Close();
		}
	}
}
