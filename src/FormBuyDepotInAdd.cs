/*
 * A dialog that records one purchased material as received into a warehouse. The constructor fills
 * the purchase number, material number, quantity and unit price; on load the form shows the
 * current user's name and fills the warehouse list. Clicking the button checks the inputs and
 * inserts a depot-in row. Only if that insert returns "ok" does it set the received flag on the
 * matching purchase-detail row. Only if that update also returns "ok" does it log both statements,
 * reload the owner's grid and close.
 */
#pragma warning disable 1591

namespace SOLROTIA
{
    public class FormBuyDepotInAdd : System.Windows.Forms.Form
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Source of dbc, which the constructor creates and both the load and click handlers use.
        /// </summary>
        private DBFactory dbf = new DBFactory();
		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		/// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.ckbrk = new System.Windows.Forms.CheckBox();
            this.txtysr = new System.Windows.Forms.TextBox();
            this.txtdj = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtsl = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtclbh = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtcgbh = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtmima = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.combckmc = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtbz = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cmdadd = new System.Windows.Forms.Button();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.ckbrk);
            this.groupBox3.Controls.Add(this.txtysr);
            this.groupBox3.Controls.Add(this.txtdj);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.txtsl);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.txtclbh);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.txtcgbh);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.txtmima);
            this.groupBox3.Controls.Add(this.label19);
            this.groupBox3.Controls.Add(this.combckmc);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.txtbz);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.cmdadd);
            this.groupBox3.Location = new System.Drawing.Point(12, 12);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(210, 270);
            this.groupBox3.TabIndex = 21;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "基 本 信 息";
            // 
            // ckbrk
            // 
            this.ckbrk.AutoSize = true;
            this.ckbrk.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ckbrk.Checked = true;
            this.ckbrk.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbrk.Location = new System.Drawing.Point(15, 192);
            this.ckbrk.Name = "ckbrk";
            this.ckbrk.Size = new System.Drawing.Size(78, 16);
            this.ckbrk.TabIndex = 139;
            this.ckbrk.Text = "全部入库 ";
            this.ckbrk.UseVisualStyleBackColor = true;
            // 
            // txtysr
            // 
            this.txtysr.Location = new System.Drawing.Point(78, 135);
            this.txtysr.MaxLength = 14;
            this.txtysr.Name = "txtysr";
            this.txtysr.ReadOnly = true;
            this.txtysr.Size = new System.Drawing.Size(104, 21);
            this.txtysr.TabIndex = 111;
            // 
            // txtdj
            // 
            this.txtdj.Location = new System.Drawing.Point(78, 108);
            this.txtdj.MaxLength = 14;
            this.txtdj.Name = "txtdj";
            this.txtdj.ReadOnly = true;
            this.txtdj.Size = new System.Drawing.Size(104, 21);
            this.txtdj.TabIndex = 137;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(16, 109);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(56, 20);
            this.label5.TabIndex = 138;
            this.label5.Text = "单价";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtsl
            // 
            this.txtsl.Location = new System.Drawing.Point(78, 81);
            this.txtsl.MaxLength = 14;
            this.txtsl.Name = "txtsl";
            this.txtsl.Size = new System.Drawing.Size(104, 21);
            this.txtsl.TabIndex = 135;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(16, 82);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(56, 20);
            this.label4.TabIndex = 136;
            this.label4.Text = "数量";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtclbh
            // 
            this.txtclbh.Location = new System.Drawing.Point(78, 54);
            this.txtclbh.MaxLength = 14;
            this.txtclbh.Name = "txtclbh";
            this.txtclbh.ReadOnly = true;
            this.txtclbh.Size = new System.Drawing.Size(104, 21);
            this.txtclbh.TabIndex = 133;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(16, 55);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(56, 20);
            this.label3.TabIndex = 134;
            this.label3.Text = "材料编号";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtcgbh
            // 
            this.txtcgbh.Location = new System.Drawing.Point(78, 27);
            this.txtcgbh.MaxLength = 14;
            this.txtcgbh.Name = "txtcgbh";
            this.txtcgbh.ReadOnly = true;
            this.txtcgbh.Size = new System.Drawing.Size(104, 21);
            this.txtcgbh.TabIndex = 131;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(16, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 20);
            this.label1.TabIndex = 132;
            this.label1.Text = "采购编号";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtmima
            // 
            this.txtmima.Location = new System.Drawing.Point(78, 239);
            this.txtmima.MaxLength = 14;
            this.txtmima.Name = "txtmima";
            this.txtmima.PasswordChar = '*';
            this.txtmima.Size = new System.Drawing.Size(104, 21);
            this.txtmima.TabIndex = 112;
            this.txtmima.Visible = false;
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(16, 242);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(40, 20);
            this.label19.TabIndex = 130;
            this.label19.Text = "密码";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label19.Visible = false;
            // 
            // combckmc
            // 
            this.combckmc.Location = new System.Drawing.Point(78, 162);
            this.combckmc.Name = "combckmc";
            this.combckmc.Size = new System.Drawing.Size(104, 20);
            this.combckmc.TabIndex = 110;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(16, 135);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(42, 20);
            this.label2.TabIndex = 109;
            this.label2.Text = "验收人";
            this.label2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(14, 160);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(56, 20);
            this.label6.TabIndex = 88;
            this.label6.Text = "仓库名称";
            this.label6.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // txtbz
            // 
            this.txtbz.Location = new System.Drawing.Point(78, 212);
            this.txtbz.MaxLength = 14;
            this.txtbz.Name = "txtbz";
            this.txtbz.Size = new System.Drawing.Size(104, 21);
            this.txtbz.TabIndex = 113;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(16, 213);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(32, 20);
            this.label10.TabIndex = 72;
            this.label10.Text = "备注";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmdadd
            // 
            this.cmdadd.Location = new System.Drawing.Point(78, 243);
            this.cmdadd.Name = "cmdadd";
            this.cmdadd.Size = new System.Drawing.Size(76, 24);
            this.cmdadd.TabIndex = 114;
            this.cmdadd.Text = "采购入库";
            this.cmdadd.Click += new System.EventHandler(this.cmdadd_Click);
            // 
            // FormBuyDepotInAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(238, 291);
            this.Controls.Add(this.groupBox3);
            this.MaximizeBox = false;
            this.Name = "FormBuyDepotInAdd";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "采购入库添加";
            this.Load += new System.EventHandler(this.FormBuyDepotInAdd_Load);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox txtmima;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ComboBox combckmc;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtbz;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button cmdadd;
        private System.Windows.Forms.TextBox txtcgbh;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtsl;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtclbh;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtdj;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtysr;
        private System.Windows.Forms.CheckBox ckbrk;
        private System.Data.DataSet dataset;
        /// <summary>
        /// Holds the distinct warehouse names as table "user", filled in the load handler.
        /// </summary>
        private System.Data.DataSet dataset1;
        private DBConnect dbc;
        private string curgdid;
        /// <summary>
        /// The arguments are copied as text without parsing. Only the quantity box can be edited,
        /// and parsing waits until the button is clicked.
        /// </summary>
        public FormBuyDepotInAdd(string Buyid,string Productid,string sl,string dj)
        {
            InitializeComponent();
            dbc = dbf.CreatConnect();
            dataset = new System.Data.DataSet();
            dataset1 = new System.Data.DataSet();
            txtcgbh.Text = Buyid;
            txtclbh.Text = Productid;
            txtsl.Text = sl;
            txtdj.Text = dj;
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, for example
        /// a'b becomes a''b. A null value becomes an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        private void cmdadd_Click(object sender, System.EventArgs e)
        {
            if (combckmc.Text == "")
            {
                System.Windows.Forms.MessageBox.Show("请首先选择仓库！");
                return;
            }
            decimal slValue;
            // Uses the invariant culture with NumberStyles.Number. So "1,234.5" parses as 1234.5,
            // while "1.234,5" fails and the click stops here.
            if (!decimal.TryParse(txtsl.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out slValue))
            {
                System.Windows.Forms.MessageBox.Show("请输入正确的数量！");
                return;
            }
            decimal djValue;
            if (!decimal.TryParse(txtdj.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out djValue))
            {
                System.Windows.Forms.MessageBox.Show("单价不正确！");
                return;
            }
            decimal cgbhValue;
            decimal clbhValue;
            // Both numbers are parsed as decimals so they can be written into the SQL unquoted.
            // Because || stops at the first failure, the second parse is skipped when the first
            // one fails.
            if (!decimal.TryParse(txtcgbh.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out cgbhValue)
                || !decimal.TryParse(txtclbh.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out clbhValue))
            {
                System.Windows.Forms.MessageBox.Show("采购编号或材料编号不正确！");
                return;
            }
            // Writing the parsed value back out normalizes the text, so " 0012 " becomes "12" in
            // both statements.
            string cgbh = cgbhValue.ToString(System.Globalization.CultureInfo.InvariantCulture);
            string clbh = clbhValue.ToString(System.Globalization.CultureInfo.InvariantCulture);
            string sqltxt;
            sqltxt = "insert into DPSDepotIn (材料编号,数量,单价,原因,采购编号,发生日期,验收人,仓库,备注) values(";
            sqltxt += clbh + ",";
            sqltxt += "" + slValue.ToString(System.Globalization.CultureInfo.InvariantCulture) + ",";
            sqltxt += "" + djValue.ToString(System.Globalization.CultureInfo.InvariantCulture) + ",";
            sqltxt += "'采购入库',";
            sqltxt += "" + cgbh + ",";
            // getdate() runs on the database server, so the date comes from the server clock, not
            // the client's.
            sqltxt += "getdate()" + ",";
            // The acceptor column stores the user id, while the read-only box shows the user name.
            sqltxt += "'" + SqlText(Server.CurUserId) + "'" + ",";
            sqltxt += "'" + SqlText(combckmc.Text) + "'" + ",";
            sqltxt += "'" + SqlText(txtbz.Text) + "'" + ")";
            string sqltxt1;
            // If either call returns anything other than "ok", no message appears and the form
            // stays open.
            if (dbc.InsertBySql(sqltxt) == "ok")
            {
                sqltxt1 = "update DPSBuyDetail set ";
                // A checked box writes 1 and an unchecked box writes 0. Only rows matching both
                // the purchase number and the material number change.
                sqltxt1 += "是否入库=" + (this.ckbrk.Checked ? "1" : "0") + "  where 采购编号=" + cgbh + " and 材料编号=" + clbh + ";";
                if (dbc.UpdateBySql(sqltxt1) == "ok")
                {
                    // The log gets both statements joined together. Owner must be a
                    // FormBuyDepotIn, or the cast on the next line throws.
                    Aqsj.aqsj("采购入库", "入库", sqltxt + sqltxt1);
                    ((FormBuyDepotIn)this.Owner).loaddatagrid();
                    this.Close();
                }
            }
        }

        private void FormBuyDepotInAdd_Load(object sender, System.EventArgs e)
        {
            txtysr.Text = Server.CurUserName;
            // Each distinct warehouse name becomes one item in the combo box, in the order the
            // query returns them.
            dbc.FillDataset("select distinct (仓库名称) from DPSDepotName ", "user", dataset1);
            foreach (System.Data.DataRow DR in dataset1.Tables["user"].Rows)
            {
                combckmc.Items.Add(DR[0].ToString());
            }
        }

        private void combysr_SelectedIndexChanged(object sender, System.EventArgs e)
        {

        }
    }
}
