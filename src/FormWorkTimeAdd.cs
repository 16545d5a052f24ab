/*
 * A Windows Forms dialog that adds or edits one row of DPSWorkTime. Each constructor fills the
 * department, category and employee combo boxes from the database. The constructor that takes an
 * id also loads that row into the controls and changes the button text to "修 改". cmdadd_Click
 * reads that text to decide between an INSERT and an UPDATE. combbm.Tag carries the department
 * number into the SQL. After a successful write the form refreshes its Owner, so it must be shown
 * with a FormWorkTime as owner.
 */
using System;
using System.Windows.Forms;
namespace SOLROTIA
{
    #region === 考勤管理详细设置 ===
    public class FormWorkTimeAdd : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtts;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.DateTimePicker dtfsrq;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtbz;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button cmdadd;
        private System.Windows.Forms.TextBox txtshr;
        public System.Windows.Forms.ComboBox combbm;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.ComboBox combkqlb;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ComboBox combyg;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox ckbsfdx;
        private System.Windows.Forms.TextBox txtjlr;

        /// <summary>
        /// Created from dbf in each constructor and used for every query and write on this form.
        /// </summary>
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
            this.label11 = new System.Windows.Forms.Label();
            this.txtts = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.dtfsrq = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.txtbz = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cmdadd = new System.Windows.Forms.Button();
            this.txtshr = new System.Windows.Forms.TextBox();
            this.combbm = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.txtjlr = new System.Windows.Forms.TextBox();
            this.ckbsfdx = new System.Windows.Forms.CheckBox();
            this.combyg = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.combkqlb = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(328, 45);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(44, 20);
            this.label11.TabIndex = 94;
            this.label11.Text = "记录人";
            this.label11.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // txtts
            // 
            this.txtts.Location = new System.Drawing.Point(559, 16);
            this.txtts.MaxLength = 14;
            this.txtts.Name = "txtts";
            this.txtts.Size = new System.Drawing.Size(100, 21);
            this.txtts.TabIndex = 4;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(498, 16);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(40, 20);
            this.label7.TabIndex = 90;
            this.label7.Text = "天数";
            this.label7.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // dtfsrq
            // 
            this.dtfsrq.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtfsrq.Location = new System.Drawing.Point(72, 48);
            this.dtfsrq.Name = "dtfsrq";
            this.dtfsrq.Size = new System.Drawing.Size(100, 21);
            this.dtfsrq.TabIndex = 5;
            this.dtfsrq.Value = new System.DateTime(2010, 5, 3, 0, 0, 0, 0);
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.Brown;
            this.label1.Location = new System.Drawing.Point(8, 48);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 20);
            this.label1.TabIndex = 76;
            this.label1.Text = "发生日期";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtbz
            // 
            this.txtbz.Location = new System.Drawing.Point(72, 80);
            this.txtbz.MaxLength = 100;
            this.txtbz.Name = "txtbz";
            this.txtbz.Size = new System.Drawing.Size(587, 21);
            this.txtbz.TabIndex = 7;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(8, 80);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(40, 20);
            this.label10.TabIndex = 72;
            this.label10.Text = "备注";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmdadd
            // 
            this.cmdadd.Location = new System.Drawing.Point(559, 107);
            this.cmdadd.Name = "cmdadd";
            this.cmdadd.Size = new System.Drawing.Size(72, 24);
            this.cmdadd.TabIndex = 8;
            this.cmdadd.Text = "添 加";
            this.cmdadd.Click += new System.EventHandler(this.cmdadd_Click);
            // 
            // txtshr
            // 
            this.txtshr.Location = new System.Drawing.Point(559, 49);
            this.txtshr.MaxLength = 14;
            this.txtshr.Name = "txtshr";
            this.txtshr.ReadOnly = true;
            this.txtshr.Size = new System.Drawing.Size(100, 21);
            this.txtshr.TabIndex = 113;
            // 
            // combbm
            // 
            this.combbm.Location = new System.Drawing.Point(72, 20);
            this.combbm.Name = "combbm";
            this.combbm.Size = new System.Drawing.Size(100, 20);
            this.combbm.TabIndex = 1;
            this.combbm.Enter += new System.EventHandler(this.combbm_Enter);
            this.combbm.TextChanged += new System.EventHandler(this.combbm_TextChanged);
            this.combbm.Click += new System.EventHandler(this.combbm_Click);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(8, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(31, 20);
            this.label3.TabIndex = 111;
            this.label3.Text = "部门";
            this.label3.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.txtjlr);
            this.groupBox3.Controls.Add(this.ckbsfdx);
            this.groupBox3.Controls.Add(this.combyg);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.txtshr);
            this.groupBox3.Controls.Add(this.combbm);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.label20);
            this.groupBox3.Controls.Add(this.combkqlb);
            this.groupBox3.Controls.Add(this.label19);
            this.groupBox3.Controls.Add(this.label11);
            this.groupBox3.Controls.Add(this.txtts);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.dtfsrq);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.txtbz);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.cmdadd);
            this.groupBox3.Location = new System.Drawing.Point(26, 12);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(679, 148);
            this.groupBox3.TabIndex = 23;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "基 本 信 息";
            // 
            // txtjlr
            // 
            this.txtjlr.Location = new System.Drawing.Point(391, 47);
            this.txtjlr.MaxLength = 14;
            this.txtjlr.Name = "txtjlr";
            this.txtjlr.ReadOnly = true;
            this.txtjlr.Size = new System.Drawing.Size(100, 21);
            this.txtjlr.TabIndex = 117;
            // 
            // ckbsfdx
            // 
            this.ckbsfdx.AutoSize = true;
            this.ckbsfdx.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ckbsfdx.Location = new System.Drawing.Point(178, 54);
            this.ckbsfdx.Name = "ckbsfdx";
            this.ckbsfdx.Size = new System.Drawing.Size(72, 16);
            this.ckbsfdx.TabIndex = 6;
            this.ckbsfdx.Text = "是否带薪";
            this.ckbsfdx.UseVisualStyleBackColor = true;
            // 
            // combyg
            // 
            this.combyg.Location = new System.Drawing.Point(237, 20);
            this.combyg.Name = "combyg";
            this.combyg.Size = new System.Drawing.Size(85, 20);
            this.combyg.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(174, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(44, 20);
            this.label2.TabIndex = 115;
            this.label2.Text = "员工";
            this.label2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(497, 48);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(56, 20);
            this.label20.TabIndex = 103;
            this.label20.Text = "审核人";
            this.label20.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // combkqlb
            // 
            this.combkqlb.Location = new System.Drawing.Point(391, 17);
            this.combkqlb.Name = "combkqlb";
            this.combkqlb.Size = new System.Drawing.Size(100, 20);
            this.combkqlb.TabIndex = 3;
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(328, 17);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(57, 20);
            this.label19.TabIndex = 101;
            this.label19.Text = "考勤类别";
            this.label19.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // FormWorkTimeAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(717, 175);
            this.Controls.Add(this.groupBox3);
            this.MaximizeBox = false;
            this.Name = "FormWorkTimeAdd";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "考勤管理添加";
            this.Load += new System.EventHandler(this.FormWorkTimeAdd_Load);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
        /// <summary>
        /// InitializeComponent never assigns this field, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DBFactory dbf = new DBFactory();
        /// <summary>
        /// Reused for several results: first the department list, then the set returned by
        /// ClassUser.OwnerUser, into which the edit constructor also fills the WorkTime table.
        /// </summary>
        private System.Data.DataSet dataset = new System.Data.DataSet();
        private System.Data.DataSet dataset1 = new System.Data.DataSet();
        public FormWorkTimeAdd()
        {
            InitializeComponent();
            dbc = dbf.CreatConnect();
            // Only the add constructor defaults the date to now; the edit constructor takes it
            // from the stored row.
            dtfsrq.Value = System.DateTime.Now;
            // Column index 1 of each department row is the shown text; combbm_TextChanged later
            // maps that text back to a number through ClassDep.DepNo.
            dbc.FillDataset("select * from DPSDepartment ", "Department", dataset);
            foreach (System.Data.DataRow item in dataset.Tables["Department"].Rows)
                combbm.Items.Add(item[1].ToString());
            // DISTINCT lists each category once even if several DPSWorkTimeCategory rows share it.
            dbc.FillDataset("select distinct (考勤类别) from DPSWorkTimeCategory ", "user", dataset1);
            foreach (System.Data.DataRow item in dataset1.Tables["user"].Rows)
                combkqlb.Items.Add(item[0].ToString());
            dataset = ClassUser.OwnerUser();
            foreach (System.Data.DataRow item in dataset.Tables["User"].Rows)
                combyg.Items.Add(item[1].ToString());
        }
        /// <summary>
        /// The id is placed unquoted in the WHERE clause, so it must be numeric text such as "12".
        /// </summary>
        public FormWorkTimeAdd(string id)
        {
            InitializeComponent();
            dbc = dbf.CreatConnect();
            dbc.FillDataset("select * from DPSDepartment ", "Department", dataset);
            foreach (System.Data.DataRow item in dataset.Tables["Department"].Rows)
                combbm.Items.Add(item[1].ToString());
            dbc.FillDataset("select distinct (考勤类别) from DPSWorkTimeCategory ", "user", dataset1);
            foreach (System.Data.DataRow item in dataset1.Tables["user"].Rows)
                combkqlb.Items.Add(item[0].ToString());
            dataset = ClassUser.OwnerUser();
            foreach (System.Data.DataRow item in dataset.Tables["User"].Rows)
                combyg.Items.Add(item[1].ToString());
            // The button text doubles as the mode flag: cmdadd_Click compares it exactly with "添
            // 加", so both strings must stay in step.
            cmdadd.Text = "修 改";
            this.Tag = id;
            dbc.FillDataset("select * from DPSWorkTime   where  编号=" + this.Tag.ToString(), "WorkTime", dataset);
            if (dataset.Tables["WorkTime"].Rows.Count > 0)
            {
                // Setting Text raises TextChanged, which sets Tag through DepNo; the next line
                // then writes the stored department number straight into Tag.
                combbm.Text = ClassDep.DepName(dataset.Tables["WorkTime"].Rows[0]["部门"].ToString());
                combbm.Tag = dataset.Tables["WorkTime"].Rows[0]["部门"].ToString();
                combyg.Text = ClassUser.UserName(dataset.Tables["WorkTime"].Rows[0]["员工"].ToString());
                combkqlb.Text = dataset.Tables["WorkTime"].Rows[0]["考勤类别"].ToString();
                txtts.Text = dataset.Tables["WorkTime"].Rows[0]["天数"].ToString();
                // Boolean.Parse accepts only "True" or "False" in any case, so other text in the
                // column throws here.
                ckbsfdx.Checked = System.Boolean.Parse(dataset.Tables["WorkTime"].Rows[0]["是否带薪"].ToString());
                dtfsrq.Value = System.DateTime.Parse(dataset.Tables["WorkTime"].Rows[0]["发生日期"].ToString());
                txtjlr.Text = ClassUser.UserName(dataset.Tables["WorkTime"].Rows[0]["记录人"].ToString());
                txtshr.Text = ClassUser.UserName(dataset.Tables["WorkTime"].Rows[0]["审核人"].ToString());
                txtbz.Text = dataset.Tables["WorkTime"].Rows[0]["备注"].ToString();
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("没有这个考勤的信息！");
                // The form cannot close before it is shown, so the close is put off to Load and
                // the form closes as soon as it opens.
                this.Load += delegate { this.Close(); };
            }
        }

        private void cmdadd_Click(object sender, System.EventArgs e)
        {
            decimal ts;
            // For example, "1.5" under a culture that uses "." parses to 1.5, while "abc" shows
            // the message and nothing is written.
            if (!decimal.TryParse(txtts.Text.Trim(), System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture, out ts))
            {
                System.Windows.Forms.MessageBox.Show("天数必须是数字！");
                return;
            }
            // Invariant formatting always puts a "." in the SQL, so 1,5 typed under a
            // comma-decimal culture is written as 1.5.
            string tsstr = ts.ToString(System.Globalization.CultureInfo.InvariantCulture);
            if (cmdadd.Text == "添 加")
            {
                string sqlstr = "insert into DPSWorkTime(部门,员工,考勤类别,天数,发生日期,是否带薪,记录人,审核,审核人,审核日期,备注) values(";
                // The department number is appended unquoted. It is whatever combbm_TextChanged or
                // the edit constructor last stored in Tag.
                sqlstr += combbm.Tag + ",";
                sqlstr = sqlstr + "'" + ClassUser.UserId(this.combyg.Text) + "',";
                sqlstr = sqlstr + "'" + combkqlb.Text.Replace("'", "''") + "',";
                sqlstr += tsstr + ",";
                // The DateTime is written using its default current-culture string form.
                sqlstr += "'" + dtfsrq.Value + "',";
                // When Server.DataType is 0, the checkbox is written as True/False and 审核 as
                // false; otherwise both are written as 1/0 integers. 审核人 and 审核日期 get fixed
                // initial values.
                if ((Server.DataType == 0))
                {
                    sqlstr += ckbsfdx.Checked + ",";
                    sqlstr = sqlstr + "'" + Server.CurUserId + "',";
                    sqlstr += "false,'','1900-1-1',";
                }
                else
                {
                    sqlstr += System.Convert.ToInt32(ckbsfdx.Checked) + ",";
                    sqlstr = sqlstr + "'" + Server.CurUserId + "',";
                    sqlstr += "0,'','1900-1-1',";
                }
                sqlstr = sqlstr + "'" + txtbz.Text.Replace("'", "''") + "')";
                // Only a result of "ok" logs, refreshes and closes; any other result leaves the
                // form open with no message from this method.
                if (dbc.InsertBySql(sqlstr) == "ok")
                {
                    // After logging, the Owner is cast to FormWorkTime, so a null or other owner
                    // throws here.
                    Aqsj.aqsj("考勤管理", "添加", sqlstr);
                    ((FormWorkTime)(this.Owner)).loaddatagrid();
                    this.Close();
                }
            }
            else
            {
                string sqlstr = "update DPSWorkTime set ";
                sqlstr += "部门=" + combbm.Tag + ",";
                sqlstr = sqlstr + "员工='" + ClassUser.UserId(this.combyg.Text) + "',";
                sqlstr = sqlstr + "考勤类别='" + combkqlb.Text.Replace("'", "''") + "',";
                sqlstr += "天数=" + tsstr + ",";
                sqlstr += "发生日期='" + dtfsrq.Value + "',";
                // The update leaves the 审核 columns untouched but sets 记录人 to the current user.
                if ((Server.DataType == 0)) sqlstr += "是否带薪=" + ckbsfdx.Checked + ",";
                else sqlstr += "是否带薪=" + System.Convert.ToInt32(ckbsfdx.Checked) + ",";
                sqlstr = sqlstr + "记录人='" + Server.CurUserId + "',";

                // The row is chosen by the id kept in this.Tag by the edit constructor.
                sqlstr = sqlstr + "备注='" + txtbz.Text.Replace("'", "''") + "' where 编号=" + this.Tag.ToString();
                if (dbc.UpdateBySql(sqlstr) == "ok")
                {
                    Aqsj.aqsj("考勤管理", "修改", sqlstr);
                    ((FormWorkTime)(this.Owner)).loaddatagrid();
                    this.Close();
                }
            }
        }

        private void combbm_Click(object sender, System.EventArgs e)
        {
        }

        private void combbm_Enter(object sender, System.EventArgs e)
        {
        }

        private void combbm_TextChanged(object sender, System.EventArgs e)
        {
            // Runs on every text change, including typed text, so Tag always follows the current
            // department text.
            combbm.Tag = ClassDep.DepNo(combbm.Text);
        }

        private void FormWorkTimeAdd_Load(object sender, System.EventArgs e)
        {

        }

    }
    #endregion
}
