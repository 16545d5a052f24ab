using System.Windows.Forms;

namespace SOLROTIA
{
	public class FormAbout : System.Windows.Forms.Form
	{
	}
	public class FormAccident : System.Windows.Forms.Form
	{
		public string curselsqlstr = "";
		public void loaddatagrid()
		{
		}
	}
	public class FormAudit : System.Windows.Forms.Form
	{
	}
	public class FormBm : System.Windows.Forms.Form
	{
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
	public class FormCustomerListBuy : System.Windows.Forms.Form
	{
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
	public class FormDepotName : System.Windows.Forms.Form
	{
		public ComboBox combbm;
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
	public class FormJbxxsz : System.Windows.Forms.Form
	{
	}
	public class FormMachine : System.Windows.Forms.Form
	{
		public ComboBox combbm;
	}
	public class FormMachineCompute : System.Windows.Forms.Form
	{
		public string curgdid = "";
		public string curselsqlstr = "";
		public void loaddatagrid()
		{
		}
	}
	public class FormMima : System.Windows.Forms.Form
	{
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
	public class FormPieceRate : System.Windows.Forms.Form
	{
		public ComboBox combbm;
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
	public class FormUser : System.Windows.Forms.Form
	{
		public string curselsqlstr = "";
		public void loaddatagrid()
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
	public class FormWorkTimeCategory : System.Windows.Forms.Form
	{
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
	public class Formlink : System.Windows.Forms.Form
	{
	}
	public class Formszzl : System.Windows.Forms.Form
	{
	}
}
