/*
 * Attendance category list; the base gets the bracketed table name, the 考勤类别 column and the title.
 */
namespace SOLROTIA
{
    /// <summary>
    /// 考勤类别设置：DPSWorkTimeCategory 的 考勤类别 列表，添加、修改、删除
    /// </summary>
    public class FormWorkTimeCategory : FormCategoryList
    {
        public FormWorkTimeCategory() : base("[DPSWorkTimeCategory]", "考勤类别", "考勤类别")
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.Name = "FormWorkTimeCategory";
        }
    }
}
