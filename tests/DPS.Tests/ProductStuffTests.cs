/*
 * Drives the product and material windows through their own event handlers and checks the result
 * in the database. Small helpers call private handlers by reflection, set private fields, fetch
 * designer controls, count query rows and recreate a named material category. Each test first
 * deletes rows whose names start with T6, or the fixed category ids it uses, so a rerun starts
 * from the same state. It then fills controls, presses buttons through Ui.Click and compares the
 * message list that call returns with the rows left in the tables.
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
	public class ProductStuffTests
	{
		/// <summary>
		/// Handlers and designer fields are private instance members, so lookups need NonPublic as
		/// well as Public.
		/// </summary>
		const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

		/// <summary>
		/// For handlers that need a specific EventArgs: the form itself is passed as sender, and a
		/// TargetInvocationException is unwrapped so the test sees the handler's own exception
		/// rather than the reflection wrapper.
		/// </summary>
		static List<string> Call(object form, string handler, EventArgs e)
		{
			return Ui.Run(() =>
			{
				try { form.GetType().GetMethod(handler, Any).Invoke(form, new object[] { form, e }); }
				catch (TargetInvocationException x) { throw x.InnerException; }
			});
		}

		static void Set(object o, string field, object value)
		{
			o.GetType().GetField(field, Any).SetValue(o, value);
		}

		static T Ctl<T>(object form, string field) where T : Control
		{
			return Ui.Get<T>(form, field);
		}

		static int Count(string sql, params object[] values)
		{
			return Ui.Query(sql, values).Rows.Count;
		}

		/// <summary>
		/// Deleting by name first leaves exactly one row with that name, so the select after the
		/// insert returns the id of the row just added.
		/// </summary>
		static int StuffCategory(string name, int parent)
		{
			Ui.Exec("delete from DPSStuffCategory where 类别名称=@p0", name);
			Ui.Exec("insert into DPSStuffCategory(类别名称,上级编号) values(@p0,@p1)", name, parent);
			return Convert.ToInt32(Ui.Query("select 类别编号 from DPSStuffCategory where 类别名称=@p0", name).Rows[0][0]);
		}

		/// <summary>
		/// The three lookup windows share the field names comblb, curgdid and dataset, so one add,
		/// rename and delete flow covers all of them.
		/// </summary>
		[Theory]
		[InlineData("FormStuffUnit", "DPSStuffUnit", "单位")]
		[InlineData("FormStuffWeight", "DPSStuffWeight", "重量")]
		[InlineData("FormStuffSize", "SOLROTIAStuffSize", "规格")]
		public void LookupListAddsRenamesDeletesAndRefusesDuplicate(string formName, string table, string column)
		{
			string sql = "select * from " + table + " where " + column + "=@p0";
			Ui.Exec("delete from " + table + " where " + column + " like 'T6%'");
			// The form type is looked up by name in the assembly that defines Mdi.
			Form f = (Form)Activator.CreateInstance(typeof(Mdi).Assembly.GetType("SOLROTIA." + formName));
			Ui.Click(f, formName + "_Load");
			ComboBox comb = Ctl<ComboBox>(f, "comblb");

			comb.Text = "T6a";
			Assert.Equal(new[] { "该添加完成" }, Ui.Click(f, "cmdadd_Click"));
			// Adding the same text a second time must be refused with a single message.
			Assert.StartsWith("数据输入错误", Assert.Single(Ui.Click(f, "cmdadd_Click")));
			// After the refused duplicate, the form's dataset still holds every row of the table.
			Assert.Equal(Count("select * from " + table), Ui.Get<DataSet>(f, "dataset").Tables["Table"].Rows.Count);

			// curgdid names the entry that modify and delete act on. It is set directly instead of
			// through a grid selection.
			Set(f, "curgdid", "T6a");
			comb.Text = "T6b";
			Assert.Equal(new[] { "修改完成！" }, Ui.Click(f, "cmdmod_Click"));
			Assert.Equal(0, Count(sql, "T6a"));
			Assert.Equal(1, Count(sql, "T6b"));

			Set(f, "curgdid", "T6b");
			Assert.Equal(new[] { "删除完成！" }, Ui.Click(f, "cmdcls_Click"));
			Assert.Equal(0, Count(sql, "T6b"));
		}

		[Fact]
		public void StuffCategoryAddsChildAndRefusesToDeleteParent()
		{
			// The parent sits under category 1.
			int parent = StuffCategory("T6纸", 1);
			FormStuffCategory f = new FormStuffCategory();
			Ui.Click(f, "FormStuffCategory_Load");
			// txtbmbh carries the id of the category the new child goes under.
			Ctl<TextBox>(f, "txtbmbh").Text = parent.ToString();
			Ctl<TextBox>(f, "txtbmmc").Text = "T6铜版纸";
			Assert.Empty(Ui.Click(f, "cmdaddsub_Click"));
			Assert.Equal(1, Count("select * from DPSStuffCategory where 类别名称='T6铜版纸' and 上级编号=@p0", parent));

			Ctl<TextBox>(f, "txtbmbh").Text = parent.ToString();
			// Deleting the parent is refused while the child exists, and its row stays.
			Assert.Equal(new[] { "无法删除，因为有子类别" }, Ui.Click(f, "cmdcls_Click"));
			Assert.Equal(1, Count("select * from DPSStuffCategory where 类别编号=@p0", parent));
		}

		/// <summary>
		/// "x" and "1,5" are refused, and "1.5" is the only case that saves.
		/// </summary>
		[Theory]
		[InlineData("x", "1", "类别编号和产值系数必须是数字")]
		[InlineData("96009", "1,5", "类别编号和产值系数必须是数字")]
		[InlineData("96009", "1.5", null)]
		public void ProductCategoryAddNeedsNumbers(string id, string factor, string message)
		{
			Ui.Exec("delete from DPSProductCategory where 类别编号=96009");
			FormProductCategory f = new FormProductCategory();
			Ui.Click(f, "FormProductCategory_Load");
			Ctl<TextBox>(f, "txtbmbh").Text = id;
			Ctl<TextBox>(f, "txtbmmc").Text = "T6海报";
			Ctl<TextBox>(f, "txtczxs").Text = factor;
			List<string> shown = Ui.Click(f, "cmdadd_Click");
			Assert.Equal(message == null ? new string[0] : new[] { message }, shown);
			// A saved category is stored as top level with 上级编号 -1 and factor 1.5. A refused one
			// leaves no row.
			Assert.Equal(message == null ? 1 : 0, Count("select * from DPSProductCategory where 类别编号=96009 and 上级编号=-1 and 产值系数=1.5"));
		}

		[Fact]
		public void StuffAddedInChildCategoryIsFoundUnderParentInPickerOrder()
		{
			Ui.Exec("delete from DPSStuff where 材料名称 like 'T6%'");
			// child is created under parent, so the search by parent further down has to reach one
			// level deeper.
			int parent = StuffCategory("T6材料", 1), child = StuffCategory("T6卷材", parent);
			FormStuff list = new FormStuff();
			Ui.Click(list, "FormStuff_Load");
			// Owner is the list window. The find window's search later fills the list's grid.
			FormStuffAdd add = new FormStuffAdd { Owner = list };
			Ctl<TextBox>(add, "txtclmc").Text = "T6写真纸";
			// The category combo carries its name in Text and its id in Tag. The id is what gets
			// stored in 类别.
			add.comblb.Text = "T6卷材";
			add.comblb.Tag = child.ToString();
			Ctl<TextBox>(add, "txtdj").Text = "1.5";
			// Checking ckbdz is stored as 允许打折=1.
			Ctl<CheckBox>(add, "ckbdz").Checked = true;
			Assert.Empty(Ui.Click(add, "cmdok_Click"));
			Assert.Equal(1, Count("select * from DPSStuff where 材料名称='T6写真纸' and 类别=@p0 and 单价=1.5 and 允许打折=1", child));

			FormStuffFind find = new FormStuffFind { Owner = list };
			find.comblb.Text = "T6材料";
			find.comblb.Tag = parent.ToString();
			// Searching by the parent category must still return the material stored in the child.
			Ui.Click(find, "button1_Click");
			DataGridView grid = Ctl<DataGridView>(list, "dataGridView1");
			Assert.Equal("T6写真纸", Assert.Single(grid.Rows.Cast<DataGridViewRow>()).Cells["材料名称"].Value);
			// The first six grid columns must appear in this order.
			Assert.Equal(new[] { "材料编号", "材料名称", "规格", "重量", "品牌", "单位" }, new[] { 0, 1, 2, 3, 4, 5 }.Select(i => grid.Columns[i].Name));
		}

		[Fact]
		public void StuffEditLoadsRowAndRefusesBadNumber()
		{
			Ui.Exec("delete from DPSStuff where 材料名称 like 'T6%'");
			Ui.Exec("insert into DPSStuff(材料名称,单位,单价) values('T6胶片','张',3)");
			string id = Ui.Query("select 材料编号 from DPSStuff where 材料名称='T6胶片'").Rows[0][0].ToString();
			FormStuff list = new FormStuff();
			Ui.Click(list, "FormStuff_Load");
			// Passing the material id loads that row into the edit controls, here the unit 张
			// inserted above.
			FormStuffAdd edit = new FormStuffAdd(id) { Owner = list };
			Assert.Equal("张", Ctl<ComboBox>(edit, "combdw").Text);
			Ctl<TextBox>(edit, "txtdj").Text = "abc";
			// A price of "abc" is refused with a single message, and the second save with 3.5
			// succeeds.
			Assert.StartsWith("数据输入错误", Assert.Single(Ui.Click(edit, "cmdok_Click")));
			Ctl<TextBox>(edit, "txtdj").Text = "3.5";
			Assert.Empty(Ui.Click(edit, "cmdok_Click"));
			Assert.Equal(1, Count("select * from DPSStuff where 材料编号=@p0 and 单价=3.5 and 单位='张'", id));
		}

		/// <summary>
		/// Saves one product through the add window with price 50, txtjjdj 80 and txtdj3 44. The
		/// order-picker test relies on these three numbers.
		/// </summary>
		static void Product(string id, string name, int category, string sides)
		{
			FormProductPrice list = new FormProductPrice();
			Ui.Click(list, "价格表_Load");
			FormProductPriceAdd add = new FormProductPriceAdd { Owner = list };
			Ctl<TextBox>(add, "txtbh").Text = id;
			Ctl<TextBox>(add, "txtcpmc").Text = name;
			add.comblb.Tag = category.ToString();
			Ctl<ComboBox>(add, "combdsm").Text = sides;
			Ctl<TextBox>(add, "txtdj").Text = "50";
			Ctl<TextBox>(add, "txtjjdj").Text = "80";
			Ctl<TextBox>(add, "txtdj3").Text = "44";
			Assert.Empty(Ui.Click(add, "cmdok_Click"));
		}

		/// <summary>
		/// Clears T6 products before recreating category 96001 under 1 and 96002 under 96001.
		/// </summary>
		static void ProductCategories()
		{
			Ui.Exec("delete from DPSProductPrice where 产品编号 like 'T6%'");
			Ui.Exec("delete from DPSProductCategory where 类别编号 in (96001,96002)");
			Ui.Exec("insert into DPSProductCategory values (96001,'T6名片',1,1),(96002,'T6彩色名片',96001,1)");
		}

		[Fact]
		public void ProductAddedInChildCategoryIsFoundUnderParent()
		{
			ProductCategories();
			// Both products go into the child category, one 双面 and one 单面. A search by the parent
			// plus 双面 must return only T6P1.
			Product("T6P1", "T6彩色名片", 96002, "双面");
			Product("T6P2", "T6单面名片", 96002, "单面");
			Assert.Equal(1, Count("select * from DPSProductPrice where 产品编号='T6P1' and 产品类别=96002 and 单价=50 and 三星单价=44"));

			FormProductPrice list = new FormProductPrice();
			Ui.Click(list, "价格表_Load");
			FormProductPriceFind find = new FormProductPriceFind { Owner = list };
			find.comblb.Text = "T6名片";
			find.comblb.Tag = "96001";
			Ctl<ComboBox>(find, "combdsm").Text = "双面";
			Ui.Click(find, "button1_Click");
			DataGridView grid = Ctl<DataGridView>(list, "dataGridView1");
			Assert.Equal("T6P1", Assert.Single(grid.Rows.Cast<DataGridViewRow>()).Cells["产品编号"].Value);
		}

		[Fact]
		public void ProductEditMovesKeyAndDuplicateKeyIsRefused()
		{
			ProductCategories();
			Product("T6P3", "T6海报", 96001, "单面");
			Product("T6P4", "T6横幅", 96001, "单面");
			FormProductPrice list = new FormProductPrice();
			Ui.Click(list, "价格表_Load");
			// Opening by product id loads the row, and the category box shows the category name
			// rather than its id.
			FormProductPriceAdd edit = new FormProductPriceAdd("T6P3") { Owner = list };
			Assert.Equal("T6名片", edit.comblb.Text);
			// Moving the key onto the existing T6P4 is refused.
			Ctl<TextBox>(edit, "txtbh").Text = "T6P4";
			Assert.StartsWith("数据输入错误", Assert.Single(Ui.Click(edit, "cmdok_Click")));
			// Changing the key to the free T6P5 moves the row: the old key disappears while the
			// name is kept and the new price is stored.
			Ctl<TextBox>(edit, "txtbh").Text = "T6P5";
			Ctl<TextBox>(edit, "txtdj").Text = "60";
			Assert.Empty(Ui.Click(edit, "cmdok_Click"));
			Assert.Equal(0, Count("select * from DPSProductPrice where 产品编号='T6P3'"));
			Assert.Equal(1, Count("select * from DPSProductPrice where 产品编号='T6P5' and 单价=60 and 产品名称='T6海报'"));
		}

		/// <summary>
		/// T6K1 gets a customer price of 45 and T6K2 none, so T6K2 falls back to the 44.00 from
		/// txtdj3. With ckbjj2 checked the price box takes the 80.00 from txtjjdj instead. Tag
		/// always holds the price that was not chosen: 80.00 in the first two cases and 45 in the
		/// third.
		/// </summary>
		[Theory]
		[InlineData("T6K1", false, "45", "80.00")]
		[InlineData("T6K2", false, "44.00", "80.00")]
		[InlineData("T6K1", true, "80.00", "45")]
		public void OrderPickerTakesCustomerPriceBeforeStarPrice(string customer, bool rush, string price, string tag)
		{
			ProductCategories();
			Product("T6P6", "T6特价名片", 96001, "双面");
			Ui.Exec("delete from DPSCustomer where 客户编号 like 'T6K%'");
			Ui.Exec("delete from DPSTPrice where 客户编号 like 'T6K%'");
			// Both customers have level 三星, which matches txtkhjb on the order window.
			Ui.Exec("insert into DPSCustomer(客户编号,客户名称,生日,记录日期,客户级别,客户折扣) values('T6K1','T6星光','1990-1-1','2024-1-1','三星',10),('T6K2','T6蓝天','1990-1-1','2024-1-1','三星',10)");
			FormTPrice tprice = new FormTPrice();
			Ui.Click(tprice, "Formkhtdcpjgb_Load");
			ListBox customers = Ctl<ListBox>(tprice, "listBoxCustomer"), products = Ctl<ListBox>(tprice, "listBoxPrice");
			// FormTPrice stores the customer price 45 for T6K1 on product T6P6.
			customers.SelectedItem = "T6K1|T6星光";
			products.SelectedIndex = products.FindString("T6P6|");
			Ctl<TextBox>(tprice, "txtdj").Text = "45";
			Assert.Equal(new[] { "该工作完成" }, Ui.Click(tprice, "cmdadd_Click"));

			FormOrderAdd order = new FormOrderAdd();
			order.txtkhbh.Text = customer;
			order.txtkhjb.Text = "三星";
			order.ckbjj2.Checked = rush;
			order.txtddmc.Text = "";
			// The picker is built with the caller name "FormOrderAdd2" and the customer id. A
			// double-click writes into the order's second-line fields.
			FormProductPrice picker = new FormProductPrice("FormOrderAdd2") { khbh = customer, Owner = order };
			picker.Show();
			DataGridView grid = Ctl<DataGridView>(picker, "dataGridView1");
			grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells["产品编号"].Value.ToString() == "T6P6").Cells[0];
			// Double-clicking the T6P6 row, with a click count of 2, copies code, price, other
			// price and name into the owner order.
			Call(picker, "dataGridView1_CellMouseDoubleClick", new DataGridViewCellMouseEventArgs(0, grid.CurrentCell.RowIndex, 0, 0, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0)));
			Assert.Equal("T6P6", order.txtbh2.Text);
			Assert.Equal(price, order.txtdj2.Text);
			Assert.Equal(tag, order.txtdj2.Tag);
			Assert.Equal("T6特价名片", order.txtddmc.Text);
			order.Dispose();
		}
	}
}
