using System;
using System.Windows.Forms;

namespace SOLROTIA
{
    /// <summary>
    /// 工序计件设置：DPSPieceRate（工序名称、计件单价、部门），部门由 FormList 选择
    /// </summary>
    public class FormPieceRate : FormDepartmentList
    {
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtdj;

        public FormPieceRate()
            : base("工序计件设置", "DPSPieceRate", "工序名称", "select 工序名称,计件单价,部门名称,DPSPieceRate.部门 from DPSPieceRate left join DPSDepartment on DPSPieceRate.部门=DPSDepartment.部门编号 order by 工序名称")
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.label2 = new System.Windows.Forms.Label();
            this.txtdj = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(385, 67);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(90, 20);
            this.label2.TabIndex = 3;
            this.label2.Text = "计件单价：";
            // 
            // txtdj
            // 
            this.txtdj.Location = new System.Drawing.Point(385, 89);
            this.txtdj.Name = "txtdj";
            this.txtdj.Size = new System.Drawing.Size(120, 21);
            this.txtdj.TabIndex = 4;
            // 
            // FormPieceRate
            // 
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtdj);
            this.Name = "FormPieceRate";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        protected override void 添加()
        {
            decimal dj;
            if (!decimal.TryParse(txtdj.Text.Trim(), out dj))
            {
                MessageBox.Show("计件单价必须是数字！");
                return;
            }
            Run("insert into DPSPieceRate(工序名称,计件单价,部门) values(@p0,@p1,@p2)", "添加", txtmc.Text.Trim(), dj, combbm.Tag);
        }

        protected override void cmdmod_Click(object sender, EventArgs e)
        {
            decimal dj;
            if (!decimal.TryParse(txtdj.Text.Trim(), out dj))
            {
                MessageBox.Show("计件单价必须是数字！");
                return;
            }
            Run("update DPSPieceRate set 工序名称=@p0,计件单价=@p1,部门=@p2 where 工序名称=@p3", "修改", txtmc.Text.Trim(), dj, combbm.Tag, curgdid);
        }

        protected override void 选中(DataGridViewRow row)
        {
            txtdj.Text = row.Cells["计件单价"].Value.ToString();
        }
    }
}
