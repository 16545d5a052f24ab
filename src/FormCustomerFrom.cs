/*
 * Passes the table DPSCustomerFrom and the names 客户来源 and 客户来源 to FormCustomerLookup; only the
 * form name is set here.
 */
namespace SOLROTIA
{
    /// <summary>
    /// 客户来源：DPSCustomerFrom.客户来源，FormCustomerAdd 的下拉选项
    /// </summary>
    public class FormCustomerFrom : FormCustomerLookup
    {
        public FormCustomerFrom() : base("DPSCustomerFrom", "客户来源", "客户来源")
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.Name = "FormCustomerFrom";
        }
    }
}
