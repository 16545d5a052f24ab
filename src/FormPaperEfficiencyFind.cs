using System;
using System.Windows.Forms;
namespace SOLROTIA
{
    #region === 纸张使用效率分析 ===
    public class FormPaperEfficiencyFind : System.Windows.Forms.Form
    {
        public System.Windows.Forms.ComboBox combbm;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.ComboBox combjqmc;
        public System.Windows.Forms.ComboBox combzclx;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button cmdfind;

        private DBConnect dbc;
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        /// <summary> 
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.combbm = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.combjqmc = new System.Windows.Forms.ComboBox();
            this.combzclx = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cmdfind = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // combbm
            // 
            this.combbm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.combbm.Location = new System.Drawing.Point(101, 27);
            this.combbm.Name = "combbm";
            this.combbm.Size = new System.Drawing.Size(112, 20);
            this.combbm.TabIndex = 1;
            this.combbm.Enter += new System.EventHandler(this.combbm_Enter);
            this.combbm.TextChanged += new System.EventHandler(this.combbm_TextChanged);
            this.combbm.Click += new System.EventHandler(this.combbm_Click);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(25, 27);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 20);
            this.label3.TabIndex = 232;
            this.label3.Text = "分店";
            this.label3.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // combjqmc
            // 
            this.combjqmc.Location = new System.Drawing.Point(101, 65);
            this.combjqmc.Name = "combjqmc";
            this.combjqmc.Size = new System.Drawing.Size(112, 20);
            this.combjqmc.TabIndex = 2;
            this.combjqmc.TextChanged += new System.EventHandler(this.combjqmc_TextChanged);
            // 
            // combzclx
            // 
            this.combzclx.Location = new System.Drawing.Point(101, 100);
            this.combzclx.Name = "combzclx";
            this.combzclx.Size = new System.Drawing.Size(112, 20);
            this.combzclx.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(24, 105);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(67, 18);
            this.label4.TabIndex = 1162;
            this.label4.Text = "纸槽类型：";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(25, 70);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 15);
            this.label1.TabIndex = 1160;
            this.label1.Text = "机器名称：";
            // 
            // cmdfind
            // 
            this.cmdfind.Location = new System.Drawing.Point(101, 152);
            this.cmdfind.Name = "cmdfind";
            this.cmdfind.Size = new System.Drawing.Size(84, 24);
            this.cmdfind.TabIndex = 4;
            this.cmdfind.Text = "分析";
            this.cmdfind.Click += new System.EventHandler(this.cmdfind_Click);
            // 
            // FormPaperEfficiencyFind
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(262, 217);
            this.Controls.Add(this.cmdfind);
            this.Controls.Add(this.combjqmc);
            this.Controls.Add(this.combzclx);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.combbm);
            this.Controls.Add(this.label3);
            this.MaximizeBox = false;
            this.Name = "FormPaperEfficiencyFind";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "用纸效率分析查询";
            this.ResumeLayout(false);

        }
        #endregion
        private System.ComponentModel.IContainer components = null;
        private DBFactory dbf = new DBFactory();
        private System.Data.DataSet dataset = new System.Data.DataSet();

        private string curselsqlstr = "";
        public FormPaperEfficiencyFind()
        {
            InitializeComponent();
            dbc = dbf.CreatConnect();
        }

        private void combbm_Enter(object sender, System.EventArgs e)
        {
            if (OwnedForms.Length == 0)
            {
                FormList frmList = new FormList("select * from DPSDepartment where 部门编号 in (" + ClassDep.OwnerDep(Server.CurDepNo) + ")",
                    "部门编号", "部门名称", "上级部门编号", combbm.PointToScreen(new System.Drawing.Point(0, 20)), "FormPaperEfficiencyFind");
                frmList.Owner = this;
                frmList.Show();
            }
        }

        private void combbm_Click(object sender, System.EventArgs e)
        {
            if (OwnedForms.Length == 0)
            {
                FormList frmList = new FormList("select * from DPSDepartment where 部门编号 in (" + ClassDep.OwnerDep(Server.CurDepNo) + ")",
                    "部门编号", "部门名称", "上级部门编号", combbm.PointToScreen(new System.Drawing.Point(0, 20)), "FormPaperEfficiencyFind");
                frmList.Owner = this;
                frmList.Show();
            }
        }

        private void cmdfind_Click(object sender, System.EventArgs e)
        {
            string sqlstr = "select 机器名称,纸槽类型,上纸编号,是否用完,(select sum(数量) from DPSMachinePaperUsed " +
                " where DPSMachinePaperSet.上纸编号=DPSMachinePaperUsed.上纸编号 )/(纸张长度) as 利用率 from DPSMachinePaperSet where 1=1 ";
            if (combjqmc.Text != "" && combjqmc.Text != "所有")
            {
                sqlstr += " and ";
                sqlstr = sqlstr + " 机器名称 ='" + combjqmc.Text.Trim().Replace("'", "''") + "' ";
            }
            if (combzclx.Text != "" && combzclx.Text != "所有")
            {
                sqlstr += " and ";
                sqlstr = sqlstr + " 纸槽类型 ='" + combzclx.Text.Trim().Replace("'", "''") + "' ";
            }
            sqlstr += "order by 机器名称,纸槽类型,上纸编号,是否用完";
            ((FormPaperEfficiency)(this.Owner)).curselsqlstr = sqlstr;
            ((FormPaperEfficiency)(this.Owner)).loaddatagrid();
            this.Close();
        }



        private void combbm_TextChanged(object sender, System.EventArgs e)
        {
            if (combbm.Tag != null)
            {
                combjqmc.Items.Clear();
                combjqmc.Text = "";


                string sql = "select * from DPSMachine where (机器类型='冲印' or 机器类型='喷绘') and 部门=" + combbm.Tag;

                dbc.FillDataset(sql, "Machine", dataset);
                foreach (System.Data.DataRow item in dataset.Tables["Machine"].Rows)
                    combjqmc.Items.Add(item[0].ToString());
            }
        }

        private void combjqmc_TextChanged(object sender, System.EventArgs e)
        {
            combzclx.Items.Clear();
            dbc.FillDataset("select * from [DPSMachinePaperType] where 机器名称 = '" + combjqmc.Text.Replace("'", "''") + "'", "MachinePaper", dataset);
            foreach (System.Data.DataRow item in dataset.Tables["MachinePaper"].Rows)
                combzclx.Items.Add(item[1].ToString());
        }
    }
    #endregion  
}
