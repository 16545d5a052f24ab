/*
 * Builds a filtered purchase query for the owning FormBuy window. Load sets a three-month date
 * range and fills the supplier list from DPSSupply. The find button assembles a SELECT over DPSBuy
 * from the chosen filters, stores it in the owner's curselsqlstr, asks the owner to reload its
 * grid, then closes.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace SOLROTIA
{
	/// <summary>
	/// Summary description for FormBuyFind.
	/// </summary>
	public class FormBuyFind : System.Windows.Forms.Form
	{
        private DBFactory dbf = new DBFactory();
		private System.Data.DataSet dataset=new System.Data.DataSet();
		private System.Windows.Forms.Button cmdfind;
		private System.Windows.Forms.ComboBox combjz;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ComboBox combsh;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox combpjlx;
		private System.Windows.Forms.Label label5;
		public System.Windows.Forms.TextBox txtcgbh;
		private System.Windows.Forms.Label label3;
		public System.Windows.Forms.TextBox txtcgmc;
		public System.Windows.Forms.Label label21;
		/// <summary>
		/// Required designer variable.
		/// </summary>
        private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.DateTimePicker dtjdrq2;
		private System.Windows.Forms.DateTimePicker dtjdrq1;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.ComboBox combgys;
		private System.Windows.Forms.Label label14;
		private SOLROTIA.DBConnect dbc;
        public FormBuyFind()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// Created after InitializeComponent so that FormBuyFind_Load can use it.
			dbc=dbf.CreatConnect();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.cmdfind = new System.Windows.Forms.Button();
            this.combjz = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.combsh = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.combpjlx = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtcgbh = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtcgmc = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.dtjdrq2 = new System.Windows.Forms.DateTimePicker();
            this.dtjdrq1 = new System.Windows.Forms.DateTimePicker();
            this.label15 = new System.Windows.Forms.Label();
            this.combgys = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // cmdfind
            // 
            this.cmdfind.Location = new System.Drawing.Point(298, 164);
            this.cmdfind.Name = "cmdfind";
            this.cmdfind.Size = new System.Drawing.Size(91, 27);
            this.cmdfind.TabIndex = 237;
            this.cmdfind.Text = "查 询";
            this.cmdfind.UseVisualStyleBackColor = true;
            this.cmdfind.Click += new System.EventHandler(this.cmdfind_Click);
            // 
            // combjz
            // 
            this.combjz.Items.AddRange(new object[] {
            "已结账",
            "未结账"});
            this.combjz.Location = new System.Drawing.Point(298, 99);
            this.combjz.Name = "combjz";
            this.combjz.Size = new System.Drawing.Size(112, 20);
            this.combjz.TabIndex = 233;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(227, 98);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 20);
            this.label2.TabIndex = 234;
            this.label2.Text = "结账状态";
            this.label2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // combsh
            // 
            this.combsh.Items.AddRange(new object[] {
            "已审核",
            "未审核"});
            this.combsh.Location = new System.Drawing.Point(298, 64);
            this.combsh.Name = "combsh";
            this.combsh.Size = new System.Drawing.Size(112, 20);
            this.combsh.TabIndex = 231;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(227, 63);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 20);
            this.label1.TabIndex = 232;
            this.label1.Text = "审核状态";
            this.label1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // combpjlx
            // 
            this.combpjlx.Items.AddRange(new object[] {
            "普通发票",
            "增值发票",
            "收据"});
            this.combpjlx.Location = new System.Drawing.Point(96, 99);
            this.combpjlx.Name = "combpjlx";
            this.combpjlx.Size = new System.Drawing.Size(112, 20);
            this.combpjlx.TabIndex = 229;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(23, 101);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(56, 20);
            this.label5.TabIndex = 230;
            this.label5.Text = "票据类型";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtcgbh
            // 
            this.txtcgbh.Location = new System.Drawing.Point(96, 62);
            this.txtcgbh.MaxLength = 14;
            this.txtcgbh.Name = "txtcgbh";
            this.txtcgbh.Size = new System.Drawing.Size(112, 21);
            this.txtcgbh.TabIndex = 225;
            // 
            // label3
            // 
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(22, 62);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(56, 20);
            this.label3.TabIndex = 226;
            this.label3.Text = "采购编号";
            this.label3.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // txtcgmc
            // 
            this.txtcgmc.Location = new System.Drawing.Point(298, 27);
            this.txtcgmc.MaxLength = 20;
            this.txtcgmc.Name = "txtcgmc";
            this.txtcgmc.Size = new System.Drawing.Size(112, 21);
            this.txtcgmc.TabIndex = 223;
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(227, 28);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(56, 20);
            this.label21.TabIndex = 224;
            this.label21.Text = "采购名称";
            this.label21.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(75, 178);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(16, 16);
            this.label18.TabIndex = 241;
            this.label18.Text = "到";
            // 
            // dtjdrq2
            // 
            this.dtjdrq2.Location = new System.Drawing.Point(96, 170);
            this.dtjdrq2.Name = "dtjdrq2";
            this.dtjdrq2.Size = new System.Drawing.Size(112, 21);
            this.dtjdrq2.TabIndex = 239;
            this.dtjdrq2.Value = new System.DateTime(2004, 9, 15, 23, 30, 30, 422);
            // 
            // dtjdrq1
            // 
            this.dtjdrq1.Location = new System.Drawing.Point(96, 134);
            this.dtjdrq1.Name = "dtjdrq1";
            this.dtjdrq1.Size = new System.Drawing.Size(112, 21);
            this.dtjdrq1.TabIndex = 238;
            this.dtjdrq1.Value = new System.DateTime(2004, 9, 15, 23, 30, 30, 422);
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(22, 135);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(72, 24);
            this.label15.TabIndex = 240;
            this.label15.Text = "采购日期 从";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // combgys
            // 
            this.combgys.Location = new System.Drawing.Point(96, 28);
            this.combgys.Name = "combgys";
            this.combgys.Size = new System.Drawing.Size(112, 20);
            this.combgys.TabIndex = 243;
            // 
            // label14
            // 
            this.label14.ForeColor = System.Drawing.Color.Black;
            this.label14.Location = new System.Drawing.Point(22, 23);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(47, 21);
            this.label14.TabIndex = 242;
            this.label14.Text = "供应商";
            this.label14.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // FormBuyFind
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(430, 222);
            this.Controls.Add(this.combgys);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.dtjdrq2);
            this.Controls.Add(this.dtjdrq1);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.cmdfind);
            this.Controls.Add(this.combjz);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.combsh);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.combpjlx);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtcgbh);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtcgmc);
            this.Controls.Add(this.label21);
            this.MaximizeBox = false;
            this.Name = "FormBuyFind";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "采购管理查询";
            this.Load += new System.EventHandler(this.FormBuyFind_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

		private void FormBuyFind_Load(object sender, System.EventArgs e)
		{
			dtjdrq1.Value=DateTime.Now.AddMonths(-3);
			dtjdrq2.Value=DateTime.Now;
            // Each row's first column, the supplier name, becomes one combo item.
            dbc.FillDataset("select distinct (供应商名称) from DPSSupply ", "supply", dataset);
            foreach (DataRow dr in dataset.Tables["supply"].Rows)
            {
                combgys.Items.Add(dr[0].ToString());
            }

		}

		private void cmdfind_Click(object sender, System.EventArgs e)
		{
            // DPSUser is joined twice, as u1 and u2, to turn the purchaser and the auditor IDs
            // into names. The text ends in "where", so the date clause must come next.
            string cksql = "select 采购编号,采购名称,供应商,u1.姓名 as 采购人,采购日期,到货日期,总价,支付方式,票据类型,审核,u2.姓名 as 审核人,结账状态,实结金额,实结日期,DPSBuy.备注 from DPSBuy left join DPSUser u1 on 采购人=u1.用户编号 left join DPSUser u2 on 审核人=u2.用户编号 where  ";
			// Keeps rows whose purchase day lies within the picked range, inclusive. For example,
			// with a start of 1 March and a purchase on 5 March, datediff gives -4, so the row
			// passes.
			cksql+=" datediff(day,采购日期,'"+dtjdrq1.Value+"')<=0 and datediff(day,采购日期,'"+dtjdrq2.Value+"')>=0 ";

			// An empty value or "所有" skips the filter. Single quotes are doubled before being
			// embedded.
			if((combgys.Text!="") && (combgys.Text != "所有") )
			{
				cksql+=" and ";
				cksql+="供应商 ='"+combgys.Text.Replace("'", "''")+"' ";
			}
 
			if((txtcgmc.Text!="") && (txtcgmc.Text != "所有"))
			{
				cksql+=" and ";
				cksql+="采购名称 ='"+txtcgmc.Text.Replace("'", "''")+"'";
			}

			if((txtcgbh.Text!="") && (txtcgbh.Text != "所有"))
			{
				cksql+=" and ";
                // Only the purchase number is trimmed before comparing.
                cksql += "  采购编号='" + txtcgbh.Text.Trim().Replace("'", "''") + "'";
			}
			
			if((combpjlx.Text!="") && (combpjlx.Text != "所有"))
			{
				cksql+=" and ";
				cksql+="票据类型 ='"+combpjlx.Text.Replace("'", "''")+"'";
			}

			if ((combjz.Text != "") && (combjz.Text != "所有"))
			{
				cksql+=" and ";
				if(combjz.Text=="已结账")
				{
					cksql+="  结账状态='已结账' ";
				}
				else
				{
					// "未结账" matches any status other than "已结账".
					cksql+="  结账状态<>'已结账' ";
				}
			}

			if ((combsh.Text != "") && (combsh.Text != "所有"))
			{
				cksql+=" and ";
				if(combsh.Text=="已审核")
				{
					cksql += "  审核=1";
				}
				else
				{
					cksql += "  审核=0";
				}
			}
            // Owner must be a FormBuy, or the cast throws.
            cksql += " order by 采购编号 desc ";
            ((FormBuy)Owner).curselsqlstr = cksql;
            ((FormBuy)Owner).loaddatagrid();
			this.Close();
		}
	}
}
