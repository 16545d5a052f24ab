/*
 * Checks that each print command in the forms builds a report that shows the test's own data.
 * NewOrder and NewSale insert a customer, a product, an order or sale and its two lines through
 * Ui.Exec, then read back the number the database gave it. The helpers open a form, select the
 * grid row for that number, and run a handler by name through Ui.Click. They then find the one
 * report window that was not open before and return either its page text (ActiveReportViewer) or
 * its data-source tables (Formreport). Listed is built once and shared by the tests that need the
 * order to appear in the order list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SOLROTIA;
using SOLROTIA.ActiveReport;
using Xunit;

namespace DPS.Tests
{
	/// <summary>Printing: each print button's report, from its window's own handler, on data of its own.</summary>
	public class PrintingTests
	{
		/// <summary>
		/// Makes each key distinct within a run, together with the last digits of the clock ticks:
		/// with n = 1 and ticks ending in 4217, the key is "T1414217".
		/// </summary>
		static int n;

		/// <summary>A customer with an order of two lines (list price 3, charged 2.5 and 3: ￥5 off).</summary>
		class Order { public string Key, Customer, Id; }

		/// <summary>The order the order list's tests print (the trial lists order numbers up to Server.MaxOrder only).</summary>
		static readonly Lazy<Order> Listed = new Lazy<Order>(NewOrder);

		/// <summary>
		/// xUnit builds a new instance for every test, so each test starts after Ui.Admin, with
		/// Server.CurZw set to 管理员 and Server.ReportDIY set to 停用, even if an earlier test failed
		/// before it could reset them.
		/// </summary>
		public PrintingTests()
		{
			Ui.Admin();
			Server.CurZw = "管理员";
			Server.ReportDIY = "停用";
		}

		/// <summary>
		/// The order total of 55 is written directly, not summed from the lines. It still matches
		/// them: 2.5×10 + 3×10 = 55. At the list price of 3, the 20 pieces would be 60, which is
		/// where the printed 优惠金额：￥5 comes from.
		/// </summary>
		static Order NewOrder()
		{
			Order o = new Order { Key = "T14" + (++n) + DateTime.Now.Ticks % 100000 };
			o.Customer = "客户" + o.Key;
			Ui.Exec("insert into DPSCustomer (客户编号,客户名称,联系人,地址,生日,记录日期,客户折扣) values (@p0,@p1,'张三','人民路1号','1990-1-1','2026-1-1',10)", o.Key, o.Customer);
			Ui.Exec("insert into DPSProductPrice (产品编号,产品名称,单价) values (@p0,@p0,3)", o.Key);
			Ui.Exec("insert into DPSOrder (客户,客户折扣,订单名称,交货日期,接单日期,付款期限,订单总价,报价总价,税金,税金比例,是否审核,开单人,电子文件) values (@p0,10,@p1,'2026-2-1',getdate(),'2026-2-1',55,55,0,0,1,'admin','图.jpg')", o.Key, "名片" + o.Key);
			// Works only because the key is new, so this customer has exactly one order; Rows[0]
			// throws if the insert above wrote nothing.
			o.Id = Ui.Query("select 订单号 from DPSOrder where 客户=@p0", o.Key).Rows[0][0].ToString();
			Ui.Exec("insert into DPSOrderDetail (订单号,产品编号,产品名称,单价,数量,工艺说明) values (@p0,@p1,'名片甲',2.5,10,'覆膜'),(@p0,@p1,'名片乙',3,10,'烫金')", o.Id, o.Key);
			return o;
		}

		/// <summary>
		/// Shows the form through Ui.Run so that its Load handler fills the grid; unlike Viewer,
		/// the texts Ui.Run returns are not checked here.
		/// </summary>
		static T Open<T>(T f) where T : Form
		{
			Ui.Run(f.Show);
			return f;
		}

		/// <summary>
		/// Clears the selection first so that the handler sees only this row. First throws if no
		/// row's first cell equals id.
		/// </summary>
		static void Select(Form f, string id)
		{
			DataGridView g = Ui.Get<DataGridView>(f, "dataGridView1");
			g.ClearSelection();
			g.Rows.Cast<DataGridViewRow>().First(r => r.Cells[0].Value.ToString() == id).Selected = true;
		}

		/// <summary>
		/// Takes a snapshot of the open windows so that Single fails if the handler opened no new
		/// viewer or more than one.
		/// </summary>
		static ActiveReportViewer Viewer(object form, string handler)
		{
			Form[] before = Application.OpenForms.Cast<Form>().ToArray();
			Assert.Empty(Ui.Click(form, handler));
			return Application.OpenForms.OfType<ActiveReportViewer>().Single(f => !before.Contains(f));
		}

		/// <summary>
		/// Each page enumerates its text lines; joining them with \n gives the form that the export
		/// test later splits and compares line by line.
		/// </summary>
		static string Text(ActiveReportViewer v)
		{
			return string.Join("\n", v.viewer1.Document.Pages.SelectMany(p => p));
		}

		/// <summary>Runs a print handler; returns the text of the report viewer it opened, and closes it.</summary>
		static string Printed(object form, string handler)
		{
			ActiveReportViewer v = Viewer(form, handler);
			string text = Text(v);
			v.Close();
			return text;
		}

		/// <summary>Runs a print handler; returns the tables its Formreport shows, and closes it.</summary>
		static List<DataTable> Reported(object form, string handler)
		{
			Form[] before = Application.OpenForms.Cast<Form>().ToArray();
			Assert.Empty(Ui.Click(form, handler));
			// Single fails unless the handler opened exactly one new Formreport.
			Formreport f = Application.OpenForms.OfType<Formreport>().Single(x => !before.Contains(x));
			List<DataTable> tables = f.reportViewer1.LocalReport.DataSources.Select(d => d.Value).OfType<DataTable>().ToList();
			// The viewer must hold exactly one Label, and its text must begin with the company
			// name.
			Assert.StartsWith(Server.CompanyName, f.reportViewer1.Controls.OfType<Label>().Single().Text);
			f.Close();
			return tables;
		}

		[Theory]
		[InlineData("toolStripMenuItem打印纵向_Click", "订单")]
		[InlineData("toolStripButtonPrint_ButtonClick", "订单")]
		[InlineData("toolStripMenuItem打印横向_Click", "订单")]
		[InlineData("toolStripMenuItem打印结算单纵向_Click", "结算单")]
		[InlineData("toolStripMenuItem打印结算单横向_Click", "结算单")]
		[InlineData("toolStripMenuItem打印送货单纵向_Click", "送货单")]
		[InlineData("toolStripMenuItem打印送货单横向_Click", "送货单")]
		public void OrderFindPrintsTheOrderWithItsLinesTotalBalanceAndDiscount(string handler, string title)
		{
			// Created on first use and then shared, so every theory row prints the same order.
			Order o = Listed.Value;
			FormOrderFind find = Open(new FormOrderFind());
			Select(find, o.Id);
			string text = Printed(find, handler);
			find.Close();
			Assert.Contains(Server.CompanyName + title, text);
			foreach (string s in new[] { "订单号：" + o.Id, "客户名称：" + o.Customer, "名片甲", "名片乙", "覆膜", "订单总价：55", "开单人：admin", "优惠金额：￥5", "电子文件：图.jpg" })
				Assert.Contains(s, text);
		}

		[Theory]
		[InlineData("toolStripMenuItem工艺单纵向_Click")]
		[InlineData("toolStripMenuItem工艺单横向_Click")]
		public void OrderFindPrintsTheJobSheet(string handler)
		{
			Order o = Listed.Value;
			FormOrderFind find = Open(new FormOrderFind());
			Select(find, o.Id);
			string text = Printed(find, handler);
			find.Close();
			foreach (string s in new[] { Server.CompanyName + "工艺单", "订单号：" + o.Id, "名片甲", "烫金", "开单人：admin", "附图：图.jpg" })
				Assert.Contains(s, text);
		}

		[Theory]
		[InlineData("toolStripMenuItem打印_Click")]
		[InlineData("纵向MenuItemClick_Click")]
		[InlineData("打印横向toolStripMenuItem1_Click")]
		public void OrderAddPrintsTheOpenOrder(string handler)
		{
			Order o = Listed.Value;
			// The form is never shown; the handler prints the order the constructor loaded from
			// o.Id.
			FormOrderAdd add = new FormOrderAdd(o.Id, false);
			string text = Printed(add, handler);
			Assert.Contains("客户名称：" + o.Customer, text);
			Assert.Contains("名片乙", text);
		}

		[Fact]
		public void ViewerExportWritesTheReportToTheChosenFile()
		{
			Order o = Listed.Value;
			FormOrderFind find = Open(new FormOrderFind());
			Select(find, o.Id);
			ActiveReportViewer v = Viewer(find, "toolStripButtonPrint_ButtonClick");
			// GetTempFileName creates an empty file; adding .xls gives a different path that does
			// not exist yet, so the export is the only thing that writes it.
			string file = System.IO.Path.GetTempFileName() + ".xls";
			const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Instance;
			Timer answer = new Timer { Interval = 50 };
			// Every 50 ms this looks for the save dialog's form, types the path into its file-name
			// box and presses its save button, reaching both through private fields by reflection.
			answer.Tick += delegate
			{
				Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "DialogForm");
				if (dialog == null) return;
				// Stopped before the click so the timer does not act again while the dialog
				// closes.
				answer.Stop();
				object save = dialog.GetType().GetField("owner", Any).GetValue(dialog);
				((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", Any).GetValue(save)).Text = file;
				((Button)typeof(FileDialog).GetField("openSaveButton", Any).GetValue(save)).PerformClick();
			};
			answer.Start();
			// PerformClick blocks while the modal dialog runs; the timer still fires inside the
			// dialog's message loop.
			v.viewer1.Toolbar.Items.Cast<ToolStripItem>().Single(i => i.Text == "导出").PerformClick();
			answer.Dispose();
			// The file must contain exactly the report's text lines, in the same order.
			Assert.Equal(Text(v).Split('\n'), System.IO.File.ReadAllLines(file));
			v.Close();
			find.Close();
		}

		[Fact]
		public void CustomLayoutIsRefusedWhileUnregistered()
		{
			// Uses a fresh order because this test does not need the order list.
			Order o = NewOrder();
			Server.ReportDIY = "启用";
			DataSet ds = new DataSet();
			new DBFactory().CreatConnect().FillDataset("select * from VDPSOrder where 订单号=@p0", "DataSet1_VDPSOrder", ds, o.Id);
			ActiveReportViewer v = null;
			// v is assigned inside the lambda; the only message expected is the refusal text.
			Assert.Equal(new[] { "输入序列号后才能使用自定义报表，请联系我们购买序列号！" }, Ui.Run(() => v = new ActiveReportViewer(ds, "DataSet1_VDPSOrder", "订单", "纵向")));
			// After the refusal the viewer has no pages at all.
			Assert.Empty(v.viewer1.Document.Pages);
			Server.ReportDIY = "停用";
		}

		static string NewSale(Order o)
		{
			// The total of 30 matches the two lines inserted below: 1.5×10 twice.
			Ui.Exec("insert into DPSSale (客户,客户折扣,订单名称,交货日期,接单日期,付款期限,订单总价,报价总价) values (@p0,10,@p1,'2026-2-1',getdate(),'2026-2-1',30,30)", o.Key, "纸张" + o.Key);
			string id = Ui.Query("select 订单号 from DPSSale where 客户=@p0", o.Key).Rows[0][0].ToString();
			Ui.Exec("insert into DPSSaleDetail (订单号,材料名称,单价,数量) values (@p0,'铜版纸',1.5,10),(@p0,'胶版纸',1.5,10)", id);
			return id;
		}

		[Theory]
		[InlineData("toolStripButtonPrint_ButtonClick")]
		[InlineData("toolStripMenuItem纵向_Click")]
		[InlineData("toolStripMenuItem横向_Click")]
		public void SaleFindPrintsTheSale(string handler)
		{
			// A new order per run gives a new customer key, so NewSale's lookup by customer finds
			// exactly one sale.
			string id = NewSale(NewOrder());
			FormSaleFind find = Open(new FormSaleFind());
			Select(find, id);
			string text = Printed(find, handler);
			find.Close();
			foreach (string s in new[] { Server.CompanyName + "销售单", "订单号：" + id, "铜版纸", "胶版纸", "订单总价：30" })
				Assert.Contains(s, text);
		}

		[Theory]
		[InlineData("纵向1ToolStripMenuItem_Click")]
		[InlineData("横向toolStripMenuItem1_Click")]
		public void SaleAddPrintsTheOpenSale(string handler)
		{
			string id = NewSale(NewOrder());
			string text = Printed(new FormSaleAdd(id), handler);
			Assert.Contains("订单号：" + id, text);
			Assert.Contains("胶版纸", text);
		}

		[Fact]
		public void DeliveryFromTheOrderListIsSavedAndPrinted()
		{
			Order o = Listed.Value;
			FormOrderFind find = Open(new FormOrderFind());
			Select(find, o.Id);
			Assert.Empty(Ui.Click(find, "toolStripButtonDeliver_Click"));
			// The delivery form opens as a window owned by the list, not as a separate top-level
			// form.
			FormDeliverAdd add = find.OwnedForms.OfType<FormDeliverAdd>().Single();
			// The proposed delivery date is the order's 交货日期 from NewOrder.
			Assert.Equal(new DateTime(2026, 2, 1), add.dtdhrq.Value.Date);
			// The receiver's name typed here must come back in the printed 送货单.
			add.txtshr.Text = "李四";
			string text = Printed(add, "cmdadd_Click");
			find.Close();
			foreach (string s in new[] { Server.CompanyName + "送货单", "订单号：" + o.Id, "客户名称：" + o.Customer, "李四", "人民路1号" })
				Assert.Contains(s, text);
		}

		[Fact]
		public void OutsourcingFromTheOrderListIsSavedAndPrinted()
		{
			Order o = Listed.Value;
			// This outsourcing order belongs to another supplier; the last assertion checks that
			// the print leaves it out.
			Ui.Exec("insert into DPSOrderOut(供应商,外协名称,发单日期,交货日期,审核,完成) values(@p0,'别单',getdate(),getdate(),0,0)", "别家" + o.Key);
			FormOrderFind find = Open(new FormOrderFind());
			Select(find, o.Id);
			Assert.Empty(Ui.Click(find, "toolStripButtonOutSource_Click"));
			FormOrderOutAdd add = find.OwnedForms.OfType<FormOrderOutAdd>().Single();
			// As with delivery, the due date is taken from the order's 交货日期.
			Assert.Equal(new DateTime(2026, 2, 1), add.dtjhrq.Value.Date);
			add.txtgys.Text = "供应商" + o.Key;
			string text = Printed(add, "cmdbc_Click");
			find.Close();
			foreach (string s in new[] { Server.CompanyName + "外协单", "供应商：供应商" + o.Key, "订单号：" + o.Id, "名片甲", "烫金" })
				Assert.Contains(s, text);
			Assert.DoesNotContain("别家" + o.Key, text);
		}

		[Fact]
		public void ExpensePrintsTheListedRows()
		{
			string name = "收支" + DateTime.Now.Ticks % 1000000;
			Ui.Exec("insert into DPSExpense (名称,种类,收入支出,金额,部门,发生日期,记录人,审核,审核日期) values (@p0,'房租','支出',1234.5,1,getdate(),'0001',0,getdate())", name);
			FormExpense list = Open(new FormExpense());
			string text = Printed(list, "toolStripButtonPrint_Click");
			list.Close();
			Assert.Contains(Server.CompanyName + "收支明细", text);
			// The test expects 部门 1 to print as 总部 and 1234.5 as 1234.50; the unescaped dot in the
			// pattern matches any character.
			Assert.Matches(name + @"\s+房租\s+支出\s+1234.50\s+总部", text);
		}

		[Fact]
		public void PaymentReceiptsAndListsShowThePayments()
		{
			Order o = NewOrder();
			Ui.Exec("insert into DPSOrderPay (订单号,实结金额,付款方式,已结清,收款日期,收款人,收款说明) values (@p0,40,'现金',0,getdate(),'0001',@p1)", o.Id, "首付" + o.Key);
			string pay = Ui.Query("select 订单收款编号 from DPSOrderPay where 订单号=@p0", o.Id).Rows[0][0].ToString();

			// The receipt's single table must hold exactly one row: this payment.
			DataTable receipt = Reported(Open(new FormOrderPayAdd(o.Id, "FormOrderFind")), "buttonprint_Click").Single();
			Assert.Equal("首付" + o.Key, receipt.Rows.Cast<DataRow>().Single()["收款说明"]);

			// curgdid takes the payment number, not the order number.
			FormOrderPayFind find = new FormOrderPayFind { curgdid = pay, curgdlx = "生产订单" };
			Assert.Equal(40m, Reported(find, "toolStripButtonPrint_ButtonClick").Single().Rows[0]["实结金额"]);
			// The summary and list handlers print whatever query is stored here, narrowed to this
			// order so that each yields one row.
			find.curselsqlstr = "select * from VDPSOrderSalePay where 订单号=" + o.Id;
			foreach (string h in new[] { "toolStripMenuItemPrint按分店汇总_Click", "toolStripMenuItem打印按收款人汇总_Click", "toolStripMenuItem2打印收款列表_Click" })
				Assert.Equal(o.Customer, Reported(find, h).Single().Rows.Cast<DataRow>().Single()["客户名称"]);
		}

		[Fact]
		public void StockMovementPrintShowsTheFoundRows()
		{
			string name = "明细纸" + DateTime.Now.Ticks % 1000000, ck = "仓" + name;
			Ui.Exec("insert into DPSStuff(材料名称,规格,重量,品牌,单位,类别,单价,允许打折) values(@p0,'A4','80g','测','张',0,1,0)", name);
			// max picks the newest row if an earlier run left stuff with the same name.
			object stuff = Ui.Query("select max(材料编号) from DPSStuff where 材料名称=@p0", name).Rows[0][0];
			Ui.Exec("insert into DPSDepotName values(@p0,1)", ck);
			Ui.Exec("insert into DPSDepotIn(材料编号,数量,单价,原因,采购编号,发生日期,验收人,仓库,备注) values(@p0,10,2,'其他入库',0,getdate(),'0001',@p1,'')", stuff, ck);
			FormDepotInOutDetail list = Open(new FormDepotInOutDetail());
			// Opening the movement list shows its search form as an owned window, which the test
			// fills in and runs.
			FormDepotInOutDetailFind find = list.OwnedForms.OfType<FormDepotInOutDetailFind>().Single();
			Ui.Get<ComboBox>(find, "combckmc").Text = ck;
			Ui.Click(find, "button1_Click");
			DataRow r = Reported(list, "打印_Click").Single().Rows.Cast<DataRow>().Single();
			Assert.Equal(name, r["材料名称"]);
			// The balance is the 10 units received into this test's own warehouse.
			Assert.Equal(10m, r["本期结存"]);
			list.Close();
		}

		[Fact]
		public void ArrearsPrintListsTheUnpaidOrdersWithOnlyTheirLines()
		{
			Order o = NewOrder();
			NewOrder(); // another customer's unpaid order, whose lines stay out
			FormUnPayFind list = new FormUnPayFind();
			// Setting Owner to the list lets the condition form's search fill that list.
			FormUnPayFindCondition cond = new FormUnPayFindCondition { Owner = list };
			Ui.Click(cond, "FormUnPayFindCondition_Load");
			Ui.Get<TextBox>(cond, "txtkhbh").Text = o.Key;
			Ui.Click(cond, "cmdfind_Click");
			List<DataTable> t = Reported(list, "打印_Click");
			Assert.Equal(o.Id, t[0].Rows.Cast<DataRow>().Single()["订单号"].ToString());
			// The second table must contain only this order's two production lines, in insertion
			// order, and none from the other order.
			Assert.Equal(new[] { "名片甲", "名片乙" }, t[1].Rows.Cast<DataRow>().Where(r => (string)r["订单类型"] == "生产订单").Select(r => (string)r["产品名称"]));
			list.Close();
		}

		[Fact]
		public void ReportFormatOpensTheOrderLayoutInTheDesigner()
		{
			FormReportFormat rf = new FormReportFormat();
			Ui.Click(rf, "cmdOrder_Click");
			// Last takes the newest designer window in case earlier ones are still open.
			var designer = Application.OpenForms.OfType<DataDynamics.ActiveReports.Samples.ProfessionalEdition.EndUserDesignerMainForm>().Last();
			Assert.Contains("优惠金额", designer.arDesigner.Text);
			designer.Close();
		}
	}
}
