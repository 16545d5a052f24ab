/*
 * Exercises the production windows by building fresh, uniquely keyed data with NewShop and then
 * pressing their handlers through Ui. NewShop inserts a workshop department, an operator, a
 * machine, a piece rate, a product category with price, and an audited order of one detail. On
 * request it also inserts a dispatch of that work order. The tests open list windows, select rows
 * by key, press toolbar handlers, find the window the handler opened among OwnedForms, and assert
 * on grid cells and on database rows.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using SOLROTIA;
using Xunit;

namespace DPS.Tests
{
	/// <summary>
	/// Production floor: dispatch, dispatch edit, workshop tasks, piecework, work value, workshop material,
	/// plan and paper efficiency, each run through the windows' own handlers.
	/// </summary>
	public class ProductionTests
	{
		/// <summary>
		/// Call counter. It is combined with a tick remainder so each shop's key differs.
		/// </summary>
		static int n;

		/// <summary>A production workshop under 总部 with one operator, one machine, a piece rate and an audited order of one work order.</summary>
		class Shop { public string Dep, DepNo, User, UserId, Machine, Step, Order, Work; }

		static Shop NewShop(bool dispatched)
		{
			// Server's static current-user fields are shared by all forms and are reset on every
			// call.
			Server.CurUserId = "0001"; Server.CurUserName = "admin"; Server.CurDepNo = "1"; Server.WorksType = "";
			// The third call at tick remainder 4567, for example, gives "T10" + "3" + "4567" =
			// "T1034567". Every name in the shop derives from this key.
			string k = "T10" + (++n) + DateTime.Now.Ticks % 100000;
			Shop s = new Shop { Dep = k + "车间", User = k + "工", UserId = k, Machine = k + "机", Step = k + "序" };
			Ui.Exec("insert into DPSDepartment (部门名称,上级部门编号,生产,分店) values (@p0,1,1,0)", s.Dep);
			s.DepNo = Ui.Query("select 部门编号 from DPSDepartment where 部门名称=@p0", s.Dep).Rows[0][0].ToString();
			Ui.Exec("insert into DPSUser(用户编号,姓名,密码,部门,职务,在职状态,出生日期,合同开始,合同结束,入职日期,离职日期) values(@p0,@p1,'',@p2,'员工','在职','1900-1-1','1900-1-1','1900-1-1','1900-1-1','1900-1-1')", k, s.User, s.DepNo);
			Ui.Exec("insert into DPSMachine values (@p0,'冲印',@p1)", s.Machine, s.DepNo);
			Ui.Exec("insert into DPSPieceRate values (@p0,0.25,@p1)", s.Step, s.DepNo);
			// The category gets factor 1.5, which later appears as 产值系数 on finished work.
			int cat = (int)(DateTime.Now.Ticks % 1000000) + n;
			Ui.Exec("insert into DPSProductCategory values (@p0,@p1,1,1.5)", cat, k);
			Ui.Exec("insert into DPSProductPrice (产品编号,产品名称,产品类别,单价) values (@p0,@p0,@p1,2)", k, cat);
			// The order is audited, and its total of 200 matches 100 units at price 2 on its
			// single detail.
			Ui.Exec("insert into DPSOrder (订单名称,交货日期,接单日期,付款期限,订单总价,报价总价,税金,税金比例,是否审核) values (@p0,'2026-1-1','2026-1-1','2026-1-1',200,200,0,0,1)", k);
			s.Order = Ui.Query("select 订单号 from DPSOrder where 订单名称=@p0", k).Rows[0][0].ToString();
			Ui.Exec("insert into DPSOrderDetail (订单号,产品编号,产品名称,单价,数量) values (@p0,@p1,@p1,2,100)", s.Order, k);
			// The detail's 工单号 is generated by the database and read back.
			s.Work = Ui.Query("select 工单号 from DPSOrderDetail where 订单号=@p0", s.Order).Rows[0][0].ToString();
			// A dispatched shop has a dispatch timed 2026-1-1 to its operator. Some tests pick
			// this row by that day.
			if (dispatched)
				Ui.Exec("insert into DPSDispatch (工单号,生产车间,机器名称,操作员,要求时间,调度人,调度时间) values (@p0,@p1,@p2,@p3,'2026-1-2','0001','2026-1-1')", s.Work, s.DepNo, s.Machine, s.UserId);
			return s;
		}

		/// <summary>
		/// Shows the form through Ui.Run so its Load handler fills the grids before the test reads
		/// them.
		/// </summary>
		static T Open<T>(T f) where T : Form
		{
			Ui.Run(f.Show);
			return f;
		}

		/// <summary>
		/// Returns the newest owned window of type T, which is the one the handler just opened.
		/// </summary>
		static T Child<T>(Form owner) where T : Form
		{
			return owner.OwnedForms.OfType<T>().Last();
		}

		static DataGridView Grid(Form f, string grid = "dataGridView1")
		{
			return Ui.Get<DataGridView>(f, grid);
		}

		/// <summary>
		/// Returns null when no row matches, which lets a test assert that a row has left a grid.
		/// </summary>
		static DataGridViewRow Row(DataGridView g, string col, string value)
		{
			return g.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => r.Cells[col].Value.ToString() == value);
		}

		/// <summary>
		/// Selects only the matching row. It throws when the row is absent.
		/// </summary>
		static void Select(Form f, string col, string value)
		{
			DataGridView g = Grid(f);
			g.ClearSelection();
			Row(g, col, value).Selected = true;
		}

		static DataRow Dispatch(Shop s)
		{
			return Ui.Query("select * from DPSDispatch where 工单号=@p0", s.Work).Rows[0];
		}

		[Fact]
		public void DispatchNeedsAWorkshopThenShowsDispatchedAndReachesTheWorkshop()
		{
			Shop s = NewShop(false);
			FormDispatch fd = Open(new FormDispatch());
			// Limits the detail query to this order, so the refresh after saving leaves exactly
			// one row in dataGridView2.
			fd.curselsqlstr1 = "select DPSOrderDetail.*, case (select count(1) from DPSDispatch where DPSOrderDetail.工单号=DPSDispatch.工单号 ) when 0 then '未调度' else '已调度' end 是否调度 from DPSOrderDetail where 订单号=" + s.Order;
			FormDispatchAdd add = new FormDispatchAdd(s.Work, "0") { Owner = fd };
			Ui.Run(add.Show);
			// Saving without a workshop is refused.
			Assert.Equal(new[] { "请选择生产车间！" }, Ui.Click(add, "cmdok_Click"));

			ComboBox sccj = Ui.Get<ComboBox>(add, "combsccj");
			sccj.SelectedItem = s.Dep;
			// Setting SelectedItem in code does not raise SelectionChangeCommitted, so the handler
			// is called by hand to fill the machine and operator boxes for that workshop.
			Ui.Click(add, "combsccj_SelectionChangeCommitted");
			Ui.Get<ComboBox>(add, "combjqmc").SelectedItem = s.Machine;
			Ui.Get<ComboBox>(add, "combczy").SelectedItem = s.User;
			Assert.Empty(Ui.Click(add, "cmdok_Click"));

			DataRow d = Dispatch(s);
			// The dispatch stores the workshop number and the operator id, not their names.
			Assert.Equal(s.DepNo, d["生产车间"].ToString());
			Assert.Equal(s.UserId, d["操作员"]);
			Assert.Equal("已调度", Row(fd.dataGridView2, "工单号", s.Work).Cells["是否调度"].Value);
			Assert.Single(fd.dataGridView2.Rows.Cast<DataGridViewRow>());
			// The workshop window lists the new dispatch with its machine.
			FormWorkShop ws = Open(new FormWorkShop());
			Assert.Equal(s.Machine, Row(Grid(ws), "工单号", s.Work).Cells["机器名称"].Value);
			fd.Close(); ws.Close();
		}

		[Fact]
		public void OutsourcingHandsTheOrderWithItsDeliveryDateAndDetail()
		{
			Shop s = NewShop(false);
			FormDispatch fd = Open(new FormDispatch());
			// Outsourcing acts on the selected row of the order grid.
			fd.dataGridView1.ClearSelection();
			Row(fd.dataGridView1, "订单号", s.Order).Selected = true;
			Assert.Empty(Ui.Click(fd, "toolStripButtonOutSource_Click"));
			FormOrderOutAdd oa = Child<FormOrderOutAdd>(fd);
			Assert.Equal(s.Order, oa.txtddh.Text);
			// The planned date comes from the order's 交货日期 of 2026-1-1.
			Assert.Equal(new DateTime(2026, 1, 1), oa.dtjhrq.Value);
			Assert.Equal(s.Work, oa.dataGridView1.Rows[0].Cells["工单号"].Value.ToString());
			fd.Close();
		}

		[Fact]
		public void DispatchEditChangesOperatorAndRefreshes()
		{
			Shop s = NewShop(true);
			// A second operator in the same workshop, with key + "b" and name + "乙".
			Ui.Exec("insert into DPSUser(用户编号,姓名,密码,部门,职务,在职状态,出生日期,合同开始,合同结束,入职日期,离职日期) values(@p0,@p1,'',@p2,'员工','在职','1900-1-1','1900-1-1','1900-1-1','1900-1-1','1900-1-1')", s.UserId + "b", s.User + "乙", s.DepNo);
			FormDispatchEdit fe = Open(new FormDispatchEdit());
			Select(fe, "工单号", s.Work);
			Ui.Click(fe, "toolStripButtonEdit_Click");
			FormDispatchAdd add = Child<FormDispatchAdd>(fe);
			Ui.Get<ComboBox>(add, "combsccj").SelectedItem = s.Dep;
			Ui.Click(add, "combsccj_SelectionChangeCommitted");
			Ui.Get<ComboBox>(add, "combczy").SelectedItem = s.User + "乙";
			Ui.Click(add, "cmdok_Click");

			// The table holds the new operator's id while the refreshed grid shows the operator's
			// name.
			Assert.Equal(s.UserId + "b", Dispatch(s)["操作员"]);
			Assert.Equal(s.User + "乙", Row(Grid(fe), "工单号", s.Work).Cells["操作员"].Value);
			fe.Close();
		}

		[Fact]
		public void DispatchEditLeavesALaterDispatchOfTheWorkOrder()
		{
			Shop s = NewShop(true);
			// A later dispatch of the same work order, timed 2026-1-5 with operator 0001.
			Ui.Exec("insert into DPSDispatch (工单号,生产车间,机器名称,操作员,要求时间,调度人,调度时间) values (@p0,@p1,@p2,'0001','2026-1-2','0001','2026-1-5')", s.Work, s.DepNo, s.Machine);
			FormDispatchEdit fe = Open(new FormDispatchEdit());
			Grid(fe).ClearSelection();
			// Only the day-1 dispatch from NewShop is selected for editing.
			Grid(fe).Rows.Cast<DataGridViewRow>().First(r => r.Cells["工单号"].Value.ToString() == s.Work && ((DateTime)r.Cells["调度时间"].Value).Day == 1).Selected = true;
			Ui.Click(fe, "toolStripButtonEdit_Click");
			FormDispatchAdd add = Child<FormDispatchAdd>(fe);
			Ui.Get<ComboBox>(add, "combsccj").SelectedItem = s.Dep;
			Ui.Click(add, "combsccj_SelectionChangeCommitted");
			Ui.Get<ComboBox>(add, "combczy").SelectedItem = s.User;
			Ui.Click(add, "cmdok_Click");

			// The day-5 row keeps operator 0001, so the edit changed the selected row only.
			Assert.Single(Ui.Query("select * from DPSDispatch where 工单号=@p0 and 操作员='0001'", s.Work).Rows);
			Assert.Single(Ui.Query("select * from DPSDispatch where 工单号=@p0 and 操作员=@p1", s.Work, s.UserId).Rows);
			fe.Close();
		}

		[Fact]
		public void FinishClosesTheTaskAndSharesItsValue()
		{
			Shop s = NewShop(true);
			FormWorkShop ws = Open(new FormWorkShop());
			Select(ws, "工单号", s.Work);
			Ui.Click(ws, "toolStripButtonFinish_Click");
			FormWorkProcess wp = Child<FormWorkProcess>(ws);
			// Cells[0] is the tick column that includes the operator. The operator gets 60 of the
			// 100 units.
			DataGridViewRow worker = Row(Grid(wp), "用户编号", s.UserId);
			worker.Cells[0].Value = true;
			worker.Cells["分配数量"].Value = 60;
			Ui.Click(wp, "cmdok_Click");

			// Finishing marks the dispatch done and removes it from the workshop list.
			Assert.True((bool)Dispatch(s)["是否完成"]);
			Assert.Null(Row(Grid(ws), "工单号", s.Work));
			DataRow w = Ui.Query("select * from DPSWorks where 工单号=@p0", s.Work).Rows[0];
			Assert.Equal(60m, w["分配数量"]);
			// The factor is copied from the product category into DPSWorks.
			Assert.Equal(1.5m, w["产值系数"]);

			FormWorksValue wv = Open(new FormWorksValue());
			// The value window opens a query child whose search fills both grids. 180 is the 60
			// units × price 2 × factor 1.5.
			Ui.Click(Child<生产计件产值分配查询>(wv), "button1_Click");
			Assert.Equal(180m, Row(Grid(wv), "姓名", s.User).Cells["计件金额"].Value);
			Assert.Equal(180m, Row(Grid(wv, "dataGridView2"), "姓名", s.User).Cells["计件金额"].Value);
			ws.Close(); wv.Close();
		}

		[Fact]
		public void FinishRefusesMoreShareThanTheQuantity()
		{
			Shop s = NewShop(true);
			// Built directly with a total quantity of 100, so a share of 101 must fail.
			FormWorkProcess wp = new FormWorkProcess(s.Work, s.DepNo, s.Dep, 100) { Owner = new FormWorkShop() };
			Ui.Run(wp.Show);
			DataGridViewRow worker = Row(Grid(wp), "用户编号", s.UserId);
			worker.Cells[0].Value = true;
			worker.Cells["分配数量"].Value = 101;
			Assert.Equal(new[] { "操作员的分配数量之和必须小于等于总数量！" }, Ui.Click(wp, "cmdok_Click"));
			// The refused finish leaves the dispatch open.
			Assert.False((bool)Dispatch(s)["是否完成"]);
			wp.Close();
		}

		[Fact]
		public void PieceWorkFromTheWorkshopIsPricedByItsStepAndRecordedOnce()
		{
			Shop s = NewShop(true);
			FormWorkShop ws = Open(new FormWorkShop());
			Select(ws, "工单号", s.Work);
			Ui.Click(ws, "toolStripButtonPieceWork_Click");
			FormPieceWorkAdd pa = Child<FormPieceWorkAdd>(ws);
			Assert.Equal(s.Work, pa.txtgdh.Text);
			// Choosing the step picks its rate of 0.25 from DPSPieceRate.
			pa.combgx.SelectedItem = s.Step;
			Assert.Equal(new[] { "添加完成，请继续添加其他计件信息" }, Ui.Click(pa, "cmdadd_Click"));

			DataRow p = Ui.Query("select * from DPSPieceWork where 工单号=@p0", s.Work).Rows[0];
			Assert.Equal(0.25m, p["计件单价"]);
			// The quantity of 100 is taken from the work order, and the operator from the
			// dispatch.
			Assert.Equal(100m, p["数量"]);
			Assert.Equal(s.UserId, p["操作员"]);
			// A second piecework for the same work order is refused.
			Assert.Equal(new[] { "该工单已经计件！" }, Ui.Click(ws, "toolStripButtonPieceWork_Click"));
			ws.Close(); pa.Close();
		}

		[Fact]
		public void PieceWorkEditsUntilAuditedThenRefuses()
		{
			Shop s = NewShop(true);
			// Unaudited piecework of 10 units dated 2026-1-3.
			Ui.Exec("insert into DPSPieceWork (订单号,工单号,工序,计件单价,数量,部门,操作员,工作日期,记录人,审核) values (@p0,@p1,@p2,0.25,10,@p3,@p4,'2026-1-3','0001',0)", s.Order, s.Work, s.Step, s.DepNo, s.UserId);
			string id = Ui.Query("select 编号 from DPSPieceWork where 工单号=@p0", s.Work).Rows[0][0].ToString();
			FormPieceWork pw = Open(new FormPieceWork());
			Select(pw, "编号", id);
			Ui.Click(pw, "toolStripButtonEdit_Click");
			FormPieceWorkAdd pa = Child<FormPieceWorkAdd>(pw);
			pa.txtsl.Text = "12";
			Ui.Click(pa, "cmdadd_Click");
			// The edit changes the quantity to 12 and refreshes the list, while the step and work
			// date stay as inserted.
			Assert.Equal(12m, Row(Grid(pw), "编号", id).Cells["数量"].Value);
			DataRow p = Ui.Query("select 工序,工作日期 from DPSPieceWork where 编号=@p0", id).Rows[0];
			Assert.Equal(s.Step, p["工序"]);
			Assert.Equal(new DateTime(2026, 1, 3), ((DateTime)p["工作日期"]).Date);

			Select(pw, "编号", id);
			// After auditing, edit is refused with a single message.
			Ui.Click(pw, "toolStripButtonAudit_Click");
			Assert.True((bool)Ui.Query("select 审核 from DPSPieceWork where 编号=@p0", id).Rows[0][0]);
			Select(pw, "编号", id);
			Assert.Equal(new[] { "计件信息已经通过审核，无法修改！如果想修改，请反审核！" }, Ui.Click(pw, "toolStripButtonEdit_Click"));
			pw.Close();
		}

		[Theory]
		[InlineData("x", "请选择材料并输入正确的数字！", 0)]
		[InlineData("5", null, 1)]
		public void WorkshopStuffIsCheckedThenListed(string qty, string message, int rows)
		{
			Shop s = NewShop(true);
			// The material reuses the machine name, which is already unique for this shop.
			Ui.Exec("insert into DPSStuff (材料名称,类别,单价) values (@p0,1,1)", s.Machine);
			string stuff = Ui.Query("select 材料编号 from DPSStuff where 材料名称=@p0", s.Machine).Rows[0][0].ToString();
			FormWorkShopStuff list = Open(new FormWorkShopStuff());
			// The caller name tells the add window which list to refresh after saving.
			FormWorkShopStuffAdd add = new FormWorkShopStuffAdd("FormWorkShopStuff") { Owner = list };
			Ui.Run(add.Show);
			add.txtclbh.Text = stuff;
			add.txtgdh.Text = s.Work;
			add.txtsl.Text = qty;
			// "x" is refused and adds no row. "5" adds one row for the work order to the list.
			Assert.Equal(message == null ? new string[0] : new[] { message }, Ui.Click(add, "cmdadd_Click"));
			Assert.Equal(rows, Grid(list).Rows.Cast<DataGridViewRow>().Count(r => r.Cells["工单号"].Value.ToString() == s.Work));
			list.Close(); add.Close();
		}

		[Fact]
		public void ModifyNumberSetsTheQuantityAndAddsTheDifferenceToTheOrder()
		{
			Shop s = NewShop(true);
			FormWorkShop ws = Open(new FormWorkShop());
			Select(ws, "工单号", s.Work);
			Ui.Click(ws, "toolStripButtonModifyNum_Click");
			FormWorkShopModifyNum mn = Child<FormWorkShopModifyNum>(ws);
			// The window shows the current quantity of 100 with two decimals.
			Assert.Equal("100.00", mn.txtsl.Text);
			Ui.Get<TextBox>(mn, "txtxzsl").Text = "120";
			Ui.Click(mn, "button1_Click");
			Assert.Equal(120m, Ui.Query("select 数量 from DPSOrderDetail where 工单号=@p0", s.Work).Rows[0][0]);
			// The total rises from 200 by the 20 extra units × price 2, giving 240.
			Assert.Equal(240m, Ui.Query("select 订单总价 from DPSOrder where 订单号=@p0", s.Order).Rows[0][0]);
			ws.Close();
		}

		[Fact]
		public void PlanAndPaperEfficiencyListWhatTheirQueriesFind()
		{
			Shop s = NewShop(true);
			FormProduceShopPlan plan = Open(new FormProduceShopPlan());
			// The plan window opens its find child, and that search fills the plan grid.
			Ui.Click(Child<FormProduceShopPlanFind>(plan), "cmdfind_Click");
			Assert.Equal(s.Machine, Row(Grid(plan), "工单号", s.Work).Cells["机器名称"].Value);

			Ui.Exec("insert into DPSMachinePaperSet (机器名称,纸槽类型,纸张长度) values (@p0,'A3',400)", s.Machine);
			string set = Ui.Query("select 上纸编号 from DPSMachinePaperSet where 机器名称=@p0", s.Machine).Rows[0][0].ToString();
			Ui.Exec("insert into DPSMachinePaperUsed (上纸编号,数量) values (@p0,100),(@p0,50)", set);
			FormPaperEfficiency pe = Open(new FormPaperEfficiency());
			FormPaperEfficiencyFind find = Child<FormPaperEfficiencyFind>(pe);
			find.combjqmc.Text = s.Machine;
			Ui.Click(find, "cmdfind_Click");
			// 100 + 50 sheets used against a paper length of 400 gives 150 / 400 = 0.375.
			Assert.Equal(0.375m, Convert.ToDecimal(Row(Grid(pe), "上纸编号", set).Cells["利用率"].Value));
			plan.Close(); pe.Close();
		}
	}
}
