using System;
using System.Windows.Forms;

namespace SOLROTIA
{
    /// <summary>
    /// 机器设置：DPSMachine（机器名称、机器类型、部门），部门由 FormList 选择
    /// </summary>
    public class FormMachine : FormDepartmentList
    {
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comblx;

        /// <summary>
        /// The left join keeps machines that have no department. The query returns both the
        /// department name and the raw DPSMachine.部门 code.
        /// </summary>
        public FormMachine()
            : base("机器设置", "DPSMachine", "机器名称", "select 机器名称,机器类型,部门名称,DPSMachine.部门 from DPSMachine left join DPSDepartment on DPSMachine.部门=DPSDepartment.部门编号 order by 机器名称")
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.label2 = new System.Windows.Forms.Label();
            this.comblx = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(385, 67);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(90, 20);
            this.label2.TabIndex = 3;
            this.label2.Text = "机器类型：";
            // 
            // comblx
            // 
            this.comblx.Location = new System.Drawing.Point(385, 89);
            this.comblx.Name = "comblx";
            this.comblx.Size = new System.Drawing.Size(120, 21);
            this.comblx.TabIndex = 4;
            this.comblx.Items.AddRange(new object[] { "冲印", "喷绘" });
            // 
            // FormMachine
            // 
            this.Controls.Add(this.label2);
            this.Controls.Add(this.comblx);
            this.Name = "FormMachine";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        protected override void 添加()
        {
            // The department is stored from combbm.Tag, not from the text shown in the box.
            Run("insert into DPSMachine(机器名称,机器类型,部门) values(@p0,@p1,@p2)", "添加", txtmc.Text.Trim(), comblx.Text.Trim(), combbm.Tag);
        }

        protected override void cmdmod_Click(object sender, EventArgs e)
        {
            // 机器名称被机器读数、生产调度和纸槽按名称引用，不允许改名
            if (txtmc.Text.Trim() != curgdid)
            {
                MessageBox.Show("机器名称不能修改，请删除后重新添加！");
                return;
            }
            // The rename check above makes @p0 equal @p3, so only type and department change.
            Run("update DPSMachine set 机器名称=@p0,机器类型=@p1,部门=@p2 where 机器名称=@p3", "修改", txtmc.Text.Trim(), comblx.Text.Trim(), combbm.Tag, curgdid);
        }

        protected override void 选中(DataGridViewRow row)
        {
            comblx.Text = row.Cells["机器类型"].Value.ToString();
        }
    }
}
