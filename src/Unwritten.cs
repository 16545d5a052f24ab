using System.Windows.Forms;

namespace SOLROTIA
{
	public class FormAccident : System.Windows.Forms.Form
	{
		public string curselsqlstr = "";
		public void loaddatagrid()
		{
		}
	}
	public class FormBuy : System.Windows.Forms.Form
	{
		public string curselsqlstr = "";
		public void loaddatagrid()
		{
		}
	}
	public class FormBuyDepotIn : System.Windows.Forms.Form
	{
		public string curselsqlstr = "";
		public void loaddatagrid()
		{
		}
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
	public class FormCurrentAccount : System.Windows.Forms.Form
	{
		public string curselsqlstr = "";
		public void loaddatagrid()
		{
		}
	}
	public class FormCurrentPoint : System.Windows.Forms.Form
	{
		public string curselsqlstr = "";
		public void loaddatagrid()
		{
		}
	}
	public class FormCustomer : System.Windows.Forms.Form
	{
		public string curselsqlstr = "";
		public void loaddatagrid()
		{
		}
		public FormCustomer()
		{
		}
		public FormCustomer(string formstr)
		{
		}
	}
	public class FormCustomerAccount : System.Windows.Forms.Form
	{
		public string curselsqlstr = "";
		public void loaddatagrid()
		{
		}
	}
	public class FormCustomerCategory : System.Windows.Forms.Form
	{
	}
	public class FormCustomerFrom : System.Windows.Forms.Form
	{
	}
	public class FormCustomerIndustry : System.Windows.Forms.Form
	{
	}
	public class FormCustomerLinkMan : System.Windows.Forms.Form
	{
		public string curselsqlstr = "";
		public void loaddatagrid()
		{
		}
		public string formstr = "";
		public FormCustomerLinkMan()
		{
		}
		public FormCustomerLinkMan(string 客户编号)
		{
		}
	}
	public class FormCustomerPoint : System.Windows.Forms.Form
	{
	}
	public class FormCustomerfx : System.Windows.Forms.Form
	{
	}
	public class FormCustomerls : System.Windows.Forms.Form
	{
	}
	public class FormDeliver : System.Windows.Forms.Form
	{
		public string curselsqlstr = "";
		public void loaddatagrid()
		{
		}
	}
	public class FormDepotIn : System.Windows.Forms.Form
	{
		public string curselsqlstr = "";
		public void loaddatagrid()
		{
		}
	}
	public class FormDepotOut : System.Windows.Forms.Form
	{
		public string curselsqlstr = "";
		public void loaddatagrid()
		{
		}
	}
	public class FormDepotOutFindCondition : System.Windows.Forms.Form
	{
		public ComboBox combcllb;
	}
	public class FormDispatchEdit : System.Windows.Forms.Form
	{
		public string curselsqlstr = "";
		public void loaddatagrid()
		{
		}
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
	public class FormMachineCompute : System.Windows.Forms.Form
	{
		public string curgdid = "";
		public string curselsqlstr = "";
		public void loaddatagrid()
		{
		}
	}
	public class FormOrderOut : System.Windows.Forms.Form
	{
		public string curselsqlstr = "";
		public void loaddatagrid()
		{
		}
	}
	public class FormOrderSaleAnalysis : System.Windows.Forms.Form
	{
	}
	public class FormPaperEfficiency : System.Windows.Forms.Form
	{
		public string curselsqlstr = "";
		public void loaddatagrid()
		{
		}
	}
	public class FormPayAddMany : System.Windows.Forms.Form
	{
		public string curgdid = "";
		public float qiankuan;
		public ListView listView1 = new ListView();
	}
	public class FormPieceWork : System.Windows.Forms.Form
	{
		public string curselsqlstr = "";
		public void loaddatagrid()
		{
		}
	}
	public class FormProduceShopPlan : System.Windows.Forms.Form
	{
		public string curselsqlstr = "";
		public void loaddatagrid()
		{
		}
	}
	public class FormProductPriceAdd : System.Windows.Forms.Form
	{
		public ComboBox comblb;
		public FormProductPriceAdd()
		{
		}
		public FormProductPriceAdd(string 产品编号)
		{
		}
	}
	public class FormProductPriceFind : System.Windows.Forms.Form
	{
		public ComboBox comblb;
	}
	public class FormReportFormat : System.Windows.Forms.Form
	{
	}
	public class FormReward : System.Windows.Forms.Form
	{
		public string curselsqlstr = "";
		public void loaddatagrid()
		{
		}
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
	public class FormScczfx : System.Windows.Forms.Form
	{
	}
	public class FormScjjfx : System.Windows.Forms.Form
	{
	}
	public class FormStuffAdd : System.Windows.Forms.Form
	{
		public ComboBox comblb;
		public FormStuffAdd()
		{
		}
		public FormStuffAdd(string 材料编号)
		{
		}
	}
	public class FormStuffFind : System.Windows.Forms.Form
	{
		public ComboBox comblb;
	}
	public class FormStuffRequisitionFindCondition : System.Windows.Forms.Form
	{
		public ComboBox combcllb;
	}
	public class FormStuffUnit : System.Windows.Forms.Form
	{
	}
	public class FormSupply : System.Windows.Forms.Form
	{
		public string curselsqlstr = "";
		public void loaddatagrid()
		{
		}
		public FormSupply()
		{
		}
		public FormSupply(string formstr)
		{
		}
	}
	public class FormWorkShop : System.Windows.Forms.Form
	{
		public string curselsqlstr = "";
		public void loaddatagrid()
		{
		}
	}
	public class FormWorkShopStuff : System.Windows.Forms.Form
	{
		public string curselsqlstr = "";
		public void loaddatagrid()
		{
		}
	}
	public class FormWorkTime : System.Windows.Forms.Form
	{
		public string curselsqlstr = "";
		public void loaddatagrid()
		{
		}
	}
	public class FormWorksValue : System.Windows.Forms.Form
	{
		public string curselsqlstr = "";
		public void loaddatagrid()
		{
		}
		public string curselsqlstr1 = "";
	}
	public class Formgdslzs : System.Windows.Forms.Form
	{
	}
}
