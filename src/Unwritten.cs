using System.Windows.Forms;

namespace SOLROTIA
{
	public class FormCashOutInFind : System.Windows.Forms.Form
	{
		public string curselsqlstr = "";
		public void loaddatagrid()
		{
		}
	}
	public class FormCommisionFind : System.Windows.Forms.Form
	{
	}
	public class FormCommisionFindCondition : System.Windows.Forms.Form
	{
		public ComboBox combbm;
	}
	public class FormExpenseFind : System.Windows.Forms.Form
	{
	}
	public class FormInvoice : System.Windows.Forms.Form
	{
	}
	public class FormInvoiceAdd : System.Windows.Forms.Form
	{
		public string curgdid = "";
		public float qiankuan;
		public ListView listView1 = new ListView();
	}
	public class FormPayAddMany : System.Windows.Forms.Form
	{
		public string curgdid = "";
		public float qiankuan;
		public ListView listView1 = new ListView();
	}
	public class FormReportFormat : System.Windows.Forms.Form
	{
	}
	public class FormSaleCommission : System.Windows.Forms.Form
	{
		public FormSaleCommission(string 订单号, string formstr)
		{
		}
	}
	public class FormSaleDepotOut : System.Windows.Forms.Form
	{
		public FormSaleDepotOut(string 订单号)
		{
		}
	}
	public class FormSalePayAdd : System.Windows.Forms.Form
	{
		public FormSalePayAdd(string 订单号, string formstr)
		{
		}
	}
	public class FormSalesFind : System.Windows.Forms.Form
	{
		public string curselsqlstr = "";
		public void loaddatagrid()
		{
		}
	}
}
