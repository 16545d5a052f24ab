/*
 * Drives the settings, login, password, department, user, grant, category, audit, backup and about
 * windows by calling their event handlers through reflection, then checks the values these return
 * and the database rows they leave. Each test first removes or seeds its own rows through Ui.Exec,
 * most of them keyed with a T4 prefix. The helpers build on one another: Invoke finds and calls a
 * handler by name, Call and Ok wrap it, and Pick, Select, AddUser, LogIn and Mima fill a form's
 * controls before a click. Several tests read or set Server's static fields, so values one test
 * leaves there can reach another.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SOLROTIA;
using Xunit;

namespace DPS.Tests
{
	/// <summary>系统设置、用户登录、行政管理 › 安全审计 and 帮助 › 关于 windows, through their own handlers.</summary>
	public class SettingsTests
	{
		/// <summary>
		/// Reaches both private and public instance members, so handlers and designer fields
		/// declared private can still be found by name.
		/// </summary>
		const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

		/// <summary>
		/// With no extra arguments the handler gets the form as sender and EventArgs.Empty, which
		/// fits a standard EventHandler; a handler with another signature needs its arguments
		/// passed in. Unwrapping TargetInvocationException lets the handler's own exception reach
		/// the test. A misspelled handler name makes GetMethod return null, and the call then fails
		/// with NullReferenceException.
		/// </summary>
		static void Invoke(object form, string handler, object[] args)
		{
			try { form.GetType().GetMethod(handler, Any).Invoke(form, args.Length > 0 ? args : new object[] { form, EventArgs.Empty }); }
			catch (TargetInvocationException e) { throw e.InnerException; }
		}

		/// <summary>Ui.Click with the handler's own arguments.</summary>
		static List<string> Call(object form, string handler, params object[] args)
		{
			// The arguments go straight to the handler, so a cell-click handler can be given a
			// DataGridViewCellEventArgs for a chosen row index.
			return Ui.Run(() => Invoke(form, handler, args));
		}

		/// <summary>Like Ui.Click, but answers every message box with OK (confirmations go ahead).</summary>
		static List<string> Ok(object form, string handler)
		{
			List<string> shown = new List<string>();
			// A Windows Forms Timer ticks through the UI thread's message loop. A modal dialog's
			// loop still dispatches those ticks, so while the handler waits on a box the tick can
			// record it and close it, checking every 30 ms.
			Timer timer = new Timer { Interval = 30 };
			timer.Tick += delegate
			{
				// The open forms are copied to a list first so that forms closing during the loop
				// cannot disturb the enumeration.
				foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
					if (f.GetType().Name == "MessageBoxForm")
					{
						// Only the application's own MessageBoxForm type, matched by type name, is
						// recorded, through its private msgbox_text field. A standard MessageBox
						// dialog is not a Form in OpenForms, so it would be neither seen nor
						// answered here.
						shown.Add((string)f.GetType().GetField("msgbox_text", Any).GetValue(f));
						// Setting DialogResult on a form shown with ShowDialog ends its modal loop
						// with OK, so any confirmation goes ahead.
						f.DialogResult = DialogResult.OK;
					}
			};
			timer.Start();
			// Disposing in finally stops the timer even when the handler throws, so it cannot go
			// on firing into later tests.
			try { Invoke(form, handler, new object[0]); }
			finally { timer.Dispose(); }
			return shown;
		}

		/// <summary>
		/// Showing the form raises its Load event before the test reads its controls, and returning
		/// it lets construction and showing fit in one expression.
		/// </summary>
		static T Shown<T>(T f) where T : Form
		{
			f.Show();
			return f;
		}

		/// <summary>Makes the grid's row whose column col holds value the current (selected) row.</summary>
		static int Pick(Form f, string col, string value)
		{
			DataGridView g = Ui.Get<DataGridView>(f, "dataGridView1");
			// First throws when no row matches, and a null cell value throws on ToString, so a
			// missing row fails the test right here. The returned index is what the cell-click
			// tests place in DataGridViewCellEventArgs.
			DataGridViewRow row = g.Rows.Cast<DataGridViewRow>().First(r => r.Cells[col].Value.ToString() == value);
			g.CurrentCell = row.Cells[col];
			row.Selected = true;
			return row.Index;
		}

		/// <summary>
		/// Any earlier copy is deleted from both DPSUser and DPSGrant first, so a rerun cannot
		/// collide on the key. The password is stored through MD5Method.Encrypto, the same form the
		/// tests later compare against. The department is always 1 and every date is 1900-1-1.
		/// </summary>
		static void AddUser(string id, string name, string pwd, string zw = "员工")
		{
			Ui.Exec("delete from DPSUser where 用户编号=@p0; delete from DPSGrant where 用户编号=@p0", id);
			Ui.Exec("insert into DPSUser(用户编号,姓名,密码,部门,职务,在职状态,出生日期,合同开始,合同结束,入职日期,离职日期) values(@p0,@p1,@p2,1,@p3,'在职','1900-1-1','1900-1-1','1900-1-1','1900-1-1','1900-1-1')", id, name, MD5Method.Encrypto(pwd), zw);
			// Each user gets one DPSGrant row; FormGrant and the delete test read that row by
			// 用户编号.
			Ui.Exec("insert into DPSGrant(用户编号) values(@p0)", id);
		}

		static List<string> LogIn(string user, string pwd, Login login = null)
		{
			// A caller can pass a Login to reuse one window across attempts, as the
			// password-change test does; otherwise a fresh one is made with a new Mdi as its
			// owner.
			login = login ?? new Login { Owner = new Mdi() };
			Ui.Get<TextBox>(login, "textBox_user").Text = user;
			Ui.Get<TextBox>(login, "textBox_password").Text = pwd;
			return Ui.Click(login, "button_ok_Click");
		}

		static List<string> Mima(string old, string pwd, string again)
		{
			// FormMima is never shown, so only its OK handler runs, on the three boxes filled
			// here.
			FormMima f = new FormMima();
			Ui.Get<TextBox>(f, "txtold").Text = old;
			Ui.Get<TextBox>(f, "txtnew").Text = pwd;
			Ui.Get<TextBox>(f, "txtnew2").Text = again;
			return Ui.Click(f, "cmdok_Click");
		}

		[Fact]
		public void MimaChangesThePasswordAndLoginThenTakesOnlyTheNewOne()
		{
			// The user starts with an empty password, stored as MD5Method.Encrypto of the empty
			// string.
			AddUser("T4M", "T4改密", "");
			LogIn("T4改密", "");
			Assert.Equal("T4M", Server.CurUserId);
			Assert.Equal(new[] { "密码修改完成！" }, Mima("", "n4", "n4"));
			Login login = new Login { Owner = new Mdi() };
			// One Login instance serves both later attempts: the old empty password must now be
			// refused.
			Assert.Equal(new[] { "登录信息有误！密码错误！" }, LogIn("T4改密", "", login));
			// CurUserName is cleared first, so the assertion below can pass only if the successful
			// login sets it again.
			Server.CurUserName = "";
			Assert.Empty(LogIn("T4改密", "n4", login));
			Assert.Equal("T4改密", Server.CurUserName);
		}

		[Theory]
		[InlineData("", "", "请先登录")]
		[InlineData("T4X", "wrong", "原密码错误！")]
		[InlineData("T4X", "", "两次输入的新密码不一致！")]
		public void MimaRefusesBeforeLoginWrongOldAndMismatch(string user, string old, string message)
		{
			// In the first case, the empty user id expects 请先登录. In the other two the stored
			// password is the hash of an empty string: old 'wrong' fails the match, while old ''
			// passes it and reaches the check of the new pair, where 'a' and 'b' never agree.
			Server.CurUserId = user;
			Server.CurUserPwd = MD5Method.Encrypto("");
			Assert.Equal(new[] { message }, Mima(old, "a", "b"));
		}

		[Fact]
		public void JbxxszSavesTheCompanyInfoAndReloadsServer()
		{
			FormJbxxsz f = new FormJbxxsz();
			// The form is not shown, so its Load handler is run by hand before the boxes are
			// overwritten.
			Ui.Click(f, "FormJbxxsz_Load");
			string[] boxes = { "txtdz", "txtdh", "txtcz", "txtwz", "txtemail" }, values = { "T4路1号", "010-4", "010-5", "t4.example", "t4@example" };
			for (int i = 0; i < 5; i++)
				Ui.Get<TextBox>(f, boxes[i]).Text = values[i];
			Assert.Equal(new[] { "保存完成！" }, Ui.Click(f, "cmdsave_Click"));
			// The select lists its columns in the same order as the boxes array, and the first row
			// is compared with the typed values in that order.
			Assert.Equal(values, Ui.Query("select 公司地址,公司电话,公司传真,公司网址,公司Email from SOLROTIAAbout").Rows[0].ItemArray.Select(o => o.ToString()).ToArray());
			// Server's company fields must match as well, so saving also reloads them into Server.
			Assert.Equal(new[] { "T4路1号", "010-4", "010-5", "t4.example", "t4@example" }, new[] { Server.CompanyAddress, Server.CompanyPhone, Server.CompanyFax, Server.CompanyWebSite, Server.CompanyEmail });
		}

		static void Select(FormBm f, string name)
		{
			TreeView tree = Ui.Get<TreeView>(f, "treeView1");
			Func<TreeNodeCollection, TreeNode> find = null;
			// This is a depth-first search. Each node yields either itself on a match or the
			// result of searching its children, and FirstOrDefault keeps the first non-null one,
			// so the earliest match in tree order wins. When nothing matches, SelectedNode becomes
			// null. find is declared before it is assigned so the lambda can call itself.
			find = nodes => nodes.Cast<TreeNode>().Select(n => n.Text == name ? n : find(n.Nodes)).FirstOrDefault(n => n != null);
			tree.SelectedNode = find(tree.Nodes);
		}

		[Fact]
		public void BmAddsSiblingAndChildAndRefusesToDeleteAParent()
		{
			Ui.Exec("delete from DPSDepartment where 部门名称 like 'T4%'");
			FormBm f = Shown(new FormBm());
			// With no node selected and an empty name, the add is refused; with a name and still
			// no selection, the new department is added with a parent number of zero or less.
			Ui.Get<TreeView>(f, "treeView1").SelectedNode = null;
			Ui.Get<TextBox>(f, "txtbmmc").Text = "";
			Assert.Equal(new[] { "请填写部门名称！" }, Ui.Click(f, "cmdadd_Click"));
			Ui.Get<TextBox>(f, "txtbmmc").Text = "T4部";
			Ui.Click(f, "cmdadd_Click");
			Select(f, "T4部");
			Ui.Get<TextBox>(f, "txtbmmc").Text = "T4子";
			// Ticking ckbsc before adding the sub-department makes its 生产 column read back as
			// true.
			Ui.Get<CheckBox>(f, "ckbsc").Checked = true;
			Ui.Click(f, "cmdaddsub_Click");
			var parent = Ui.Query("select 部门编号,上级部门编号 from DPSDepartment where 部门名称='T4部'").Rows[0];
			var child = Ui.Query("select 上级部门编号,生产 from DPSDepartment where 部门名称='T4子'").Rows[0];
			Assert.True((int)parent[1] <= 0);
			Assert.Equal(parent[0], child[0]);
			Assert.Equal(true, child[1]);
			Select(f, "T4部");
			// The parent cannot be deleted while its child exists. Deleting the child first leaves
			// exactly one T4 row, the parent.
			Assert.Equal(new[] { "无法删除，因为有子部门" }, Ui.Click(f, "cmdcls_Click"));
			Select(f, "T4子");
			Ui.Click(f, "cmdcls_Click");
			Assert.Equal(1, Ui.Query("select * from DPSDepartment where 部门名称 like 'T4%'").Rows.Count);
			f.Close();
		}

		[Fact]
		public void UserBlanksAPasswordDeletesAUserButNeverAdmin()
		{
			AddUser("T4U", "T4用户", "abc");
			FormUser f = Shown(new FormUser());
			// The selected row is the one the toolbar handlers act on.
			Pick(f, "用户编号", "T4U");
			Assert.Equal(new[] { "密码已置空！" }, Ui.Click(f, "toolStripButtonPwd_Click"));
			Assert.Equal(MD5Method.Encrypto(""), Ui.Query("select 密码 from DPSUser where 用户编号='T4U'").Rows[0][0]);
			Pick(f, "姓名", "admin");
			// Through Ok every box the delete handler raises is answered OK. For admin the only
			// box is the refusal, and for T4U the answer lets the delete go ahead.
			Assert.Equal(new[] { "admin用户无法删除" }, Ok(f, "toolStripButtonDelete_Click"));
			Pick(f, "用户编号", "T4U");
			Ok(f, "toolStripButtonDelete_Click");
			// union all counts the rows left in both tables, so zero shows that the user and its
			// grant row are both gone.
			Assert.Equal(0, Ui.Query("select 用户编号 from DPSUser where 用户编号='T4U' union all select 用户编号 from DPSGrant where 用户编号='T4U'").Rows.Count);
			Assert.Equal(1, Ui.Query("select * from DPSUser where 姓名='admin'").Rows.Count);
			f.Close();
		}

		[Fact]
		public void UserAddSavesAUserAndRefreshesTheOwnersList()
		{
			Ui.Exec("delete from DPSUser where 用户编号='T4A'");
			FormUser f = Shown(new FormUser());
			// The new window's owner is the open FormUser. After the save, Pick throws unless the
			// new user shows up in the owner's grid.
			FormUserAdd add = new FormUserAdd { Owner = f };
			Ui.Get<TextBox>(add, "txtyhbh").Text = "T4A";
			Ui.Get<TextBox>(add, "txtxm").Text = "T4新人";
			Ui.Get<ComboBox>(add, "combbm").Text = "总部";
			Ui.Click(add, "cmdok_Click");
			// The query also demands 部门=1, so choosing 总部 by its text must store department number
			// 1, and the password must be the hash of an empty string.
			Assert.Equal(MD5Method.Encrypto(""), Ui.Query("select 密码 from DPSUser where 用户编号='T4A' and 部门=1").Rows[0][0]);
			Pick(f, "用户编号", "T4A");
			f.Close();
		}

		[Fact]
		public void UserFindNarrowsTheOwnersList()
		{
			AddUser("T4F", "T4查", "", "总经理");
			FormUser f = Shown(new FormUser());
			// The result lands in the owner's grid, and the assertion expects T4F alone, so no
			// other DPSUser row may carry 总经理 when this runs.
			FormUserFind find = new FormUserFind { Owner = f };
			Ui.Get<ComboBox>(find, "combzw").Text = "总经理";
			Ui.Click(find, "cmdfind_Click");
			DataGridView g = Ui.Get<DataGridView>(f, "dataGridView1");
			Assert.Equal(new[] { "T4F" }, g.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value.ToString()));
			f.Close();
		}

		[Fact]
		public void GrantKeeps机器上纸删除And新开发票Apart()
		{
			AddUser("T4G", "T4权限", "");
			// The two flags are given opposite values, so swapping the two check boxes would show
			// up either in the loaded boxes or in the saved row.
			Ui.Exec("update DPSGrant set 机器上纸删除=1,新开发票=0 where 用户编号='T4G'");
			FormGrant f = Shown(new FormGrant("T4G"));
			Assert.True(Ui.Get<CheckBox>(f, "机器上纸删除").Checked);
			Assert.False(Ui.Get<CheckBox>(f, "新开发票").Checked);
			// OK is clicked without changing any box, so the saved row must equal what was loaded.
			Ui.Click(f, "cmdok_Click");
			var row = Ui.Query("select 机器上纸删除,新开发票 from DPSGrant where 用户编号='T4G'").Rows[0];
			Assert.Equal(new object[] { true, false }, row.ItemArray);
			f.Close();
		}

		[Theory]
		[InlineData(typeof(Formszzl), "SOLROTIAExpenseCategory", "类别")]
		[InlineData(typeof(FormWorkTimeCategory), "DPSWorkTimeCategory", "考勤类别")]
		public void CategoryListAddsRenamesDeletesAndRefusesEmptyOrTwice(Type type, string table, string col)
		{
			Ui.Exec("delete from " + table + " where " + col + " like 'T4%'");
			Form f = Shown((Form)Activator.CreateInstance(type));
			ComboBox lb = Ui.Get<ComboBox>(f, "comblb");
			// A single space is refused as if the box were empty.
			lb.Text = " ";
			Assert.Equal(new[] { "请填写" + col + "！" }, Ui.Click(f, "cmdadd_Click"));
			lb.Text = "T4甲";
			Assert.Equal(new[] { "添加完成！" }, Ui.Click(f, "cmdadd_Click"));
			// Adding the same name a second time is refused with a message starting 无法完成.
			Assert.StartsWith("无法完成", Ui.Click(f, "cmdadd_Click").Single());
			// The cell click is fired by hand with the index of the picked row, so the form takes
			// that row as the one to rename or delete.
			Call(f, "dataGridView1_CellClick", f, new DataGridViewCellEventArgs(0, Pick(f, col, "T4甲")));
			lb.Text = "T4乙";
			Ui.Click(f, "cmdmod_Click");
			// Only T4乙 is left, so the rename changed the existing row instead of adding a new
			// one.
			Assert.Equal(new object[] { "T4乙" }, Ui.Query("select " + col + " from " + table + " where " + col + " like 'T4%'").Rows.Cast<System.Data.DataRow>().Select(r => r[0]));
			Call(f, "dataGridView1_CellClick", f, new DataGridViewCellEventArgs(0, Pick(f, col, "T4乙")));
			Ui.Click(f, "cmdcls_Click");
			Assert.Empty(Ui.Query("select * from " + table + " where " + col + " like 'T4%'").Rows);
			f.Close();
		}

		[Fact]
		public void RewardCategoryAddsRenamesAndDeletes()
		{
			Ui.Exec("delete from DPSRewardCategory where 奖惩类别 like 'T4%'");
			FormRewardCategory f = Shown(new FormRewardCategory());
			Ui.Get<ComboBox>(f, "comblb").Text = "T4奖";
			// This form reports its add with a different message from the other category lists.
			Assert.Equal(new[] { "该添加完成" }, Ui.Click(f, "cmdadd_Click"));
			Call(f, "dataGridView1_CellClick", f, new DataGridViewCellEventArgs(0, Pick(f, "奖惩类别", "T4奖")));
			Ui.Get<ComboBox>(f, "comblb").Text = "T4罚";
			Assert.Equal(new[] { "修改完成！" }, Ui.Click(f, "cmdmod_Click"));
			Call(f, "dataGridView1_CellClick", f, new DataGridViewCellEventArgs(0, Pick(f, "奖惩类别", "T4罚")));
			Assert.Equal(new[] { "删除完成！" }, Ui.Click(f, "cmdcls_Click"));
			Assert.Empty(Ui.Query("select * from DPSRewardCategory where 奖惩类别 like 'T4%'").Rows);
			f.Close();
		}

		[Theory]
		[InlineData(typeof(FormDepotName), "DPSDepotName", "仓库名称", null, null)]
		[InlineData(typeof(FormMachine), "DPSMachine", "机器名称", "comblx", "冲印")]
		[InlineData(typeof(FormPieceRate), "DPSPieceRate", "工序名称", "txtdj", "0.25")]
		public void DepartmentListsSaveTheDepartmentPickedThroughFormList(Type type, string table, string col, string box, string value)
		{
			Ui.Exec("delete from " + table + " where " + col + "='T4甲'");
			// min(部门编号) gives a department that exists, whatever numbers the seed data uses.
			int dep = (int)Ui.Query("select min(部门编号) from DPSDepartment").Rows[0][0];
			Form f = Shown((Form)Activator.CreateInstance(type));
			Ui.Get<TextBox>(f, "txtmc").Text = "T4甲";
			if (box != null)
				((Control)f.GetType().GetField(box, Any).GetValue(f)).Text = value;
			((ComboBox)f.GetType().GetField("combbm").GetValue(f)).Tag = dep;
			Assert.Equal(new[] { "添加完成！" }, Ui.Click(f, "cmdadd_Click"));
			Assert.Equal(dep, Ui.Query("select 部门 from " + table + " where " + col + "='T4甲'").Rows[0][0]);
			Call(f, "dataGridView1_CellClick", f, new DataGridViewCellEventArgs(0, Pick(f, col, "T4甲")));
			// The delete goes through Ok, so its confirmation is accepted.
			Ok(f, "cmdcls_Click");
			Assert.Empty(Ui.Query("select * from " + table + " where " + col + "='T4甲'").Rows);
			f.Close();
		}

		[Fact]
		public void PieceRateRefusesANonNumericPriceAndMachineARename()
		{
			FormPieceRate p = new FormPieceRate();
			Ui.Get<TextBox>(p, "txtmc").Text = "T4工序";
			Ui.Get<TextBox>(p, "txtdj").Text = "一元";
			// The price check refuses 一元 before anything is written, even though the form was
			// never shown.
			Assert.Equal(new[] { "计件单价必须是数字！" }, Ui.Click(p, "cmdadd_Click"));
			Ui.Exec("delete from DPSMachine where 机器名称 like 'T4%'");
			Ui.Exec("insert into DPSMachine(机器名称,机器类型,部门) values('T4机',N'冲印',1)");
			FormMachine m = Shown(new FormMachine());
			Call(m, "dataGridView1_CellClick", m, new DataGridViewCellEventArgs(0, Pick(m, "机器名称", "T4机")));
			Ui.Get<TextBox>(m, "txtmc").Text = "T4机2";
			// Renaming a machine is refused, and the original row remains exactly once.
			Assert.Equal(new[] { "机器名称不能修改，请删除后重新添加！" }, Ui.Click(m, "cmdmod_Click"));
			Assert.Single(Ui.Query("select * from DPSMachine where 机器名称='T4机'").Rows);
			m.Close();
		}

		[Fact]
		public void AuditFiltersByOperatorAndDateAndItsClearIsAudited()
		{
			// Three rows are seeded: a (today) and b (forty days back) for T4审, and c (today) for
			// T4别人. @p0 is now and @p1 is now minus forty days.
			Ui.Exec("insert into DPSAudit(日期,操作者,窗体,动作,语句) values(@p0,'T4审','w','a',''),(@p1,'T4审','w','b',''),(@p0,'T4别人','w','c','')", DateTime.Now, DateTime.Now.AddDays(-40));
			FormAudit f = Shown(new FormAudit());
			DataGridView g = Ui.Get<DataGridView>(f, "dataGridView1");
			Ui.Get<ComboBox>(f, "combczz").Text = "T4审";
			// With the form's default start date only a shows, so the default range excludes b,
			// which is forty days old.
			Ui.Click(f, "cmdfind_Click");
			Assert.Equal(new[] { "a" }, g.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["动作"].Value.ToString()));
			// Moving the start back sixty days takes in b too; c stays out because of its
			// operator.
			Ui.Get<DateTimePicker>(f, "dtpbegin").Value = DateTime.Today.AddDays(-60);
			Ui.Click(f, "cmdfind_Click");
			Assert.Equal(new[] { "a", "b" }, g.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["动作"].Value.ToString()));
			Assert.NotEmpty(Ui.Query("select * from DPSAudit where 操作者='T4别人'").Rows);
			// The clear, confirmed through Ok, removes every DPSAudit row, including other
			// operators' rows. It then writes exactly one row of its own, with window 安全审计 and
			// action 清空.
			Ok(f, "cmdclear_Click");
			var rows = Ui.Query("select 窗体,动作 from DPSAudit").Rows;
			Assert.Equal(new object[] { "安全审计", "清空" }, rows.Cast<System.Data.DataRow>().Single().ItemArray);
			f.Close();
		}

		[Fact]
		public void LinkBacksUpAndRestoresTheDatabase()
		{
			// The scratch database name is DPS_TEST_DB, or DPS_test when that is unset, plus
			// _link; for example DPS_test_link. The current Server.Database is kept so finally can
			// put it back.
			string db = (Environment.GetEnvironmentVariable("DPS_TEST_DB") ?? "DPS_test") + "_link", file = System.IO.Path.GetTempFileName(), old = Server.Database;
			Ui.Exec("drop database if exists " + db + "; create database " + db + "; create table " + db + ".t4 (a int); insert into " + db + ".t4 values (4)");
			Server.Database = db;
			try
			{
				Formlink f = new Formlink();
				// Run takes the statement, an action word and the file path as its own arguments.
				// The backup's message must start with 备份完成！.
				Assert.StartsWith("备份完成！", Call(f, "Run", "backup database [" + db + "] to disk=@p0", "备份", file).Single());
				// The table is dropped after the backup, so reading 4 back afterwards shows that
				// the restore brought it back.
				Ui.Exec("drop table " + db + ".t4");
				Assert.StartsWith("恢复完成！", Call(f, "Run", "restore database [" + db + "] from disk=@p0 with replace", "恢复", file).Single());
				Assert.Equal(4, Ui.Query("select a from " + db + ".t4").Rows[0][0]);
				Assert.NotEmpty(Ui.Query("select * from DPSAudit where 窗体='数据备份' and 动作='恢复'").Rows);
				// A path that does not exist makes the restore report 恢复失败：.
				Assert.StartsWith("恢复失败：", Call(f, "Run", "restore database [" + db + "] from disk=@p0 with replace", "恢复", file + ".none").Single());
			}
			finally
			{
				// Server.Database is put back before the scratch database is dropped, whatever the
				// outcome.
				Server.Database = old;
				Ui.Exec("drop database if exists " + db);
			}
		}

		[Fact]
		public void LinkRefusesToRestoreFromAFileThatIsNoBackup()
		{
			string db = (Environment.GetEnvironmentVariable("DPS_TEST_DB") ?? "DPS_test") + "_bad", file = System.IO.Path.GetTempFileName(), old = Server.Database;
			Ui.Exec("drop database if exists " + db + "; create database " + db + "; create table " + db + ".t4 (a int); insert into " + db + ".t4 values (4)");
			// The file holds plain text, so the restore must fail and leave t4 with its value 4.
			System.IO.File.WriteAllText(file, "not a backup");
			Server.Database = db;
			try
			{
				Assert.StartsWith("恢复失败：", Call(new Formlink(), "Run", "restore database [" + db + "] from disk=@p0 with replace", "恢复", file).Single());
				Assert.Equal(4, Ui.Query("select a from " + db + ".t4").Rows[0][0]);
			}
			finally
			{
				Server.Database = old;
				Ui.Exec("drop database if exists " + db);
			}
		}

		[Fact]
		public void AboutShowsVersionEditionAndTrialEnd()
		{
			// Reg.reg runs before the about window loads, and the labels must then show the name
			// and version joined by " V", the trial edition and the trial end line.
			new Reg().reg();
			FormAbout f = new FormAbout();
			Ui.Click(f, "FormAbout_Load");
			Assert.Equal(Server.SystemName + " V" + Server.SystemVersion, Ui.Get<Label>(f, "lblxt").Text);
			Assert.Equal("版本：试用版", Ui.Get<Label>(f, "lblbb").Text);
			Assert.Equal("试用版，试用期至 2027-12-31", Ui.Get<Label>(f, "lblsy").Text);
		}
	}
}
