using System.Windows.Forms;

namespace SOLROTIA
{
	public class FormAbout : System.Windows.Forms.Form
	{
	}
	public class FormAudit : System.Windows.Forms.Form
	{
	}
	public class FormBm : System.Windows.Forms.Form
	{
	}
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
	public class FormCustomerListBuy : System.Windows.Forms.Form
	{
	}
	public class FormDepotName : System.Windows.Forms.Form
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
	public class FormJbxxsz : System.Windows.Forms.Form
	{
	}
	public class FormMachine : System.Windows.Forms.Form
	{
		public ComboBox combbm;
	}
	public class FormMima : System.Windows.Forms.Form
	{
	}
	public class FormPayAddMany : System.Windows.Forms.Form
	{
		public string curgdid = "";
		public float qiankuan;
		public ListView listView1 = new ListView();
	}
	public class FormPieceRate : System.Windows.Forms.Form
	{
		public ComboBox combbm;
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
	public class FormUser : System.Windows.Forms.Form
	{
		public string curselsqlstr = "";
		public void loaddatagrid()
		{
		}
	}
	public class FormWorkTimeCategory : System.Windows.Forms.Form
	{
	}
	public class Formlink : System.Windows.Forms.Form
	{
	}
	public class Formszzl : System.Windows.Forms.Form
	{
	}
}
