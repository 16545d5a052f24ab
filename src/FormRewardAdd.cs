/*
 * A Windows Forms dialog that inserts a new DPSReward row or updates an existing one. The
 * parameterless constructor leaves it in add mode. The string constructor switches the button
 * caption to the modify text, keeps the id in Tag and copies that row into the controls. Load
 * fills the department, category and employee lists. On click, the amount and department number
 * are checked, quotes in text values are doubled, and the add or modify statement runs depending
 * on the button caption; on success it refreshes the owning FormReward grid and closes.
 */
namespace SOLROTIA
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Globalization;
    using System.Windows.Forms;

    public class FormRewardAdd : Form
    {
        private TextBox txtshr;
        private GroupBox groupBox3;
        /// <summary>
        /// Its Tag carries the department number that cmdadd_Click reads through SqlNumber;
        /// combbm_TextChanged keeps it in step with the typed name.
        /// </summary>
        public ComboBox combbm;
        private Label label3;
        private Label label20;
        private ComboBox combzl;
        private Label label19;
        private ComboBox combyg;
        private Label label11;
        private TextBox txtje;
        private Label label7;
        private Label label9;
        private DateTimePicker dtfsrq;
        private Label label1;
        private TextBox txtbz;
        private Label label10;
        private Button cmdadd;
        private ComboBox combjlcf;
        private TextBox txtjlr;
        private Label label2;
        private DBConnect dbc;
        private IContainer components;
        private DBFactory dbf;
        /// <summary>
        /// Holds the edited row and the department table until Load replaces the reference with the
        /// ClassUser.OwnerUser result.
        /// </summary>
        private DataSet dataset;
        private DataSet dataset1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.txtshr = new TextBox();
            this.groupBox3 = new GroupBox();
            this.txtjlr = new TextBox();
            this.label2 = new Label();
            this.combbm = new ComboBox();
            this.label3 = new Label();
            this.label20 = new Label();
            this.combzl = new ComboBox();
            this.label19 = new Label();
            this.combyg = new ComboBox();
            this.label11 = new Label();
            this.txtje = new TextBox();
            this.label7 = new Label();
            this.label9 = new Label();
            this.dtfsrq = new DateTimePicker();
            this.label1 = new Label();
            this.txtbz = new TextBox();
            this.label10 = new Label();
            this.cmdadd = new Button();
            this.combjlcf = new ComboBox();
            this.groupBox3.SuspendLayout();
            base.SuspendLayout();
            this.txtshr.Location = new Point(0x218, 0x36);
            this.txtshr.MaxLength = 14;
            this.txtshr.Name = "txtshr";
            this.txtshr.ReadOnly = true;
            this.txtshr.Size = new Size(100, 0x15);
            this.txtshr.TabIndex = 0x71;
            this.groupBox3.Controls.Add(this.txtjlr);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.txtshr);
            this.groupBox3.Controls.Add(this.combbm);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.label20);
            this.groupBox3.Controls.Add(this.combzl);
            this.groupBox3.Controls.Add(this.label19);
            this.groupBox3.Controls.Add(this.combyg);
            this.groupBox3.Controls.Add(this.label11);
            this.groupBox3.Controls.Add(this.txtje);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.dtfsrq);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.txtbz);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.cmdadd);
            this.groupBox3.Controls.Add(this.combjlcf);
            this.groupBox3.Location = new Point(13, 12);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(0x28b, 0x8e);
            this.groupBox3.TabIndex = 0x18;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "基 本 信 息";
            this.txtjlr.Location = new Point(0x17a, 0x35);
            this.txtjlr.MaxLength = 14;
            this.txtjlr.Name = "txtjlr";
            this.txtjlr.ReadOnly = true;
            this.txtjlr.Size = new Size(100, 0x15);
            this.txtjlr.TabIndex = 0x73;
            this.label2.Location = new Point(320, 0x35);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x2e, 0x14);
            this.label2.TabIndex = 0x72;
            this.label2.Text = "记录人";
            this.label2.TextAlign = ContentAlignment.BottomCenter;
            this.combbm.Location = new Point(0x3b, 0x1a);
            this.combbm.Name = "combbm";
            this.combbm.Size = new Size(100, 20);
            this.combbm.TabIndex = 1;
            this.combbm.Enter += new EventHandler(this.combbm_Enter);
            this.combbm.TextChanged += new EventHandler(this.combbm_TextChanged);
            this.combbm.Click += new EventHandler(this.combbm_Click);
            this.label3.Location = new Point(6, 0x1a);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x20, 0x14);
            this.label3.TabIndex = 0x6f;
            this.label3.Text = "部门";
            this.label3.TextAlign = ContentAlignment.BottomCenter;
            this.label20.Location = new Point(0x1e4, 0x36);
            this.label20.Name = "label20";
            this.label20.Size = new Size(0x2e, 20);
            this.label20.TabIndex = 0x67;
            this.label20.Text = "审核人";
            this.label20.TextAlign = ContentAlignment.BottomCenter;
            this.combzl.Location = new Point(0x218, 0x17);
            this.combzl.Name = "combzl";
            this.combzl.Size = new Size(100, 20);
            this.combzl.TabIndex = 4;
            this.label19.Location = new Point(0x1e6, 0x17);
            this.label19.Name = "label19";
            this.label19.Size = new Size(30, 20);
            this.label19.TabIndex = 0x65;
            this.label19.Text = "种类";
            this.label19.TextAlign = ContentAlignment.BottomCenter;
            this.combyg.Location = new Point(0xd6, 0x17);
            this.combyg.Name = "combyg";
            this.combyg.Size = new Size(100, 20);
            this.combyg.TabIndex = 2;
            this.label11.Location = new Point(0xa4, 0x17);
            this.label11.Name = "label11";
            this.label11.Size = new Size(0x2c, 20);
            this.label11.TabIndex = 0x5e;
            this.label11.Text = "员工";
            this.label11.TextAlign = ContentAlignment.BottomCenter;
            this.txtje.Location = new Point(0x3b, 0x36);
            this.txtje.MaxLength = 14;
            this.txtje.Name = "txtje";
            this.txtje.Size = new Size(100, 0x15);
            this.txtje.TabIndex = 5;
            this.label7.Location = new Point(7, 0x36);
            this.label7.Name = "label7";
            this.label7.Size = new Size(30, 20);
            this.label7.TabIndex = 90;
            this.label7.Text = "金额";
            this.label7.TextAlign = ContentAlignment.BottomCenter;
            this.label9.Location = new Point(320, 0x16);
            this.label9.Name = "label9";
            this.label9.Size = new Size(0x38, 20);
            this.label9.TabIndex = 80;
            this.label9.Text = "奖励惩罚";
            this.label9.TextAlign = ContentAlignment.BottomCenter;
            this.dtfsrq.Format = DateTimePickerFormat.Short;
            this.dtfsrq.Location = new Point(0xd6, 0x36);
            this.dtfsrq.Name = "dtfsrq";
            this.dtfsrq.Size = new Size(100, 0x15);
            this.dtfsrq.TabIndex = 6;
            this.dtfsrq.Value = new DateTime(0x7d4, 9, 15, 0x17, 30, 30, 0x1a6);
            this.label1.ForeColor = Color.Brown;
            this.label1.Location = new Point(0xa1, 0x37);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x38, 20);
            this.label1.TabIndex = 0x4c;
            this.label1.Text = "发生日期";
            this.label1.TextAlign = ContentAlignment.MiddleLeft;
            this.txtbz.Location = new Point(0x3b, 0x51);
            this.txtbz.MaxLength = 100;
            this.txtbz.Name = "txtbz";
            this.txtbz.Size = new Size(0x241, 0x15);
            this.txtbz.TabIndex = 7;
            this.label10.Location = new Point(7, 0x54);
            this.label10.Name = "label10";
            this.label10.Size = new Size(0x1f, 20);
            this.label10.TabIndex = 0x48;
            this.label10.Text = "备注";
            this.label10.TextAlign = ContentAlignment.MiddleLeft;
            this.cmdadd.Location = new Point(0x218, 0x6c);
            this.cmdadd.Name = "cmdadd";
            this.cmdadd.Size = new Size(0x48, 0x18);
            this.cmdadd.TabIndex = 8;
            this.cmdadd.Text = "添 加";
            this.cmdadd.Click += new EventHandler(this.cmdadd_Click);
            this.combjlcf.DropDownStyle = ComboBoxStyle.DropDownList;
            this.combjlcf.Items.AddRange(new object[] { "奖励", "惩罚" });
            this.combjlcf.Location = new Point(0x17a, 0x16);
            this.combjlcf.Name = "combjlcf";
            this.combjlcf.Size = new Size(100, 20);
            this.combjlcf.TabIndex = 3;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x289, 0xa8);
            base.Controls.Add(this.groupBox3);
            base.MaximizeBox = false;
            base.Name = "FormRewardAdd";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "奖惩管理添加";
            base.Load += new EventHandler(this.FormRewardAdd_Load);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            base.ResumeLayout(false);
        }

        public FormRewardAdd()
        {
            this.components = null;
            this.dbf = new DBFactory();
            this.dataset = new DataSet();
            this.dataset1 = new DataSet();
            this.InitializeComponent();
            this.dbc = this.dbf.CreatConnect();
        }

        public FormRewardAdd(string id)
        {
            this.components = null;
            this.dbf = new DBFactory();
            this.dataset = new DataSet();
            this.dataset1 = new DataSet();
            // Controls must exist before the code below writes the loaded row into them.
            this.InitializeComponent();
            this.dbc = this.dbf.CreatConnect();
            this.cmdadd.Text = "修 改";
            this.Tag = id;
            string idText;
            // A non-numeric id skips the query, so the "Reward" table is absent and the else
            // branch runs.
            if (SqlNumber(this.Tag, out idText))
            {
                this.dbc.FillDataset("select * from DPSReward   where  编号=" + idText, "Reward", this.dataset);
            }
            if (this.dataset.Tables.Contains("Reward") && this.dataset.Tables["Reward"].Rows.Count > 0)
            {
                // Setting Text fires combbm_TextChanged, which sets Tag from DepNo; the next line
                // then overwrites Tag with the stored department value, so the order matters.
                this.combbm.Text = ClassDep.DepName(this.dataset.Tables["Reward"].Rows[0]["部门"].ToString());
                this.combbm.Tag = this.dataset.Tables["Reward"].Rows[0]["部门"].ToString();
                this.combyg.Text = ClassUser.UserName(this.dataset.Tables["Reward"].Rows[0]["员工"].ToString());
                this.combjlcf.Text = this.dataset.Tables["Reward"].Rows[0]["奖励惩罚"].ToString();
                this.combzl.Text = this.dataset.Tables["Reward"].Rows[0]["种类"].ToString();
                this.txtje.Text = this.dataset.Tables["Reward"].Rows[0]["金额"].ToString();
                // DateTime.Parse uses the current culture and throws if the stored text is not a
                // date.
                this.dtfsrq.Value = DateTime.Parse(this.dataset.Tables["Reward"].Rows[0]["发生日期"].ToString());
                this.txtjlr.Text = ClassUser.UserName(this.dataset.Tables["Reward"].Rows[0]["记录人"].ToString());
                this.txtshr.Text = ClassUser.UserName(this.dataset.Tables["Reward"].Rows[0]["审核人"].ToString());
                this.txtbz.Text = this.dataset.Tables["Reward"].Rows[0]["备注"].ToString();
            }
            else
            {
                MessageBox.Show("没有这个支出的信息！");
                // Close is deferred to Load. Because FormRewardAdd_Load was subscribed first, the
                // lists are still filled before the form closes.
                this.Load += delegate { this.Close(); };
            }
        }

        /// <summary>
        /// Doubles single quotes so the value stays inside a quoted SQL literal, e.g. it's becomes
        /// it''s; null gives an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            if (value == null)
            {
                return string.Empty;
            }
            return value.Replace("'", "''");
        }

        /// <summary>
        /// Normalises a value to invariant integer text, e.g. " 42 " gives "42" and true; null,
        /// "4a" or a number outside long range gives null and false.
        /// </summary>
        private static bool SqlNumber(object value, out string text)
        {
            long number;
            if (value != null && long.TryParse(value.ToString().Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out number))
            {
                text = number.ToString(CultureInfo.InvariantCulture);
                return true;
            }
            text = null;
            return false;
        }

        private void cmdadd_Click(object sender, EventArgs e)
        {
            decimal amount;
            // Parsing uses the current culture and the value is rewritten invariantly, so
            // "1,234.50" in an en-US culture becomes 1234.50 in the SQL.
            if (!decimal.TryParse(this.txtje.Text, NumberStyles.Number, CultureInfo.CurrentCulture, out amount))
            {
                MessageBox.Show("金额格式不正确！");
                return;
            }
            string amountText = amount.ToString(CultureInfo.InvariantCulture);
            string depText;
            if (!SqlNumber(this.combbm.Tag, out depText))
            {
                MessageBox.Show("部门不正确！");
                return;
            }
            // The mode comes from the caption set in the constructor, so changing that text
            // changes which statement runs.
            if (this.cmdadd.Text == "添 加")
            {
                string sql = "insert into DPSReward(部门,员工,奖励惩罚,种类,金额,发生日期,记录人,审核,审核人,审核日期,备注) values(";
                sql = sql + depText + ",";
                sql = sql + "'" + SqlText(ClassUser.UserId(this.combyg.Text)) + "',";
                sql = sql + "'" + SqlText(this.combjlcf.Text) + "',";
                sql = sql + "'" + SqlText(this.combzl.Text) + "',";
                sql = sql + amountText + ",";
                sql = sql + "'" + this.dtfsrq.Value.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "',";
                sql = sql + "'" + SqlText(Server.CurUserId) + "',";
                // New rows start with 审核 as 0, an empty 审核人 and 审核日期 1900-1-1.
                sql = sql + "0,'','1900-1-1',";
                sql = sql + "'" + SqlText(this.txtbz.Text) + "')";
                // Only an "ok" result closes the form; any other result leaves it open with no
                // message here.
                if (this.dbc.InsertBySql(sql) == "ok")
                {
                    Aqsj.aqsj("奖惩管理", "添加", sql);
                    ((FormReward)this.Owner).loaddatagrid();
                    this.Close();
                }
            }
            else
            {
                string idText;
                // Tag is parsed again rather than reusing the constructor's result.
                if (!SqlNumber(this.Tag, out idText))
                {
                    MessageBox.Show("没有这个支出的信息！");
                    return;
                }
                string sql = "update DPSReward set ";
                sql = sql + "部门=" + depText + ",";
                sql = sql + "员工='" + SqlText(ClassUser.UserId(this.combyg.Text)) + "',";
                sql = sql + "种类='" + SqlText(this.combzl.Text) + "',";
                sql = sql + "奖励惩罚='" + SqlText(this.combjlcf.Text) + "',";
                sql = sql + "金额=" + amountText + ",";
                sql = sql + "发生日期='" + this.dtfsrq.Value.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "',";
                // The update replaces 记录人 with the current user and leaves the review columns
                // unchanged.
                sql = sql + "记录人='" + SqlText(Server.CurUserId) + "',";
                sql = sql + "备注='" + SqlText(this.txtbz.Text) + "' where 编号=" + idText;
                if (this.dbc.UpdateBySql(sql) == "ok")
                {
                    Aqsj.aqsj("奖惩管理", "修改", sql);
                    ((FormReward)this.Owner).loaddatagrid();
                    this.Close();
                }
            }
        }

        private void combbm_Click(object sender, EventArgs e)
        {
        }

        private void combbm_Enter(object sender, EventArgs e)
        {
        }

        private void combbm_TextChanged(object sender, EventArgs e)
        {
            // Called for every text change, including the change made when the constructor loads a
            // row.
            this.combbm.Tag = ClassDep.DepNo(this.combbm.Text);
        }

        private void FormRewardAdd_Load(object sender, EventArgs e)
        {
            // Column 1 of each department row supplies the name shown in the list.
            this.dbc.FillDataset("select * from DPSDepartment ", "Department", this.dataset);
            foreach (DataRow dr in this.dataset.Tables["Department"].Rows)
            {
                this.combbm.Items.Add(dr[1].ToString());
            }
            this.dbc.FillDataset("select distinct (奖惩类别) from DPSRewardCategory ", "jc", this.dataset1);
            foreach (DataRow dr in this.dataset1.Tables["jc"].Rows)
            {
                this.combzl.Items.Add(dr[0].ToString());
            }
            // After this, the field no longer points to the tables loaded earlier.
            this.dataset = ClassUser.OwnerUser();
            foreach (DataRow dr in this.dataset.Tables["User"].Rows)
            {
                this.combyg.Items.Add(dr[1].ToString());
            }
        }
    }
}
