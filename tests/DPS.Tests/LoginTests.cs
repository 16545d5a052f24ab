/*
 * Drives the Login window by typing into its boxes and invoking its OK handler, then checks the
 * static Server and ClassGrant state and the database rows the login leaves behind. All tests
 * share the test database and that static state. Tests that insert rows delete them first, so a
 * rerun starts from the same data. Tests that change the session or the options put them back in a
 * finally block.
 */
using System.Windows.Forms;
using SOLROTIA;
using Xunit;

namespace DPS.Tests
{
	public class LoginTests
	{
		/// <summary>
		/// Each call builds a new Login owned by a fresh Mdi, so no state carries over from an
		/// earlier window. The list it returns is whatever Ui.Click collected, and the tests
		/// compare it with the expected message texts.
		/// </summary>
		static System.Collections.Generic.List<string> LogIn(string user, string pwd)
		{
			Login login = new Login { Owner = new Mdi() };
			Ui.Get<TextBox>(login, "textBox_user").Text = user;
			Ui.Get<TextBox>(login, "textBox_password").Text = pwd;
			return Ui.Click(login, "button_ok_Click");
		}

		[Fact]
		public void AdminWithEmptyPasswordLogsInAsTrial()
		{
			// Clearing the name first means the check below can only pass if this login sets it.
			Server.CurUserName = "";
			Assert.Empty(LogIn("admin", ""));
			Assert.Equal("admin", Server.CurUserName);
			Assert.Equal(0, Server.IsBuy);
			Assert.Equal("试用版", Server.CurBb);
			Assert.NotEmpty(Ui.Query("select * from DPSAudit where 窗体='登录' and 操作者='admin'").Rows);
		}

		[Fact]
		public void RefusesWrongPasswordUnknownUserAndEmptyName()
		{
			Assert.Equal(new[] { "登录信息有误！密码错误！" }, LogIn("admin", "x"));
			Assert.Equal(new[] { "登录信息有误！请从试" }, LogIn("nobody", ""));
			// A name made only of a space counts as no name at all.
			Assert.Equal(new[] { "您没有输入完整的登录信息！" }, LogIn(" ", ""));
		}

		[Fact]
		public void UserWithoutGrantsGetsNoneOfTheUserBefore()
		{
			Ui.Exec("delete from DPSUser where 用户编号='T02'");
			Ui.Exec("delete from DPSGrant where 用户编号='T02'");
			// The password is stored as MD5Method.Encrypto(""), so logging in with an empty
			// password matches it.
			Ui.Exec("insert into DPSUser(用户编号,姓名,密码,部门,职务,在职状态,出生日期,合同开始,合同结束,入职日期,离职日期) values('T02','无权者',@p0,1,'员工','在职','1900-1-1','1900-1-1','1900-1-1','1900-1-1','1900-1-1')", MD5Method.Encrypto(""));
			try
			{
				// Logging in as admin first makes the grant true, so the false check below proves
				// the second login reset it rather than leaving a default.
				LogIn("admin", "");
				Assert.True(ClassGrant.用户管理);
				LogIn("无权者", "");
				Assert.Equal("无权者", Server.CurUserName);
				Assert.False(ClassGrant.用户管理);
			}
			finally
			{
				// Restores the admin session for the tests that follow.
				Ui.Admin();
			}
		}

		[Fact]
		public void RefusesUserNotInService()
		{
			Ui.Exec("delete from DPSUser where 用户编号='T01'");
			Ui.Exec("insert into DPSUser(用户编号,姓名,密码,部门,职务,在职状态,出生日期,合同开始,合同结束,入职日期,离职日期) values('T01','离职者',@p0,1,'员工','离职','1900-1-1','1900-1-1','1900-1-1','1900-1-1','1900-1-1')", MD5Method.Encrypto(""));
			Assert.Equal(new[] { "用户状态不是在职！" }, LogIn("离职者", ""));
		}

		[Fact]
		public void OtherOptionsAreSavedReloadedAndHonouredAtLogin()
		{
			// Snapshot of every option, written back in the finally block.
			System.Data.DataTable before = Ui.Query("select 项目,值 from DPSOption");
			try
			{
				FormOtherOption f = new FormOtherOption();
				Ui.Click(f, "FormOtherOption_Load");
				Ui.Get<ComboBox>(f, "combUnitPrice").Text = "否";
				Ui.Get<ComboBox>(f, "combjijian").Text = "工序计件";
				Ui.Get<TextBox>(f, "txtywytcbl").Text = "7";
				Assert.Equal(new[] { "修改完成！" }, Ui.Click(f, "cmdsave_Click"));
				FormOtherOption again = new FormOtherOption();
				Ui.Click(again, "FormOtherOption_Load");
				Assert.Equal("否", Ui.Get<ComboBox>(again, "combUnitPrice").Text);
				Assert.Equal("7", Ui.Get<TextBox>(again, "txtywytcbl").Text);
				// After the save the table holds exactly nine option rows.
				Assert.Equal(9, Ui.Query("select * from DPSOption").Rows.Count);
				Mdi mdi = new Mdi();
				Login login = new Login { Owner = mdi };
				Ui.Get<TextBox>(login, "textBox_user").Text = "admin";
				// No password is typed; admin's password is empty, as the first test shows.
				Ui.Click(login, "button_ok_Click");
				Assert.False(Server.UnitPriceEditable);
				Assert.Equal("工序计件", Server.WorksType);
				// With 工序计件 chosen, login hides the 产值分配 item and keeps 生产计件 available.
				Assert.False(mdi.生产计件产值分配.Available);
				Assert.True(mdi.生产计件.Available);
			}
			finally
			{
				Ui.Exec("delete from DPSOption");
				foreach (System.Data.DataRow r in before.Rows)
					Ui.Exec("insert into DPSOption(项目,值) values(@p0,@p1)", r[0], r[1]);
			}
		}

		[Fact]
		public void WrongSerialLeavesTrial()
		{
			// With a serial that doesn't register, reg leaves the trial state and edition in
			// place.
			Ui.Exec("update SOLROTIAAbout set 序列号='123'");
			new Reg().reg();
			Assert.Equal(0, Server.IsBuy);
			Assert.Equal("试用版", Server.CurBb);
		}
	}
}
