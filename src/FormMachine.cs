using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace SOLROTIA
{
    /// <summary>
    /// 机器设置：DPSMachine（机器名称、机器类型、部门），部门由 FormList 选择
    /// </summary>
    public class FormMachine : System.Windows.Forms.Form
    {
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtmc;
        private System.Windows.Forms.ComboBox comblx;
        public System.Windows.Forms.ComboBox combbm;
        private System.Windows.Forms.Button cmdadd;
        private System.Windows.Forms.Button cmdmod;
        private System.Windows.Forms.Button cmdcls;
        DBFactory dbf = new DBFactory();
        DBConnect dbc;
        DataSet dataset = new DataSet();
        private string curgdid;

        public FormMachine()
        {
            InitializeComponent();
            dbc = dbf.CreatConnect();
        }

        private void InitializeComponent()
        {
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtmc = new System.Windows.Forms.TextBox();
            this.comblx = new System.Windows.Forms.ComboBox();
            this.combbm = new System.Windows.Forms.ComboBox();
            this.cmdadd = new System.Windows.Forms.Button();
            this.cmdmod = new System.Windows.Forms.Button();
            this.cmdcls = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(12, 12);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(360, 250);
            this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(385, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 20);
            this.label1.Text = "机器名称：";
            // 
            // txtmc
            // 
            this.txtmc.Location = new System.Drawing.Point(385, 37);
            this.txtmc.Name = "txtmc";
            this.txtmc.Size = new System.Drawing.Size(120, 21);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(385, 67);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(90, 20);
            this.label2.Text = "机器类型：";
            // 
            // comblx
            // 
            this.comblx.Location = new System.Drawing.Point(385, 89);
            this.comblx.Name = "comblx";
            this.comblx.Size = new System.Drawing.Size(120, 21);
            this.comblx.Items.AddRange(new object[] { "冲印", "喷绘" });
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(385, 119);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(90, 20);
            this.label3.Text = "部门：";
            // 
            // combbm
            // 
            this.combbm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.combbm.Location = new System.Drawing.Point(385, 141);
            this.combbm.Name = "combbm";
            this.combbm.Size = new System.Drawing.Size(120, 21);
            this.combbm.Click += new System.EventHandler(this.combbm_Click);
            this.combbm.Enter += new System.EventHandler(this.combbm_Click);
            // 
            // cmdadd
            // 
            this.cmdadd.Location = new System.Drawing.Point(385, 178);
            this.cmdadd.Name = "cmdadd";
            this.cmdadd.Size = new System.Drawing.Size(120, 24);
            this.cmdadd.Text = "添 加";
            this.cmdadd.Click += new System.EventHandler(this.cmdadd_Click);
            // 
            // cmdmod
            // 
            this.cmdmod.Enabled = false;
            this.cmdmod.Location = new System.Drawing.Point(385, 208);
            this.cmdmod.Name = "cmdmod";
            this.cmdmod.Size = new System.Drawing.Size(120, 24);
            this.cmdmod.Text = "修 改";
            this.cmdmod.Click += new System.EventHandler(this.cmdmod_Click);
            // 
            // cmdcls
            // 
            this.cmdcls.Enabled = false;
            this.cmdcls.Location = new System.Drawing.Point(385, 238);
            this.cmdcls.Name = "cmdcls";
            this.cmdcls.Size = new System.Drawing.Size(120, 24);
            this.cmdcls.Text = "删除";
            this.cmdcls.Click += new System.EventHandler(this.cmdcls_Click);
            // 
            // FormMachine
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 276);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtmc);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.comblx);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.combbm);
            this.Controls.Add(this.cmdadd);
            this.Controls.Add(this.cmdmod);
            this.Controls.Add(this.cmdcls);
            this.MaximizeBox = false;
            this.Name = "FormMachine";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "机器设置";
            this.Load += new System.EventHandler(this.FormMachine_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void FormMachine_Load(object sender, EventArgs e)
        {
            loaddatagrid();
        }

        private void loaddatagrid()
        {
            dataset.Clear();
            dbc.FillDataset("select 机器名称,机器类型,部门名称,DPSMachine.部门 from DPSMachine left join DPSDepartment on DPSMachine.部门=DPSDepartment.部门编号 order by 机器名称", "Table", dataset);
            dataGridView1.DataSource = dataset.Tables["Table"];
        }

        /// <summary>
        /// 执行一条语句，成功后刷新列表并记录审计
        /// </summary>
        private void Run(string sql, string action, params object[] values)
        {
            try
            {
                if (dbc.UpdateBySql(sql, values) == "ok")
                {
                    MessageBox.Show(action + "完成！");
                    cmdmod.Enabled = false;
                    cmdcls.Enabled = false;
                    loaddatagrid();
                    Aqsj.aqsj("机器设置", action, sql + " " + string.Join(",", values));
                }
            }
            catch (Exception err)
            {
                MessageBox.Show("无法完成，请检查所填数据格式是否正确，网络状况是否良好！" + err.Message, "错误");
            }
        }

        private void cmdadd_Click(object sender, EventArgs e)
        {
            if (txtmc.Text.Trim() == "")
            {
                MessageBox.Show("请填写机器名称！");
                return;
            }
            Run("insert into DPSMachine(机器名称,机器类型,部门) values(@p0,@p1,@p2)", "添加", txtmc.Text.Trim(), comblx.Text.Trim(), combbm.Tag);
        }

        private void cmdmod_Click(object sender, EventArgs e)
        {
            // 机器名称被机器读数、生产调度和纸槽按名称引用，不允许改名
            if (txtmc.Text.Trim() != curgdid)
            {
                MessageBox.Show("机器名称不能修改，请删除后重新添加！");
                return;
            }
            Run("update DPSMachine set 机器名称=@p0,机器类型=@p1,部门=@p2 where 机器名称=@p3", "修改", txtmc.Text.Trim(), comblx.Text.Trim(), combbm.Tag, curgdid);
        }

        private void cmdcls_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("删除点确定按钮，不删除点取消按钮，删除吗？", Server.SystemName, MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                return;
            Run("delete from DPSMachine where 机器名称=@p0", "删除", curgdid);
        }

        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridView1.SelectedCells.Count == 0)
                return;
            DataGridViewRow row = dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex];
            curgdid = row.Cells["机器名称"].Value.ToString();
            txtmc.Text = curgdid;
            comblx.Text = row.Cells["机器类型"].Value.ToString();
            combbm.Text = row.Cells["部门名称"].Value.ToString();
            combbm.Tag = row.Cells["部门"].Value;
            cmdmod.Enabled = true;
            cmdcls.Enabled = true;
        }

        private void combbm_Click(object sender, EventArgs e)
        {
            if (OwnedForms.Length == 0)
            {
                FormList fot = new FormList("select * from DPSDepartment where 部门编号 in (" + ClassDep.OwnerDep(Server.CurDepNo) + ")", "部门编号", "部门名称", "上级部门编号", combbm.PointToScreen(new Point(0, 20)), "FormMachine");
                fot.Owner = this;
                fot.Show();
            }
        }
    }
}
