/*
 * Edits one record in DPSBuy together with its detail rows in DPSBuyDetail. The one-argument
 * constructor opens the form empty in add mode. The two-argument constructor loads the stored
 * header and lines for the given id into the fields and grid. The caption on cmdok (添 加 or 修 改)
 * later tells cmdok_Click which save path to take. All queries go through one DBConnect and one
 * shared DataSet, with SQL built by concatenation in which Quote escapes text and Number renders
 * numerals; after a successful save the owner form named by fromform reloads its grid and this
 * form closes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
namespace SOLROTIA{
	public class FormBuyAdd : Form
	{
		/// <summary>
		/// Used only to obtain dbc in each constructor; every query on this form then runs through
		/// that one connection object.
		/// </summary>
		private DBFactory dbf=new DBFactory();
		DBConnect dbc;
		/// <summary>
		/// Shared by every query here, with each result in its own named table (Buy, BuyDetail,
		/// supply, maxid); cmdok_Click checks maxid for null because that table is filled only
		/// after a header insert returned ok.
		/// </summary>
		public DataSet dataset=new DataSet();
        private TextBox txtbz;
        private Label label7;
        private TextBox txtshr;
        private Label label5;
        private Label label4;
        private Button cmdcancel;
        private TextBox txtcgmc;
        private Label label13;
        private ComboBox combgys;
        private Label label14;
        private GroupBox groupBox1;
        private Button cmdok;
        private Label label10;
        private TextBox txtcgr;
        private Label label3;
        private DateTimePicker dtdhrq;
        private Label label2;
        private DateTimePicker dtcgrq;
        private Label label6;
        private ComboBox combpjlx;
        private ComboBox combzffs;
        private Label label8;
        public DataGridView dataGridView1;
        public TextBox txtzj;
        bool IsAudit = false;
        /// <summary>
        /// Id of the header row created in add mode; "0" means none was found, which stops the
        /// detail insert, and it is set back to "0" after a failed detail batch deletes the header.
        /// </summary>
        string BuyId = "0";
        /// <summary>
        /// Set from the constructor argument; cmdok_Click compares it with FormBuyRequest and
        /// FormBuy to pick which Owner type to cast and reload, so any other value skips the
        /// reload.
        /// </summary>
        private string formstr = "";
		private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Add mode reads nothing from the database: the buyer box shows Server.CurUserName, while
        /// cmdok_Click stores Server.CurUserId as the buyer.
        /// </summary>
        public FormBuyAdd(string fromform)
        {
            InitializeComponent();
            dbc=dbf.CreatConnect();
            // cmdok_Click branches on this exact caption, so changing the text here also changes
            // which save path runs.
            cmdok.Text = "添 加";
            txtcgr.Text = Server.CurUserName;
            formstr = fromform;
            DataGridViewColumn dgvc = new DataGridViewColumn();
            dataGridView1.Columns.Add("申请编号", "申请编号");
            dataGridView1.Columns.Add("材料编号", "材料编号");
            dataGridView1.Columns.Add("材料名称", "材料名称");
            dataGridView1.Columns.Add("规格", "规格");
            dataGridView1.Columns.Add("重量", "重量");
            dataGridView1.Columns.Add("品牌", "品牌");
            dataGridView1.Columns.Add("单位", "单位");
            dataGridView1.Columns.Add("数量", "数量");
            dataGridView1.Columns.Add("单价", "单价");
            dataGridView1.Columns.Add("运费", "运费");
            dataGridView1.Columns.Add("说明", "说明");
            // Descriptive columns are read-only and shaded yellow; 材料编号 is read-only but not
            // shaded and is filled through the double-click picker, which leaves 数量, 单价, 运费 and 说明
            // as the typed cells.
            dataGridView1.Columns["申请编号"].ReadOnly = true;
            dataGridView1.Columns["材料编号"].ReadOnly = true;
            dataGridView1.Columns["材料名称"].ReadOnly = true;
            dataGridView1.Columns["规格"].ReadOnly = true;
            dataGridView1.Columns["重量"].ReadOnly = true;
            dataGridView1.Columns["品牌"].ReadOnly = true;
            dataGridView1.Columns["单位"].ReadOnly = true;
            dataGridView1.Columns["申请编号"].DefaultCellStyle.BackColor = Color.Yellow;
            dataGridView1.Columns["材料名称"].DefaultCellStyle.BackColor = Color.Yellow;
            dataGridView1.Columns["规格"].DefaultCellStyle.BackColor = Color.Yellow;
            dataGridView1.Columns["重量"].DefaultCellStyle.BackColor = Color.Yellow;
            dataGridView1.Columns["品牌"].DefaultCellStyle.BackColor = Color.Yellow;
            dataGridView1.Columns["单位"].DefaultCellStyle.BackColor = Color.Yellow;
            for (int i = 0; i < dataGridView1.Columns.Count; i++)
            {
                dataGridView1.Columns[i].Width = 80;
            }
        }
        /// <summary>
        /// Edit mode keeps the id in Tag, which the SQL here and in cmdok_Click reads through Quote
        /// or Number, then copies the stored header and lines into the controls.
        /// </summary>
        public FormBuyAdd(string id, string fromform)
		{
			InitializeComponent();
            dbc=dbf.CreatConnect();
			cmdok.Text="修 改";
            formstr = fromform;
            DataGridViewColumn dgvc = new DataGridViewColumn();
            dataGridView1.Columns.Add("申请编号", "申请编号");
            dataGridView1.Columns.Add("材料编号", "材料编号");
            dataGridView1.Columns.Add("材料名称", "材料名称");
            dataGridView1.Columns.Add("规格", "规格");
            dataGridView1.Columns.Add("重量", "重量");
            dataGridView1.Columns.Add("品牌", "品牌");
            dataGridView1.Columns.Add("单位", "单位");
            dataGridView1.Columns.Add("数量", "数量");
            dataGridView1.Columns.Add("单价", "单价");
            dataGridView1.Columns.Add("运费", "运费");
            dataGridView1.Columns.Add("说明", "说明");  
            dataGridView1.Columns["申请编号"].ReadOnly = true;
            dataGridView1.Columns["材料编号"].ReadOnly = true;
            dataGridView1.Columns["材料名称"].ReadOnly = true;
            dataGridView1.Columns["规格"].ReadOnly = true;
            dataGridView1.Columns["重量"].ReadOnly = true;
            dataGridView1.Columns["品牌"].ReadOnly = true;
            dataGridView1.Columns["单位"].ReadOnly = true;
            dataGridView1.Columns["申请编号"].DefaultCellStyle.BackColor = Color.Yellow;
            dataGridView1.Columns["材料名称"].DefaultCellStyle.BackColor = Color.Yellow;
            dataGridView1.Columns["规格"].DefaultCellStyle.BackColor = Color.Yellow;
            dataGridView1.Columns["重量"].DefaultCellStyle.BackColor = Color.Yellow;
            dataGridView1.Columns["品牌"].DefaultCellStyle.BackColor = Color.Yellow;
            dataGridView1.Columns["单位"].DefaultCellStyle.BackColor = Color.Yellow;
            for (int i = 0; i < dataGridView1.Columns.Count; i++)
            {
                dataGridView1.Columns[i].Width = 80;
            }
            this.Tag = id;
            dbc.FillDataset("select * from DPSBuy  where 采购编号='" + Quote(this.Tag) + "'", "Buy", dataset);
            if (dataset.Tables["Buy"].Rows.Count > 0)
            {
                txtcgmc.Text = dataset.Tables["Buy"].Rows[0]["采购名称"].ToString();
                combgys.Text = dataset.Tables["Buy"].Rows[0]["供应商"].ToString();
                // Tag keeps the stored buyer value and Text shows the name ClassUser.UserName
                // returns for it; the update in cmdok_Click never writes 采购人, so an existing order
                // keeps its stored buyer.
                txtcgr.Tag = dataset.Tables["Buy"].Rows[0]["采购人"].ToString();
                txtcgr.Text = ClassUser.UserName(txtcgr.Tag.ToString());
                // DateTime.Parse reads the column text in the current culture, so a value it
                // cannot read throws here, inside the constructor.
                dtcgrq.Value = DateTime.Parse(dataset.Tables["Buy"].Rows[0]["采购日期"].ToString());
                dtdhrq.Value = DateTime.Parse(dataset.Tables["Buy"].Rows[0]["到货日期"].ToString());
                txtzj.Text = dataset.Tables["Buy"].Rows[0]["总价"].ToString();
                combzffs.Text = dataset.Tables["Buy"].Rows[0]["支付方式"].ToString();
                combpjlx.Text = dataset.Tables["Buy"].Rows[0]["票据类型"].ToString();
                txtshr.Text = ClassUser.UserName(dataset.Tables["Buy"].Rows[0]["审核人"].ToString());
                txtbz.Text = dataset.Tables["Buy"].Rows[0]["备注"].ToString();
            }
            else
            {
                MessageBox.Show("没有这个客户的信息！");
                // Close is deferred to Load, so the form closes as soon as it is shown and nothing
                // below runs; FormBuyAdd_Load, wired earlier in InitializeComponent, runs before
                // this handler.
                this.Load += delegate { this.Close(); };
                return;
            }
            // The left join keeps lines whose 材料编号 has no DPSStuff row; those lines show empty
            // descriptive cells.
            string sql = "select 申请编号,DPSBuyDetail.材料编号,材料名称,规格,重量,品牌,单位,数量,DPSBuyDetail.单价,运费,说明 from DPSBuyDetail left join  DPSStuff on DPSBuyDetail.材料编号=DPSStuff.材料编号 where 采购编号 =" + Number(this.Tag);
            dbc.FillDataset(sql, "BuyDetail", dataset);
            for (int i = 0; i < dataset.Tables["BuyDetail"].Rows.Count; i++)
            {
                DataGridViewRow dgvr = new DataGridViewRow();
                // Rows.Add places each row before the grid's blank new-entry row, so index i is
                // the row just added and the loop fills it by column name.
                dataGridView1.Rows.Add();
                dgvr = dataGridView1.Rows[i];
                dgvr.Cells["申请编号"].Value = dataset.Tables["BuyDetail"].Rows[i]["申请编号"].ToString();
                dgvr.Cells["材料编号"].Value = dataset.Tables["BuyDetail"].Rows[i]["材料编号"].ToString();
                dgvr.Cells["材料名称"].Value = dataset.Tables["BuyDetail"].Rows[i]["材料名称"].ToString();
                dgvr.Cells["规格"].Value = dataset.Tables["BuyDetail"].Rows[i]["规格"].ToString();
                dgvr.Cells["重量"].Value = dataset.Tables["BuyDetail"].Rows[i]["重量"].ToString();
                dgvr.Cells["品牌"].Value = dataset.Tables["BuyDetail"].Rows[i]["品牌"].ToString();
                dgvr.Cells["单位"].Value = dataset.Tables["BuyDetail"].Rows[i]["单位"].ToString();
                dgvr.Cells["数量"].Value = dataset.Tables["BuyDetail"].Rows[i]["数量"].ToString();
                dgvr.Cells["单价"].Value = dataset.Tables["BuyDetail"].Rows[i]["单价"].ToString();
                dgvr.Cells["运费"].Value = dataset.Tables["BuyDetail"].Rows[i]["运费"].ToString();
                dgvr.Cells["说明"].Value = dataset.Tables["BuyDetail"].Rows[i]["说明"].ToString();
            }
		}

        /// <summary>
        /// Escapes a value for a single-quoted SQL literal by doubling each apostrophe, so O'Neil
        /// becomes O''Neil; null becomes an empty string.
        /// </summary>
        private static string Quote(object value)
        {
            return value == null ? "" : value.ToString().Replace("'", "''");
        }

        /// <summary>
        /// Renders a value as an unquoted SQL number: the trimmed text is parsed in the current
        /// culture and written back in invariant form, so " 1,000 " under a culture using comma for
        /// grouping becomes 1000. Empty, null or unparsable input becomes the literal NULL.
        /// </summary>
        private static string Number(object value)
        {
            decimal d;
            string s = value == null ? "" : value.ToString().Trim();
            return decimal.TryParse(s, out d) ? d.ToString(CultureInfo.InvariantCulture) : "NULL";
        }

		/// <summary>
		/// Fills the supplier drop-down with distinct supplier names; in edit mode the Text set by
		/// the constructor is kept, so a stored name missing from the list still shows.
		/// </summary>
		private void FormBuyAdd_Load(object sender, System.EventArgs e)
		{
			//供应商下拉框绑定
			dbc.FillDataset("select distinct (供应商名称) from DPSSupply ","supply",dataset);
			foreach (DataRow dr in dataset.Tables["supply"].Rows)
			{
				combgys.Items.Add(dr[0].ToString());
			}		

        }

		private void cmdcancel_Click(object sender, System.EventArgs e)
		{
            this.Close();
		}

        /// <summary>
        /// 添 加 inserts the header, finds its id and inserts the lines. Any other caption updates
        /// the header named by Tag and replaces its lines. A new header is kept only if its line
        /// batch succeeds.
        /// </summary>
        private void cmdok_Click(object sender, System.EventArgs e)
        {
            string sql, strarr;
            int i;
            if (cmdok.Text == "添 加")
            {
                sql = "insert into DPSBuy(采购名称,供应商,采购人,采购日期,到货日期,总价,支付方式,票据类型,审核,审核人,结账状态,实结金额,实结日期,备注) values('";
                sql += Quote(txtcgmc.Text) + "',";
                sql += "'" + Quote(combgys.Text) + "','" + Quote(Server.CurUserId) + "',";
                sql += "'" + dtcgrq.Value + "',";
                sql += "'" + dtdhrq.Value + "',";
                sql += "" + Number(txtzj.Text) + ",";
                sql += "'" + Quote(combzffs.Text) + "',";
                sql += "'" + Quote(combpjlx.Text) + "',0,";
                // New headers start with 审核 0, 结账状态 未结账, 实结金额 0 and 实结日期 1900-1-1; 审核人 takes
                // whatever txtshr shows, which nothing fills in add mode.
                sql += "'" + Quote(txtshr.Text) + "','未结账',0,'1900-1-1',";
                sql += "'" + Quote(txtbz.Text) + "')";

                // The new id is taken as the highest 采购编号 whose 采购人 is the current user id, read
                // right after the insert reports ok.
                if (dbc.InsertBySql(sql) == "ok")
                {
                    dbc.FillDataset("select max(采购编号) as 采购编号 from DPSBuy where 采购人='" + Quote(Server.CurUserId) + "'", "maxid", dataset);
                }
                if (dataset.Tables["maxid"] != null && dataset.Tables["maxid"].Rows.Count == 1)
                {
                    BuyId = dataset.Tables["maxid"].Rows[0]["采购编号"].ToString();
                }
                // BuyId is still "0" when the insert failed or the maxid query did not return
                // exactly one row; nothing more is written in that case.
                if (BuyId == "0")
                {
                    MessageBox.Show("添加采购单错误，无法获取采购单编号，请检查网络是否良好！");
                    return;
                }

                strarr = "";
                // Rows.Count - 1 leaves out the grid's trailing blank row for new entries. An
                // empty 申请编号 is set to "0" so Number writes 0 rather than NULL. Each row adds one
                // insert statement, and all of them are sent together.
                for (i = 0; i < dataGridView1.Rows.Count - 1; i++)
                {
                    if (dataGridView1.Rows[i].Cells["申请编号"].Value == null) dataGridView1.Rows[i].Cells["申请编号"].Value = "0";
                    strarr += "insert into DPSBuyDetail(采购编号,申请编号,材料编号,数量,单价,运费,说明,是否入库) values(";
                    strarr += "" + Number(BuyId) + ",";
                    strarr += "" + Number(dataGridView1.Rows[i].Cells["申请编号"].Value) + ",";
                    strarr += "" + Number(dataGridView1.Rows[i].Cells["材料编号"].Value) + ",";
                    strarr += "" + Number(dataGridView1.Rows[i].Cells["数量"].Value) + ",";
                    strarr += "" + Number(dataGridView1.Rows[i].Cells["单价"].Value) + ",";
                    strarr += "" + Number(dataGridView1.Rows[i].Cells["运费"].Value) + ",";
                    strarr += "'" + Quote(dataGridView1.Rows[i].Cells["说明"].Value) + "',";
                    // The last value, 是否入库, always starts at 0.
                    strarr += "" + 0 + ");";
                }
                // With no lines strarr is empty, so this test fails and the else branch deletes
                // the header just created; a new order is never kept without lines.
                if (strarr.Trim() != "" && dbc.InsertBySql(strarr) == "ok")
                {
                    // Logs the header and line SQL together; the refresh below casts Owner, so a
                    // caller passing FormBuyRequest or FormBuy must set Owner to that form type.
                    Aqsj.aqsj("采购管理", "添加", sql + strarr);
                    if (formstr == "FormBuyRequest")
                    {
                        ((FormBuyRequisition)Owner).loaddatagrid();

                    }
                    else if (formstr == "FormBuy")
                    {
                        ((FormBuy)Owner).loaddatagrid();
                    }
                    MessageBox.Show("生成采购单完成！");
                    this.Close();
                }
                else
                {
                    dbc.DeleteBySql("delete from DPSBuy where 采购编号=" + Number(BuyId));
                    BuyId = "0";
                    MessageBox.Show("添加采购明细错误，采购单未保存！");
                }
            }
            else
            {
                // Update path: 采购人 and the audit and settlement columns are left as stored. This
                // header update runs on its own, before the batch built below.
                sql = "update DPSBuy set ";
                sql += "采购名称='" + Quote(txtcgmc.Text) + "',";
                sql += "供应商='" + Quote(combgys.Text) + "',";
                sql += "采购日期='" + dtcgrq.Value + "',";
                sql += "到货日期='" + dtdhrq.Value + "',";
                sql += "总价=" + Number(txtzj.Text) + ",";
                sql += "支付方式='" + Quote(combzffs.Text) + "',";
                sql += "票据类型='" + Quote(combpjlx.Text) + "',";
                sql += "备注='" + Quote(txtbz.Text) + "' where 采购编号=" + Number(this.Tag) + "";
                dbc.UpdateBySql(sql);
                // Edit mode replaces the lines as a whole. Every stored detail row of this order
                // is deleted and the grid rows are inserted again, all sent as one batch in one
                // transaction, so the old lines stay when an insert fails.
                strarr = "delete   from DPSBuyDetail where 采购编号=" + Number(this.Tag) + " ; ";
                for (i = 0; i < dataGridView1.Rows.Count - 1; i++)
                {
                    if (dataGridView1.Rows[i].Cells["申请编号"].Value == null) dataGridView1.Rows[i].Cells["申请编号"].Value = "0";
                    strarr += "insert into DPSBuyDetail(采购编号,申请编号,材料编号,数量,单价,运费,说明,是否入库) values(";
                    strarr += "" + Number(this.Tag) + ",";
                    strarr += "" + Number(dataGridView1.Rows[i].Cells["申请编号"].Value) + ",";
                    strarr += "" + Number(dataGridView1.Rows[i].Cells["材料编号"].Value) + ",";
                    strarr += "" + Number(dataGridView1.Rows[i].Cells["数量"].Value) + ",";
                    strarr += "" + Number(dataGridView1.Rows[i].Cells["单价"].Value) + ",";
                    strarr += "" + Number(dataGridView1.Rows[i].Cells["运费"].Value) + ",";
                    strarr += "'" + Quote(dataGridView1.Rows[i].Cells["说明"].Value) + "',";
                    strarr += "" + 0 + ");";
                }
                // The batch always begins with the delete, so strarr is never empty here.
                // xact_abort makes any failing statement roll back the whole batch.
                if (strarr.Trim() != "" && dbc.InsertBySql("set xact_abort on;begin tran;" + strarr + "commit tran;") == "ok")
                {
                    Aqsj.aqsj("采购管理", "修改", sql + strarr);
                    if (formstr == "FormBuyRequest")
                    {
                        ((FormBuyRequisition)Owner).loaddatagrid();

                    }
                    else if (formstr == "FormBuy")
                    {
                        ((FormBuy)Owner).loaddatagrid();
                    }
                    this.Close();
                }
                MessageBox.Show("生成采购单完成！");
            }
           
        }

        private void textBox2_TextChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Double-clicking a cell in the 材料编号 column opens FormStuff modally, owned by this form
        /// and given this form's name and the clicked row index.
        /// </summary>
        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridView1.Columns[e.ColumnIndex].Name == "材料编号")
            {
                FormStuff fs = new FormStuff("FormBuyAdd", e.RowIndex);
                fs.Owner = this;
                fs.ShowDialog();
            }
        }
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Nothing in this class assigns components, so base.Dispose does the releasing here.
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
            this.txtbz = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtshr = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cmdcancel = new System.Windows.Forms.Button();
            this.txtcgmc = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.combgys = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.combpjlx = new System.Windows.Forms.ComboBox();
            this.combzffs = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.label3 = new System.Windows.Forms.Label();
            this.dtdhrq = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.dtcgrq = new System.Windows.Forms.DateTimePicker();
            this.txtcgr = new System.Windows.Forms.TextBox();
            this.txtzj = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cmdok = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // txtbz
            // 
            this.txtbz.Location = new System.Drawing.Point(259, 301);
            this.txtbz.MaxLength = 20;
            this.txtbz.Name = "txtbz";
            this.txtbz.Size = new System.Drawing.Size(428, 21);
            this.txtbz.TabIndex = 160;
            // 
            // label7
            // 
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(194, 296);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(38, 21);
            this.label7.TabIndex = 159;
            this.label7.Text = "备注";
            this.label7.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // txtshr
            // 
            this.txtshr.Location = new System.Drawing.Point(85, 301);
            this.txtshr.MaxLength = 20;
            this.txtshr.Name = "txtshr";
            this.txtshr.ReadOnly = true;
            this.txtshr.Size = new System.Drawing.Size(91, 21);
            this.txtshr.TabIndex = 155;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(23, 296);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(46, 21);
            this.label5.TabIndex = 156;
            this.label5.Text = "审核人";
            this.label5.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(377, 16);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(42, 21);
            this.label4.TabIndex = 154;
            this.label4.Text = "采购人";
            this.label4.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // cmdcancel
            // 
            this.cmdcancel.Location = new System.Drawing.Point(608, 362);
            this.cmdcancel.Name = "cmdcancel";
            this.cmdcancel.Size = new System.Drawing.Size(64, 24);
            this.cmdcancel.TabIndex = 34;
            this.cmdcancel.Text = "取 消";
            this.cmdcancel.Click += new System.EventHandler(this.cmdcancel_Click);
            // 
            // txtcgmc
            // 
            this.txtcgmc.Location = new System.Drawing.Point(84, 17);
            this.txtcgmc.MaxLength = 20;
            this.txtcgmc.Name = "txtcgmc";
            this.txtcgmc.Size = new System.Drawing.Size(91, 21);
            this.txtcgmc.TabIndex = 145;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(24, 15);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(56, 21);
            this.label13.TabIndex = 146;
            this.label13.Text = "采购名称";
            this.label13.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // combgys
            // 
            this.combgys.Location = new System.Drawing.Point(259, 19);
            this.combgys.Name = "combgys";
            this.combgys.Size = new System.Drawing.Size(81, 20);
            this.combgys.TabIndex = 144;
            // 
            // label14
            // 
            this.label14.ForeColor = System.Drawing.Color.Black;
            this.label14.Location = new System.Drawing.Point(197, 15);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(56, 21);
            this.label14.TabIndex = 143;
            this.label14.Text = "供应商";
            this.label14.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.combpjlx);
            this.groupBox1.Controls.Add(this.combzffs);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.dataGridView1);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.dtdhrq);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.dtcgrq);
            this.groupBox1.Controls.Add(this.txtcgr);
            this.groupBox1.Controls.Add(this.txtzj);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.txtbz);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.txtshr);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.txtcgmc);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.combgys);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(701, 335);
            this.groupBox1.TabIndex = 35;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "基本信息";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(536, 273);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(56, 20);
            this.label6.TabIndex = 208;
            this.label6.Text = "票据类型";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // combpjlx
            // 
            this.combpjlx.Items.AddRange(new object[] {
            "普通发票",
            "增值发票",
            "收据"});
            this.combpjlx.Location = new System.Drawing.Point(596, 272);
            this.combpjlx.Name = "combpjlx";
            this.combpjlx.Size = new System.Drawing.Size(90, 20);
            this.combpjlx.TabIndex = 209;
            this.combpjlx.Text = "普通发票";
            // 
            // combzffs
            // 
            this.combzffs.Items.AddRange(new object[] {
            "现金",
            "支票",
            "信用卡"});
            this.combzffs.Location = new System.Drawing.Point(407, 271);
            this.combzffs.Name = "combzffs";
            this.combzffs.Size = new System.Drawing.Size(91, 20);
            this.combzffs.TabIndex = 211;
            this.combzffs.Text = "现金";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(344, 269);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(56, 20);
            this.label8.TabIndex = 205;
            this.label8.Text = "支付方式";
            this.label8.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // dataGridView1
            // 
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(12, 47);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.Size = new System.Drawing.Size(675, 213);
            this.dataGridView1.TabIndex = 177;
            this.dataGridView1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(23, 271);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(56, 21);
            this.label3.TabIndex = 176;
            this.label3.Text = "到货日期";
            this.label3.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // dtdhrq
            // 
            this.dtdhrq.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtdhrq.Location = new System.Drawing.Point(85, 271);
            this.dtdhrq.Name = "dtdhrq";
            this.dtdhrq.Size = new System.Drawing.Size(91, 21);
            this.dtdhrq.TabIndex = 175;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(532, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 21);
            this.label2.TabIndex = 174;
            this.label2.Text = "采购日期";
            this.label2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // dtcgrq
            // 
            this.dtcgrq.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtcgrq.Location = new System.Drawing.Point(594, 18);
            this.dtcgrq.Name = "dtcgrq";
            this.dtcgrq.Size = new System.Drawing.Size(91, 21);
            this.dtcgrq.TabIndex = 173;
            // 
            // txtcgr
            // 
            this.txtcgr.Location = new System.Drawing.Point(425, 18);
            this.txtcgr.MaxLength = 20;
            this.txtcgr.Name = "txtcgr";
            this.txtcgr.ReadOnly = true;
            this.txtcgr.Size = new System.Drawing.Size(78, 21);
            this.txtcgr.TabIndex = 172;
            // 
            // txtzj
            // 
            this.txtzj.Location = new System.Drawing.Point(259, 271);
            this.txtzj.MaxLength = 20;
            this.txtzj.Name = "txtzj";
            this.txtzj.Size = new System.Drawing.Size(78, 21);
            this.txtzj.TabIndex = 167;
            this.txtzj.Text = "0";
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(197, 269);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(33, 21);
            this.label10.TabIndex = 168;
            this.label10.Text = "总价";
            this.label10.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // cmdok
            // 
            this.cmdok.Location = new System.Drawing.Point(486, 362);
            this.cmdok.Name = "cmdok";
            this.cmdok.Size = new System.Drawing.Size(64, 24);
            this.cmdok.TabIndex = 33;
            this.cmdok.Text = "确 定";
            this.cmdok.Click += new System.EventHandler(this.cmdok_Click);
            // 
            // FormBuyAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(723, 403);
            this.Controls.Add(this.cmdcancel);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.cmdok);
            this.Name = "FormBuyAdd";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "采购管理添加";
            this.Load += new System.EventHandler(this.FormBuyAdd_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

    }
}
