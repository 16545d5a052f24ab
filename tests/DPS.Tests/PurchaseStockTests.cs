/*
 * Exercises purchasing and the raw-material warehouse through the program's windows: requisitions,
 * purchases, receipts against approved purchases, material issues, stock-ins, suppliers and the
 * movement report. Each test makes its own material and warehouse with names kept unique by Name.
 * It seeds rows with direct SQL where the flow under test starts later, then drives handlers of a
 * list window and of the add, edit, pay or find window a handler opens, fetched with Child. Stock
 * and average price are read back through ClassStuff by reflection and rows through Scalar, while
 * ClickOk answers delete confirmations. Pick must precede each toolbar handler that acts on the
 * selected row.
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
	/// <summary>Purchasing and the raw-material warehouse: requisition, purchase, receipt, issue, movements.</summary>
	public class PurchaseStockTests
	{
		/// <summary>
		/// Masking the tick count to its low 20 bits (0 to 1048575) makes generated names differ
		/// between runs, so rows left by earlier runs are not matched; being static, the counter is
		/// shared by all tests.
		/// </summary>
		static int seq = Environment.TickCount & 0xFFFFF;

		public PurchaseStockTests()
		{
			Server.CurUserId = "0001";
			Server.CurUserName = "admin";
		}

		/// <summary>
		/// The counter is incremented before use, so two calls in one test, such as for a material
		/// and its warehouse, never return the same name.
		/// </summary>
		static string Name(string prefix) { return prefix + (++seq); }

		static int NewStuff(string name)
		{
			// The name is unique through Name, so max(材料编号) for it is the row just inserted; it is
			// returned as int for use as a parameter and as text.
			Ui.Exec("insert into DPSStuff(材料名称,规格,重量,品牌,单位,类别,单价,允许打折) values(@p0,'A4','80g','测','张',0,1,0)", name);
			return Convert.ToInt32(Ui.Query("select max(材料编号) from DPSStuff where 材料名称=@p0", name).Rows[0][0]);
		}

		static string NewDepot()
		{
			string ck = Name("仓");
			Ui.Exec("insert into DPSDepotName values(@p0,1)", ck);
			return ck;
		}

		static void StockIn(string ck, int stuff, decimal sl, decimal dj)
		{
			// Puts stock in directly, with reason 其他入库 and purchase number 0, bypassing the
			// stock-in window; later Stock and price checks include these rows.
			Ui.Exec("insert into DPSDepotIn(材料编号,数量,单价,原因,采购编号,发生日期,验收人,仓库,备注) values(@p0,@p1,@p2,'其他入库',0,getdate(),'0001',@p3,'')", stuff, sl, dj, ck);
		}

		static T Shown<T>(T f) where T : Form
		{
			f.Show();
			return f;
		}

		static T Child<T>(Form owner) where T : Form
		{
			// Handlers open their windows owned by the list, so the last owned form of the type is
			// the one just opened; Last throws if the handler opened none.
			return owner.OwnedForms.OfType<T>().Last();
		}

		/// <summary>A form's control by field name; the field may sit in a base form class.</summary>
		static T Field<T>(Form f, string field)
		{
			FieldInfo fi = null;
			// GetField does not return private fields declared in a base class, so the loop climbs
			// the hierarchy until a type declares the field, as for find windows derived from
			// FormDepotOutFindCondition.
			for (Type t = f.GetType(); fi == null; t = t.BaseType)
				fi = t.GetField(field, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
			return (T)fi.GetValue(f);
		}

		static void Set<T>(Form f, string field, string text) where T : Control
		{
			Field<T>(f, field).Text = text;
		}

		/// <summary>Selects the grid row whose column holds the value, clicks it as a user would; false when absent.</summary>
		static bool Pick(Form f, string column, object value)
		{
			DataGridView g = Ui.Get<DataGridView>(f, "dataGridView1");
			g.ClearSelection();
			foreach (DataGridViewRow r in g.Rows)
				if (r.Cells[column].Value.ToString() == value.ToString())
				{
					// Unlike ProductionOutTests.Pick, this matches on a named column and marks the
					// row Selected rather than making it current.
					r.Selected = true;
					// Only a dataGridView1_CellClick declared on the form's own type is found,
					// since private methods of base types are not returned; if there is none, the
					// selection alone stands.
					MethodInfo m = f.GetType().GetMethod("dataGridView1_CellClick", BindingFlags.NonPublic | BindingFlags.Instance);
					if (m != null) m.Invoke(f, new object[] { g, new DataGridViewCellEventArgs(0, r.Index) });
					return true;
				}
			// False lets tests assert that a deleted or filtered row is no longer listed.
			return false;
		}

		/// <summary>Like Ui.Click, but answers 确定 on the message boxes (the delete confirmations).</summary>
		static List<string> ClickOk(Form form, string handler)
		{
			List<string> shown = new List<string>();
			// A Windows Forms timer ticks on the UI thread, so it keeps firing inside the modal
			// box's message loop while the handler waits on the box.
			Timer timer = new Timer { Interval = 30 };
			timer.Tick += delegate
			{
				// The open forms are copied first because answering a box closes it and would
				// change Application.OpenForms during the loop.
				foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
					if (f.GetType().Name == "MessageBoxForm")
					{
						shown.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
						// Setting DialogResult closes the modal box with OK, so the handler
						// continues as though 确定 had been pressed.
						f.DialogResult = DialogResult.OK;
					}
			};
			timer.Start();
			// The handler is called with the form as sender; the timer is disposed even if the
			// handler throws, so it cannot answer a later test's boxes.
			try { form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty }); }
			finally { timer.Dispose(); }
			return shown;
		}

		/// <summary>ClassStuff (internal) as the forms call it.</summary>
		static object StuffClass(string method, params object[] args)
		{
			// Looks up SOLROTIA.ClassStuff in the assembly that holds Server and invokes the named
			// public static method with a null target.
			return typeof(Server).Assembly.GetType("SOLROTIA.ClassStuff").GetMethod(method).Invoke(null, args);
		}

		static float Stock(string ck, int stuff)
		{
			return (float)StuffClass("StuffNum", ck, stuff.ToString(), "0");
		}

		static object Scalar(string sql, params object[] values)
		{
			DataTable t = Ui.Query(sql, values);
			// Null for no rows lets Assert.Null prove a deletion; otherwise the value keeps its
			// type, so tests compare decimals and bools rather than text.
			return t.Rows.Count == 0 ? null : t.Rows[0][0];
		}

		[Fact]
		public void RequisitionApprovedTurnsIntoPurchase()
		{
			int stuff = NewStuff(Name("申请纸"));
			FormBuyRequisition list = Shown(new FormBuyRequisition());
			Ui.Click(list, "toolStripButtonAdd_Click");
			FormBuyRequisitionAdd add = Child<FormBuyRequisitionAdd>(list);
			// The add window takes the material from cmdStuff's Tag, so setting Tag selects it
			// without the picker.
			Ui.Get<Button>(add, "cmdStuff").Tag = stuff.ToString();
			Set<TextBox>(add, "txtsl", "10");
			Set<TextBox>(add, "txtdj", "2");
			Set<TextBox>(add, "txtyf", "1");
			Ui.Click(add, "cmdok_Click");
			object sqbh = Scalar("select 采购申请编号 from SOLROTIABuyRequisition where 材料编号=@p0", stuff);
			// Total is quantity times price plus freight: 10 * 2 + 1 = 21.
			Assert.Equal(21m, Scalar("select 总价 from SOLROTIABuyRequisition where 采购申请编号=@p0", sqbh));

			Assert.True(Pick(list, "采购申请编号", sqbh));
			Ui.Click(list, "toolStripButtonAudit_Click");
			Assert.Equal(true, Scalar("select 审核 from SOLROTIABuyRequisition where 采购申请编号=@p0", sqbh));
			Assert.True(Pick(list, "采购申请编号", sqbh));
			Assert.Equal(new[] { "采购申请已经通过审核，无法修改！如果想修改，请反审核！" }, Ui.Click(list, "toolStripButtonEdit_Click"));

			// With the approved requisition still selected, the buy window opens with the total
			// "21" carried over, and the saved detail keeps 申请编号, which the join below uses.
			Ui.Click(list, "toolStripButtonbuy_Click");
			FormBuyAdd buy = Child<FormBuyAdd>(list);
			Assert.Equal("21", Ui.Get<TextBox>(buy, "txtzj").Text);
			Set<TextBox>(buy, "txtcgmc", "申请转采购");
			Assert.Equal(new[] { "生成采购单完成！" }, Ui.Click(buy, "cmdok_Click"));
			DataTable d = Ui.Query("select b.采购名称,b.总价,d.数量,d.单价,d.运费 from DPSBuyDetail d join DPSBuy b on d.采购编号=b.采购编号 where d.申请编号=@p0", sqbh);
			Assert.Equal("申请转采购", d.Rows[0]["采购名称"]);
			Assert.Equal(21m, d.Rows[0]["总价"]);
			Assert.Equal(10m, d.Rows[0]["数量"]);

			Assert.True(Pick(list, "采购申请编号", sqbh));
			ClickOk(list, "toolStripButtonDelete_Click");
			Assert.Null(Scalar("select 采购申请编号 from SOLROTIABuyRequisition where 采购申请编号=@p0", sqbh));
			Assert.False(Pick(list, "采购申请编号", sqbh));
		}

		[Fact]
		public void RecentRequisitionsListOnlyTheLastThreeDaysUntilFindListsAll()
		{
			int stuff = NewStuff(Name("近申请"));
			Ui.Exec("insert into SOLROTIABuyRequisition(材料编号,数量,单价,运费,总价,申请人,申请部门,申请日期,到货日期,审核,审核人,备注) values(@p0,1,1,0,1,'0001',1,@p1,@p1,0,'',''),(@p0,2,1,0,2,'0001',1,@p2,@p2,0,'','')", stuff, DateTime.Now, DateTime.Now.AddDays(-10));
			FormBuyRequisition list = Shown(new FormBuyRequisition());
			DataGridView g = Ui.Get<DataGridView>(list, "dataGridView1");
			// Reads the 数量 of this material's grid rows in grid order, so the assertions check
			// both which requisitions are listed and their order.
			Func<decimal[]> counts = () => g.Rows.Cast<DataGridViewRow>().Where(r => r.Cells["材料编号"].Value.ToString() == stuff.ToString()).Select(r => (decimal)r.Cells["数量"].Value).ToArray();
			// The requisition dated 10 days back (quantity 2) falls outside 最近三天申请; the one dated
			// now (quantity 1) stays, and the split button then lists both.
			Ui.Click(list, "最近三天申请ToolStripMenuItem_Click");
			Assert.Equal(new[] { 1m }, counts());
			Ui.Click(list, "toolStripSplitButton1_ButtonClick");
			Assert.Equal(new[] { 1m, 2m }, counts());
			list.Close();
		}

		[Fact]
		public void PurchaseAddedApprovedLockedPaidAndDeleted()
		{
			int stuff = NewStuff(Name("采购纸"));
			string mc = Name("采购单");
			FormBuy list = Shown(new FormBuy());
			Ui.Click(list, "toolStripButtonAdd_Click");
			FormBuyAdd1 add = Child<FormBuyAdd1>(list);
			Set<TextBox>(add, "txtcgmc", mc);
			Set<ComboBox>(add, "txtbh1", stuff.ToString());
			Set<TextBox>(add, "txtsl1", "5");
			Set<TextBox>(add, "txtdj1", "3");
			Set<TextBox>(add, "txtyf1", "0");
			Assert.Equal(new[] { "生成采购单完成！" }, Ui.Click(add, "cmdok_Click"));
			object id = Scalar("select 采购编号 from DPSBuy where 采购名称=@p0", mc);
			Assert.Equal(5m, Scalar("select 数量 from DPSBuyDetail where 采购编号=@p0", id));

			Assert.True(Pick(list, "采购编号", id));
			Ui.Click(list, "toolStripButtonEdit_Click");
			FormBuyAdd edit = Child<FormBuyAdd>(list);
			Set<TextBox>(edit, "txtcgmc", mc + "改");
			// The edit window's grid holds the detail lines; the changed cell is what the save
			// writes to DPSBuyDetail.
			edit.dataGridView1.Rows[0].Cells["数量"].Value = "6";
			Ui.Click(edit, "cmdok_Click");
			Assert.Equal(mc + "改", Scalar("select 采购名称 from DPSBuy where 采购编号=@p0", id));
			Assert.Equal(6m, Scalar("select 数量 from DPSBuyDetail where 采购编号=@p0", id));

			Assert.True(Pick(list, "采购编号", id));
			Ui.Click(list, "toolStripButtonAudit_Click");
			Assert.Equal(true, Scalar("select 审核 from DPSBuy where 采购编号=@p0", id));
			Assert.True(Pick(list, "采购编号", id));
			Assert.Equal(new[] { "采购单已经通过审核，无法修改！如果想修改，请反审核！" }, Ui.Click(list, "toolStripButtonEdit_Click"));

			Ui.Click(list, "toolStripButtonPay_Click");
			FormBuyPay pay = Child<FormBuyPay>(list);
			// A non-numeric amount is refused; 15 with 已结账 is then saved, with the constructor's
			// user "0001" as 结款人.
			Set<TextBox>(pay, "txtsjje", "十五");
			Assert.Equal(new[] { "实结金额格式不正确" }, Ui.Click(pay, "cmdbc_Click"));
			Set<TextBox>(pay, "txtsjje", "15");
			Set<ComboBox>(pay, "combjzzt", "已结账");
			Assert.Equal(new[] { "采购付款修改成功" }, Ui.Click(pay, "cmdbc_Click"));
			DataTable b = Ui.Query("select 实结金额,结账状态,结款人 from DPSBuy where 采购编号=@p0", id);
			Assert.Equal(15m, b.Rows[0][0]);
			Assert.Equal("已结账", b.Rows[0][1]);
			Assert.Equal("0001", b.Rows[0][2]);

			Assert.True(Pick(list, "采购编号", id));
			// Deleting a purchase removes its header and its detail rows, both checked below.
			ClickOk(list, "toolStripButtonDelete_Click");
			Assert.Null(Scalar("select 采购编号 from DPSBuy where 采购编号=@p0", id));
			Assert.Null(Scalar("select 采购编号 from DPSBuyDetail where 采购编号=@p0", id));
			Assert.False(Pick(list, "采购编号", id));

			// a quantity written with a thousands separator
			Ui.Click(list, "toolStripButtonAdd_Click");
			add = Child<FormBuyAdd1>(list);
			Set<TextBox>(add, "txtcgmc", mc + "千");
			Set<ComboBox>(add, "txtbh1", stuff.ToString());
			// "1,000" is read with the comma as a group separator and stored as 1000.
			Set<TextBox>(add, "txtsl1", "1,000");
			Assert.Equal(new[] { "生成采购单完成！" }, Ui.Click(add, "cmdok_Click"));
			Assert.Equal(1000m, Scalar("select 数量 from DPSBuyDetail where 采购编号=(select 采购编号 from DPSBuy where 采购名称=@p0)", mc + "千"));
		}

		[Fact]
		public void PurchaseFindFiltersTheList()
		{
			string gys = Name("供");
			Ui.Exec("insert into DPSBuy(采购名称,供应商,采购人,采购日期,到货日期,总价,审核,结账状态,实结金额) values('查',@p0,'0001',getdate(),getdate(),1,0,'未结账',0)", gys);
			FormBuy list = Shown(new FormBuy());
			FormBuyFind find = new FormBuyFind { Owner = list };
			find.Show();
			Set<ComboBox>(find, "combgys", gys);
			Ui.Click(find, "cmdfind_Click");
			// The supplier name is unique, so the find handler leaves exactly one grid row.
			Assert.Equal(1, Ui.Get<DataGridView>(list, "dataGridView1").Rows.Count);
		}

		/// <summary>An approved purchase of the material, not yet received; returns its 采购编号.</summary>
		static object ApprovedPurchase(int stuff, decimal sl, decimal dj, bool approved = true)
		{
			string mc = Name("批");
			Ui.Exec("insert into DPSBuy(采购名称,供应商,采购人,采购日期,到货日期,总价,审核,结账状态,实结金额) values(@p0,'',@p1,getdate(),getdate(),0,@p2,'未结账',0)", mc, "0001", approved ? 1 : 0);
			object id = Scalar("select 采购编号 from DPSBuy where 采购名称=@p0", mc);
			Ui.Exec("insert into DPSBuyDetail(采购编号,申请编号,材料编号,数量,单价,运费,说明,是否入库) values(@p0,0,@p1,@p2,@p3,0,'',0)", id, stuff, sl, dj);
			return id;
		}

		[Fact]
		public void ReceivingApprovedLineRaisesStock()
		{
			int stuff = NewStuff(Name("入库纸"));
			string ck = NewDepot();
			object id = ApprovedPurchase(stuff, 8, 2.5m);
			object unapproved = ApprovedPurchase(stuff, 3, 1, false);
			FormBuyDepotIn list = Shown(new FormBuyDepotIn());
			Assert.False(Pick(list, "采购编号", unapproved));
			Assert.True(Pick(list, "采购编号", id));
			Ui.Click(list, "toolStripButtonDepot_Click");
			FormBuyDepotInAdd add = Child<FormBuyDepotInAdd>(list);
			// Receipt is refused until a warehouse is chosen.
			Assert.Equal(new[] { "请首先选择仓库！" }, Ui.Click(add, "cmdadd_Click"));
			Set<ComboBox>(add, "combckmc", ck);
			Assert.Empty(Ui.Click(add, "cmdadd_Click"));
			// The warehouse is new and empty, so receiving 8 at 2.5 gives stock 8 and price 2.5;
			// the line is marked received and leaves the list.
			Assert.Equal(8f, Stock(ck, stuff));
			Assert.Equal(2.5f, (float)StuffClass("StuffPrice", ck, stuff.ToString()));
			Assert.Equal(true, Scalar("select 是否入库 from DPSBuyDetail where 采购编号=@p0", id));
			Assert.False(Pick(list, "采购编号", id));
		}

		/// <summary>Adds a requisition through FormStuffRequisitionAdd; returns its 申请编号.</summary>
		static object Requisition(FormStuffRequisition list, int stuff, string sl, string ck)
		{
			Ui.Click(list, "toolStripButtonAdd_Click");
			FormStuffRequisitionAdd add = Child<FormStuffRequisitionAdd>(list);
			Set<TextBox>(add, "txtclbh", stuff.ToString());
			Set<TextBox>(add, "txtsl", sl);
			Set<TextBox>(add, "txtgdh", "0");
			Set<ComboBox>(add, "combbm", "总部");
			Set<ComboBox>(add, "combckmc", ck);
			Ui.Click(add, "cmdadd_Click");
			// Each test's material is new, so max(申请编号) for it is the requisition just added.
			return Scalar("select max(申请编号) from SOLROTIAStuffRequisition where 材料编号=@p0", stuff);
		}

		[Fact]
		public void RequisitionApprovedIssuesOnlyWhatIsInStock()
		{
			int stuff = NewStuff(Name("领料纸"));
			string ck = NewDepot();
			StockIn(ck, stuff, 10, 2);
			FormStuffRequisition list = Shown(new FormStuffRequisition());
			object id = Requisition(list, stuff, "4", ck);
			Assert.True(Pick(list, "申请编号", id));
			// Before approval the issue handler shows nothing and takes no stock, leaving 10.
			Assert.Empty(Ui.Click(list, "toolStripButtonDepot_Click"));
			Assert.Equal(10f, Stock(ck, stuff));
			Ui.Click(list, "toolStripButtonAudit_Click");
			Assert.True(Pick(list, "申请编号", id));
			// After approval the issue click takes 4 of 10 and shows this text; a further click
			// shows nothing and leaves 6.
			Assert.Equal(new[] { "该申请已经出库！" }, Ui.Click(list, "toolStripButtonDepot_Click"));
			Assert.Equal(true, Scalar("select 已出库 from SOLROTIAStuffRequisition where 申请编号=@p0", id));
			Assert.Equal(6f, Stock(ck, stuff));
			Assert.True(Pick(list, "申请编号", id));
			Assert.Empty(Ui.Click(list, "toolStripButtonDepot_Click"));
			Assert.Equal(6f, Stock(ck, stuff));

			object big = Requisition(list, stuff, "7", ck);
			Assert.True(Pick(list, "申请编号", big));
			Ui.Click(list, "toolStripButtonAudit_Click");
			Assert.True(Pick(list, "申请编号", big));
			// The second requisition wants 7 while 6 remain, so issuing fails and stock stays 6.
			Assert.Equal(new[] { "出库失败，仓库中没有足够数量的材料！" }, Ui.Click(list, "toolStripButtonDepot_Click"));
			Assert.Equal(6f, Stock(ck, stuff));
		}

		[Fact]
		public void DepotOutAddedAtAveragePriceOnlyFromStockEditedAndDeleted()
		{
			int stuff = NewStuff(Name("出库纸"));
			string ck = NewDepot();
			StockIn(ck, stuff, 10, 2);
			StockIn(ck, stuff, 10, 4);
			FormDepotOut list = Shown(new FormDepotOut());
			Ui.Click(list, "toolStripButtonAdd_Click");
			FormDepotOutAdd add = Child<FormDepotOutAdd>(list);
			add.txtclbh.Text = stuff.ToString();
			Set<ComboBox>(add, "combckmc", ck);
			add.txtsl.Text = "21";
			// 21 exceeds the 20 held across both stock-ins, so the issue is refused.
			Assert.Equal(new[] { "仓库中没有足够数量的材料，无法出库！" }, Ui.Click(add, "cmdadd_Click"));
			add.txtsl.Text = "20";
			Ui.Click(add, "cmdadd_Click");
			object id = Scalar("select 出库编号 from DPSDepotOut where 材料编号=@p0", stuff);
			// The issue is priced at the average over the stock-ins: (10 * 2 + 10 * 4) / 20 = 3.
			Assert.Equal(3m, Scalar("select 单价 from DPSDepotOut where 出库编号=@p0", id));
			Assert.Equal(0f, Stock(ck, stuff));

			Assert.True(Pick(list, "出库编号", id));
			Ui.Click(list, "toolStripButtonEdit_Click");
			FormDepotOutAdd edit = Child<FormDepotOutAdd>(list);
			edit.txtsl.Text = "15";
			Ui.Click(edit, "cmdadd_Click");
			Assert.Equal(15m, Scalar("select 数量 from DPSDepotOut where 出库编号=@p0", id));

			Assert.True(Pick(list, "出库编号", id));
			ClickOk(list, "toolStripButtonDelete_Click");
			Assert.Null(Scalar("select 出库编号 from DPSDepotOut where 出库编号=@p0", id));
			// Deleting the issue returns stock to 20.
			Assert.Equal(20f, Stock(ck, stuff));
		}

		[Fact]
		public void DepotInAddedFoundEditedAndDeleted()
		{
			int stuff = NewStuff(Name("原料"));
			string ck = NewDepot();
			FormDepotIn list = Shown(new FormDepotIn());
			Ui.Click(list, "toolStripButtonAdd_Click");
			FormDepotInAdd add = Child<FormDepotInAdd>(list);
			add.cmdStuff.Tag = stuff.ToString();
			Set<ComboBox>(add, "combckmc", ck);
			Set<ComboBox>(add, "combyy", "其他入库");
			Set<TextBox>(add, "txtsl", "12");
			Set<TextBox>(add, "txtdj", "一");
			// A non-numeric price blocks the save; 1.5 then saves, and stock becomes 12.
			Assert.Equal(new[] { "数量和单价必须是数字！" }, Ui.Click(add, "cmdok_Click"));
			Set<TextBox>(add, "txtdj", "1.5");
			Ui.Click(add, "cmdok_Click");
			Assert.Equal(12f, Stock(ck, stuff));
			object id = Scalar("select 入库编号 from DPSDepotIn where 材料编号=@p0", stuff);

			FormDepotInFindCondition find = new FormDepotInFindCondition { Owner = list };
			find.Show();
			Set<ComboBox>(find, "combckmc", ck);
			Ui.Click(find, "button1_Click");
			Assert.Equal(1, Ui.Get<DataGridView>(list, "dataGridView1").Rows.Count);

			Assert.True(Pick(list, "入库编号", id));
			Ui.Click(list, "toolStripButtonEdit_Click");
			FormDepotInAdd edit = Child<FormDepotInAdd>(list);
			Set<TextBox>(edit, "txtsl", "9");
			Ui.Click(edit, "cmdok_Click");
			// Editing the quantity from 12 to 9 sets stock to 9; deleting the stock-in then brings
			// it to 0.
			Assert.Equal(9f, Stock(ck, stuff));

			Assert.True(Pick(list, "入库编号", id));
			ClickOk(list, "toolStripButtonDelete_Click");
			Assert.Equal(0f, Stock(ck, stuff));
		}

		[Theory]
		[InlineData(false)]
		[InlineData(true)]
		public void FindConditionsFilterByWarehouseNameAndDate(bool requisition)
		{
			string name = Name("查材");
			int stuff = NewStuff(name);
			string ck = NewDepot();
			StockIn(ck, stuff, 5, 1);
			Ui.Exec("insert into DPSDepotOut(材料编号,数量,单价,原因,订单号,发生日期,领料人,领料部门,发料人,仓库,备注) values(@p0,1,1,'生产出库',0,getdate(),'0001',1,'0001',@p1,'')", stuff, ck);
			Ui.Exec("insert into SOLROTIAStuffRequisition(材料编号,数量,申请日期,原因,订单号,领料部门,领料人,仓库,审核,审核人,已出库,备注) values(@p0,1,getdate(),'',0,1,'0001',@p1,0,'',0,'')", stuff, ck);
			Form list = requisition ? (Form)Shown(new FormStuffRequisition()) : Shown(new FormDepotOut());
			// The requisition find window is typed as FormDepotOutFindCondition, so it derives
			// from it, which is why Field climbs base types to reach its controls.
			FormDepotOutFindCondition find = requisition ? new FormStuffRequisitionFindCondition() : new FormDepotOutFindCondition();
			find.Owner = list;
			find.Show();
			// Searching without a warehouse is refused with a message.
			Assert.Equal(new[] { "请选择仓库名称！" }, Ui.Click(find, "button1_Click"));
			Set<ComboBox>(find, "combckmc", ck);
			Set<TextBox>(find, "txtclmc", name);
			Ui.Click(find, "button1_Click");
			DataGridView g = Ui.Get<DataGridView>(list, "dataGridView1");
			Assert.Equal(1, g.Rows.Count);
			Assert.Equal(name, g.Rows[0].Cells["材料名称"].Value);

			// A new find window starts without the name filter; with dtsbrq2 set to yesterday, the
			// rows dated today are excluded, leaving none.
			find = requisition ? new FormStuffRequisitionFindCondition() : new FormDepotOutFindCondition();
			find.Owner = list;
			find.Show();
			Set<ComboBox>(find, "combckmc", ck);
			Field<DateTimePicker>(find, "dtsbrq2").Value = DateTime.Now.AddDays(-1);
			Ui.Click(find, "button1_Click");
			Assert.Equal(0, g.Rows.Count);
		}

		[Fact]
		public void SupplierAddedSearchedPickedAndDeleted()
		{
			string gys = Name("供应商");
			FormSupply list = Shown(new FormSupply());
			Ui.Click(list, "toolStripButtonAdd_Click");
			FormSupplyAdd add = Child<FormSupplyAdd>(list);
			Set<TextBox>(add, "txtgysmc", gys);
			Set<TextBox>(add, "txtlxr", "张三");
			// Checking ckbjy stores 禁用 as true.
			Ui.Get<CheckBox>(add, "ckbjy").Checked = true;
			Ui.Click(add, "cmdok_Click");
			Assert.Equal(true, Scalar("select 禁用 from DPSSupply where 供应商名称=@p0", gys));

			// The name without its first two characters still finds the supplier, so the search
			// matches part of a name.
			Ui.Get<ToolStripComboBox>(list, "toolStripComboBoxFind").Text = gys.Substring(2);
			Ui.Click(list, "toolStripButtonFind_Click");
			DataGridView g = Ui.Get<DataGridView>(list, "dataGridView1");
			Assert.Equal(1, g.Rows.Count);

			Assert.True(Pick(list, "供应商名称", gys));
			ClickOk(list, "toolStripButtonDelete_Click");
			Assert.Null(Scalar("select 供应商名称 from DPSSupply where 供应商名称=@p0", gys));
			Assert.Equal(0, g.Rows.Count);
		}

		[Fact]
		public void SupplierPickerFillsTheOutsourcingForm()
		{
			string gys = Name("外协商");
			Ui.Exec("insert into DPSSupply(供应商名称,启用日期,禁用) values(@p0,getdate(),0)", gys);
			FormOrderOutAdd owner = new FormOrderOutAdd();
			// Created with this argument and an owning FormOrderOutAdd, FormSupply writes the
			// double-clicked supplier into the owner's txtgys and then disposes itself.
			FormSupply picker = new FormSupply("FormOrderOutAdd") { Owner = owner };
			picker.Show();
			DataGridView g = Ui.Get<DataGridView>(picker, "dataGridView1");
			int row = g.Rows.Cast<DataGridViewRow>().First(r => r.Cells["供应商名称"].Value.ToString() == gys).Index;
			picker.GetType().GetMethod("dataGridView1_CellDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(picker, new object[] { g, new DataGridViewCellEventArgs(0, row) });
			Assert.Equal(gys, owner.txtgys.Text);
			Assert.True(picker.IsDisposed);
		}

		[Fact]
		public void InOutDetailShowsBothMovementsAndTheBalance()
		{
			string name = Name("明细纸");
			int stuff = NewStuff(name);
			string ck = NewDepot();
			StockIn(ck, stuff, 10, 2);
			Ui.Exec("insert into DPSDepotOut(材料编号,数量,单价,原因,订单号,发生日期,领料人,领料部门,发料人,仓库,备注) values(@p0,4,2,'生产出库',0,getdate(),'0001',1,'0001',@p1,'')", stuff, ck);
			FormDepotInOutDetail list = new FormDepotInOutDetail();
			list.Show();
			// Showing the report opens its find window as an owned form, which Child returns.
			FormDepotInOutDetailFind find = Child<FormDepotInOutDetailFind>(list);
			Set<ComboBox>(find, "combckmc", ck);
			Ui.Click(find, "button1_Click");
			DataGridViewRow r = Ui.Get<DataGridView>(list, "dataGridView1").Rows[0];
			Assert.Equal(name, r.Cells["材料名称"].Value);
			Assert.Equal(10m, r.Cells["本期收入"].Value);
			// The issue of 4 appears as -4 in 本期支出, and the balance is 10 - 4 = 6; the new
			// material has no earlier balance, so 上期结存 is 0.
			Assert.Equal(-4m, r.Cells["本期支出"].Value);
			Assert.Equal(6m, r.Cells["本期结存"].Value);
			Assert.Equal(0m, r.Cells["上期结存"].Value);
		}
	}
}
