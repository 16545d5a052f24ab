/*
 * A search dialog collects order criteria, builds one SQL select over orders joined with
 * customers, departments and users, and passes it to the owning form. The owner reloads its grid
 * from that text, then the dialog closes. Load fills the salesperson and department lists, and
 * changing the department reloads the salesperson list. The SQL dialect depends on
 * Server.DataType. The Owner must be a FormOrderFind, or the casts in search_Click throw.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

namespace SOLROTIA
{
	/// <summary>
	/// FormOrderFindAdv 的摘要说明。
	/// </summary>
	public class FormOrderFindAdv : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components = null;
		private DBFactory dbf=new DBFactory();
		private DataSet dataset = new DataSet();
		/// <summary>
		/// Holds the query text that search_Click builds and copies to the owner's field of the
		/// same name.
		/// </summary>
		private string curselsqlstr="";
		private System.Windows.Forms.GroupBox groupBox7;
		private System.Windows.Forms.Button search;
		private System.Windows.Forms.TextBox txtddmc;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.ComboBox combsfsc;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.ComboBox combywy;
		private System.Windows.Forms.Label label77;
		private System.Windows.Forms.Label label47;
		private System.Windows.Forms.DateTimePicker dtjdrq1;
		private System.Windows.Forms.DateTimePicker dtjdrq2;
		private System.Windows.Forms.Label label70;
		private System.Windows.Forms.TextBox txtddh;
		private System.Windows.Forms.Label label72;
		private System.Windows.Forms.Label label73;
		private System.Windows.Forms.Label label75;
		private System.Windows.Forms.TextBox txtkhbh;
		private System.Windows.Forms.TextBox txtkhmc;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox combsfjq;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.ComboBox combjhfs;
		private DBConnect dbc;
		private System.Windows.Forms.Label label2;
		public System.Windows.Forms.ComboBox combbm;

		public FormOrderFindAdv()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
			// Load uses this connection to read the department list.
			dbc = dbf.CreatConnect();
		}

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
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
			this.groupBox7 = new System.Windows.Forms.GroupBox();
			this.label12 = new System.Windows.Forms.Label();
			this.combjhfs = new System.Windows.Forms.ComboBox();
			this.combsfjq = new System.Windows.Forms.ComboBox();
			this.label4 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.txtkhbh = new System.Windows.Forms.TextBox();
			this.txtkhmc = new System.Windows.Forms.TextBox();
			this.search = new System.Windows.Forms.Button();
			this.txtddmc = new System.Windows.Forms.TextBox();
			this.label21 = new System.Windows.Forms.Label();
			this.combsfsc = new System.Windows.Forms.ComboBox();
			this.label3 = new System.Windows.Forms.Label();
			this.combywy = new System.Windows.Forms.ComboBox();
			this.label77 = new System.Windows.Forms.Label();
			this.label47 = new System.Windows.Forms.Label();
			this.dtjdrq1 = new System.Windows.Forms.DateTimePicker();
			this.dtjdrq2 = new System.Windows.Forms.DateTimePicker();
			this.label70 = new System.Windows.Forms.Label();
			this.txtddh = new System.Windows.Forms.TextBox();
			this.label72 = new System.Windows.Forms.Label();
			this.label73 = new System.Windows.Forms.Label();
			this.label75 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.combbm = new System.Windows.Forms.ComboBox();
			this.groupBox7.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox7
			// 
			this.groupBox7.Controls.Add(this.label2);
			this.groupBox7.Controls.Add(this.combbm);
			this.groupBox7.Controls.Add(this.label12);
			this.groupBox7.Controls.Add(this.combjhfs);
			this.groupBox7.Controls.Add(this.combsfjq);
			this.groupBox7.Controls.Add(this.label4);
			this.groupBox7.Controls.Add(this.label1);
			this.groupBox7.Controls.Add(this.txtkhbh);
			this.groupBox7.Controls.Add(this.txtkhmc);
			this.groupBox7.Controls.Add(this.search);
			this.groupBox7.Controls.Add(this.txtddmc);
			this.groupBox7.Controls.Add(this.label21);
			this.groupBox7.Controls.Add(this.combsfsc);
			this.groupBox7.Controls.Add(this.label3);
			this.groupBox7.Controls.Add(this.combywy);
			this.groupBox7.Controls.Add(this.label77);
			this.groupBox7.Controls.Add(this.label47);
			this.groupBox7.Controls.Add(this.dtjdrq1);
			this.groupBox7.Controls.Add(this.dtjdrq2);
			this.groupBox7.Controls.Add(this.label70);
			this.groupBox7.Controls.Add(this.txtddh);
			this.groupBox7.Controls.Add(this.label72);
			this.groupBox7.Controls.Add(this.label73);
			this.groupBox7.Controls.Add(this.label75);
			this.groupBox7.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox7.Location = new System.Drawing.Point(25, 12);
			this.groupBox7.Name = "groupBox7";
			this.groupBox7.Size = new System.Drawing.Size(224, 374);
			this.groupBox7.TabIndex = 1;
			this.groupBox7.TabStop = false;
			this.groupBox7.Text = "查询条件";
			// 
			// label12
			// 
			this.label12.Location = new System.Drawing.Point(16, 237);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(56, 20);
			this.label12.TabIndex = 236;
			this.label12.Text = "交货方式";
			this.label12.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// combjhfs
			// 
			this.combjhfs.Items.AddRange(new object[] {
														  "自取",
														  "送货",
														  "通知业务员",
														  "快递邮寄"});
			this.combjhfs.Location = new System.Drawing.Point(93, 237);
			this.combjhfs.Name = "combjhfs";
			this.combjhfs.Size = new System.Drawing.Size(110, 20);
			this.combjhfs.TabIndex = 235;
			// 
			// combsfjq
			// 
			this.combsfjq.Items.AddRange(new object[] {
														  "已结清",
														  "未结清"});
			this.combsfjq.Location = new System.Drawing.Point(93, 211);
			this.combsfjq.Name = "combsfjq";
			this.combsfjq.Size = new System.Drawing.Size(110, 20);
			this.combsfjq.TabIndex = 233;
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(16, 213);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(54, 20);
			this.label4.TabIndex = 234;
			this.label4.Text = "是否结清";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(16, 105);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(57, 20);
			this.label1.TabIndex = 187;
			this.label1.Text = "客户名称";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtkhbh
			// 
			this.txtkhbh.Location = new System.Drawing.Point(93, 76);
			this.txtkhbh.MaxLength = 20;
			this.txtkhbh.Name = "txtkhbh";
			this.txtkhbh.Size = new System.Drawing.Size(110, 21);
			this.txtkhbh.TabIndex = 2;
			// 
			// txtkhmc
			// 
			this.txtkhmc.Location = new System.Drawing.Point(93, 105);
			this.txtkhmc.MaxLength = 20;
			this.txtkhmc.Name = "txtkhmc";
			this.txtkhmc.Size = new System.Drawing.Size(110, 21);
			this.txtkhmc.TabIndex = 3;
			// 
			// search
			// 
			this.search.Location = new System.Drawing.Point(69, 331);
			this.search.Name = "search";
			this.search.Size = new System.Drawing.Size(93, 24);
			this.search.TabIndex = 10;
			this.search.Text = "查\u3000询";
			this.search.Click += new System.EventHandler(this.search_Click);
			// 
			// txtddmc
			// 
			this.txtddmc.Location = new System.Drawing.Point(93, 47);
			this.txtddmc.MaxLength = 20;
			this.txtddmc.Name = "txtddmc";
			this.txtddmc.Size = new System.Drawing.Size(110, 21);
			this.txtddmc.TabIndex = 1;
			// 
			// label21
			// 
			this.label21.Location = new System.Drawing.Point(16, 47);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(56, 20);
			this.label21.TabIndex = 169;
			this.label21.Text = "订单名称";
			this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// combsfsc
			// 
			this.combsfsc.Items.AddRange(new object[] {
														  "是",
														  "否"});
			this.combsfsc.Location = new System.Drawing.Point(93, 185);
			this.combsfsc.Name = "combsfsc";
			this.combsfsc.Size = new System.Drawing.Size(110, 20);
			this.combsfsc.TabIndex = 6;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(16, 187);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(54, 20);
			this.label3.TabIndex = 100;
			this.label3.Text = "是否审核";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// combywy
			// 
			this.combywy.Location = new System.Drawing.Point(93, 158);
			this.combywy.Name = "combywy";
			this.combywy.Size = new System.Drawing.Size(110, 20);
			this.combywy.TabIndex = 5;
			// 
			// label77
			// 
			this.label77.Location = new System.Drawing.Point(67, 293);
			this.label77.Name = "label77";
			this.label77.Size = new System.Drawing.Size(24, 20);
			this.label77.TabIndex = 91;
			this.label77.Text = "到";
			this.label77.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label47
			// 
			this.label47.Location = new System.Drawing.Point(67, 266);
			this.label47.Name = "label47";
			this.label47.Size = new System.Drawing.Size(24, 20);
			this.label47.TabIndex = 90;
			this.label47.Text = "从";
			this.label47.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// dtjdrq1
			// 
			this.dtjdrq1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtjdrq1.Location = new System.Drawing.Point(93, 263);
			this.dtjdrq1.Name = "dtjdrq1";
			this.dtjdrq1.Size = new System.Drawing.Size(110, 21);
			this.dtjdrq1.TabIndex = 8;
			// 
			// dtjdrq2
			// 
			this.dtjdrq2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtjdrq2.Location = new System.Drawing.Point(93, 292);
			this.dtjdrq2.Name = "dtjdrq2";
			this.dtjdrq2.Size = new System.Drawing.Size(110, 21);
			this.dtjdrq2.TabIndex = 9;
			// 
			// label70
			// 
			this.label70.Location = new System.Drawing.Point(16, 76);
			this.label70.Name = "label70";
			this.label70.Size = new System.Drawing.Size(57, 20);
			this.label70.TabIndex = 82;
			this.label70.Text = "客户编号";
			this.label70.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtddh
			// 
			this.txtddh.Location = new System.Drawing.Point(93, 20);
			this.txtddh.MaxLength = 14;
			this.txtddh.Name = "txtddh";
			this.txtddh.Size = new System.Drawing.Size(110, 21);
			this.txtddh.TabIndex = 7;
			// 
			// label72
			// 
			this.label72.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134))); 
			this.label72.Location = new System.Drawing.Point(16, 23);
			this.label72.Name = "label72";
			this.label72.Size = new System.Drawing.Size(48, 20);
			this.label72.TabIndex = 58;
			this.label72.Text = "订单号";
			this.label72.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label73
			// 
			this.label73.Location = new System.Drawing.Point(16, 266);
			this.label73.Name = "label73";
			this.label73.Size = new System.Drawing.Size(64, 20);
			this.label73.TabIndex = 25;
			this.label73.Text = "接单日期";
			this.label73.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label75
			// 
			this.label75.Location = new System.Drawing.Point(16, 158);
			this.label75.Name = "label75";
			this.label75.Size = new System.Drawing.Size(44, 20);
			this.label75.TabIndex = 15;
			this.label75.Text = "业务员";
			this.label75.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(17, 130);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(29, 20);
			this.label2.TabIndex = 268;
			this.label2.Text = "部门";
			this.label2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// combbm
			// 
			this.combbm.Location = new System.Drawing.Point(93, 132);
			this.combbm.Name = "combbm";
			this.combbm.Size = new System.Drawing.Size(112, 20);
			this.combbm.TabIndex = 267;
			this.combbm.TextChanged += new System.EventHandler(this.combbm_TextChanged);
			// 
			// FormOrderFindAdv
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(273, 398);
			this.Controls.Add(this.groupBox7);
			this.MaximizeBox = false;
			this.Name = "FormOrderFindAdv";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "生产订单查询高级";
			this.Load += new System.EventHandler(this.FormOrderFindAdv_Load);
			this.groupBox7.ResumeLayout(false);
			this.groupBox7.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion

		/// <summary>
		/// Doubles single quotes so user text can sit inside a quoted SQL literal, for example
		/// O'Neil becomes O''Neil.
		/// </summary>
		private static string SqlText(string value)
		{
			return value.Replace("'", "''");
		}

		private void search_Click(object sender, System.EventArgs e)
		{
			// The WHERE clause opens with the date condition, so every later filter can safely
			// begin with " and ". The column "0 as 抹零" is a constant zero for each row.
			curselsqlstr = "select  订单号,客户,客户名称,DPSOrder.联系人,DPSOrder.电话,DPSOrder.手机,接单日期,部门名称,u1.姓名 as 业务员,是否审核,订单名称,成品尺寸,随单资料,交货日期,交货方式,付款期限,报价总价,报价单价,u2.姓名 as 审核人,票据类型,开单人,DPSOrder.备注,0 as 抹零 from (((DPSOrder left join DPSCustomer on DPSOrder.客户=DPSCustomer.客户编号) left join DPSDepartment on DPSOrder.部门=DPSDepartment.部门编号) left join DPSUser u1 on DPSOrder.业务员=u1.用户编号) left join DPSUser u2 on DPSOrder.审核人=u2.用户编号   where ";
			if(Server.DataType==0)
			{
				// datediff(unit, 接单日期, start) <= 0 keeps orders on or after the start day. The
				// second test keeps orders on or before the end day. For a start of Mar 1 and an
				// order on Mar 5, the first result is -4. The dates are concatenated with
				// DateTime's default culture formatting.
				curselsqlstr += " datediff('d',接单日期,'"+dtjdrq1.Value+"')<=0 and datediff('d',接单日期,'"+dtjdrq2.Value+"')>=0 ";
			}
			else 
			{
				curselsqlstr += " datediff(day,接单日期,'"+dtjdrq1.Value+"')<=0 and datediff(day,接单日期,'"+dtjdrq2.Value+"')>=0 ";
			}
			
			// Each optional filter is skipped when its box is empty or shows "所有". The emptiness
			// test uses the untrimmed text, but the value sent is trimmed.
			if(txtddmc.Text!="" && txtddmc.Text!="所有")
			{
				curselsqlstr += " and ";
				curselsqlstr += " 订单名称 like '%"+SqlText(txtddmc.Text.Trim())+"%' ";				
			}
			if(txtkhbh.Text!="" && txtkhbh.Text!="所有")
			{
				curselsqlstr += " and ";
				curselsqlstr += " 客户 = '"+SqlText(txtkhbh.Text.Trim())+"' ";						
			}
			if(txtkhmc.Text!="" && txtkhmc.Text!="所有")
			{
				curselsqlstr += " and ";
				curselsqlstr += " 客户名称 like '%"+SqlText(txtkhmc.Text.Trim())+"%' ";						
			}
			if(combbm.Text!="" && combbm.Text != "所有")
			{
				curselsqlstr +=" and ";
				// The department number is inserted without quotes, while the salesperson id below
				// is quoted.
				curselsqlstr += "DPSOrder.部门 ="	+ClassDep.DepNo(combbm.Text)+" ";
			}
			if(combywy.Text!="" && combywy.Text!="所有")
			{
				curselsqlstr += " and ";
				curselsqlstr += "DPSOrder.业务员 ='"+ClassUser.UserId(combywy.Text)+"'";				
			}
			if(txtddh.Text!="" && txtddh.Text!="所有") 
			{
				long ddh;
				curselsqlstr += " and ";
				// An order number that does not parse, such as "12a", adds "1=0", so the query
				// returns no rows instead of being invalid SQL.
				curselsqlstr += long.TryParse(txtddh.Text.Trim(), out ddh) ? "订单号 =" + ddh : "1=0";
			}
			if(combjhfs.Text!="" &&combjhfs.Text!="所有")
			{
				curselsqlstr += " and ";
				curselsqlstr += " 交货方式 = '"+SqlText(combjhfs.Text.Trim())+"' ";		
			}
			// DataType 1 compares the flags with 1/0, and every other value uses true/false. Combo
			// texts other than the listed options add no filter.
			if(Server.DataType==1)
			{
				if(combsfsc.Text=="是")
				{
					curselsqlstr += " and ";
					curselsqlstr += "是否审核 =1";
				}
				else if(combsfsc.Text=="否")
				{
					curselsqlstr += " and ";
					curselsqlstr += "是否审核 =0" ;
				}
				if(combsfjq.Text=="已结清") 
				{
					curselsqlstr += " and " ;
	                // An order counts as settled if any DPSOrderPay row for it has 已结清 set. The
	                // NOT IN branch therefore treats orders with no payment rows as unsettled.
	                curselsqlstr += " DPSOrder.订单号  in (select DPSOrderPay.订单号 from DPSOrderPay  where DPSOrderPay.已结清=1) " ;
				}
				else if(combsfjq.Text=="未结清")
				{
					curselsqlstr += " and " ;
					curselsqlstr += " DPSOrder.订单号 not in (select DPSOrderPay.订单号 from DPSOrderPay  where DPSOrderPay.已结清=1) " ;
				}
			}
			else
			{
				if(combsfsc.Text=="是")
				{
					curselsqlstr += " and ";
					curselsqlstr += "是否审核 =true";
				}
				else if(combsfsc.Text=="否")
				{
					curselsqlstr += " and ";
					curselsqlstr += "是否审核 =false" ;
				}
				if(combsfjq.Text=="已结清") 
				{
					curselsqlstr += " and " ;
					curselsqlstr += " DPSOrder.订单号  in (select DPSOrderPay.订单号 from DPSOrderPay  where DPSOrderPay.已结清=true) " ;
				}
				else if(combsfjq.Text=="未结清")
				{
					curselsqlstr += " and " ;
					curselsqlstr += " DPSOrder.订单号 not in (select DPSOrderPay.订单号 from DPSOrderPay  where DPSOrderPay.已结清=true) " ;
				}
			}
			// Newest orders come first. The finished text is then copied to the owner, which
			// reloads before this dialog closes.
			curselsqlstr +=" order by 订单号 desc ";
			((SOLROTIA.FormOrderFind)this.Owner).curselsqlstr = this.curselsqlstr;
			((SOLROTIA.FormOrderFind)this.Owner).loaddatagrid();
			this.Close();
		}

		private void FormOrderFindAdv_Load(object sender, System.EventArgs e)
		{
			// By default, the date range covers the last month up to now.
			dtjdrq1.Value = DateTime.Now.AddMonths(-1);
			dtjdrq2.Value = DateTime.Now;
			// "0" is the default salesperson tag, and it is replaced by the current user id for
			// staff below.
			combywy.Tag = "0";
			dataset = ClassUser.OwnerUser();
			// The second column of each user row is shown as the display text.
			foreach(DataRow ddr in dataset.Tables["User"].Rows)
			{
				combywy.Items.Add(ddr[1].ToString());
			}
            // The department rows are loaded into the dataset just returned by OwnerUser, as a
            // table named "Department".
            dbc.FillDataset("select * from DPSDepartment ", "Department",dataset);            
			foreach(DataRow ddr in dataset.Tables["Department"].Rows)
			{
				combbm.Items.Add(ddr[1].ToString());
			}
			// A user whose position is 员工 is locked to their own name and id.
			if(Server.CurZw == "员工")
			{
				combywy.Enabled = false;
				combywy.Text = Server.CurUserName;
				combywy.Tag = Server.CurUserId;
			}
		}

		private void combbm_TextChanged(object sender, System.EventArgs e)
		{
			// When DepNo returns null, the salesperson list is left unchanged.
			combbm.Tag = ClassDep.DepNo(combbm.Text);
            if (combbm.Tag != null)
			{
				combywy.Items.Clear();
				combywy.Text = "";
                dataset = ClassUser.OwnerUser(combbm.Tag.ToString());
				foreach(DataRow ddr in dataset.Tables["User"].Rows)
				{				
					combywy.Items.Add(ddr[1].ToString());
				}
			}
			// The staff lock is applied again because the list and text were just cleared.
			if(Server.CurZw=="员工")
			{
				combywy.Enabled = false;
				combywy.Text = Server.CurUserName;
				combywy.Tag = Server.CurUserId;
			}
		}
	}
}
