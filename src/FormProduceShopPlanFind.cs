/*
 * Builds the SQL query for the production schedule list from a department and an operator picked
 * on this dialog, then hands it to the owning FormProduceShopPlan. Entering or clicking the
 * department box opens a FormList popup of departments. When the department box's text changes,
 * the operator list is refilled from ClassUser.OwnerUser for the department number held in
 * combbm.Tag. The search button checks that the chosen operator name is unique, appends the
 * filters and sort order, passes the query to the owner, reloads its grid and closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

namespace SOLROTIA
{
    /// <summary>
    /// 生产安排计划表查询界面
    /// </summary>
    public class FormProduceShopPlanFind : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Button cmdfind;
        public System.Windows.Forms.ComboBox combbm;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox combywy;
        private System.Windows.Forms.Label label2;
        private DBConnect dbc;

        private System.ComponentModel.IContainer components = null;
        private DBFactory dbf = new DBFactory();
        /// <summary>
        /// Holds the operator table of the current department; it has no tables until a department
        /// is chosen, which skips the duplicate check on search.
        /// </summary>
        private DataSet dataset = new DataSet();
        private string curselsqlstr = "";

        public FormProduceShopPlanFind()
        {
            InitializeComponent();
            dbc = dbf.CreatConnect();
            // Tag carries the department number used by the filter and the operator lookup;
            // starting it non-null lets the first text change load operators.
            combbm.Tag = "0";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.cmdfind = new System.Windows.Forms.Button();
            this.combbm = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.combywy = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // cmdfind
            // 
            this.cmdfind.Location = new System.Drawing.Point(121, 127);
            this.cmdfind.Name = "cmdfind";
            this.cmdfind.Size = new System.Drawing.Size(84, 24);
            this.cmdfind.TabIndex = 255;
            this.cmdfind.Text = "查询";
            this.cmdfind.Click += new System.EventHandler(this.cmdfind_Click);
            // 
            // combbm
            // 
            this.combbm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.combbm.Location = new System.Drawing.Point(121, 33);
            this.combbm.Name = "combbm";
            this.combbm.Size = new System.Drawing.Size(112, 20);
            this.combbm.TabIndex = 256;
            this.combbm.Enter += new System.EventHandler(this.combbm_Enter);
            this.combbm.TextChanged += new System.EventHandler(this.combbm_TextChanged);
            this.combbm.Click += new System.EventHandler(this.combbm_Click);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(45, 33);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 20);
            this.label3.TabIndex = 259;
            this.label3.Text = "部门";
            this.label3.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // combywy
            // 
            this.combywy.Location = new System.Drawing.Point(121, 73);
            this.combywy.Name = "combywy";
            this.combywy.Size = new System.Drawing.Size(112, 20);
            this.combywy.TabIndex = 257;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(43, 73);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(45, 20);
            this.label2.TabIndex = 258;
            this.label2.Text = "操作员";
            this.label2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // FormProduceShopPlanFind
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 182);
            this.Controls.Add(this.combbm);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.combywy);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cmdfind);
            this.MaximizeBox = false;
            this.Name = "FormProduceShopPlanFind";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "生产安排计划表查询";
            this.Load += new System.EventHandler(this.FormProduceShopPlanFind_Load);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 点击查询按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdfind_Click(object sender, System.EventArgs e)
        {
            //-------检查业务员是否重复
            int index = 0;
            // Column 0 is the user number and column 1 the name; the tag ends up holding the last
            // matching row's number.
            if (dataset.Tables.Count == 1)
            {
                for (int i = 0; i < dataset.Tables["User"].Rows.Count; i++)
                {
                    if (dataset.Tables["user"].Rows[i][1].ToString() == this.combywy.Text)
                    {
                        combywy.Tag = dataset.Tables["user"].Rows[i][0].ToString();
                        index++;
                    }
                }

                // Two rows with the same name would be ambiguous, so the search stops instead of
                // guessing.
                if (index > 1)
                {
                    MessageBox.Show("同一个部门不能有重复的业务员名称！");
                    return;
                }
            }

            // The always-true condition lets every optional filter below start with " and ".
            string sqlcircs = "SELECT 部门名称 as 生产车间,DPSOrderDetail.订单号,DPSOrder.订单名称,DPSOrderDetail.工单号,产品编号,产品名称,规格,颜色,单双面,数量,机器名称,U1.姓名 as 操作员,要求时间,操作说明,优先级,是否完成,U2.姓名 as 调度人,调度时间,部门编号,U1.用户编号  FROM DPSOrderDetail left join DPSOrder on DPSOrderDetail.订单号=DPSOrder.订单号 join DPSDispatch on DPSOrderDetail.工单号=DPSDispatch.工单号  left join DPSDepartment on 生产车间=部门编号  left join DPSUser U1 ON 操作员=U1.用户编号  left join DPSUser U2 ON 调度人=U2.用户编号  where 1 = 1  ";
            
             // "所有" means no filter; the department number from Tag is matched against either 生产部门
             // or 生产车间.
             if (combbm.Text != "" && combbm.Text != "所有")
            {
                string depNo = combbm.Tag.ToString().Replace("'", "''");
                sqlcircs += " and ";
                sqlcircs += "(生产部门 ='" + depNo + "' or 生产车间='" + depNo + "') ";
            }
            if (combywy.Text != "" && combywy.Text != "所有")
            {
                sqlcircs += " and ";
                // The typed operator name is turned into a user number by ClassUser.UserId before
                // comparing with 操作员.
                sqlcircs += "操作员 ='" + Convert.ToString(ClassUser.UserId(this.combywy.Text)).Replace("'", "''") + "'";
            }
           
            sqlcircs += " order by 生产部门,生产车间,机器名称,操作员,优先级,要求时间,订单号,工单号 desc ";
            ((FormProduceShopPlan)Owner).curselsqlstr = sqlcircs; //反向调用赋值--此种方法特耗资源很少用
            ((FormProduceShopPlan)Owner).loaddatagrid();
            Close();
        }
        /// <summary>
        /// 加载查询格
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormProduceShopPlanFind_Load(object sender, System.EventArgs e)
        {
        }
        /// <summary>
        /// 部门选择事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void combbm_TextChanged(object sender, System.EventArgs e)
        {
            // Each new department clears the typed operator so a name from the previous department
            // cannot be searched.
            if (combbm.Tag != null)
            {
                combywy.Items.Clear();
                combywy.Text = "";
                dataset = ClassUser.OwnerUser(combbm.Tag.ToString());
                foreach (DataRow row in dataset.Tables["User"].Rows)
                {
                    combywy.Items.Add(row[1].ToString());
                }
            }
        }
        /// <summary>
        /// 键盘进入部门
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void combbm_Enter(object sender, System.EventArgs e)
        {
            // Clicking the box raises both Enter and Click; checking owned forms keeps only one
            // popup open.
            if (this.OwnedForms.Length == 0)
            {
                // The popup lists departments from ClassDep.OwnerDep for the current department
                // and opens just below the box, whose height is 20.
                FormList frl = new FormList("select * from DPSDepartment where 部门编号 in (" + ClassDep.OwnerDep(Server.CurDepNo) + ")", "部门编号", "部门名称", "上级部门编号", this.combbm.PointToScreen(new Point(0, 20)), this.Name);
                frl.Owner = this;
                frl.Show();
            }
        }
        /// <summary>
        ///  鼠标单击进入部门
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void combbm_Click(object sender, System.EventArgs e)
        {
            if (this.OwnedForms.Length == 0)
            {
                FormList frl = new FormList("select * from DPSDepartment where 部门编号 in (" + ClassDep.OwnerDep(Server.CurDepNo) + ")", "部门编号", "部门名称", "上级部门编号", this.combbm.PointToScreen(new Point(0, 20)), this.Name);
                frl.Owner = this;
                frl.Show();
            }
        }
    }
}
