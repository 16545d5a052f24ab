/*
 * Passes the table DPSCustomerCategory and the names 客户类型 and 客户类型 to FormCustomerLookup; only the
 * form name is set here.
 */
namespace SOLROTIA
{
    /// <summary>
    /// 客户类型：DPSCustomerCategory.客户类型，FormCustomerAdd 的下拉选项
    /// </summary>
    public class FormCustomerCategory : FormCustomerLookup
    {
        public FormCustomerCategory() : base("DPSCustomerCategory", "客户类型", "客户类型")
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.Name = "FormCustomerCategory";
        }
    }
}
