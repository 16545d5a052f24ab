/*
 * Shows a dialog for adding or editing one stock-in record in DPSDepotIn. The parameterless
 * constructor opens it empty for adding. The id constructor loads the existing row, joined with
 * DPSStuff, and changes the OK button's caption. cmdok_Click later reads that caption to choose
 * between an update and an insert. The chosen material's id is kept in cmdStuff.Tag. After a
 * successful save the form logs the SQL through Aqsj.aqsj, refreshes the owning FormDepotIn
 * through loaddatagrid and closes, so the owner must be a FormDepotIn.
 */
using System;

namespace SOLROTIA
{
	
	
	
	public class FormDepotInAdd : System.Windows.Forms.Form
	{
		private DBFactory dbf = new DBFactory();
		private DBConnect dbc;
		private System.Data.DataSet dataset = new System.Data.DataSet();
		/// <summary>
		/// Holds the distinct warehouse names read in FormDepotInAdd_Load, in table "user"; dataset
		/// holds the record being edited, in table "DepotIn".
		/// </summary>
		private System.Data.DataSet dataset1 = new System.Data.DataSet();
		
		private System.ComponentModel.IContainer components = null;
		public System.Windows.Forms.ComboBox combgg;
		public System.Windows.Forms.ComboBox combzl;
		public System.Windows.Forms.ComboBox combdw;
		private System.Windows.Forms.Label label6;
		public System.Windows.Forms.TextBox txtpp;
		private System.Windows.Forms.Button cmdok;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label11;
		public System.Windows.Forms.Button cmdStuff;
		private System.Windows.Forms.TextBox txtdj;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Button cmdcancel;
		private System.Windows.Forms.TextBox txtsl;
		private System.Windows.Forms.Label label13;
		public System.Windows.Forms.TextBox txtclmc;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.TextBox txtbz;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.ComboBox combckmc;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox combyy;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.ComboBox combysr;
		
		
		public FormDepotInAdd()
		{
			
			InitializeComponent();
			dbc=dbf.CreatConnect();
		}

        /// <summary>
        /// Edit-mode constructor: the id is kept in this.Tag and reused as the where value of the
        /// update in cmdok_Click.
        /// </summary>
        public FormDepotInAdd(string id)
        {

            InitializeComponent();
            dbc = dbf.CreatConnect();
            // The caption doubles as the mode flag: cmdok_Click compares against this exact
            // string, spaces included, so the two must stay identical.
            this.cmdok.Text = "修 改";
            this.Tag = id;//保存修改id

            dbc.FillDataset("select DPSDepotIn.*,材料名称,规格,重量,品牌,单位 from DPSDepotIn left join DPSStuff on DPSDepotIn.材料编号=DPSStuff.材料编号  where  入库编号=" + this.Tag.ToString(), "DepotIn", this.dataset);//查询当前入库信息
            if (this.dataset.Tables["DepotIn"].Rows.Count > 0)
            {
                this.cmdStuff.Tag = this.dataset.Tables["DepotIn"].Rows[0]["材料编号"].ToString();//记录材料编号
                this.txtclmc.Text = this.dataset.Tables["DepotIn"].Rows[0]["材料名称"].ToString();//材料名称
                this.combgg.Text = this.dataset.Tables["DepotIn"].Rows[0]["规格"].ToString();//材料规格
                this.combzl.Text = this.dataset.Tables["DepotIn"].Rows[0]["重量"].ToString();//材料重量
                this.txtpp.Text = this.dataset.Tables["DepotIn"].Rows[0]["品牌"].ToString();//材料品牌
                this.combdw.Text = this.dataset.Tables["DepotIn"].Rows[0]["单位"].ToString();//材料单位
                this.txtsl.Text = this.dataset.Tables["DepotIn"].Rows[0]["数量"].ToString();//材料数量
                this.txtdj.Text = this.dataset.Tables["DepotIn"].Rows[0]["单价"].ToString();//材料单价
                this.combyy.Text = this.dataset.Tables["DepotIn"].Rows[0]["原因"].ToString();//材料原因
                this.combckmc.Text = this.dataset.Tables["DepotIn"].Rows[0]["仓库"].ToString();//仓库名称
                // The row stores the acceptor as a user id, so it is turned into a display name
                // here.
                this.combysr.Text = ClassUser.UserName(this.dataset.Tables["DepotIn"].Rows[0]["验收人"].ToString());//验收人
                this.txtbz.Text = this.dataset.Tables["DepotIn"].Rows[0]["备注"].ToString();//备注
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("没有这个入库的信息！");
                this.Close();
                return;
            }
        }

		
		
		/// <summary>
		/// Opens the material picker modally, owned by this form. Nothing is read back here;
		/// cmdok_Click relies on cmdStuff.Tag holding the selected material id.
		/// </summary>
		private void cmdStuff_Click(object sender, System.EventArgs e)
		{ 
			FormStuff fmstuf=new FormStuff("FormDepotInAdd");
			fmstuf.Owner=this;
			fmstuf.ShowDialog();

		}

		/// <summary>
		/// Load runs when the form is shown, after either constructor. So even in edit mode the
		/// acceptor box ends up showing the current user's name instead of the loaded one.
		/// </summary>
		private void FormDepotInAdd_Load(object sender, System.EventArgs e)
		{
			dbc.FillDataset("select distinct (仓库名称) from DPSDepotName ", "user", this.dataset1);
			foreach (System.Data.DataRow dr in dataset1.Tables["user"].Rows)
			{
				combckmc.Items.Add(dr[0].ToString());
			}
			this.combysr.Text=Server.CurUserName;
			
        }

        /// <summary>
        /// Doubles single quotes so text fits inside a '...' SQL literal: O'Neil becomes O''Neil;
        /// null becomes an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Uses invariant culture with NumberStyles.Float: "12.5", "-3" and "1e3" pass, while
        /// "1,000" and "" fail.
        /// </summary>
        private static bool IsNumber(string value)
        {
            double number;
            return double.TryParse(value, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out number);
        }

        private void cmdok_Click(object sender, EventArgs e)
        {
            string SQL, SQLDepotIn;
            // Both modes validate quantity and unit price first, since these two values are
            // written into the SQL unquoted as numbers.
            if (!IsNumber(this.txtsl.Text) || !IsNumber(this.txtdj.Text))
            {
                System.Windows.Forms.MessageBox.Show("数量和单价必须是数字！");
                return;
            }
            if (this.cmdok.Text == "修 改")
            {
                SQL = "update DPSDepotIn set ";
                // The material id is written unquoted, as a number.
                SQL = SQL + "材料编号=" + this.cmdStuff.Tag.ToString() + ",";
                SQL = SQL + "数量=" + this.txtsl.Text + ",";
                SQL = SQL + "单价=" + this.txtdj.Text + ",";
                SQL = SQL + "原因='" + SqlText(this.combyy.Text) + "',";
                // Whichever mode is used, the acceptor saved is the currently logged-in user's id,
                // not the text shown in combysr.
                SQL = SQL + "验收人='" + SqlText(Server.CurUserId) + "',";//验收人编号
                SQL = SQL + "仓库='" + SqlText(this.combckmc.Text) + "',";//仓库名称
                SQL = SQL + "备注='" + SqlText(this.txtbz.Text) + "' where 入库编号=" + this.Tag.ToString();

                // Only the result "ok" counts as success; any other result leaves the form open
                // with its input intact.
                if (dbc.UpdateBySql(SQL) == "ok")
                {
                    // The audit entry records the module, the action and the full SQL statement
                    // that was run.
                    Aqsj.aqsj("入库管理", "修改", SQL);
                    ((FormDepotIn)this.Owner).loaddatagrid();
                    this.Close();
                }
            }
            else
            {
                // Only the insert path checks that a material was chosen; in edit mode the Tag was
                // set from the loaded row.
                if (this.cmdStuff.Tag == null)
                {
                    System.Windows.Forms.MessageBox.Show("请先选择材料！");
                    return;
                }
                SQLDepotIn = "insert into DPSDepotIn (材料编号,数量,单价,原因,采购编号,发生日期,验收人,仓库,备注) values(";
                SQLDepotIn = SQLDepotIn + this.cmdStuff.Tag.ToString() + ",";
                SQLDepotIn = SQLDepotIn + this.txtsl.Text + ",";
                SQLDepotIn = SQLDepotIn + this.txtdj.Text + ",";
                SQLDepotIn = SQLDepotIn + "'" + SqlText(this.combyy.Text) + "',";
                // The purchase number is fixed at 0, and the occurrence date comes from the
                // database's getdate().
                SQLDepotIn = SQLDepotIn + "0,";
                SQLDepotIn = SQLDepotIn + "getdate()" + ",";
                SQLDepotIn = SQLDepotIn + "'" + SqlText(Server.CurUserId) + "',";
                SQLDepotIn = SQLDepotIn + "'" + SqlText(this.combckmc.Text) + "',";
                SQLDepotIn = SQLDepotIn + "'" + SqlText(this.txtbz.Text) + "')";
                if (dbc.InsertBySql(SQLDepotIn) == "ok")
                {
                    Aqsj.aqsj("入库管理", "添加", SQLDepotIn);
                    ((FormDepotIn)this.Owner).loaddatagrid();
                    this.Close();
                }
            }
        }

		private void cmdcancel_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void label3_Click(object sender, System.EventArgs e)
		{
		
		}


		#region Windows 窗体设计器生成的代码

		/// <summary>
		/// Disposes the designer component container when disposing is true, then lets the base
		/// form release its controls.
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
		#endregion

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.combgg = new System.Windows.Forms.ComboBox();
            this.combzl = new System.Windows.Forms.ComboBox();
            this.combdw = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtpp = new System.Windows.Forms.TextBox();
            this.cmdok = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.cmdStuff = new System.Windows.Forms.Button();
            this.txtdj = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.cmdcancel = new System.Windows.Forms.Button();
            this.txtsl = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtclmc = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.combysr = new System.Windows.Forms.ComboBox();
            this.combyy = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.combckmc = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtbz = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // combgg
            // 
            this.combgg.Enabled = false;
            this.combgg.Location = new System.Drawing.Point(235, 20);
            this.combgg.Name = "combgg";
            this.combgg.Size = new System.Drawing.Size(78, 20);
            this.combgg.TabIndex = 3;
            // 
            // combzl
            // 
            this.combzl.Enabled = false;
            this.combzl.Location = new System.Drawing.Point(373, 20);
            this.combzl.Name = "combzl";
            this.combzl.Size = new System.Drawing.Size(78, 20);
            this.combzl.TabIndex = 4;
            // 
            // combdw
            // 
            this.combdw.Enabled = false;
            this.combdw.Location = new System.Drawing.Point(74, 47);
            this.combdw.Name = "combdw";
            this.combdw.Size = new System.Drawing.Size(91, 20);
            this.combdw.TabIndex = 6;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(9, 45);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(40, 21);
            this.label6.TabIndex = 185;
            this.label6.Text = "单位";
            this.label6.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // txtpp
            // 
            this.txtpp.Enabled = false;
            this.txtpp.Location = new System.Drawing.Point(519, 22);
            this.txtpp.MaxLength = 20;
            this.txtpp.Name = "txtpp";
            this.txtpp.Size = new System.Drawing.Size(91, 21);
            this.txtpp.TabIndex = 5;
            // 
            // cmdok
            // 
            this.cmdok.Location = new System.Drawing.Point(399, 127);
            this.cmdok.Name = "cmdok";
            this.cmdok.Size = new System.Drawing.Size(64, 24);
            this.cmdok.TabIndex = 13;
            this.cmdok.Text = "确 定";
            this.cmdok.Click += new System.EventHandler(this.cmdok_Click);
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(456, 20);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(40, 21);
            this.label8.TabIndex = 184;
            this.label8.Text = "品牌";
            this.label8.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(314, 18);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(40, 21);
            this.label9.TabIndex = 182;
            this.label9.Text = "重量";
            this.label9.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(174, 15);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(40, 21);
            this.label11.TabIndex = 181;
            this.label11.Text = "规格";
            this.label11.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // cmdStuff
            // 
            this.cmdStuff.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdStuff.Location = new System.Drawing.Point(11, 20);
            this.cmdStuff.Name = "cmdStuff";
            this.cmdStuff.Size = new System.Drawing.Size(57, 23);
            this.cmdStuff.TabIndex = 1;
            this.cmdStuff.Text = "选材料";
            this.cmdStuff.UseVisualStyleBackColor = true;
            this.cmdStuff.Click += new System.EventHandler(this.cmdStuff_Click);
            // 
            // txtdj
            // 
            this.txtdj.Location = new System.Drawing.Point(373, 47);
            this.txtdj.MaxLength = 20;
            this.txtdj.Name = "txtdj";
            this.txtdj.Size = new System.Drawing.Size(78, 21);
            this.txtdj.TabIndex = 8;
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(314, 45);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(38, 21);
            this.label15.TabIndex = 191;
            this.label15.Text = "单价";
            this.label15.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // cmdcancel
            // 
            this.cmdcancel.Location = new System.Drawing.Point(517, 127);
            this.cmdcancel.Name = "cmdcancel";
            this.cmdcancel.Size = new System.Drawing.Size(64, 24);
            this.cmdcancel.TabIndex = 14;
            this.cmdcancel.Text = "取 消";
            this.cmdcancel.Click += new System.EventHandler(this.cmdcancel_Click);
            // 
            // txtsl
            // 
            this.txtsl.Location = new System.Drawing.Point(235, 46);
            this.txtsl.MaxLength = 20;
            this.txtsl.Name = "txtsl";
            this.txtsl.Size = new System.Drawing.Size(78, 21);
            this.txtsl.TabIndex = 7;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(174, 44);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(40, 21);
            this.label13.TabIndex = 189;
            this.label13.Text = "数量";
            this.label13.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // txtclmc
            // 
            this.txtclmc.Enabled = false;
            this.txtclmc.Location = new System.Drawing.Point(74, 20);
            this.txtclmc.MaxLength = 20;
            this.txtclmc.Name = "txtclmc";
            this.txtclmc.Size = new System.Drawing.Size(91, 21);
            this.txtclmc.TabIndex = 2;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.combysr);
            this.groupBox1.Controls.Add(this.combyy);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.combckmc);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.cmdStuff);
            this.groupBox1.Controls.Add(this.txtdj);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.txtsl);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.combgg);
            this.groupBox1.Controls.Add(this.combzl);
            this.groupBox1.Controls.Add(this.combdw);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.txtpp);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.txtclmc);
            this.groupBox1.Controls.Add(this.txtbz);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(625, 109);
            this.groupBox1.TabIndex = 41;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "基本信息";
            // 
            // combysr
            // 
            this.combysr.Enabled = false;
            this.combysr.Location = new System.Drawing.Point(74, 75);
            this.combysr.Name = "combysr";
            this.combysr.Size = new System.Drawing.Size(91, 20);
            this.combysr.TabIndex = 203;
            // 
            // combyy
            // 
            this.combyy.Items.AddRange(new object[] {
            "盘存入库",
            "盘赢入库",
            "归还入库",
            "退还入库",
            "采购入库",
            "调拨入库"});
            this.combyy.Location = new System.Drawing.Point(519, 50);
            this.combyy.Name = "combyy";
            this.combyy.Size = new System.Drawing.Size(91, 20);
            this.combyy.TabIndex = 9;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(459, 47);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(36, 20);
            this.label3.TabIndex = 202;
            this.label3.Text = "原因";
            this.label3.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.label3.Click += new System.EventHandler(this.label3_Click);
            // 
            // combckmc
            // 
            this.combckmc.Location = new System.Drawing.Point(235, 75);
            this.combckmc.Name = "combckmc";
            this.combckmc.Size = new System.Drawing.Size(78, 20);
            this.combckmc.TabIndex = 11;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 73);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(42, 20);
            this.label2.TabIndex = 197;
            this.label2.Text = "验收人";
            this.label2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(175, 72);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 20);
            this.label1.TabIndex = 196;
            this.label1.Text = "仓库名称";
            this.label1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // txtbz
            // 
            this.txtbz.Location = new System.Drawing.Point(373, 74);
            this.txtbz.MaxLength = 20;
            this.txtbz.Name = "txtbz";
            this.txtbz.Size = new System.Drawing.Size(237, 21);
            this.txtbz.TabIndex = 12;
            // 
            // label7
            // 
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(313, 70);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(38, 21);
            this.label7.TabIndex = 159;
            this.label7.Text = "备注";
            this.label7.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // FormDepotInAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(649, 164);
            this.Controls.Add(this.cmdok);
            this.Controls.Add(this.cmdcancel);
            this.Controls.Add(this.groupBox1);
            this.MaximizeBox = false;
            this.Name = "FormDepotInAdd";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "入库管理添加";
            this.Load += new System.EventHandler(this.FormDepotInAdd_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
