using System.Data;
using System.Linq;
using System.Windows.Forms;
using SOLROTIA;
using Xunit;

namespace DPS.Tests
{
	public class SaleTests
	{
		public SaleTests()
		{
			Login login = new Login { Owner = new Mdi() };
			Ui.Get<TextBox>(login, "textBox_user").Text = "admin";
			Ui.Get<TextBox>(login, "textBox_password").Text = "";
			Ui.Click(login, "button_ok_Click");
		}

		// 新开一张销售订单，两行材料，返回订单号
		static string NewSale(string customer, string price1, string qty1, string price2, string qty2)
		{
			FormSaleAdd add = new FormSaleAdd();
			Ui.Get<TextBox>(add, "txtkhbh").Text = customer;
			Ui.Get<TextBox>(add, "txtkhmc").Text = "客户" + customer;
			Ui.Get<TextBox>(add, "txtddmc").Text = "销售" + customer;
			Ui.Get<ComboBox>(add, "combcpmc1").Text = "纸" + customer;
			Ui.Get<TextBox>(add, "txtdj1").Text = price1;
			Ui.Get<TextBox>(add, "txtsl1").Text = qty1;
			Ui.Get<ComboBox>(add, "combcpmc2").Text = "墨" + customer;
			Ui.Get<TextBox>(add, "txtdj2").Text = price2;
			Ui.Get<TextBox>(add, "txtsl2").Text = qty2;
			Assert.Contains("该工作完成", Ui.Click(add, "cmdbc_Click"));
			return Ui.Get<string>(add, "curgdid");
		}

		[Fact]
		public void SaleWithTwoLinesShowsItsTotalInSaleFind()
		{
			string id = NewSale("T8A", "12.5", "2", "3", "4");
			Assert.Equal(2, Ui.Query("select * from DPSSaleDetail where 订单号=@p0", id).Rows.Count);
			FormSaleFind find = new FormSaleFind();
			Ui.Run(() => Ui.Click(find, "FormSaleFind_Load"));
			DataRow row = Ui.Get<DataSet>(find, "dataset").Tables["zdsb"].Select("订单号=" + id).Single();
			Assert.Equal(37m, (decimal)row["报价总价"]);
		}
	}
}
