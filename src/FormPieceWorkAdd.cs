/*
 * Adds or edits one piece-work record in the DPSPieceWork table. The parameterless constructor
 * opens the form in add mode. The id constructor loads an existing row, stores the id in Tag and
 * renames the button to 修 改 to switch to edit mode. Load fills the process and department lists,
 * and picking a department refills the operator, machine and process lists for it. The button
 * builds an insert or update statement by joining strings, writes an audit entry through Aqsj, and
 * refreshes the owning FormPieceWork grid.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
namespace SOLROTIA
{
	public class FormPieceWorkAdd : System.Windows.Forms.Form
	{
        /// <summary>
        /// 定义数据库连接
        /// </summary>
        DBConnect dbc;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button cmdadd;
        private System.Windows.Forms.Label label12;
        public System.Windows.Forms.ComboBox combbm;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.ComboBox combjlr;
        public System.Windows.Forms.ComboBox combgx;
        public System.Windows.Forms.TextBox txtsl;
        public System.Windows.Forms.TextBox txtddh;
        public System.Windows.Forms.ComboBox combjq;
        public System.Windows.Forms.ComboBox combczy;
        public System.Windows.Forms.TextBox txtbz;
        public System.Windows.Forms.DateTimePicker dtgzrq;
        public System.Windows.Forms.TextBox txtgdh;
        private System.Windows.Forms.Label label4;
        private DBFactory dbf = new DBFactory();
        /// <summary>
        /// Used by the constructor, Load and the department handler. It is replaced by the DataSet
        /// that ClassDep.ProduceDep or ClassUser.OwnerUser returns, so later FillDataset calls add
        /// their tables to whichever set was assigned last.
        /// </summary>
        DataSet dataset = new DataSet();
        DataSet dataset1 = new DataSet();
        /// <summary>
        /// When empty, a successful add casts Owner to FormPieceWork and reloads its grid; any
        /// other value skips that refresh.
        /// </summary>
        public String formstr = "";
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		public FormPieceWorkAdd()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
            dbc = dbf.CreatConnect();
		}
        /// <summary>
        /// Edit mode: Tag holds the record id, which Load reads to keep the stored date and
        /// cmdadd_Click uses in the update's where clause.
        /// </summary>
        public FormPieceWorkAdd(string id)
        {

            InitializeComponent();
            dbc = dbf.CreatConnect();
            cmdadd.Text = "修 改";
            this.Tag = id;
            dbc.FillDataset("select * from DPSPieceWork   where  编号=" + Tag.ToString(), "PieceWork", dataset);
            if (dataset.Tables["PieceWork"].Rows.Count > 0)
            {
                txtddh.Text = dataset.Tables["PieceWork"].Rows[0]["订单号"].ToString();
                txtgdh.Text = dataset.Tables["PieceWork"].Rows[0]["工单号"].ToString();
                combgx.Text = dataset.Tables["PieceWork"].Rows[0]["工序"].ToString();
                // Kept in Tag so Load can reselect the process after filling the items, because a
                // DropDownList combo only shows text that matches an item.
                combgx.Tag = dataset.Tables["PieceWork"].Rows[0]["工序"].ToString();
                txtsl.Text = dataset.Tables["PieceWork"].Rows[0]["数量"].ToString();
                combjq.Text = dataset.Tables["PieceWork"].Rows[0]["机器"].ToString();
                combczy.Text = ClassUser.UserName(dataset.Tables["PieceWork"].Rows[0]["操作员"].ToString());
                // The combo shows the operator's name while Tag keeps the stored operator value.
                combczy.Tag = dataset.Tables["PieceWork"].Rows[0]["操作员"].ToString();
                dtgzrq.Value = DateTime.Parse(dataset.Tables["PieceWork"].Rows[0]["工作日期"].ToString());
                combjlr.Text = ClassUser.UserName(dataset.Tables["PieceWork"].Rows[0]["记录人"].ToString());

                txtbz.Text = dataset.Tables["PieceWork"].Rows[0]["备注"].ToString();
                // Setting this text raises combbm_TextChanged, which rebuilds the operator,
                // machine and process lists for that department.
                combbm.Text = ClassDep.DepName(dataset.Tables["PieceWork"].Rows[0]["部门"].ToString());
            }
            else
            {
                MessageBox.Show("没有这个支出的信息！");
                // No row for this id: the form closes itself as soon as it loads.
                this.Load += delegate { this.Close(); };
            }
        }

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.txtgdh = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.combbm = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.combjlr = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.combgx = new System.Windows.Forms.ComboBox();
            this.txtsl = new System.Windows.Forms.TextBox();
            this.txtddh = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.combjq = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.combczy = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtbz = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.cmdadd = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.dtgzrq = new System.Windows.Forms.DateTimePicker();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.txtgdh);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.combbm);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.combjlr);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.combgx);
            this.groupBox3.Controls.Add(this.txtsl);
            this.groupBox3.Controls.Add(this.txtddh);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.combjq);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.combczy);
            this.groupBox3.Controls.Add(this.label19);
            this.groupBox3.Controls.Add(this.txtbz);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.cmdadd);
            this.groupBox3.Controls.Add(this.label12);
            this.groupBox3.Controls.Add(this.dtgzrq);
            this.groupBox3.Location = new System.Drawing.Point(12, 12);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(723, 178);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "基 本 信 息";
            // 
            // txtgdh
            // 
            this.txtgdh.Location = new System.Drawing.Point(592, 25);
            this.txtgdh.MaxLength = 14;
            this.txtgdh.Name = "txtgdh";
            this.txtgdh.Size = new System.Drawing.Size(97, 21);
            this.txtgdh.TabIndex = 114;
            this.txtgdh.Text = "0";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(530, 25);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(43, 20);
            this.label4.TabIndex = 115;
            this.label4.Text = "工单号";
            this.label4.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // combbm
            // 
            this.combbm.Location = new System.Drawing.Point(80, 27);
            this.combbm.Name = "combbm";
            this.combbm.Size = new System.Drawing.Size(93, 20);
            this.combbm.TabIndex = 1;
            this.combbm.SelectedIndexChanged += new System.EventHandler(this.combbm_SelectedIndexChanged);
            this.combbm.Enter += new System.EventHandler(this.combbm_Enter);
            this.combbm.TextChanged += new System.EventHandler(this.combbm_TextChanged);
            this.combbm.Click += new System.EventHandler(this.combbm_Click);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(14, 27);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(40, 20);
            this.label3.TabIndex = 113;
            this.label3.Text = "部门";
            this.label3.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // combjlr
            // 
            this.combjlr.Enabled = false;
            this.combjlr.Location = new System.Drawing.Point(392, 139);
            this.combjlr.Name = "combjlr";
            this.combjlr.Size = new System.Drawing.Size(104, 20);
            this.combjlr.TabIndex = 8;
            this.combjlr.Visible = false;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(320, 135);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(56, 20);
            this.label8.TabIndex = 95;
            this.label8.Text = "记录人";
            this.label8.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.label8.Visible = false;
            // 
            // combgx
            // 
            this.combgx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combgx.Location = new System.Drawing.Point(80, 59);
            this.combgx.Name = "combgx";
            this.combgx.Size = new System.Drawing.Size(97, 20);
            this.combgx.TabIndex = 4;
            // 
            // txtsl
            // 
            this.txtsl.Location = new System.Drawing.Point(260, 60);
            this.txtsl.MaxLength = 14;
            this.txtsl.Name = "txtsl";
            this.txtsl.Size = new System.Drawing.Size(88, 21);
            this.txtsl.TabIndex = 5;
            this.txtsl.Text = "0";
            // 
            // txtddh
            // 
            this.txtddh.Location = new System.Drawing.Point(428, 26);
            this.txtddh.MaxLength = 14;
            this.txtddh.Name = "txtddh";
            this.txtddh.Size = new System.Drawing.Size(89, 21);
            this.txtddh.TabIndex = 3;
            this.txtddh.Text = "0";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(362, 26);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(56, 20);
            this.label5.TabIndex = 87;
            this.label5.Text = "订单号";
            this.label5.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // combjq
            // 
            this.combjq.Location = new System.Drawing.Point(260, 27);
            this.combjq.Name = "combjq";
            this.combjq.Size = new System.Drawing.Size(89, 20);
            this.combjq.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(188, 27);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 20);
            this.label2.TabIndex = 82;
            this.label2.Text = "机器";
            this.label2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(530, 60);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 20);
            this.label1.TabIndex = 78;
            this.label1.Text = "工作日期";
            this.label1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // combczy
            // 
            this.combczy.Location = new System.Drawing.Point(428, 60);
            this.combczy.Name = "combczy";
            this.combczy.Size = new System.Drawing.Size(89, 20);
            this.combczy.TabIndex = 6;
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(363, 60);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(56, 20);
            this.label19.TabIndex = 76;
            this.label19.Text = "操作员";
            this.label19.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // txtbz
            // 
            this.txtbz.Location = new System.Drawing.Point(80, 95);
            this.txtbz.MaxLength = 14;
            this.txtbz.Name = "txtbz";
            this.txtbz.Size = new System.Drawing.Size(616, 21);
            this.txtbz.TabIndex = 9;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(18, 96);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(56, 20);
            this.label10.TabIndex = 72;
            this.label10.Text = "备  注";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(8, 59);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(64, 20);
            this.label9.TabIndex = 70;
            this.label9.Text = "工序名称";
            this.label9.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // cmdadd
            // 
            this.cmdadd.Location = new System.Drawing.Point(577, 135);
            this.cmdadd.Name = "cmdadd";
            this.cmdadd.Size = new System.Drawing.Size(96, 24);
            this.cmdadd.TabIndex = 14;
            this.cmdadd.Text = "添 加";
            this.cmdadd.Click += new System.EventHandler(this.cmdadd_Click);
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(188, 59);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(64, 20);
            this.label12.TabIndex = 39;
            this.label12.Text = "数  量";
            this.label12.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // dtgzrq
            // 
            this.dtgzrq.Location = new System.Drawing.Point(592, 59);
            this.dtgzrq.Name = "dtgzrq";
            this.dtgzrq.Size = new System.Drawing.Size(97, 21);
            this.dtgzrq.TabIndex = 7;
            this.dtgzrq.Value = new System.DateTime(2004, 9, 15, 23, 30, 30, 422);
            // 
            // FormPieceWorkAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(752, 207);
            this.Controls.Add(this.groupBox3);
            this.MaximizeBox = false;
            this.Name = "FormPieceWorkAdd";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "生产计件添加";
            this.Load += new System.EventHandler(this.FormPieceWorkAdd_Load);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
		}

		private void FormPieceWorkAdd_Load(object sender, System.EventArgs e)
        {

            // A null Tag means add mode, so only new records default the work date to now; edit
            // mode keeps the loaded date.
            if (this.Tag == null)
            {
                this.dtgzrq.Value = System.DateTime.Now;
            }

            // The recorder combo is hidden and disabled, and the SQL writes Server.CurUserId
            // directly.
            this.combjlr.Text = Server.CurUserId;
            // Starts with every distinct process name in DPSPieceRate, before any department
            // filter.
            dbc.FillDataset("select distinct (工序名称) from DPSPieceRate ", "ck", dataset);
            foreach (System.Data.DataRow dr in dataset.Tables["ck"].Rows)
            {
                combgx.Items.Add(dr[0].ToString());
            }
            // Reselects the process loaded in edit mode now that the items exist.
            if (combgx.Tag != null)
            {
                combgx.Text = combgx.Tag.ToString();
            }
            dataset = ClassDep.ProduceDep();
            foreach (DataRow dr in dataset.Tables["Dep"].Rows)
            {
                this.combbm.Items.Add(dr["部门名称"].ToString());
            }
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted SQL literal, for example a'b
        /// becomes a''b. Null becomes an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Parses with the current culture and prints with the invariant culture, so en-US
        /// "1,234.5" becomes 1234.5. Empty or unparseable text yields the unquoted literal NULL.
        /// </summary>
        private static string SqlNumber(string value)
        {
            decimal number;
            if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.CurrentCulture, out number))
            {
                return number.ToString(CultureInfo.InvariantCulture);
            }
            return "NULL";
        }

        private void cmdadd_Click(object sender, System.EventArgs e)
        {
            // The button caption alone decides between insert and update.
            if (this.cmdadd.Text == "添 加")
            {
                string sql = "insert into DPSPieceWork(订单号,工单号,工序,计件单价,数量,部门,机器,操作员,工作日期,记录人,审核,审核人,备注) values(";
                sql += SqlNumber(txtddh.Text) + "," + SqlNumber(txtgdh.Text) + ",";
                // The piece rate comes from the process name and the department number from the
                // department name, and both are inserted unquoted.
                sql += "'" + SqlText(combgx.Text) + "'," + ClassWorkPiece.PieceRate(combgx.Text) + "," + SqlNumber(txtsl.Text) + "," + ClassDep.DepNo(combbm.Text) + ",";
                sql = sql + "'" + SqlText(combjq.Text) + "'," + "'" + SqlText(ClassUser.UserId(combczy.Text)) + "',";
                // The date is embedded through DateTime's default text form, which follows the
                // current culture.
                sql = sql + "'" + dtgzrq.Value + "'," + "'" + SqlText(Server.CurUserId) + "',";
                // The 審核 column is written as false when DataType is 0 and as 0 otherwise, with an
                // empty reviewer.
                if (Server.DataType == 0) { sql += "false,'',"; } else { sql += "0,'',"; }
                sql += "'" + SqlText(txtbz.Text) + "')";
                // Only an "ok" result triggers the audit entry and refresh. The form stays open so
                // more records can be added.
                if (dbc.InsertBySql(sql) == "ok")
                {
                    Aqsj.aqsj("计件管理", "添加", sql);
                    if (formstr == "") { ((FormPieceWork)this.Owner).loaddatagrid(); }
                    MessageBox.Show("添加完成，请继续添加其他计件信息");
                }
            }
            else
            {
                // Rewrites every column except 审核 and 审核人 for the row whose 编号 equals Tag.
                string com = "update DPSPieceWork set ";
                com = com + "订单号=" + SqlNumber(txtddh.Text) + ",";
                com = com + "工单号=" + SqlNumber(txtgdh.Text) + ",";
                com = com + "工序='" + SqlText(combgx.Text) + "',";
                com = com + "计件单价=" + ClassWorkPiece.PieceRate(combgx.Text) + ",";
                com = com + "数量=" + SqlNumber(txtsl.Text) + ",";
                com = com + "部门=" + ClassDep.DepNo(combbm.Text) + ",";
                com = com + "机器='" + SqlText(combjq.Text) + "',";
                com = com + "操作员='" + SqlText(ClassUser.UserId(combczy.Text)) + "',";
                com = com + "工作日期='" + dtgzrq.Value + "',";
                com = com + "记录人='" + SqlText(Server.CurUserId) + "',";
                com = com + "备注='" + SqlText(txtbz.Text) + "' where 编号=" + this.Tag.ToString();
                // On success it logs, reloads the owner's grid and closes. This path always casts
                // Owner to FormPieceWork, whatever formstr holds.
                if (dbc.UpdateBySql(com) == "ok")
                {
                    Aqsj.aqsj("计件管理", "修改", com);
                    ((FormPieceWork)this.Owner).loaddatagrid(); this.Close();
                }
            }
        }

        private void combbm_Enter(object sender, System.EventArgs e)
        {

        }

        private void combbm_Click(object sender, System.EventArgs e)
        {

        }

        private void combbm_TextChanged(object sender, System.EventArgs e)
        {
            // Tag receives the department number that the lookups below filter on.
            combbm.Tag = ClassDep.DepNo(combbm.Text);
            if (combbm.Tag != null)
            {
                // Each list is cleared before refilling so switching departments does not pile up
                // entries.
                combczy.Items.Clear();
                dataset = ClassUser.OwnerUser(combbm.Tag.ToString());
                foreach (DataRow dr in dataset.Tables["User"].Rows)
                {
                    // Operators are listed from column 1 of the user rows, while machines and
                    // processes use column 0.
                    combczy.Items.Add(dr[1].ToString());
                }
                combjq.Items.Clear();
                dbc.FillDataset("Select * from DPSMachine where 部门=" + combbm.Tag.ToString(), "machine", dataset);
                foreach (DataRow dr1 in dataset.Tables["machine"].Rows)
                {
                    combjq.Items.Add(dr1[0].ToString());
                }
                combgx.Items.Clear();
                dbc.FillDataset("Select * from DPSPieceRate where 部门=" + combbm.Tag.ToString(), "piece", dataset);
                foreach (DataRow dr in dataset.Tables["piece"].Rows)
                {
                    combgx.Items.Add(dr[0].ToString());
                }
            }
        }

        private void combbm_SelectedIndexChanged(object sender, System.EventArgs e)
        {

        }
		#endregion
	}
}
