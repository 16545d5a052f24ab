/*
 * Collects search criteria for orders that are not fully paid and hands the resulting SQL text to
 * the owning FormUnPayFind, which must be set as Owner before the query button is pressed. On load
 * the salesperson and department combo boxes are filled from the database. Changing the department
 * text reloads the salesperson list for that department. Pressing the query button concatenates a
 * WHERE clause from every filled field, then calls the owner's loaddatagrid and closes. The SQL
 * dialect and scope depend on Server.DataType: 0 builds one production-order query with IIF and
 * datediff('d'), and any other value builds a UNION ALL of production and sales orders with ISNULL
 * and datediff(day).
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;



namespace SOLROTIA
{
	public class FormUnPayFindCondition : System.Windows.Forms.Form
	{

        /// <summary>
        /// Created in the constructor; in this form it is only used on load to fill the Department
        /// table.
        /// </summary>
        DBConnect dbc;
        private DBFactory dbf = new DBFactory();

        public TextBox txtddh;
        public Label label1;
        public ComboBox combbm;
        private Label label3;
        private Label label5;
        private ComboBox combpjlx;
        public TextBox txtddmc;
        public Label label21;
        private Label label12;
        private Button cmdkh;
        private Label label18;
        private DateTimePicker dtjdrq2;
        private DateTimePicker dtjdrq1;
        private Label label15;
        private Button cmdfind;
        public TextBox txtkhmc;
        private ComboBox combjhfs;
        private ComboBox combywy;
        private Label label2;
        /// <summary>
        /// Holds the "User" table of salespeople, plus "Department" after load; combbm_TextChanged
        /// replaces it with a department-specific user set.
        /// </summary>
        private DataSet dataset = new DataSet();
        private GroupBox groupBox5;
        private Label label37;
        public TextBox txtkhbh;
        private string curselsqlstr = "";
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

		public FormUnPayFindCondition()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
            // Must be created here because the Load handler calls dbc.FillDataset.
            dbc = dbf.CreatConnect();

            // Initial department key, read later as combbm.Tag when building the department
            // condition.
            combbm.Tag = "0";

        }

       

       

        /// <summary>
        /// Resolves the salesperson to an id, builds the SQL with every filter that is neither
        /// empty nor "所有", and passes it to the owner.
        /// </summary>
        private void cmdfind_Click(object sender, System.EventArgs e)
        {
            // Counts User rows whose name equals the salesperson text; 1 means combywy.Tag holds
            // that row's id.
            int a = 0;
            // Runs only when dataset has exactly one table, so after Load alone, which adds
            // Department beside User, the duplicate-name check is skipped and a stays 0.
            if (dataset.Tables.Count == 1)
            {
                for (int i = 0; i < dataset.Tables["User"].Rows.Count; i++)
                {
                    // The table is looked up as "user" here; DataSet table lookup falls back to
                    // case-insensitive matching, so this reaches the same User table.
                    if (dataset.Tables["user"].Rows[i][1].ToString() == combywy.Text)
                    {
                        // Column 0 is the user id and column 1 the display name; with several
                        // matches the last one's id is kept.
                        combywy.Tag = dataset.Tables["user"].Rows[i][0].ToString();
                        a++;

                    }
                }
                // Two members of the same department with one name cannot be told apart, so the
                // search is refused.
                if (a > 1)
                {
                    MessageBox.Show("同一个部门不能有重复的业务员名称！");
                    return;

                }
            }

            string ss2 = "";
            if (Server.DataType == 0)    //判断当前数据库类型
            {


                ss2 = "select '生产订单' as 订单类型,  订单号,客户编号,客户名称,姓名 as 业务员,订单名称,接单日期,报价总价,";
                ss2 = ss2 + " IIF ((SELECT  SUM(实结金额) AS Expr1 FROM DPSOrderPay AS p1 WHERE 订单号 =  DPSOrder.订单号) is null, 0,(SELECT  SUM(实结金额) AS Expr1 FROM DPSOrderPay AS p1 WHERE 订单号 =  DPSOrder.订单号)) AS 已结金额,报价总价- iif((SELECT  SUM(实结金额) AS Expr1 FROM DPSOrderPay AS p1 WHERE 订单号 =  DPSOrder.订单号) IS NULL, 0,(SELECT  SUM(实结金额) AS Expr1 FROM DPSOrderPay AS p1 WHERE 订单号 =  DPSOrder.订单号)) as 欠款 ,票据类型,(SELECT  Max(发票号) AS Expr1 FROM DPSInvoiceOrder AS p1 WHERE 订单号 =  DPSOrder.订单号 and 订单类型='生产订单') as 发票号  from ((DPSOrder left join DPSCustomer on DPSOrder.客户=DPSCustomer.客户编号) left join DPSDepartment on DPSOrder.部门=DPSDepartment.部门编号)  left join DPSUser on DPSOrder.业务员=DPSUser.用户编号  where ";
                // Excludes any order that has at least one payment row flagged as settled.
                ss2 = ss2 + " DPSOrder.订单号 not in (select 订单号 from DPSOrderPay where 已结清=true)   and ";
              
                // Day-granular inclusive range: an order taken one day after the start date gives
                // datediff -1 (passes <=0), and one taken on the end date gives 0 (passes >=0).
                // The picker values are inserted as text in the current culture's format.
                ss2 = ss2 + " datediff('d',接单日期,'" + dtjdrq1.Value + "')<=0 and datediff('d',接单日期,'" + dtjdrq2.Value + "')>=0 ";
                // Each optional filter appends " and " plus one condition, so the leading date
                // condition must always be present for the clause to stay valid.
                if (txtddmc.Text != "" && txtddmc.Text != "所有")
                {
                    ss2 = ss2 + " and ";
                    ss2 = ss2 + " 订单名称 like '%" + SqlText(txtddmc.Text.Trim()) + "%' ";
                }
                if (txtkhbh.Text != "" && txtkhbh.Text != "所有")
                {
                    ss2 = ss2 + " and ";
                    ss2 = ss2 + " 客户 = '" + SqlText(txtkhbh.Text.Trim()) + "' ";
                }
                if (txtkhmc.Text != "" && txtkhmc.Text != "所有")
                {
                    ss2 = ss2 + " and ";
                    ss2 = ss2 + " 客户名称 like '%" + SqlText(txtkhmc.Text.Trim()) + "%' ";
                }

                if (combbm.Text != "" && combbm.Text != "所有")
                {
                    ss2 = ss2 + " and ";
                    // The department number from ClassDep.DepNo is inserted without quotes, as a
                    // numeric value.
                    ss2 = ss2 + "DPSOrder.部门 =" + ClassDep.DepNo(combbm.Text) + " ";

                }
                if (combywy.Text != "" && combywy.Text != "所有")
                {
                    ss2 = ss2 + " and ";
                    // With exactly one name match the cached id is used; otherwise, including when
                    // the check was skipped, ClassUser.UserId resolves the name.
                    ss2 = ss2 + "DPSOrder.业务员 ='" + (a == 1 ? combywy.Tag : ClassUser.UserId(combywy.Text)) + "'";

                }
                if (txtddh.Text != "" && txtddh.Text != "所有")
                {
                    ss2 = ss2 + " and ";
                    // SqlNumber returns either the digits or NULL, and 订单号 = NULL matches no row,
                    // so a non-numeric order number yields an empty result.
                    ss2 = ss2 + "订单号 =" + SqlNumber(txtddh.Text.Trim()) + "";
                }
                if (combjhfs.Text != "" && combjhfs.Text != "所有")
                {
                    ss2 = ss2 + " and ";
                    ss2 = ss2 + "交货方式 ='" + SqlText(combjhfs.Text.Trim()) + "'";
                }
                if (combpjlx.Text != "" && combpjlx.Text != "所有")
                {
                    ss2 = ss2 + " and ";
                    ss2 = ss2 + "票据类型 ='" + SqlText(combpjlx.Text.Trim()) + "'";
                }
            }
            else
            {

                ss2 = "select '生产订单' as 订单类型,  订单号,客户编号,客户名称,姓名 as 业务员,订单名称,接单日期,报价总价,";
                // Same columns as the other branch: 已结金额 is the payment sum with 0 for none, and
                // 欠款 is 报价总价 minus it; e.g. total 1000 with payments 300 and 200 gives 500 and
                // 500.
                ss2 = ss2 + "ISNULL ((SELECT  SUM(实结金额) AS Expr1 FROM DPSOrderPay AS p1 WHERE (订单号 =  DPSOrder.订单号)), 0) AS 已结金额,报价总价-ISNULL ((SELECT  SUM(实结金额) AS Expr1 FROM DPSOrderPay AS p1 WHERE (订单号 =  DPSOrder.订单号)), 0) as 欠款 ,票据类型,(SELECT  Max(发票号) AS Expr1 FROM DPSInvoiceOrder AS p1 WHERE 订单号 =  DPSOrder.订单号 and 订单类型='生产订单') as 发票号 from DPSOrder left join DPSCustomer on 客户=客户编号 left join DPSDepartment on DPSOrder.部门=部门编号  left join DPSUser on DPSOrder.业务员=用户编号  where ";
                ss2 = ss2 + " DPSOrder.订单号 not in (select 订单号 from DPSOrderPay where 已结清=1)   and ";
                ss2 = ss2 + " datediff(day,接单日期,'" + dtjdrq1.Value + "')<=0 and datediff(day,接单日期,'" + dtjdrq2.Value + "')>=0 ";
                if (txtddmc.Text != "" && txtddmc.Text != "所有")
                {
                    ss2 = ss2 + " and ";
                    ss2 = ss2 + " 订单名称 like '%" + SqlText(txtddmc.Text.Trim()) + "%' ";
                }
                if (txtkhbh.Text != "" && txtkhbh.Text != "所有")
                {
                    ss2 = ss2 + " and ";
                    ss2 = ss2 + " 客户 = '" + SqlText(txtkhbh.Text.Trim()) + "' ";
                }
                if (txtkhmc.Text != "" && txtkhmc.Text != "所有")
                {
                    ss2 = ss2 + " and ";
                    ss2 = ss2 + " 客户名称 like '%" + SqlText(txtkhmc.Text.Trim()) + "%' ";
                }

                if (combbm.Text != "" && combbm.Text != "所有")
                {
                    ss2 = ss2 + " and ";
                    ss2 = ss2 + "DPSOrder.部门 =" + ClassDep.DepNo(combbm.Text) + " ";

                }
                if (combywy.Text != "" && combywy.Text != "所有")
                {
                    ss2 = ss2 + " and ";
                    ss2 = ss2 + "DPSOrder.业务员 ='" + (a == 1 ? combywy.Tag : ClassUser.UserId(combywy.Text)) + "'";

                }
                if (txtddh.Text != "" && txtddh.Text != "所有")
                {
                    ss2 = ss2 + " and ";
                    ss2 = ss2 + "订单号 =" + SqlNumber(txtddh.Text.Trim()) + "";
                }
                if (combjhfs.Text != "" && combjhfs.Text != "所有")
                {
                    ss2 = ss2 + " and ";
                    ss2 = ss2 + "交货方式 ='" + SqlText(combjhfs.Text.Trim()) + "'";
                }
                if (combpjlx.Text != "" && combpjlx.Text != "所有")
                {
                    ss2 = ss2 + " and ";
                    ss2 = ss2 + "票据类型 ='" + SqlText(combpjlx.Text.Trim()) + "'";
                }
                // Adds a second department condition from combbm.Tag, which combbm_TextChanged
                // sets to the same DepNo result.
                if (combbm.Text != "" && combbm.Text != "所有")
                {
                    ss2 = ss2 + " and ";
                    ss2 = ss2 + "DPSOrder.部门 =" + combbm.Tag.ToString() + " ";
                }
                // Sales orders are appended with an identical column list and order, which UNION
                // ALL requires; 订单类型 tells the two sources apart. Every filter below repeats the
                // production-order filters against DPSSale and DPSSalePay.
                ss2 = ss2 + "UNION ALL select '销售订单' as 订单类型,  订单号,客户编号,客户名称,姓名 as 业务员,订单名称,接单日期,报价总价,";
                ss2 = ss2 + "ISNULL ((SELECT  SUM(实结金额) AS Expr1 FROM DPSSalePay AS p1 WHERE (订单号 =  DPSSale.订单号)), 0) AS 已结金额,报价总价-ISNULL ((SELECT  SUM(实结金额) AS Expr1 FROM DPSSalePay AS p1 WHERE (订单号 =  DPSSale.订单号)), 0) as 欠款 ,票据类型,(SELECT  Max(发票号) AS Expr1 FROM DPSInvoiceOrder AS p1 WHERE 订单号 =  DPSSale.订单号 and 订单类型='销售订单') as 发票号 from DPSSale left join DPSCustomer on 客户=客户编号 left join DPSDepartment on DPSSale.部门=部门编号  left join DPSUser on DPSSale.业务员=用户编号  where ";
                ss2 = ss2 + " DPSSale.订单号 not in (select 订单号 from DPSSalePay where 已结清=1)   and ";
                ss2 = ss2 + " datediff(day,接单日期,'" + dtjdrq1.Value + "')<=0 and datediff(day,接单日期,'" + dtjdrq2.Value + "')>=0 ";
                if (txtddmc.Text != "" && txtddmc.Text != "所有")
                {
                    ss2 = ss2 + " and ";
                    ss2 = ss2 + " 订单名称 like '%" + SqlText(txtddmc.Text.Trim()) + "%' ";
                }
                if (txtkhbh.Text != "" && txtkhbh.Text != "所有")
                {
                    ss2 = ss2 + " and ";
                    ss2 = ss2 + " 客户 = '" + SqlText(txtkhbh.Text.Trim()) + "' ";
                }
                if (txtkhmc.Text != "" && txtkhmc.Text != "所有")
                {
                    ss2 = ss2 + " and ";
                    ss2 = ss2 + " 客户名称 like '%" + SqlText(txtkhmc.Text.Trim()) + "%' ";
                }

                if (combbm.Text != "" && combbm.Text != "所有")
                {
                    ss2 = ss2 + " and ";
                    ss2 = ss2 + "DPSSale.部门 =" + ClassDep.DepNo(combbm.Text) + " ";

                }
                if (combywy.Text != "" && combywy.Text != "所有")
                {
                    ss2 = ss2 + " and ";
                    ss2 = ss2 + "DPSSale.业务员 ='" + (a == 1 ? combywy.Tag : ClassUser.UserId(combywy.Text)) + "'";

                }
                if (txtddh.Text != "" && txtddh.Text != "所有")
                {
                    ss2 = ss2 + " and ";
                    ss2 = ss2 + "订单号 =" + SqlNumber(txtddh.Text.Trim()) + "";
                }
                if (combjhfs.Text != "" && combjhfs.Text != "所有")
                {
                    ss2 = ss2 + " and ";
                    ss2 = ss2 + "交货方式 ='" + SqlText(combjhfs.Text.Trim()) + "'";
                }
                if (combpjlx.Text != "" && combpjlx.Text != "所有")
                {
                    ss2 = ss2 + " and ";
                    ss2 = ss2 + "票据类型 ='" + SqlText(combpjlx.Text.Trim()) + "'";
                }
                if (combbm.Text != "" && combbm.Text != "所有")
                {
                    ss2 = ss2 + " and ";
                    ss2 = ss2 + "DPSSale.部门 =" + combbm.Tag.ToString() + " ";
                }

            }
            ((FormUnPayFind)this.Owner).curselsqlstr = ss2;
            ((FormUnPayFind)this.Owner).loaddatagrid();
            // Closes only after the SQL has been handed to the owner and its grid reload has been
            // called.
            this.Close();

        }

        /// <summary>
        /// Doubles each single quote so user text stays inside its SQL string literal, e.g. a'b
        /// becomes a''b.
        /// </summary>
        private static string SqlText(string s)
        {
            return s.Replace("'", "''");
        }

        /// <summary>
        /// NumberStyles.None accepts only plain digits: "123" is returned unchanged, while "-5", "
        /// 12", "1.5" or "" become "NULL".
        /// </summary>
        private static string SqlNumber(string s)
        {
            decimal n;
            return decimal.TryParse(s, System.Globalization.NumberStyles.None, System.Globalization.CultureInfo.InvariantCulture, out n) ? s : "NULL";
        }

        private void combbm_Enter(object sender, System.EventArgs e)
        {
        }

        private void combbm_Click(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Keeps the salesperson list in step with the department text: the department number goes
        /// into Tag and the list is rebuilt from that department's users.
        /// </summary>
        private void combbm_TextChanged(object sender, System.EventArgs e)
        {
            combbm.Tag = ClassDep.DepNo(combbm.Text);
                    // If DepNo gives null, the existing salesperson list and dataset are left as
                    // they were.
                    if (combbm.Tag != null)
                    {
                        
                        combywy.Items.Clear();
                        combywy.Text = "";
                        // This replaces the whole dataset, so the Department table loaded on form
                        // load is no longer in it.
                        dataset = ClassUser.OwnerUser(combbm.Tag.ToString());
                        
                        foreach (DataRow dr in dataset.Tables["User"].Rows)
                        {
                            combywy.Items.Add(dr[1].ToString());
                        }
                    }
                    // For the "员工" role the box is forced back to the current user, which is
                    // needed because it was just cleared at the lines above.
                    if (Server.CurZw == "员工")
                    {
                        combywy.Text = Server.CurUserName;
                        combywy.Tag = Server.CurUserId;
                        combywy.Enabled = false;
                    }
        }

        /// <summary>
        /// Sets defaults and fills both combo boxes; it relies on dbc having been created in the
        /// constructor.
        /// </summary>
        private void FormUnPayFindCondition_Load(object sender, System.EventArgs e)
        {
            // The start date is set far in the past so the default range covers every order up to
            // now.
            dtjdrq1.Value = new System.DateTime(1900, 1, 1);
            dtjdrq2.Value = System.DateTime.Now;
            if (Server.CurZw == "员工")
            {
                combywy.Text = Server.CurUserName;
                combywy.Tag = Server.CurUserId;
                combywy.Enabled = false;
            }
            // Called without a department, it loads the salesperson list before any department is
            // chosen.
            dataset = ClassUser.OwnerUser();
            foreach (DataRow dr in dataset.Tables["User"].Rows)
            {
                combywy.Items.Add(dr[1].ToString());
            }
            // Added into the same dataset, so the User table stays available for the duplicate
            // check until a department change replaces it.
            dbc.FillDataset("select * from DPSDepartment ", "Department", dataset);
            foreach (DataRow dr in dataset.Tables["Department"].Rows)
            {
                combbm.Items.Add(dr[1].ToString());
            }


        }

        /// <summary>
        /// Opens the customer form modelessly with this dialog as Owner and the string
        /// "FormUnPayStatFind" as its constructor argument.
        /// </summary>
        private void cmdkh_Click(object sender, EventArgs e)
        {
            string s = "FormUnPayStatFind";
            FormCustomer f = new FormCustomer(s);
            f.Owner = this;
            f.Show();
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is only non-null when the designer created container-owned components;
            // the controls themselves are released by base.Dispose.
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
            this.txtddh = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.combbm = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.combpjlx = new System.Windows.Forms.ComboBox();
            this.txtddmc = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.cmdkh = new System.Windows.Forms.Button();
            this.label18 = new System.Windows.Forms.Label();
            this.dtjdrq2 = new System.Windows.Forms.DateTimePicker();
            this.dtjdrq1 = new System.Windows.Forms.DateTimePicker();
            this.label15 = new System.Windows.Forms.Label();
            this.cmdfind = new System.Windows.Forms.Button();
            this.txtkhmc = new System.Windows.Forms.TextBox();
            this.combjhfs = new System.Windows.Forms.ComboBox();
            this.combywy = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label37 = new System.Windows.Forms.Label();
            this.txtkhbh = new System.Windows.Forms.TextBox();
            this.groupBox5.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtddh
            // 
            this.txtddh.Location = new System.Drawing.Point(335, 20);
            this.txtddh.MaxLength = 20;
            this.txtddh.Name = "txtddh";
            this.txtddh.Size = new System.Drawing.Size(112, 21);
            this.txtddh.TabIndex = 8;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(257, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(45, 20);
            this.label1.TabIndex = 235;
            this.label1.Text = "订单号";
            this.label1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // combbm
            // 
            this.combbm.Location = new System.Drawing.Point(112, 71);
            this.combbm.Name = "combbm";
            this.combbm.Size = new System.Drawing.Size(112, 20);
            this.combbm.TabIndex = 3;
            this.combbm.Enter += new System.EventHandler(this.combbm_Enter);
            this.combbm.TextChanged += new System.EventHandler(this.combbm_TextChanged);
            this.combbm.Click += new System.EventHandler(this.combbm_Click);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(37, 71);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 20);
            this.label3.TabIndex = 230;
            this.label3.Text = "部门";
            this.label3.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(258, 102);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(56, 20);
            this.label5.TabIndex = 208;
            this.label5.Text = "票据类型";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // combpjlx
            // 
            this.combpjlx.Items.AddRange(new object[] {
            "普通发票",
            "增值发票",
            "收据"});
            this.combpjlx.Location = new System.Drawing.Point(335, 100);
            this.combpjlx.Name = "combpjlx";
            this.combpjlx.Size = new System.Drawing.Size(112, 20);
            this.combpjlx.TabIndex = 11;
            // 
            // txtddmc
            // 
            this.txtddmc.Location = new System.Drawing.Point(335, 47);
            this.txtddmc.MaxLength = 20;
            this.txtddmc.Name = "txtddmc";
            this.txtddmc.Size = new System.Drawing.Size(112, 21);
            this.txtddmc.TabIndex = 9;
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(257, 45);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(56, 20);
            this.label21.TabIndex = 207;
            this.label21.Text = "订单名称";
            this.label21.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(257, 71);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(56, 20);
            this.label12.TabIndex = 205;
            this.label12.Text = "交货方式";
            this.label12.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // cmdkh
            // 
            this.cmdkh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdkh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdkh.Location = new System.Drawing.Point(36, 128);
            this.cmdkh.Name = "cmdkh";
            this.cmdkh.Size = new System.Drawing.Size(55, 24);
            this.cmdkh.TabIndex = 5;
            this.cmdkh.Text = "客户";
            this.cmdkh.Click += new System.EventHandler(this.cmdkh_Click);
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(89, 54);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(16, 16);
            this.label18.TabIndex = 77;
            this.label18.Text = "到";
            // 
            // dtjdrq2
            // 
            this.dtjdrq2.Location = new System.Drawing.Point(112, 46);
            this.dtjdrq2.Name = "dtjdrq2";
            this.dtjdrq2.Size = new System.Drawing.Size(112, 21);
            this.dtjdrq2.TabIndex = 2;
            this.dtjdrq2.Value = new System.DateTime(2004, 9, 15, 23, 30, 30, 422);
            // 
            // dtjdrq1
            // 
            this.dtjdrq1.Location = new System.Drawing.Point(112, 19);
            this.dtjdrq1.Name = "dtjdrq1";
            this.dtjdrq1.Size = new System.Drawing.Size(112, 21);
            this.dtjdrq1.TabIndex = 1;
            this.dtjdrq1.Value = new System.DateTime(2004, 9, 15, 23, 30, 30, 422);
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(35, 20);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(72, 24);
            this.label15.TabIndex = 74;
            this.label15.Text = "接单日期 从";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmdfind
            // 
            this.cmdfind.Location = new System.Drawing.Point(335, 139);
            this.cmdfind.Name = "cmdfind";
            this.cmdfind.Size = new System.Drawing.Size(84, 24);
            this.cmdfind.TabIndex = 12;
            this.cmdfind.Text = "查询";
            this.cmdfind.Click += new System.EventHandler(this.cmdfind_Click);
            // 
            // txtkhmc
            // 
            this.txtkhmc.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.txtkhmc.Location = new System.Drawing.Point(112, 155);
            this.txtkhmc.MaxLength = 20;
            this.txtkhmc.Name = "txtkhmc";
            this.txtkhmc.Size = new System.Drawing.Size(112, 21);
            this.txtkhmc.TabIndex = 7;
            // 
            // combjhfs
            // 
            this.combjhfs.Items.AddRange(new object[] {
            "自取",
            "送货",
            "通知业务员"});
            this.combjhfs.Location = new System.Drawing.Point(335, 74);
            this.combjhfs.Name = "combjhfs";
            this.combjhfs.Size = new System.Drawing.Size(112, 20);
            this.combjhfs.TabIndex = 10;
            // 
            // combywy
            // 
            this.combywy.Location = new System.Drawing.Point(112, 100);
            this.combywy.Name = "combywy";
            this.combywy.Size = new System.Drawing.Size(112, 20);
            this.combywy.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(34, 100);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(45, 20);
            this.label2.TabIndex = 203;
            this.label2.Text = "业务员";
            this.label2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.txtddh);
            this.groupBox5.Controls.Add(this.label1);
            this.groupBox5.Controls.Add(this.combbm);
            this.groupBox5.Controls.Add(this.label3);
            this.groupBox5.Controls.Add(this.label5);
            this.groupBox5.Controls.Add(this.combpjlx);
            this.groupBox5.Controls.Add(this.txtddmc);
            this.groupBox5.Controls.Add(this.label21);
            this.groupBox5.Controls.Add(this.label12);
            this.groupBox5.Controls.Add(this.combjhfs);
            this.groupBox5.Controls.Add(this.combywy);
            this.groupBox5.Controls.Add(this.label2);
            this.groupBox5.Controls.Add(this.label37);
            this.groupBox5.Controls.Add(this.txtkhbh);
            this.groupBox5.Controls.Add(this.txtkhmc);
            this.groupBox5.Controls.Add(this.cmdkh);
            this.groupBox5.Controls.Add(this.label18);
            this.groupBox5.Controls.Add(this.dtjdrq2);
            this.groupBox5.Controls.Add(this.dtjdrq1);
            this.groupBox5.Controls.Add(this.label15);
            this.groupBox5.Controls.Add(this.cmdfind);
            this.groupBox5.Location = new System.Drawing.Point(21, 21);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(492, 198);
            this.groupBox5.TabIndex = 24;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "查询条件";
            // 
            // label37
            // 
            this.label37.Location = new System.Drawing.Point(35, 155);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(56, 20);
            this.label37.TabIndex = 201;
            this.label37.Text = "客户名称";
            this.label37.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // txtkhbh
            // 
            this.txtkhbh.Location = new System.Drawing.Point(112, 128);
            this.txtkhbh.MaxLength = 20;
            this.txtkhbh.Name = "txtkhbh";
            this.txtkhbh.Size = new System.Drawing.Size(112, 21);
            this.txtkhbh.TabIndex = 6;
            // 
            // FormUnPayFindCondition
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(532, 239);
            this.Controls.Add(this.groupBox5);
            this.MaximizeBox = false;
            this.Name = "FormUnPayFindCondition";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "客户欠款查询条件";
            this.Load += new System.EventHandler(this.FormUnPayFindCondition_Load);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.ResumeLayout(false);

        }
		#endregion
	}
}
