// Tests of the SQL Server stand-in (stubs/TSqlOnMariaDb): each rewrite on a statement the code sends
// (file:line, spliced values filled in), its rewritten text, and that it runs on MariaDB. The DB tests
// need MariaDB on 127.0.0.1 with db/DPS.sql loaded into DPS_test; writes are rolled back.
using System.Data;
using System.Data.Common;
using System.IO;
using TSqlOnMariaDb;
using Xunit;

#pragma warning disable xUnit1026
namespace DPS.Tests
{
	/// <summary>
	/// Each entry in Cases feeds two theories. One compares TSql.Rewrite's output with the expected
	/// text. The other sends the unrewritten statement through the factory's own command and
	/// adapter and requires only that it runs without error.
	/// </summary>
	public class TSqlOnMariaDbTests
	{
		/// <summary>
		/// The database comes from DPS_TEST_DB, or DPS_test when that is unset, the same fallback
		/// the settings tests use.
		/// </summary>
		static readonly string Cs = "server=127.0.0.1;database=" + (System.Environment.GetEnvironmentVariable("DPS_TEST_DB") ?? "DPS_test") + ";uid=dps;pwd=dps;";

		public static object[][] Cases = {
			new object[] { "FormOrderPayFind.cs:179 top",
				"select top 100  * from VDPSOrderSalePay  where 订单类型='生产订单' order by VDPSOrderSalePay.收款日期 desc ",
				"select * from VDPSOrderSalePay  where 订单类型='生产订单' order by VDPSOrderSalePay.收款日期 desc limit 100" },
			new object[] { "FormSalesFindCondition.cs:581 top in sub-query, ISNULL (, datediff(day",
				"select '生产订单' as 订单类型,  订单号,客户名称,姓名 as 业务员,部门名称,订单名称,接单日期,交货方式,票据类型,ISNULL((SELECT  top 1 '已结清'  FROM SOLROTIAOrderPay AS p2  WHERE (SOLROTIAOrder.订单号 = p2.订单号 and 已结清=1) ), '未结清') AS 结账状态,报价总价,ISNULL ((SELECT  SUM(实结金额) AS Expr1 FROM SOLROTIAOrderPay AS p1 WHERE (订单号 =  SOLROTIAOrder.订单号)), 0) AS 已结金额 from SOLROTIAOrder left join SOLROTIACustomer on 客户=客户编号 left join SOLROTIADepartment on SOLROTIAOrder.部门=部门编号  left join SOLROTIAUser on SOLROTIAOrder.业务员=用户编号  where  datediff(day,接单日期,'2024/1/1 0:00:00')<=0 and datediff(day,接单日期,'2024/12/31 0:00:00')>=0 ",
				"select '生产订单' as 订单类型,  订单号,客户名称,姓名 as 业务员,部门名称,订单名称,接单日期,交货方式,票据类型,ifnull((select '已结清'  FROM SOLROTIAOrderPay AS p2  WHERE (SOLROTIAOrder.订单号 = p2.订单号 and 已结清=1) limit 1 ), '未结清') AS 结账状态,报价总价,ifnull((SELECT  SUM(实结金额) AS Expr1 FROM SOLROTIAOrderPay AS p1 WHERE (订单号 =  SOLROTIAOrder.订单号)), 0) AS 已结金额 from SOLROTIAOrder left join SOLROTIACustomer on 客户=客户编号 left join SOLROTIADepartment on SOLROTIAOrder.部门=部门编号  left join SOLROTIAUser on SOLROTIAOrder.业务员=用户编号  where  datediff('2024/1/1 0:00:00',接单日期)<=0 and datediff('2024/12/31 0:00:00',接单日期)>=0" },
			new object[] { "ClassOrder.cs:117 isnull",
				"select isnull(sum(实结金额),0) AS 金额 from DPSOrderPay where  订单号=5",
				"select ifnull(sum(实结金额),0) AS 金额 from DPSOrderPay where  订单号=5" },
			new object[] { "Aqsj.cs:25 getdate, literal kept",
				"insert into DPSAudit(日期,操作者,窗体,动作,语句) values(getdate(),'admin','供应商管理','修改','update DPSSupply set 禁用=''True'' where 供应商名称=''甲''') ",
				"insert into DPSAudit(日期,操作者,窗体,动作,语句) values(now(),'admin','供应商管理','修改','update DPSSupply set 禁用=''True'' where 供应商名称=''甲''')" },
			new object[] { "FormDepotInOutDetailFind.cs:248-259 sysobjects drop, select into, datediff(minute",
				"if exists (select * from dbo.sysobjects where id = object_id(N'[SOLROTIATempku]') and OBJECTPROPERTY(id, N'IsUserTable') = 1) drop table [SOLROTIATempku]; select 材料编号,数量,发生日期,出入库,单价 into SOLROTIATempku from VDPSStuffPrice where 仓库='原料仓库'; select 材料编号,sum(isnull(数量,0)) as 上期结存 from  SOLROTIATempku where datediff(minute,发生日期,'2024/1/5 14:03:00')>=0 group by 材料编号",
				"drop table if exists [SOLROTIATempku]; create table SOLROTIATempku as select 材料编号,数量,发生日期,出入库,单价  from VDPSStuffPrice where 仓库='原料仓库'; select 材料编号,sum(ifnull(数量,0)) as 上期结存 from  SOLROTIATempku where timestampdiff(minute,date_format(发生日期,'%Y-%m-%d %H:%i'),date_format('2024/1/5 14:03:00','%Y-%m-%d %H:%i'))>=0 group by 材料编号" },
			new object[] { "FormDispatchAdd.cs:363 datediff(ss",
				"update DPSDispatch  set 工单号= 7,生产车间=2,机器名称='海德堡',操作员='0001',要求时间='2024/1/5 14:03:22',操作说明='',调度人='0001',调度时间=getdate() where 工单号=7 and DATEDIFF(ss,调度时间,'2024/1/5 14:03:22')<=1",
				"update DPSDispatch  set 工单号= 7,生产车间=2,机器名称='海德堡',操作员='0001',要求时间='2024/1/5 14:03:22',操作说明='',调度人='0001',调度时间=now() where 工单号=7 and timestampdiff(second,调度时间,'2024/1/5 14:03:22')<=1" },
			new object[] { "FormZdkhbz.cs:424-426 datepart, cast varchar, string +",
				"select cast(datepart(yyyy,接单日期) as varchar(10))+'/'+cast(datepart(mm,接单日期) as varchar(10))  as 日期 ,count(报价总价) as 订单数量,sum(报价总价) as 订单金额 from VDPSOrder where 客户名称='甲' and  datediff(day,接单日期,'2024/1/1 0:00:00')<=0 and datediff(day,接单日期,'2024/12/31 0:00:00')>=0  group by cast(datepart(yyyy,接单日期) as varchar(10))+'/'+cast(datepart(mm,接单日期) as varchar(10))",
				"select concat(cast(year(接单日期) as char(10)),'/',cast(month(接单日期) as char(10)))  as 日期 ,count(报价总价) as 订单数量,sum(报价总价) as 订单金额 from VDPSOrder where 客户名称='甲' and  datediff('2024/1/1 0:00:00',接单日期)<=0 and datediff('2024/12/31 0:00:00',接单日期)>=0  group by concat(cast(year(接单日期) as char(10)),'/',cast(month(接单日期) as char(10)))" },
			new object[] { "FormOrderAdd.Save.cs:346 convert(int",
				"select  max(convert(int,substring(客户编号,2,10))) as 客户编号 from DPSCustomer where 客户编号 like 'K%'",
				"select  max(cast(substring(客户编号,2,10) as signed)) as 客户编号 from DPSCustomer where 客户编号 like 'K%'" },
			new object[] { "FormKcqkfx.cs:387 cast int",
				" select  类别名称 as 类别,cast(SUM(isnull(本期结存,0)*本期单价) as int)  as 本期余额 from [DPSStuff]  temp0 left join DPSStuffCategory on temp0.类别=DPSStuffCategory.类别编号 left join  (select  材料编号,sum(isnull(数量,0)) as 本期结存,isnull(sum(数量*单价)/case sum(数量) when 0 then 1 else sum(数量) end ,0) 本期单价 from  DPSTempku where datediff(minute,发生日期,'2024/1/5 14:03:22')>=0   group by 材料编号)  temp2 on temp0.材料编号=temp2.材料编号 group by 类别名称",
				"select  类别名称 as 类别,cast(truncate(SUM(ifnull(本期结存,0)*本期单价),0) as signed)  as 本期余额 from [DPSStuff]  temp0 left join DPSStuffCategory on temp0.类别=DPSStuffCategory.类别编号 left join  (select  材料编号,sum(ifnull(数量,0)) as 本期结存,ifnull(sum(数量*单价)/case sum(数量) when 0 then 1 else sum(数量) end ,0) 本期单价 from  DPSTempku where timestampdiff(minute,date_format(发生日期,'%Y-%m-%d %H:%i'),date_format('2024/1/5 14:03:22','%Y-%m-%d %H:%i'))>=0   group by 材料编号)  temp2 on temp0.材料编号=temp2.材料编号 group by 类别名称" },
			new object[] { "FormUnPayFind.cs:251 column + column",
				"SELECT     '生产订单' AS 订单类型, SOLROTIAOrderDetail.订单号, SOLROTIAOrderDetail.规格 + SOLROTIAOrderDetail.颜色 AS 规格, SOLROTIAProductCategory.类别名称 FROM   (SOLROTIAOrderDetail LEFT OUTER JOIN SOLROTIAProductPrice ON SOLROTIAOrderDetail.产品编号 = SOLROTIAProductPrice.产品编号) LEFT OUTER JOIN  SOLROTIAProductCategory ON SOLROTIAProductPrice.产品类别 = SOLROTIAProductCategory.类别编号 ",
				"SELECT     '生产订单' AS 订单类型, SOLROTIAOrderDetail.订单号, concat(SOLROTIAOrderDetail.规格,SOLROTIAOrderDetail.颜色) AS 规格, SOLROTIAProductCategory.类别名称 FROM   (SOLROTIAOrderDetail LEFT OUTER JOIN SOLROTIAProductPrice ON SOLROTIAOrderDetail.产品编号 = SOLROTIAProductPrice.产品编号) LEFT OUTER JOIN  SOLROTIAProductCategory ON SOLROTIAProductPrice.产品类别 = SOLROTIAProductCategory.类别编号" },
			new object[] { "ClassDep.cs:47 with",
				"WITH cte (部门编号, 上级部门编号, 部门名称) AS (   SELECT 部门编号, 上级部门编号, 部门名称  FROM DPSDepartment    WHERE 部门编号=1 UNION ALL    SELECT  e.部门编号, e.上级部门编号, e.部门名称  FROM DPSDepartment AS e JOIN cte ON e.上级部门编号 = cte.部门编号)   SELECT * FROM DPSDepartment where  部门编号 in (select 部门编号 from cte);",
				"with recursive cte (部门编号, 上级部门编号, 部门名称) AS (   SELECT 部门编号, 上级部门编号, 部门名称  FROM DPSDepartment    WHERE 部门编号=1 UNION ALL    SELECT  e.部门编号, e.上级部门编号, e.部门名称  FROM DPSDepartment AS e JOIN cte ON e.上级部门编号 = cte.部门编号)   SELECT * FROM DPSDepartment where  部门编号 in (select 部门编号 from cte)" },
			new object[] { "FormOrderAdd.SaveLines.cs:464 glued statements",
				"update [DPSOrderDetail] set 产品编号='P1',产品名称='名片',规格='90*54',颜色='4+0',单双面='单面',单价=0.5,数='',数量=100,加急=1,打折=0,工艺说明='' where 工单号=12delete from [DPSOrderDetail] where 工单号=13insert into [DPSOrderDetail] (订单号,产品编号,产品名称,规格,颜色,单双面,单价,加急,打折,数,数量,工艺说明) values(5,'P1','名片','90*54','4+0','单面',0.5,1,0,'',100,'')",
				"update [DPSOrderDetail] set 产品编号='P1',产品名称='名片',规格='90*54',颜色='4+0',单双面='单面',单价=0.5,数='',数量=100,加急=1,打折=0,工艺说明='' where 工单号=12;delete from [DPSOrderDetail] where 工单号=13;insert into [DPSOrderDetail] (订单号,产品编号,产品名称,规格,颜色,单双面,单价,加急,打折,数,数量,工艺说明) values(5,'P1','名片','90*54','4+0','单面',0.5,1,0,'',100,'')" },
			new object[] { "FormSaleAdd.cs:1244 glued statements",
				"insert into [DPSSaleDetail] (订单号,材料编号,材料名称,规格,重量,单位,单价,打折,数量) values(5,'1','铜版纸','A4','157g','张',0.2,1,100)insert into [DPSSaleDetail] (订单号,材料编号,材料名称,规格,重量,单位,单价,打折,数量) values(5,'2','胶版纸','A3','80g','张',0.1,0,50)",
				"insert into [DPSSaleDetail] (订单号,材料编号,材料名称,规格,重量,单位,单价,打折,数量) values(5,'1','铜版纸','A4','157g','张',0.2,1,100);insert into [DPSSaleDetail] (订单号,材料编号,材料名称,规格,重量,单位,单价,打折,数量) values(5,'2','胶版纸','A3','80g','张',0.1,0,50)" },
			new object[] { "FormOrderPayAdd.cs:302 'True'",
				"insert into  [DPSOrderPay] (订单号,实结金额,付款方式,已结清,收款日期,收款人,收款说明) values ('5',100,'现金','True',getdate(),'0001','')",
				"insert into  [DPSOrderPay] (订单号,实结金额,付款方式,已结清,收款日期,收款人,收款说明) values ('5',100,'现金',1,now(),'0001','')" },
			new object[] { "FormWorkProcess.cs:100 'False'",
				"update SOLROTIADispatch set 是否完成='False', 完成时间='2024/1/5 14:03:22', 操作员='0001', 完成人='0001' where 工单号=7 and 生产车间=2",
				"update SOLROTIADispatch set 是否完成=0, 完成时间='2024/1/5 14:03:22', 操作员='0001', 完成人='0001' where 工单号=7 and 生产车间=2" },
		};

		[Theory, MemberData(nameof(Cases))]
		public void RewritesTSql(string site, string tsql, string maria) => Assert.Equal(maria, TSql.Rewrite(tsql).Trim());

		[Theory, MemberData(nameof(Cases))]
		public void RunsOnMariaDb(string site, string tsql, string maria)
		{
			using (var conn = Conn(Cs))
			{
				conn.Open();
				// The command uses the transaction, and rolling it back undoes the case's row
				// writes.
				using (var tr = conn.BeginTransaction()) { Fill(conn, tsql, tr); tr.Rollback(); }
			}
		}

		[Theory]
		[InlineData("server=127.0.0.1;database={0};uid=dps;pwd=dps;")] // Login.cs:197
		[InlineData("Server=127.0.0.1;DataBase={0};User Id=dps;Password=dps;")] // FormBackup.cs:193
		public void OpensSqlClientConnectionStringsInMssqlMode(string cs)
		{
			// Both spellings of the connection string must open. The mode must include MSSQL, and
			// the backslash in 'D:\dps' must come back unchanged. Fill opens and closes the
			// unopened connection by itself.
			DataRow r = Fill(Conn(string.Format(cs, System.Environment.GetEnvironmentVariable("DPS_TEST_DB") ?? "DPS_test")), @"select @@sql_mode as m, 'D:\dps' as p").Rows[0];
			Assert.Contains("MSSQL", (string)r["m"]);
			Assert.Equal(@"D:\dps", r["p"]);
		}

		[Fact]
		public void DatesAndCastsGiveSqlServerResults()
		{
			DataRow r = Fill(Conn(Cs), "select datediff(day,'2024/1/5 23:00:00','2024/1/6 1:00:00'), datediff(minute,'2024/1/5 14:04:50','2024/1/5 14:05:10'), " +
				"datediff(ss,'2024/1/5 14:03:22','2024/1/5 14:03:21'), cast(datepart(yyyy,'2024/3/5') as varchar(10))+'/'+cast(datepart(mm,'2024/3/5') as varchar(10)), " +
				"cast(10.7 as int), convert(int,substring('K0042',2,10))").Rows[0];
			// Each value traced: day gives 1 because 23:00 and 1:00 fall either side of midnight.
			// minute gives 1 because 14:05 is crossed within 20 seconds. ss gives -1 because the
			// end comes before the start. The date parts give 2024/3, with no zero padding.
			// cast(10.7 as int) gives 10 by truncating. K0042 without its K gives 42.
			Assert.Equal("1 1 -1 2024/3 10 42", string.Join(" ", r.ItemArray));
		}

		[Fact] // db/DPS.sql's DDL forms and GO; 'True' as FormOrderPayAdd.cs:302 writes it
		public void LoadsScriptAndReadsBitAsBooleanAndIntAsInt32()
		{
			string path = Path.GetTempFileName();
			// The script mixes T-SQL DDL (identity, bit, money, ntext, N'' literals) with GO
			// separators, and Main takes the connection string and then the script path; the test
			// requires a 0 return.
			File.WriteAllText(path, "drop table if exists tsql_t\nGO\ncreate table tsql_t (编号 int identity(1,1) primary key,已结清 bit not null default 0,金额 money,语句 ntext)\n" +
				"GO\ninsert into tsql_t (已结清,金额,语句) values ('True',1.5,N'x');insert into tsql_t (金额) values (2);\nGO\n");
			Assert.Equal(0, TSqlFactory.Main(new[] { Cs, path }));
			DataTable t = Fill(Conn(Cs), "select * from tsql_t order by 编号");
			// Row one: the identity starts at 1 and reads back as Int32, the bit written as 'True'
			// reads back as boolean true, money reads back as decimal 1.5, and ntext as a string.
			// Row two's 已结清 takes its default 0 and reads back as false.
			Assert.Equal(new object[] { 1, true, 1.5m, "x" }, t.Rows[0].ItemArray);
			Assert.Equal(false, t.Rows[1]["已结清"]);
		}

		[Fact] // FormSaleAdd.cs:1241: a batch whose insert fails keeps the lines its delete removed
		public void RollsBackABatchThatFailsInsideItsTransaction()
		{
			using (var conn = Conn(Cs))
			{
				conn.Open();
				DbCommand cmd = conn.CreateCommand();
				cmd.CommandText = "drop table if exists tsql_x; create table tsql_x (a int); insert into tsql_x values (1)";
				cmd.ExecuteNonQuery();
				cmd.CommandText = "set xact_abort on;begin tran;delete from tsql_x;insert into tsql_missing values (2);commit tran;";
				// With xact_abort on, the insert into a missing table fails and the batch throws
				// DbException; a new connection must then still find the row the delete removed.
				Assert.ThrowsAny<DbException>(() => cmd.ExecuteNonQuery());
			}
			Assert.Equal(1, Fill(Conn(Cs), "select * from tsql_x").Rows.Count);
		}

		static DbConnection Conn(string cs)
		{
			// The connection comes from TSqlFactory.Instance, not a concrete class, and is
			// returned unopened.
			DbConnection c = TSqlFactory.Instance.CreateConnection();
			c.ConnectionString = cs;
			return c;
		}

		// As the data layer does it: command and adapter from the factory, Fill(ds, name).
		static DataTable Fill(DbConnection conn, string sql, DbTransaction tr = null)
		{
			DbCommand cmd = TSqlFactory.Instance.CreateCommand();
			cmd.Connection = conn;
			cmd.CommandText = sql;
			cmd.Transaction = tr;
			DbDataAdapter ad = TSqlFactory.Instance.CreateDataAdapter();
			ad.SelectCommand = cmd;
			DataSet ds = new DataSet();
			// DbDataAdapter.Fill opens a closed connection and closes it again afterwards, so
			// callers may pass one unopened; a transaction passed in must belong to conn.
			ad.Fill(ds, "t");
			return ds.Tables["t"];
		}
	}
}
