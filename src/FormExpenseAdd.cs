/*
 * Adds or edits a single income/expense record in SOLROTIAExpense. The parameterless constructor
 * starts an empty add form. The id constructor loads the record, fills the controls and relabels
 * the button, and that label later decides whether cmdadd_Click builds an INSERT or an UPDATE. The
 * Load handler fills the category and department lists, and typing or picking a department keeps
 * its number in combbm.Tag. A successful write is passed to Aqsj.aqsj, then the owning FormExpense
 * reloads its grid and this form closes.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;

namespace SOLROTIA
{
	/// <summary>
	/// FormExpenseAdd 的摘要说明。
	/// </summary>
	public class FormExpenseAdd : System.Windows.Forms.Form
	{
        private DBConnect dbc;

        private DBFactory dbf = new DBFactory();
        private System.Data.DataSet dataset = new DataSet();
        private System.Data.DataSet dataset1 = new DataSet();
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtmc;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.ComboBox combzl;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtje;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.DateTimePicker dtfsrq;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtbz;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button cmdadd;
        private System.Windows.Forms.ComboBox combsrzc;
        public System.Windows.Forms.ComboBox combbm;
        private System.Windows.Forms.TextBox txtshr;
        private System.Windows.Forms.TextBox txtjlr;
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		public FormExpenseAdd()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
            dbc = dbf.CreatConnect();
            // The designer sets a fixed date, so the picker is reset to now.
            this.dtfsrq.Value=System.DateTime.Now;
		}

        /// <summary>
        /// Edit mode: the record id kept in Tag is concatenated unquoted into the WHERE clause here
        /// and in the UPDATE, so it has to be a number.
        /// </summary>
        public FormExpenseAdd(string  id)
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
            dbc = dbf.CreatConnect();
            // This label is the mode switch tested in cmdadd_Click.
            this.cmdadd.Text="修 改";
            this.Tag=id;
            this.dtfsrq.Value = System.DateTime.Now;
            dbc.FillDataset("select * from SOLROTIAExpense   where  编号=" + this.Tag.ToString(), "Expense", dataset);
            if (dataset.Tables["Expense"].Rows.Count > 0)
            {
                this.txtmc.Text = dataset.Tables["Expense"].Rows[0]["名称"].ToString();
                this.combzl.Text = dataset.Tables["Expense"].Rows[0]["种类"].ToString(); ;
                this.combsrzc.Text = dataset.Tables["Expense"].Rows[0]["收入支出"].ToString();
                this.txtje.Text = dataset.Tables["Expense"].Rows[0]["金额"].ToString();
                // Setting the department text fires combbm_TextChanged, which derives Tag from the
                // name; the next line then overwrites Tag with the stored department number.
                this.combbm.Text = ClassDep.DepName(dataset.Tables["Expense"].Rows[0]["部门"].ToString());
                this.combbm.Tag = dataset.Tables["Expense"].Rows[0]["部门"].ToString();
                // A DBNull date in the record would make this cast throw InvalidCastException.
                this.dtfsrq.Value = (DateTime)dataset.Tables["Expense"].Rows[0]["发生日期"];
                this.txtjlr.Text=ClassUser.UserName(dataset.Tables["Expense"].Rows[0]["记录人"].ToString());
                this.txtshr.Text=ClassUser.UserName(dataset.Tables["Expense"].Rows[0]["审核人"].ToString());
                this.txtbz.Text = dataset.Tables["Expense"].Rows[0]["备注"].ToString();
            }
            else
            {
                MessageBox.Show("没有这个支出的信息！");
                // The form cannot close inside its constructor, so closing is deferred to the Load
                // event; the message box appears before the form is ever shown.
                this.Load += delegate { this.Close(); };
            }
         }
		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
            if (disposing && components != null)
            {
                components.Dispose();
            }
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
        private void InitializeComponent()
		{
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.txtjlr = new System.Windows.Forms.TextBox();
            this.txtshr = new System.Windows.Forms.TextBox();
            this.combbm = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.txtmc = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.combzl = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.txtje = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.dtfsrq = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.txtbz = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cmdadd = new System.Windows.Forms.Button();
            this.combsrzc = new System.Windows.Forms.ComboBox();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.txtjlr);
            this.groupBox3.Controls.Add(this.txtshr);
            this.groupBox3.Controls.Add(this.combbm);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.label12);
            this.groupBox3.Controls.Add(this.txtmc);
            this.groupBox3.Controls.Add(this.label20);
            this.groupBox3.Controls.Add(this.combzl);
            this.groupBox3.Controls.Add(this.label19);
            this.groupBox3.Controls.Add(this.label11);
            this.groupBox3.Controls.Add(this.txtje);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.dtfsrq);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.txtbz);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.cmdadd);
            this.groupBox3.Controls.Add(this.combsrzc);
            this.groupBox3.Location = new System.Drawing.Point(12, 12);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(679, 148);
            this.groupBox3.TabIndex = 22;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "基 本 信 息";
            // 
            // txtjlr
            // 
            this.txtjlr.Location = new System.Drawing.Point(391, 48);
            this.txtjlr.MaxLength = 14;
            this.txtjlr.Name = "txtjlr";
            this.txtjlr.ReadOnly = true;
            this.txtjlr.Size = new System.Drawing.Size(100, 21);
            this.txtjlr.TabIndex = 114;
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
            this.combbm.Location = new System.Drawing.Point(227, 48);
            this.combbm.Name = "combbm";
            this.combbm.Size = new System.Drawing.Size(100, 20);
            this.combbm.TabIndex = 6;
            this.combbm.SelectedIndexChanged += new System.EventHandler(this.combbm_SelectedIndexChanged);
            this.combbm.Enter += new System.EventHandler(this.combbm_Enter);
            this.combbm.TextChanged += new System.EventHandler(this.combbm_TextChanged);
            this.combbm.Click += new System.EventHandler(this.combbm_Click);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(179, 48);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(40, 20);
            this.label3.TabIndex = 111;
            this.label3.Text = "部门";
            this.label3.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(8, 16);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(30, 20);
            this.label12.TabIndex = 108;
            this.label12.Text = "名称";
            this.label12.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // txtmc
            // 
            this.txtmc.Location = new System.Drawing.Point(72, 16);
            this.txtmc.MaxLength = 20;
            this.txtmc.Name = "txtmc";
            this.txtmc.Size = new System.Drawing.Size(100, 21);
            this.txtmc.TabIndex = 1;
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
            // combzl
            // 
            this.combzl.Location = new System.Drawing.Point(227, 16);
            this.combzl.Name = "combzl";
            this.combzl.Size = new System.Drawing.Size(100, 20);
            this.combzl.TabIndex = 2;
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(171, 16);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(56, 20);
            this.label19.TabIndex = 101;
            this.label19.Text = "种类";
            this.label19.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(333, 48);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(44, 20);
            this.label11.TabIndex = 94;
            this.label11.Text = "记录人";
            this.label11.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // txtje
            // 
            this.txtje.Location = new System.Drawing.Point(559, 16);
            this.txtje.MaxLength = 14;
            this.txtje.Name = "txtje";
            this.txtje.Size = new System.Drawing.Size(100, 21);
            this.txtje.TabIndex = 4;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(497, 16);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(40, 20);
            this.label7.TabIndex = 90;
            this.label7.Text = "金额";
            this.label7.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(333, 16);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(56, 20);
            this.label9.TabIndex = 80;
            this.label9.Text = "收入支出";
            this.label9.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // dtfsrq
            // 
            this.dtfsrq.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtfsrq.Location = new System.Drawing.Point(72, 48);
            this.dtfsrq.Name = "dtfsrq";
            this.dtfsrq.Size = new System.Drawing.Size(100, 21);
            this.dtfsrq.TabIndex = 5;
            this.dtfsrq.Value = new System.DateTime(2004, 9, 15, 23, 30, 30, 422);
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
            this.cmdadd.TabIndex = 30;
            this.cmdadd.Text = "添 加";
            this.cmdadd.Click += new System.EventHandler(this.cmdadd_Click);
            // 
            // combsrzc
            // 
            this.combsrzc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combsrzc.Items.AddRange(new object[] {
            "收入",
            "支出"});
            this.combsrzc.Location = new System.Drawing.Point(391, 16);
            this.combsrzc.Name = "combsrzc";
            this.combsrzc.Size = new System.Drawing.Size(100, 20);
            this.combsrzc.TabIndex = 3;
            // 
            // FormExpenseAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(706, 171);
            this.Controls.Add(this.groupBox3);
            this.MaximizeBox = false;
            this.Name = "FormExpenseAdd";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "收支添加";
            this.Load += new System.EventHandler(this.FormExpenseAdd_Load);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);

        }
		#endregion
        /// <summary>
        /// Categories come from the distinct 类别 values. Departments go into the same dataset that
        /// may already hold the edit record, under a separate "Dep" table.
        /// </summary>
        private void FormExpenseAdd_Load(object sender, System.EventArgs e)
        {
            //收支类别
            dbc.FillDataset("select distinct (类别) from SOLROTIAExpenseCategory ", "sz", dataset1);
            foreach (System.Data.DataRow r in dataset1.Tables["sz"].Rows)
            {
                this.combzl.Items.Add(r[0].ToString());
            }

            //部门
            dbc.FillDataset("select * from SOLROTIADepartment ", "Dep", dataset);
            foreach (DataRow r in dataset.Tables["Dep"].Rows)
            {
                this.combbm.Items.Add(r["部门名称"].ToString());
            }
        }

        private void cmdadd_Click(object sender, System.EventArgs e)
        {
            decimal je;
            // Parses with the current culture and writes back with the invariant culture, so the
            // SQL always gets a dot decimal. For example, "12,50" under a comma-decimal culture
            // becomes 12.50. Non-numeric input stops before any SQL is built.
            if (!decimal.TryParse(this.txtje.Text, out je))
            {
                MessageBox.Show("金额必须是数字！");
                return;
            }
            // The mode comes from the button text set by the id constructor.
            if (this.cmdadd.Text == "添 加")
            {
                //添加
                string sSql;
                sSql = "insert into SOLROTIAExpense(名称,种类,收入支出,金额,部门,发生日期,记录人,审核,审核人,审核日期,备注) values('";
                sSql = sSql +  this.txtmc.Text.Replace("'", "''") + "',";
                sSql = sSql + "'" + this.combzl.Text.Replace("'", "''") + "',";
                sSql = sSql + "'" + this.combsrzc.Text.Replace("'", "''") + "',";
                sSql = sSql + "" + je.ToString(CultureInfo.InvariantCulture) + ",";
                sSql = sSql + "" + "" + "" + this.combbm.Tag + "" + ",";
                // The date is inserted in DateTime's default string form for the current culture.
                sSql = sSql + "'" + this.dtfsrq.Value + "',";
                sSql = sSql + "'" + Server.CurUserId + "',";
                // New records start unreviewed: DataType 0 writes the literal false, other
                // databases 0, with an empty reviewer and 1900-1-1 as review date.
                if (Server.DataType == 0)
                {
                    sSql = sSql + "false,'','1900-1-1',";
                }
                else
                {
                    sSql = sSql + "0,'','1900-1-1',";
                }
                sSql = sSql + "'" + this.txtbz.Text.Replace("'", "''") + "')";
                // Only an "ok" result goes to Aqsj.aqsj, refreshes the owning FormExpense and
                // closes. Any other result leaves the form open with its input.
                if (dbc.InsertBySql(sSql) == "ok")
                {
                    Aqsj.aqsj("收支管理", "添加", sSql);
                    ((FormExpense)Owner).loaddatagrid();
                    this.Close();
                }
            }
            else
            {
                //修改
                string sSql;
                // Rewrites every edited field and sets the recorder to the current user, but
                // leaves the review fields as stored.
                sSql = "update SOLROTIAExpense set ";
                sSql = sSql + "名称='" + this.txtmc.Text.Replace("'", "''") + "',";
                sSql = sSql + "种类='" + this.combzl.Text.Replace("'", "''") + "',";
                sSql = sSql + "收入支出='" + this.combsrzc.Text.Replace("'", "''") + "',";
                sSql = sSql + "金额=" + je.ToString(CultureInfo.InvariantCulture) + ",";
                sSql = sSql + "部门='" + this.combbm.Tag + "',";
                sSql = sSql + "发生日期='" + this.dtfsrq.Value + "',";
                sSql = sSql + "记录人='" + Server.CurUserId + "',";
                sSql = sSql + "备注='" + this.txtbz.Text.Replace("'", "''") + "' where 编号=" + this.Tag.ToString();
                if (dbc.UpdateBySql(sSql) == "ok")
                {
                    Aqsj.aqsj("收支管理", "修改", sSql);
                    ((FormExpense)Owner).loaddatagrid();
                    this.Close();
                }
            }
        }

        private void combbm_SelectedIndexChanged(object sender, System.EventArgs e)
        {

        }

        private void combbm_Click(object sender, System.EventArgs e)
        {
        }

        private void combbm_Enter(object sender, System.EventArgs e)
        {
        }

        private void combbm_TextChanged(object sender, System.EventArgs e)
        {
            // Every text change, typed or picked, re-derives the department number from its name
            // via ClassDep.DepNo; both the INSERT and the UPDATE read it from Tag.
            this.combbm.Tag =  ClassDep.DepNo(this.combbm.Text);
        }

    }
}
