/*
 * Records a payment against one sales order. On load, the amount box gets the order's unpaid
 * amount and the cash box the same value, and editing either box recomputes the change. Saving
 * checks the customer's balance for account payments, then calls the static Pay, logs the SQL and
 * refreshes whichever owner form formstr names. Print shows the order's latest payment as a
 * report.
 */
#region 命名空间
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
#endregion

namespace SOLROTIA
{
	/// <summary>
	/// <para>文件名: FormSalePayAdd.cs</para>
	/// <para>功能描述: 销售订单收款添加</para>
	/// </summary>
	public class FormSalePayAdd : System.Windows.Forms.Form
	{
		private  DBFactory dbf=new DBFactory();
		private  DBConnect dbc;
		private string curgdid;
		/// <summary>
		/// Caller name that decides which owner type Owner is cast to and refreshed after saving.
		/// </summary>
		private string formstr;
		private System.Windows.Forms.TextBox txtsjje;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.ComboBox combfkfs;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.CheckBox ckbyjq;
		private System.Windows.Forms.TextBox txtsksm;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox txtskr;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Button cmdbc;
		private System.Windows.Forms.Button buttonprint;
		private System.Windows.Forms.TextBox txtshouxian;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox txtzhaoling;
		private System.Windows.Forms.Label label5;
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.Container components = null;

		
		public  FormSalePayAdd(string orderid, string formstr)
		{
			InitializeComponent();
			curgdid=orderid;
			this.formstr = formstr;
			Grant();
		
		}
	    #region 设置当前窗体权限
	    private void Grant()
	    {
	        cmdbc.Enabled =ClassGrant.销售订单收款添加;
	        txtsjje.Enabled =ClassGrant.销售订单收款添加;
	        combfkfs.Enabled =ClassGrant.销售订单收款添加;
	        ckbyjq.Enabled =ClassGrant.销售订单收款添加;
	        txtsksm.Enabled =ClassGrant.销售订单收款添加;
	    }
	    #endregion
		private void FormSalePayAdd_Load(object sender, System.EventArgs e)
		{        
            // The connection is created here, not in the constructor, so the save and print
            // handlers rely on Load having run.
            dbc=dbf.CreatConnect();
            txtskr.Text =Server.CurUserName ;		
            txtsjje.Text =ClassSale.SaleUnPayNum(curgdid).ToString();
			// Setting the amount first recomputes the change against the old cash value; this
			// second assignment brings the change back to 0.00.
			txtshouxian.Text=txtsjje.Text;
		}
		
	
		#region 固定代码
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
            this.txtsjje = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.combfkfs = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.ckbyjq = new System.Windows.Forms.CheckBox();
            this.txtsksm = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtskr = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmdbc = new System.Windows.Forms.Button();
            this.buttonprint = new System.Windows.Forms.Button();
            this.txtshouxian = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtzhaoling = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // txtsjje
            // 
            this.txtsjje.Location = new System.Drawing.Point(84, 23);
            this.txtsjje.MaxLength = 20;
            this.txtsjje.Name = "txtsjje";
            this.txtsjje.Size = new System.Drawing.Size(94, 21);
            this.txtsjje.TabIndex = 1;
            this.txtsjje.Text = "0";
            this.txtsjje.TextChanged += new System.EventHandler(this.txtsjje_TextChanged);
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(22, 19);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(56, 20);
            this.label20.TabIndex = 210;
            this.label20.Text = "实结金额";
            this.label20.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // combfkfs
            // 
            this.combfkfs.Items.AddRange(new object[] {
            "现金",
            "支票",
            "银行卡",
            "雅高卡",
            "客户账户"});
            this.combfkfs.Location = new System.Drawing.Point(84, 104);
            this.combfkfs.Name = "combfkfs";
            this.combfkfs.Size = new System.Drawing.Size(94, 20);
            this.combfkfs.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(22, 101);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 20);
            this.label1.TabIndex = 1126;
            this.label1.Text = "付款方式";
            this.label1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // ckbyjq
            // 
            this.ckbyjq.AutoSize = true;
            this.ckbyjq.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ckbyjq.Location = new System.Drawing.Point(22, 135);
            this.ckbyjq.Name = "ckbyjq";
            this.ckbyjq.Size = new System.Drawing.Size(78, 16);
            this.ckbyjq.TabIndex = 3;
            this.ckbyjq.Text = "已结清   ";
            this.ckbyjq.UseVisualStyleBackColor = true;
            // 
            // txtsksm
            // 
            this.txtsksm.Location = new System.Drawing.Point(84, 160);
            this.txtsksm.MaxLength = 20;
            this.txtsksm.Name = "txtsksm";
            this.txtsksm.Size = new System.Drawing.Size(94, 21);
            this.txtsksm.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(22, 156);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 20);
            this.label2.TabIndex = 1128;
            this.label2.Text = "收款说明";
            this.label2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // txtskr
            // 
            this.txtskr.Location = new System.Drawing.Point(84, 187);
            this.txtskr.MaxLength = 20;
            this.txtskr.Name = "txtskr";
            this.txtskr.ReadOnly = true;
            this.txtskr.Size = new System.Drawing.Size(94, 21);
            this.txtskr.TabIndex = 1131;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(22, 183);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(44, 20);
            this.label3.TabIndex = 1130;
            this.label3.Text = "收款人";
            this.label3.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // cmdbc
            // 
            this.cmdbc.Location = new System.Drawing.Point(84, 223);
            this.cmdbc.Name = "cmdbc";
            this.cmdbc.Size = new System.Drawing.Size(73, 24);
            this.cmdbc.TabIndex = 5;
            this.cmdbc.Text = "收款";
            this.cmdbc.Click += new System.EventHandler(this.cmdbc_Click);
            // 
            // buttonprint
            // 
            this.buttonprint.Location = new System.Drawing.Point(84, 253);
            this.buttonprint.Name = "buttonprint";
            this.buttonprint.Size = new System.Drawing.Size(73, 24);
            this.buttonprint.TabIndex = 1132;
            this.buttonprint.Text = "打印";
            this.buttonprint.Click += new System.EventHandler(this.buttonprint_Click);
            // 
            // txtshouxian
            // 
            this.txtshouxian.Location = new System.Drawing.Point(84, 50);
            this.txtshouxian.MaxLength = 20;
            this.txtshouxian.Name = "txtshouxian";
            this.txtshouxian.Size = new System.Drawing.Size(94, 21);
            this.txtshouxian.TabIndex = 1133;
            this.txtshouxian.Text = "0";
            this.txtshouxian.TextChanged += new System.EventHandler(this.txtshouxian_TextChanged);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(30, 46);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(50, 20);
            this.label4.TabIndex = 1134;
            this.label4.Text = "--收现";
            this.label4.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // txtzhaoling
            // 
            this.txtzhaoling.Location = new System.Drawing.Point(84, 77);
            this.txtzhaoling.MaxLength = 20;
            this.txtzhaoling.Name = "txtzhaoling";
            this.txtzhaoling.ReadOnly = true;
            this.txtzhaoling.Size = new System.Drawing.Size(94, 21);
            this.txtzhaoling.TabIndex = 1135;
            this.txtzhaoling.Text = "0";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(30, 73);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(50, 20);
            this.label5.TabIndex = 1136;
            this.label5.Text = "--找零";
            this.label5.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // FormSalePayAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(214, 289);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtzhaoling);
            this.Controls.Add(this.txtshouxian);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.buttonprint);
            this.Controls.Add(this.cmdbc);
            this.Controls.Add(this.txtskr);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtsksm);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.ckbyjq);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.combfkfs);
            this.Controls.Add(this.txtsjje);
            this.Controls.Add(this.label20);
            this.MaximizeBox = false;
            this.Name = "FormSalePayAdd";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "销售订单收款添加";
            this.Load += new System.EventHandler(this.FormSalePayAdd_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
		#endregion

		private void cmdbc_Click(object sender, System.EventArgs e)
		{
			try
			{
				decimal sjje=decimal.Parse(txtsjje.Text.Trim());
				string customerid=ClassCustomer.SaleCustomerId(curgdid);
				float passmoney=ClassCustomer.CurrentMoney(customerid);
				// Only the customer-account method is checked against the balance; other methods
				// are saved regardless.
				if(combfkfs.Text=="客户账户"&&passmoney<(float)sjje)
				{
					MessageBox.Show("余额不足：客户账户当前余额为"+passmoney.ToString());
					return;
				}
				string t=Pay(dbc,"DPSSalePay",curgdid,sjje,combfkfs.Text,ckbyjq.Checked,txtsksm.Text,customerid);
				MessageBox.Show("该添加完成");
				Aqsj.aqsj("订单收款添加","添加",t);
				// For "FormOrderAdd" the owner is cast to FormSaleAdd and reloaded for this order;
				// any other formstr refreshes nothing.
				if(formstr == "FormSaleFind")
					((FormSaleFind)this.Owner).loaddatagrid();
				else if(formstr == "FormOrderPayFind")
					((FormOrderPayFind)this.Owner).loaddatagrid();
				else if (formstr == "FormOrderAdd")
					((FormSaleAdd)this.Owner).FormSaleAddOther(curgdid);
				else if (formstr == "FormUnPayFind")
					((FormUnPayFind)this.Owner).loaddatagrid();
				this.Close();
			}
			catch(Exception err)
			{
				MessageBox.Show("数据输入错误,请检查数据格式是否正确："+err.Message,"错误");
			}
		}

		/// <summary>
		/// 一张订单的收款（table 为 DPSOrderPay 或 DPSSalePay）；客户账户付款时同时扣除客户账户
		/// </summary>
		public static string Pay(DBConnect dbc,string table,string orderid,decimal sjje,string fkfs,bool yjq,string sksm,string customerid)
		{
			// table is concatenated into the text while values are passed as parameters; this text
			// is returned for the audit log.
			string t="insert into "+table+" (订单号,实结金额,付款方式,已结清,收款日期,收款人,收款说明) values (@p0,@p1,@p2,@p3,getdate(),@p4,@p5)";
			dbc.InsertBySql(t,orderid,sjje,fkfs,yjq,Server.CurUserId,sksm);
			// A customer-account payment also inserts a '扣除金额' row for the same amount, its remark
			// labelling the order as sales or production according to the table passed.
			if(fkfs=="客户账户")
				dbc.InsertBySql("insert into DPSCustomerAccount(客户编号,操作,金额,记录人,记录日期,备注) values(@p0,'扣除金额',@p1,@p2,getdate(),@p3)",customerid,sjje,Server.CurUserId,(table=="DPSSalePay"?"销售订单号：":"生产订单号：")+orderid);
			return t;
		}

		private void buttonprint_Click(object sender, System.EventArgs e)
		{
			DataSet set = new DataSet();
			// Takes this sales order's newest payment by payment date; the same table name is
			// handed to Formreport.
			dbc.FillDataset("select top 1 * from VDPSOrderSalePay where 订单类型='销售订单' and 订单号=@p0 order by 收款日期 desc","DataSet1_VDPSOrderSalePay",set,curgdid);
            Formreport f = new Formreport(set,"DataSet1_VDPSOrderSalePay", "DPS.Report.ReportOrderPayPos.rdlc");
            f.Show();
		}

		private void txtsjje_TextChanged(object sender, System.EventArgs e)
		{
			computeshouxianzhaoling();
		}

		public void computeshouxianzhaoling()
		{
			try
			{
				float shij=float.Parse(txtsjje.Text.Trim());
				float shou=float.Parse(txtshouxian.Text.Trim());
				// Change is cash minus amount, e.g. 500 − 437.5 gives 62.50; if either box fails
				// to parse, the change box keeps its previous text.
				float zhao=shou-shij;
				this.txtzhaoling.Text=zhao.ToString("F2");
			}
			catch(Exception er){}

		}


		private void txtshouxian_TextChanged(object sender, System.EventArgs e)
		{
			computeshouxianzhaoling();
		}


	}
}
