/*
 * Checks the attendance and reward windows against the database. An entry saved through an add
 * window must appear in its owner's list, approval must lock a record against editing, an
 * unapproved record must be updated in place, and a reward must be listed when its department is
 * picked from the find drop-down. The static constructor calls Ui.Admin once, before any test in
 * the class runs.
 */
using System.Linq;
using System.Windows.Forms;
using SOLROTIA;
using Xunit;

namespace DPS.Tests
{
	public class StaffTests
	{
		static StaffTests()
		{
			Ui.Admin();
		}

		static DataGridViewRow Row(FormAuditList list, string column, string value)
		{
			// FirstOrDefault gives null when nothing matches, so the failure surfaces at the
			// caller's Cells access; a null cell value throws on ToString here.
			return Ui.Get<DataGridView>(list, "dataGridView1").Rows.Cast<DataGridViewRow>().FirstOrDefault(r => r.Cells[column].Value.ToString() == value);
		}

		[Fact]
		public void ApprovedAttendanceCanNoLongerBeEdited()
		{
			FormWorkTime list = new FormWorkTime();
			list.Show();
			FormWorkTimeAdd add = new FormWorkTimeAdd { Owner = list };
			Ui.Get<ComboBox>(add, "combbm").Text = "总部";
			Ui.Get<ComboBox>(add, "combyg").Text = "admin";
			Ui.Get<ComboBox>(add, "combkqlb").Text = "考勤测试";
			Ui.Get<TextBox>(add, "txtts").Text = "1.5";
			Assert.Empty(Ui.Click(add, "cmdadd_Click"));
			DataGridViewRow row = Row(list, "考勤类别", "考勤测试");
			Assert.Equal("admin", row.Cells["员工"].Value);
			// 天数 comes back as a decimal, so it is compared with 1.5m and not with a double.
			Assert.Equal(1.5m, row.Cells["天数"].Value);
			Ui.Get<DataGridView>(list, "dataGridView1").CurrentCell = row.Cells[0];
			Assert.Empty(Ui.Click(list, "toolStripButtonAudit_Click"));
			row = Row(list, "考勤类别", "考勤测试");
			Assert.True((bool)row.Cells["审核"].Value);
			Ui.Get<DataGridView>(list, "dataGridView1").CurrentCell = row.Cells[0];
			// After approval, the edit handler refuses with the message to unapprove first.
			Assert.Equal(new[] { "考勤管理记录已经通过审核，无法修改！如果想修改，请反审核！" }, Ui.Click(list, "toolStripButtonEdit_Click"));
			list.Close();
		}

		[Fact]
		public void UnapprovedAttendanceIsEditedInPlace()
		{
			// The record is seeded directly with 审核=0, so editing is allowed. max(编号) then picks
			// it up as the newest id.
			Ui.Exec("insert into DPSWorkTime(部门,员工,考勤类别,天数,发生日期,是否带薪,记录人,审核,审核人,审核日期,备注) values(1,'0001','编辑测试',1,'2026-3-5',1,'0001',0,'','1900-1-1','')");
			string id = Ui.Query("select max(编号) from DPSWorkTime").Rows[0][0].ToString();
			FormWorkTime list = new FormWorkTime();
			list.Show();
			// Passing the id opens the window on that record. The loaded date and the 是否带薪 box are
			// checked before the days are changed.
			FormWorkTimeAdd edit = new FormWorkTimeAdd(id) { Owner = list };
			Assert.Equal(new System.DateTime(2026, 3, 5), Ui.Get<DateTimePicker>(edit, "dtfsrq").Value.Date);
			Assert.True(Ui.Get<CheckBox>(edit, "ckbsfdx").Checked);
			Ui.Get<TextBox>(edit, "txtts").Text = "3";
			Assert.Empty(Ui.Click(edit, "cmdadd_Click"));
			// The same id now holds 3 days, so the save updated this record.
			Assert.Equal(3m, Ui.Query("select 天数 from DPSWorkTime where 编号=@p0", id).Rows[0][0]);
			list.Close();
		}

		[Fact]
		public void AttendanceDaysMustBeANumber()
		{
			FormWorkTimeAdd add = new FormWorkTimeAdd();
			Ui.Get<TextBox>(add, "txtts").Text = "一天";
			Assert.Equal(new[] { "天数必须是数字！" }, Ui.Click(add, "cmdadd_Click"));
		}

		[Fact]
		public void RewardIsListedUnderItsDepartment()
		{
			Ui.Exec("insert into DPSDepartment(部门名称,上级部门编号,生产,分店) values('奖惩测试部',1,0,0)");
			FormReward list = new FormReward();
			list.Show();
			FormRewardAdd add = new FormRewardAdd { Owner = list };
			add.Show();
			Ui.Get<ComboBox>(add, "combbm").Text = "奖惩测试部";
			Ui.Get<ComboBox>(add, "combyg").Text = "admin";
			Ui.Get<ComboBox>(add, "combjlcf").Text = "奖励";
			Ui.Get<TextBox>(add, "txtje").Text = "88.5";
			Assert.Empty(Ui.Click(add, "cmdadd_Click"));
			list.Close();
			// A fresh FormReward is opened, and the department is chosen from toolStripSplitFind's
			// drop-down by its text. Every row then shown must belong to that department.
			list = new FormReward();
			list.Show();
			ToolStripItem dept = Ui.Get<ToolStripSplitButton>(list, "toolStripSplitFind").DropDownItems.Cast<ToolStripItem>().First(i => i.Text == "奖惩测试部");
			dept.PerformClick();
			DataGridViewRow[] rows = Ui.Get<DataGridView>(list, "dataGridView1").Rows.Cast<DataGridViewRow>().ToArray();
			Assert.NotEmpty(rows);
			Assert.All(rows, r => Assert.Equal("奖惩测试部", r.Cells["部门名称"].Value));
			// 金额 is read as decimal, so 88.5m is the exact value that was typed.
			Assert.Contains(rows, r => (decimal)r.Cells["金额"].Value == 88.5m && (string)r.Cells["奖励惩罚"].Value == "奖励");
			list.Close();
		}
	}
}
