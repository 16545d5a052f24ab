/*
 * Checks the figures behind the analysis forms' charts. Each test writes orders, sales, customers,
 * stock, dispatch or piece-work rows through Ui.Exec, opens a form, picks a report node through
 * Figures and reads the table bound to its grid. Rows are matched by the 日期 text, which is the
 * year and month joined by a slash with no leading zero, or by a name column. The tests dated in
 * year Y use separate months (January and February, March, April, May, June), so one test's rows
 * stay out of another's asserted month.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using SOLROTIA;
using Xunit;

namespace DPS.Tests
{
	public class AnalysisTests
	{
		/// <summary>
		/// Two calendar years back: inside the three-year (近三年) trend nodes and outside the
		/// current-year (当年) ones, as the production test relies on.
		/// </summary>
		static readonly int Y = DateTime.Today.Year - 2;

		/// <summary>Selects a report node as a click would and returns the table its chart is drawn from.</summary>
		static DataTable Figures(Form form, string root, string node)
		{
			form.Show();
			TreeView tree = Ui.Get<TreeView>(form, "treeView1");
			TreeNode parent = tree.Nodes.Cast<TreeNode>().First(n => n.Text == root);
			// Ui.Run returns the messages shown while the selection is handled; none are expected,
			// and the print button must then be enabled.
			Assert.Empty(Ui.Run(() => tree.SelectedNode = parent.Nodes.Cast<TreeNode>().First(n => n.Text == node)));
			Assert.True(Ui.Get<Button>(form, "cmdprint").Enabled);
			return (DataTable)Ui.Get<DataGridView>(form, "dataGridView1").DataSource;
		}

		static void Order(string customer, DateTime date, decimal total, string table = "DPSOrder")
		{
			// One date fills the delivery, order and payment-term columns, with department 1;
			// DPSSale takes the same columns.
			Ui.Exec("insert into " + table + "(客户,部门,交货日期,接单日期,付款期限,报价总价) values(@p0,1,@p1,@p1,@p1,@p2)", customer, date, total);
		}

		[Fact]
		public void OrderCountTrendCountsOrdersPerMonth()
		{
			Order("AN1", new DateTime(Y, 1, 5), 100);
			Order("AN1", new DateTime(Y, 1, 25), 50);
			Order("AN1", new DateTime(Y, 2, 3), 30);
			DataTable t = Figures(new Formgdslzs(), "月度订单数量走势", "近三年");
			// January holds two orders worth 100 + 50 = 150 and February holds one; the January
			// row must come before the February one.
			DataRow jan = t.Select("日期='" + Y + "/1'").Single(), feb = t.Select("日期='" + Y + "/2'").Single();
			Assert.Equal(2L, Convert.ToInt64(jan["订单数量"]));
			Assert.Equal(150m, jan["订单金额"]);
			Assert.Equal(1L, Convert.ToInt64(feb["订单数量"]));
			Assert.True(t.Rows.IndexOf(jan) < t.Rows.IndexOf(feb));
		}

		static readonly int Now = DateTime.Today.Year;

		[Fact]
		public void SalesmanTrendListsEachYearsOwnSalesmen()
		{
			Ui.Exec("insert into DPSUser(用户编号,姓名,密码,部门,职务,在职状态,出生日期,合同开始,合同结束,入职日期,离职日期) values('AY1','去年业务','',1,'员工','在职','1900-1-1','1900-1-1','1900-1-1','1900-1-1','1900-1-1')");
			Ui.Exec("insert into DPSOrder(客户,业务员,交货日期,接单日期,付款期限,报价总价) values('AN3','AY1',@p0,@p0,@p0,80),('AN3','0001',@p1,@p1,@p1,5)", new DateTime(Now - 1, 7, 1), new DateTime(Now, 1, 2));
			FormYwyxsefx form = new FormYwyxsefx();
			DataRow jul = Figures(form, "去年月度销售走势", "去年业务").Rows.Cast<DataRow>().Single();
			Assert.Equal((Now - 1) + "/7", jul["日期"]);
			Assert.Equal(80m, jul["订单金额"]);
			// admin (0001) has only a current-year order in this test, and the second root's
			// children must not include it.
			Assert.DoesNotContain(Ui.Get<TreeView>(form, "treeView1").Nodes[1].Nodes.Cast<TreeNode>(), n => n.Text == "admin");
		}

		[Fact]
		public void KeyCustomerAndKeyProductFigures()
		{
			Ui.Exec("insert into DPSCustomer(客户编号,客户名称,生日,记录日期) values('ZK1','重点丙','1900-1-1','2020-1-1')");
			Ui.Exec("insert into DPSProductPrice(产品编号,产品名称) values('CP1','重点名片')");
			Order("ZK1", new DateTime(Now, 1, 10), 6000000);
			Order("ZK1", new DateTime(Now, 2, 10), 4000000);
			// The detail line goes on the newest order; its 2000 × 5000 = 10,000,000 is what the
			// product share sums, while the customer trend sums the order totals of 6,000,000 and
			// 4,000,000.
			Ui.Exec("insert into DPSOrderDetail(订单号,产品编号,产品名称,单价,数量) values((select max(订单号) from DPSOrder),'CP1','重点名片',2000,5000)");
			DataTable t = Figures(new FormZdkhbz(), "当年月度销售走势", "重点丙");
			Assert.Equal(new[] { 6000000m, 4000000m }, t.Rows.Cast<DataRow>().OrderBy(r => r["日期"]).Select(r => (decimal)r["订单金额"]));
			Assert.Equal(10000000m, Figures(new FormCpxltj(), "重点产品销售额占比", "当年重点产品销售额占比").Select("产品名称='重点名片'").Single()["销售额"]);
		}

		[Fact]
		public void StockStructureListsEachWarehouseOnceAndValuesStock()
		{
			Ui.Exec("insert into DPSStuffCategory(类别名称,上级编号) values('库存测试类',0)");
			Ui.Exec("insert into DPSStuff(材料名称,类别) values('库存纸',(select max(类别编号) from DPSStuffCategory))");
			Ui.Exec("insert into DPSDepotIn(材料编号,数量,单价,发生日期,仓库) values((select max(材料编号) from DPSStuff),10,3,@p0,'原料仓库')", DateTime.Today.AddDays(-1));
			FormKcqkfx form = new FormKcqkfx();
			DataRow r = Figures(form, "当前库存结构分析", "原料仓库").Select("类别='库存测试类'").Single();
			Assert.Equal(30, Convert.ToInt32(r["本期余额"]));
			int depots = Ui.Query("select count(*) from DPSDepotName").Rows[0][0] is object n ? Convert.ToInt32(n) : 0;
			// Each root must list every warehouse in DPSDepotName exactly once, so its child count
			// equals that table's row count; the test's 10 units at 3 give a balance of 30.
			Assert.All(Ui.Get<TreeView>(form, "treeView1").Nodes.Cast<TreeNode>(), root => Assert.Equal(depots, root.Nodes.Count));
		}

		[Fact]
		public void OrderSaleTrendAddsSalesToOrders()
		{
			Order("AN2", new DateTime(Y, 3, 5), 10);
			Order("AN2", new DateTime(Y, 3, 6), 7, "DPSSale");
			DataRow mar = Figures(new FormOrderSaleAnalysis(), "月度销售走势", "近三年").Select("日期='" + Y + "/3'").Single();
			// One order of 10 and one sale of 7 in March give 2 entries worth 17.
			Assert.Equal(2L, Convert.ToInt64(mar["订单数量"]));
			Assert.Equal(17m, mar["订单金额"]);
		}

		[Fact]
		public void SilentCustomerIsListedAsLost()
		{
			Ui.Exec("insert into DPSCustomer(客户编号,客户名称,生日,记录日期) values('LS1','流失甲','1900-1-1',@p0),('LS2','常客乙','1900-1-1',@p0)", new DateTime(Y, 4, 1));
			Order("LS1", DateTime.Today.AddMonths(-8), 40);
			Order("LS1", DateTime.Today.AddMonths(-7), 60);
			Order("LS2", DateTime.Today.AddMonths(-8), 40);
			Order("LS2", DateTime.Today, 10);
			// LS1's last order is 7 months old and LS2 ordered today, so only LS1 is silent for 6
			// months; LS1 did order within 12 months, so the 12-month node leaves it out.
			DataTable t = Figures(new FormCustomerls(), "流失客户", "6个月未下单");
			DataRow lost = t.Select("客户编号='LS1'").Single();
			Assert.Equal(2L, Convert.ToInt64(lost["订单数量"]));
			Assert.Equal(100m, lost["订单金额"]);
			Assert.Empty(t.Select("客户编号='LS2'"));
			Assert.Empty(Figures(new FormCustomerls(), "流失客户", "12个月未下单").Select("客户编号='LS1'"));
			// Both customers were recorded on 1 April of Y, so that month counts 2 new ones.
			Assert.Equal(2L, Convert.ToInt64(Figures(new FormCustomerfx(), "月度新增客户", "近三年").Select("日期='" + Y + "/4'").Single()["新增客户"]));
		}

		[Fact]
		public void ProductionValueCountsFinishedWorkOnly()
		{
			Ui.Exec("insert into DPSOrderDetail(订单号,产品名称,单价,数量) values(0,'产值测试',2.5,40)");
			object work = Ui.Query("select max(工单号) from DPSOrderDetail").Rows[0][0];
			Ui.Exec("insert into DPSDispatch(工单号,生产车间,机器名称,是否完成,完成时间) values(@p0,1,'产值机',1,@p1),(@p0,1,'产值机',0,@p1)", work, new DateTime(Y, 5, 2));
			// Both dispatch rows are dated in year Y, so the current-year (当年) machine report has
			// no 产值机 row at all.
			DataRow m = Figures(new FormScczfx(), "机器产值", "当年").Select("机器名称='产值机'").SingleOrDefault();
			Assert.Null(m);
			// Only the finished dispatch counts: 1 work order worth 2.5 × 40 = 100.
			m = Figures(new FormScczfx(), "月度产值走势", "近三年").Select("日期='" + Y + "/5'").Single();
			Assert.Equal(1L, Convert.ToInt64(m["工单数"]));
			Assert.Equal(100m, Convert.ToDecimal(m["产值"]));
		}

		[Fact]
		public void PieceWorkCountsApprovedWorkOnly()
		{
			Ui.Exec("insert into DPSPieceWork(工序,计件单价,数量,部门,操作员,工作日期,审核) values('计件测试',0.5,100,1,'0001',@p0,1),('计件测试',0.5,999,1,'0001',@p0,0)", new DateTime(Y, 6, 9));
			// Only the approved row counts: 100 pieces at 0.5 give 50, and the unapproved 999 are
			// left out.
			DataRow m = Figures(new FormScjjfx(), "月度计件走势", "近三年").Select("日期='" + Y + "/6'").Single();
			Assert.Equal(100m, Convert.ToDecimal(m["计件数量"]));
			Assert.Equal(50m, Convert.ToDecimal(m["计件金额"]));
		}
	}
}
