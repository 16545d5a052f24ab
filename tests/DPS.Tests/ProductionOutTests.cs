/*
 * Drives the outsourcing, delivery, machine-reading and accident windows through their own
 * handlers, then checks the rows those handlers wrote with direct SQL through Ui.Query. Each test
 * seeds its own rows, mostly keyed by an order made with NewOrder. It opens list windows with
 * Shown and fills an add or edit window owned by the list. Pick and Listed read the list's grid
 * and its "dataset" table, so Pick has to come before any toolbar handler that acts on the
 * selected row.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using SOLROTIA;
using Xunit;

namespace DPS.Tests
{
	// 外协管理, 送货管理, 机器读数管理/计算机器读数 and 事故管理, through the windows' own handlers.
	public class ProductionOutTests
	{
		/// <summary>
		/// xUnit builds a new instance for each test, so every test starts with "0001"/"admin" as
		/// the current user.
		/// </summary>
		public ProductionOutTests()
		{
			Server.CurUserId = "0001";
			Server.CurUserName = "admin";
		}

		/// <summary>
		/// Returns the first cell as text, so decimals read back as "30.00" and bits as "False"; a
		/// query with no rows throws.
		/// </summary>
		static string Scalar(string sql, params object[] values)
		{
			return Ui.Query(sql, values).Rows[0][0].ToString();
		}

		/// <summary>
		/// Reads back max(订单号) for the name, so when earlier runs left orders with the same name,
		/// the newest one is returned.
		/// </summary>
		static string NewOrder(string name)
		{
			Ui.Exec("insert into DPSOrder(客户,部门,订单名称,交货日期,接单日期,付款期限,报价总价) values('T11',1,@p0,getdate(),getdate(),getdate(),0)", name);
			return Scalar("select max(订单号) from DPSOrder where 订单名称=@p0", name);
		}

		/// <summary>
		/// Invokes the static SOLROTIA.ClassDeliver.IsDeliver by reflection and unboxes its bool;
		/// the type argument matters, as one order gives true for 生产订单 and false for 销售订单.
		/// </summary>
		static bool IsDeliver(string order, string type)
		{
			return (bool)typeof(FormDeliver).Assembly.GetType("SOLROTIA.ClassDeliver").GetMethod("IsDeliver").Invoke(null, new object[] { order, type });
		}

		static T Shown<T>(T form) where T : Form
		{
			// Show raises Load, so whatever the window fills on load is in place before the test
			// reads it.
			form.Show();
			return form;
		}

		// Selects the grid row whose first cell is id, as a click on it does (CellClick included).
		static void Pick(Form form, object id)
		{
			DataGridView grid = Ui.Get<DataGridView>(form, "dataGridView1");
			grid.ClearSelection();
			foreach (DataGridViewRow row in grid.Rows)
				if (row.Cells[0].Value.ToString() == id.ToString())
				{
					// Making the cell current moves CurrentRow, which the delivery test reads
					// after picking.
					grid.CurrentCell = row.Cells[0];
					// raises the grid's CellClick as a click does, reaching handlers in base windows too
					typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { new DataGridViewCellEventArgs(0, row.Index) });
					return;
				}
			// Failing here keeps a test from acting on whatever row happened to be current.
			throw new Exception("row " + id + " not listed");
		}

		static int Listed(Form form, string column, object value)
		{
			// Counts rows in the form's "zdsb" table, not in the grid; the value is quoted in the
			// filter, so it is compared as text.
			return Ui.Get<DataSet>(form, "dataset").Tables["zdsb"].Select(column + "='" + value + "'").Length;
		}

		[Fact]
		public void OutsourcingOrderIsListedApprovedAndPaid()
		{
			string order = NewOrder("T11外协单");
			Ui.Exec("insert into DPSOrderDetail(订单号,产品编号,产品名称,单价,数量) values(@p0,'T11P','T11画册',1,500)", order);
			FormOrderOut list = Shown(new FormOrderOut());
			FormOrderOutAdd add = Shown(new FormOrderOutAdd { Owner = list });
			add.txtgys.Text = "T11装订厂";
			add.txtwxmc.Text = "T11胶装";
			add.txtddh.Text = order;
			// Enter in the order-number box brings the order's detail lines in; without it,
			// product T11P would not reach SOLROTIAOrderOutDetail.
			add.txtddh_KeyPress(add.txtddh, new KeyPressEventArgs('\r'));
			add.txtzj.Text = "1200";
			Assert.Empty(Ui.Click(add, "cmdbc_Click"));
			string id = Scalar("select 外协单号 from DPSOrderOut where 订单号=@p0", order);
			Assert.Equal("T11P", Scalar("select 产品编号 from SOLROTIAOrderOutDetail where 外协单号=@p0", id));
			Assert.Equal(1, Listed(list, "外协单号", id));

			// With a total of 1200 and this deduction of 200, payment yields 实结金额 1000.
			Ui.Exec("update DPSOrderOut set 扣款=200 where 外协单号=@p0", id);
			Pick(list, id);
			Assert.Empty(Ui.Click(list, "toolStripButtonAudit_Click"));
			Pick(list, id);
			Assert.Equal(new[] { "外协单已经通过审核，无法修改！如果想修改，请反审核！" }, Ui.Click(list, "toolStripButtonEdit_Click"));
			Assert.Empty(Ui.Click(list, "toolStripButtonPay_Click"));
			// Reading the list's own table shows that the list was refreshed with the paid amount.
			DataRow paid = Ui.Get<DataSet>(list, "dataset").Tables["zdsb"].Select("外协单号=" + id)[0];
			Assert.Equal(1000m, paid["实结金额"]);
			Assert.Equal("已结账", paid["结账状态"]);
			list.Close();
		}

		[Fact]
		public void OutsourcingEditRewritesDetailsAndFindFiltersByOrder()
		{
			string order = NewOrder("T11外协改");
			Ui.Exec("insert into DPSOrderOut(供应商,外协名称,订单号,发单日期,交货日期,总价,审核,完成) values('T11甲','T11旧',@p0,'2026-1-3',getdate(),10,0,0)", order);
			string id = Scalar("select 外协单号 from DPSOrderOut where 订单号=@p0", order);
			FormOrderOut list = Shown(new FormOrderOut());
			// Passing an existing 外协单号 opens that record for editing.
			FormOrderOutAdd edit = Shown(new FormOrderOutAdd(id) { Owner = list });
			edit.txtzj.Text = "30";
			Assert.Empty(Ui.Click(edit, "cmdbc_Click"));
			Assert.Equal("30.00", Scalar("select 总价 from DPSOrderOut where 外协单号=@p0", id));
			// The seeded 2026-1-3 issue date survives the save, so editing rewrites the total
			// without resetting 发单日期.
			Assert.Equal(new DateTime(2026, 1, 3), Ui.Query("select 发单日期 from DPSOrderOut where 外协单号=@p0", id).Rows[0][0]);

			// The find window is never shown; its handler refills the owner's table with the rows
			// for the typed order number, one here.
			FormOrderOutFind find = new FormOrderOutFind { Owner = list };
			Ui.Get<TextBox>(find, "txtddh").Text = order;
			Ui.Click(find, "cmdfind_Click");
			Assert.Equal(1, Ui.Get<DataSet>(list, "dataset").Tables["zdsb"].Rows.Count);
			Assert.Equal(1, Listed(list, "外协单号", id));
			list.Close();
		}

		[Fact]
		public void DeliveryMarksOrderDeliveredAndRefusesBadNumbers()
		{
			string order = NewOrder("T11送货");
			FormDeliver list = Shown(new FormDeliver());
			FormDeliverAdd add = Shown(new FormDeliverAdd { Owner = list });
			add.txtddh.Text = "T11";
			// A non-numeric order number is refused, and no delivery is recorded.
			Assert.Equal(new[] { "请输入正确的数字！" }, Ui.Click(add, "cmdadd_Click"));
			Assert.False(IsDeliver(order, "生产订单"));
			add.txtddh.Text = order;
			add.txtsl.Text = "500";
			Assert.Empty(Ui.Click(add, "cmdadd_Click"));
			Assert.True(IsDeliver(order, "生产订单"));
			Assert.False(IsDeliver(order, "销售订单"));
			Assert.Equal(1, Listed(list, "订单号", order));

			Pick(list, order);
			DataGridViewRow row = Ui.Get<DataGridView>(list, "dataGridView1").CurrentRow;
			// The second grid cell, together with the order number, opens that delivery; its
			// quantity reloads as "500.00".
			FormDeliverAdd edit = Shown(new FormDeliverAdd(order, row.Cells[1].Value.ToString()) { Owner = list });
			Assert.Equal("500.00", edit.txtsl.Text);
			edit.txtshr.Text = "T11收货";
			Assert.Empty(Ui.Click(edit, "cmdadd_Click"));
			Assert.Equal("T11收货", Scalar("select 收货人 from DPSOrderDeliver where 订单号=@p0", order));
			list.Close();
		}

		[Theory]
		[InlineData("最近30天ToolStripMenuItem_Click", 40, false)]
		[InlineData("最近1年ToolStripMenuItem_Click", 40, true)]
		[InlineData("最近30天ToolStripMenuItem_Click", 3, true)]
		public void DateFiltersKeepRecentRecords(string filter, int daysAgo, bool listed)
		{
			string order = NewOrder("T11日期" + filter + daysAgo);
			// Both records are dated daysAgo back: 40 days falls outside 最近30天 but inside 最近1年,
			// while 3 falls inside 最近30天.
			Ui.Exec("insert into DPSOrderDeliver(订单号,订单类型,发货时间) values(@p0,'生产订单',@p1)", order, DateTime.Now.AddDays(-daysAgo));
			Ui.Exec("insert into DPSAccident(订单号,事故名称,发生日期,审核) values(@p0,'T11',@p1,0)", order, DateTime.Now.AddDays(-daysAgo));
			foreach (Form list in new Form[] { new FormDeliver(), new FormAccident() })
			{
				Ui.Click(list, filter);
				Assert.Equal(listed ? 1 : 0, Listed(list, "订单号", order));
			}
		}

		[Fact]
		public void TwoReadingsGiveTheComputedCountAndEditKeepsTheMachine()
		{
			// Readings are removed before the machine, so the counts of exactly 2 below hold on
			// every run.
			Ui.Exec("delete from DPSMachineNum where 机器名称='T11机'");
			Ui.Exec("delete from DPSMachine where 机器名称='T11机'");
			Ui.Exec("insert into DPSMachine values ('T11机','数码',1)");
			FormMachineNum list = Shown(new FormMachineNum());
			foreach (string reading in new[] { "1000", "1350" })
			{
				FormMachineNumAdd add = Shown(new FormMachineNumAdd { Owner = list });
				Ui.Get<ComboBox>(add, "combjqmc").Text = "T11机";
				Ui.Get<TextBox>(add, "txta").Text = reading;
				Assert.Empty(Ui.Click(add, "cmdadd_Click"));
			}
			string last = Scalar("select max(编号) from DPSMachineNum where 机器名称='T11机'");
			FormMachineNumAdd edit = Shown(new FormMachineNumAdd(last) { Owner = list });
			Assert.Equal("T11机", Ui.Get<ComboBox>(edit, "combjqmc").Text);
			Ui.Get<TextBox>(edit, "txta").Text = "1400";
			Assert.Empty(Ui.Click(edit, "cmdadd_Click"));
			Assert.Equal(2, Listed(list, "机器名称", "T11机"));

			FormMachineCompute compute = new FormMachineCompute();
			FormMachineComputeFind find = new FormMachineComputeFind { Owner = compute };
			Ui.Get<ComboBox>(find, "combjq").Text = "T11机";
			Ui.Click(find, "search_Click");
			// Sorted by 编号, the first reading has no predecessor, so its A读数 is DBNull; the second
			// gives 1400 - 1000 = 400.
			DataRow[] rows = Ui.Get<DataSet>(compute, "dataset").Tables["zdsb"].Select("", "编号");
			Assert.Equal(2, rows.Length);
			Assert.Equal(DBNull.Value, rows[0]["A读数"]);
			Assert.Equal(400m, rows[1]["A读数"]);
			list.Close();
		}

		[Fact]
		public void AccidentIsApprovedLockedAndUnapproved()
		{
			// The department and the user are created so the combos can resolve "T11车间" and
			// "T11责任人"; the accident stores the user id "T11" as 责任人.
			Ui.Exec("insert into DPSDepartment(部门名称,上级部门编号,生产,分店) values('T11车间',1,1,0)");
			string dep = Scalar("select max(部门编号) from DPSDepartment where 部门名称='T11车间'");
			Ui.Exec("delete from DPSUser where 用户编号='T11'");
			Ui.Exec("insert into DPSUser(用户编号,姓名,密码,部门,职务,在职状态,出生日期,合同开始,合同结束,入职日期,离职日期) values('T11','T11责任人','',@p0,'员工','在职','1900-1-1','1900-1-1','1900-1-1','1900-1-1','1900-1-1')", dep);
			string order = NewOrder("T11事故");
			FormAccident list = Shown(new FormAccident());
			FormAccidentAdd add = Shown(new FormAccidentAdd { Owner = list });
			Ui.Get<TextBox>(add, "txtsgmc").Text = "T11卡纸";
			Ui.Get<TextBox>(add, "txtddh").Text = order;
			add.combbm.Text = "T11车间";
			Ui.Get<ComboBox>(add, "combzrr").Text = "T11责任人";
			Ui.Get<TextBox>(add, "txtssje").Text = "150";
			Ui.Get<ComboBox>(add, "txtsgfx").Text = "机器原因";
			Ui.Get<DateTimePicker>(add, "dtjjrq").Value = new DateTime(2026, 1, 5);
			Assert.Empty(Ui.Click(add, "cmdadd_Click"));
			string id = Scalar("select 事故编号 from DPSAccident where 订单号=@p0", order);
			Assert.Equal("T11", Scalar("select 责任人 from DPSAccident where 事故编号=@p0", id));
			Assert.Equal("机器原因", Scalar("select 原因分析 from DPSAccident where 事故编号=@p0", id));
			Assert.Equal(1, Listed(list, "事故编号", id));

			Pick(list, id);
			Assert.Empty(Ui.Click(list, "toolStripButtonAudit_Click"));
			Pick(list, id);
			Assert.Equal(new[] { "事故已经通过审核，无法修改！如果想修改，请反审核！" }, Ui.Click(list, "toolStripButtonEdit_Click"));
			// A second audit click unapproves, so 审核 reads back "False".
			Assert.Empty(Ui.Click(list, "toolStripButtonAudit_Click"));
			Assert.Equal("False", Scalar("select 审核 from DPSAccident where 事故编号=@p0", id));
			Ui.Exec("update DPSAccident set 发生日期='2026-1-3' where 事故编号=@p0", id);
			FormAccidentAdd edit = Shown(new FormAccidentAdd(id) { Owner = list });
			Assert.Equal("150.00", Ui.Get<TextBox>(edit, "txtssje").Text);
			Assert.Equal("T11车间", edit.combbm.Text);
			Assert.Equal(new DateTime(2026, 1, 3), Ui.Get<DateTimePicker>(edit, "dtfsrq").Value.Date);
			Assert.Equal(new DateTime(2026, 1, 5), Ui.Get<DateTimePicker>(edit, "dtjjrq").Value.Date);
			Assert.Equal("机器原因", Ui.Get<ComboBox>(edit, "txtsgfx").Text);
			FormAccidentAdd gone = null;
			// Ui.Run captures the message shown for the unknown id "0"; the window then disposes
			// itself.
			Assert.Equal(new[] { "没有这个事故的信息！" }, Ui.Run(() => { gone = new FormAccidentAdd("0") { Owner = list }; gone.Show(); }));
			Assert.True(gone.IsDisposed);
			list.Close();
		}

		[Fact]
		public void CancelledDeleteKeepsTheRecord()
		{
			string order = NewOrder("T11删除");
			Ui.Exec("insert into DPSAccident(订单号,事故名称,发生日期,审核) values(@p0,'T11',getdate(),0)", order);
			string id = Scalar("select 事故编号 from DPSAccident where 订单号=@p0", order);
			FormAccident list = Shown(new FormAccident());
			Pick(list, id);
			// The confirmation is captured but not answered with 确定, so the accident stays listed.
			Assert.Equal(new[] { "删除点确定按钮，不删除点取消按钮，删除吗？" }, Ui.Click(list, "toolStripButtonDelete_Click"));
			Assert.Equal(1, Listed(list, "事故编号", id));
			list.Close();
		}
	}
}
