/*
 * Maintains DPSDepotName rows, each a warehouse name plus a department key, through the
 * department-list base, overriding only the insert and update statements.
 */
using System;

namespace SOLROTIA
{
    /// <summary>
    /// 原料仓库设置：DPSDepotName（仓库名称、部门），部门由 FormList 选择
    /// </summary>
    public class FormDepotName : FormDepartmentList
    {
        public FormDepotName()
            : base("原料仓库设置", "DPSDepotName", "仓库名称", "select 仓库名称,部门名称,DPSDepotName.部门 from DPSDepotName left join DPSDepartment on DPSDepotName.部门=DPSDepartment.部门编号 order by 仓库名称")
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(385, 67);
            // 
            // combbm
            // 
            this.combbm.Location = new System.Drawing.Point(385, 89);
            // 
            // FormDepotName
            // 
            this.Name = "FormDepotName";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        protected override void 添加()
        {
            // combbm.Tag, not the combo's text, is stored as 部门, so the column holds the key the
            // combo carries.
            Run("insert into DPSDepotName(仓库名称,部门) values(@p0,@p1)", "添加", txtmc.Text.Trim(), combbm.Tag);
        }

        protected override void cmdmod_Click(object sender, EventArgs e)
        {
            // Parameters bind in order, so curgdid fills @p2 and the row is matched by its
            // previous name, which lets the name itself change.
            Run("update DPSDepotName set 仓库名称=@p0,部门=@p1 where 仓库名称=@p2", "修改", txtmc.Text.Trim(), combbm.Tag, curgdid);
        }
    }
}
