/*
 * Income and expense category list; the base gets the bracketed table name, its 类别 column and the
 * title.
 */
namespace SOLROTIA
{
    /// <summary>
    /// 收支种类设置：SOLROTIAExpenseCategory 的 类别 列表，添加、修改、删除
    /// </summary>
    public class Formszzl : FormCategoryList
    {
        public Formszzl() : base("[SOLROTIAExpenseCategory]", "类别", "收支种类")
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.Name = "Formszzl";
        }
    }
}
