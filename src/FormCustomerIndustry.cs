/*
 * Passes the table DPSIndustry and the names 行业类别 and 客户行业 to FormCustomerLookup; only the form
 * name is set here.
 */
namespace SOLROTIA
{
    /// <summary>
    /// 客户行业：DPSIndustry.行业类别，FormCustomerAdd 的下拉选项
    /// </summary>
    public class FormCustomerIndustry : FormCustomerLookup
    {
        public FormCustomerIndustry() : base("DPSIndustry", "行业类别", "客户行业")
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.Name = "FormCustomerIndustry";
        }
    }
}
