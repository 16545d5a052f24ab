/*
 * Advanced search dialog for sales orders. On load it presets the order-date range to the last
 * month and the salesperson combo to the current user, and fills the combo from
 * ClassUser.OwnerUser(). On search it builds one SQL select over the sale, customer, department
 * and user tables, adding an "and" clause for each filled field. It then gives the string to the
 * owning FormSaleFind through curselsqlstr, calls its loaddatagrid, and closes. The Owner must be
 * a FormSaleFind, or the cast in search_Click throws.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient ;

namespace SOLROTIA
{
	public class FormSaleFindAdv : System.Windows.Forms.Form
	{
		private DBFactory dbf=new DBFactory();
		/// <summary>
		/// Replaced in the Load handler by the result of ClassUser.OwnerUser(), so this initial
		/// empty set is never read.
		/// </summary>
		private System.Data.DataSet dataset = new DataSet() ;
		
		private string  curselsqlstr="";

		private DBConnect dbc;
		private Label label1;
		private TextBox txtkhbh;
		private System.Windows.Forms.Button search;
		private System.Windows.Forms.TextBox txtddmc;
		private System.Windows.Forms.GroupBox groupBox7;
		private System.Windows.Forms.TextBox txtkhmc;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.ComboBox combsfsc;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label77;
		private System.Windows.Forms.Label label47;
		private System.Windows.Forms.DateTimePicker dtjdrq1;
		private System.Windows.Forms.DateTimePicker dtjdrq2;
		private System.Windows.Forms.Label label70;
		private System.Windows.Forms.TextBox txtddh;
		private System.Windows.Forms.Label label72;
		private System.Windows.Forms.Label label73;
		private System.Windows.Forms.Label label75;
		private System.Windows.Forms.ComboBox combywy;


		private System.ComponentModel.IContainer components = null;
		private Label label4;
		private ComboBox combsfck;
		private Label label5;
		private ComboBox combsfjq;

		
	
		#region Windows 窗体设计器生成的代码
		 
		/// <summary>
		/// 释放所有正在使用的资源。
		/// </summary>
		protected override void Dispose(bool disposing)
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

		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器 
		/// 修改此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            this.label1 = new System.Windows.Forms.Label();
            this.txtkhbh = new System.Windows.Forms.TextBox();
            this.search = new System.Windows.Forms.Button();
            this.txtddmc = new System.Windows.Forms.TextBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.combsfck = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.combsfjq = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtkhmc = new System.Windows.Forms.TextBox();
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
            this.groupBox7.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(16, 108);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(57, 20);
            this.label1.TabIndex = 187;
            this.label1.Text = "客户名称";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtkhbh
            // 
            this.txtkhbh.Location = new System.Drawing.Point(93, 79);
            this.txtkhbh.MaxLength = 20;
            this.txtkhbh.Name = "txtkhbh";
            this.txtkhbh.Size = new System.Drawing.Size(110, 21);
            this.txtkhbh.TabIndex = 2;
            // 
            // search
            // 
            this.search.Location = new System.Drawing.Point(69, 309);
            this.search.Name = "search";
            this.search.Size = new System.Drawing.Size(93, 24);
            this.search.TabIndex = 10;
            this.search.Text = "查\u3000询";
            this.search.Click += new System.EventHandler(this.search_Click);
            // 
            // txtddmc
            // 
            this.txtddmc.Location = new System.Drawing.Point(93, 50);
            this.txtddmc.MaxLength = 20;
            this.txtddmc.Name = "txtddmc";
            this.txtddmc.Size = new System.Drawing.Size(110, 21);
            this.txtddmc.TabIndex = 1;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.combsfck);
            this.groupBox7.Controls.Add(this.label5);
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
            this.groupBox7.Location = new System.Drawing.Point(24, 15);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(224, 353);
            this.groupBox7.TabIndex = 2;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "查询条件";
            // 
            // combsfck
            // 
            this.combsfck.Items.AddRange(new object[] {
            "已出库",
            "未出库"});
            this.combsfck.Location = new System.Drawing.Point(93, 215);
            this.combsfck.Name = "combsfck";
            this.combsfck.Size = new System.Drawing.Size(110, 20);
            this.combsfck.TabIndex = 239;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(16, 217);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(54, 20);
            this.label5.TabIndex = 240;
            this.label5.Text = "是否出库";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // combsfjq
            // 
            this.combsfjq.Items.AddRange(new object[] {
            "已结清",
            "未结清"});
            this.combsfjq.Location = new System.Drawing.Point(93, 189);
            this.combsfjq.Name = "combsfjq";
            this.combsfjq.Size = new System.Drawing.Size(110, 20);
            this.combsfjq.TabIndex = 237;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(16, 191);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(54, 20);
            this.label4.TabIndex = 238;
            this.label4.Text = "是否结清";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtkhmc
            // 
            this.txtkhmc.Location = new System.Drawing.Point(93, 108);
            this.txtkhmc.MaxLength = 20;
            this.txtkhmc.Name = "txtkhmc";
            this.txtkhmc.Size = new System.Drawing.Size(110, 21);
            this.txtkhmc.TabIndex = 3;
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(16, 50);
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
            this.combsfsc.Location = new System.Drawing.Point(93, 162);
            this.combsfsc.Name = "combsfsc";
            this.combsfsc.Size = new System.Drawing.Size(110, 20);
            this.combsfsc.TabIndex = 6;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(16, 164);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(54, 20);
            this.label3.TabIndex = 100;
            this.label3.Text = "是否审核";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // combywy
            // 
            this.combywy.Location = new System.Drawing.Point(93, 135);
            this.combywy.Name = "combywy";
            this.combywy.Size = new System.Drawing.Size(110, 20);
            this.combywy.TabIndex = 5;
            // 
            // label77
            // 
            this.label77.Location = new System.Drawing.Point(67, 271);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(24, 20);
            this.label77.TabIndex = 91;
            this.label77.Text = "到";
            this.label77.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label47
            // 
            this.label47.Location = new System.Drawing.Point(67, 244);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(24, 20);
            this.label47.TabIndex = 90;
            this.label47.Text = "从";
            this.label47.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dtjdrq1
            // 
            this.dtjdrq1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtjdrq1.Location = new System.Drawing.Point(93, 241);
            this.dtjdrq1.Name = "dtjdrq1";
            this.dtjdrq1.Size = new System.Drawing.Size(110, 21);
            this.dtjdrq1.TabIndex = 8;
            // 
            // dtjdrq2
            // 
            this.dtjdrq2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtjdrq2.Location = new System.Drawing.Point(93, 270);
            this.dtjdrq2.Name = "dtjdrq2";
            this.dtjdrq2.Size = new System.Drawing.Size(110, 21);
            this.dtjdrq2.TabIndex = 9;
            // 
            // label70
            // 
            this.label70.Location = new System.Drawing.Point(16, 79);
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
            this.label72.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label72.Location = new System.Drawing.Point(16, 23);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(48, 20);
            this.label72.TabIndex = 58;
            this.label72.Text = "订单号";
            this.label72.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label73
            // 
            this.label73.Location = new System.Drawing.Point(16, 244);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(64, 20);
            this.label73.TabIndex = 25;
            this.label73.Text = "接单日期";
            this.label73.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label75
            // 
            this.label75.Location = new System.Drawing.Point(16, 135);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(44, 20);
            this.label75.TabIndex = 15;
            this.label75.Text = "业务员";
            this.label75.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FormSaleFindAdv
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(273, 387);
            this.Controls.Add(this.groupBox7);
            this.MaximizeBox = false;
            this.Name = "FormSaleFindAdv";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "销售订单高级查询";
            this.Load += new System.EventHandler(this.FormSaleFindAdv_Load);
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion

		public FormSaleFindAdv()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}

		private void FormSaleFindAdv_Load(object sender, System.EventArgs e)
		{
            // The default range runs from the same day one month back up to today.
            dtjdrq1.Value = DateTime.Now.AddMonths(-1);
            dtjdrq2.Value = DateTime.Now;
			combywy.Text=Server.CurUserName;
			combywy.Tag=Server.CurUserId ;
			// Users with role "员工" cannot change the salesperson, so their search stays fixed to
			// their own name.
			if (Server.CurZw =="员工")
			{
				combywy.Enabled=false;
			}
		
			dataset=ClassUser.OwnerUser();
			// Column 1 of each "User" row is added as display text; search_Click later turns the
			// chosen text back into an id with ClassUser.UserId.
			foreach(DataRow dr in dataset.Tables["User"].Rows)
			{
				combywy.Items.Add(dr[1].ToString());
			}
			
		}


		private void search_Click(object sender, System.EventArgs e)
		{

			string selsqlstr="select  订单号,客户,客户名称,SOLROTIASale.客户折扣,联系人,电话,SOLROTIACustomer.手机,u1.姓名 as 业务员,部门名称,订单名称,交货日期,交货方式,接单日期,付款期限,报价总价,是否审核,u2.姓名 as 审核人,票据类型,SOLROTIASale.备注 from SOLROTIASale left join SOLROTIACustomer on 客户=客户编号 left join SOLROTIADepartment on SOLROTIASale.部门=部门编号 left join SOLROTIAUser u1 on SOLROTIASale.业务员=u1.用户编号 left join SOLROTIAUser u2 on 审核人=u2.用户编号   where ";
			
			
			// datediff by day ignores the time of day. An order dated on either picker's day still
			// matches, so both ends are inclusive.
			selsqlstr+=  " datediff(day,接单日期,'"+dtjdrq1.Value+"')<=0 and datediff(day,接单日期,'"+dtjdrq2.Value+"')>=0 ";
			// An empty field or the text "所有" adds no filter. Single quotes are doubled so the
			// value stays inside its SQL string literal.
			if (txtddmc.Text!="" && txtddmc.Text!="所有" )
			{

				selsqlstr+=" and ";
				selsqlstr+=  " 订单名称 like '%"+txtddmc.Text .Trim().Replace("'", "''")+"%' ";
			}
			if (txtkhbh.Text!="" && txtkhbh.Text!="所有" )
			{
				selsqlstr+=" and ";
				selsqlstr+=  " 客户 = '"+txtkhbh.Text.Trim().Replace("'", "''")+"' ";
			}
			if (txtkhmc.Text!="" && txtkhmc.Text!="所有" )
			{
				selsqlstr+=" and ";
				selsqlstr+=  " 客户名称 like '%"+txtkhmc.Text.Trim().Replace("'", "''")+"%' ";
			}
			if (combywy.Text!="" && combywy.Text!="所有" )
			{
				selsqlstr+=" and ";
				// Concatenating with "" makes a null id into an empty string before the quotes are
				// doubled.
				selsqlstr+="SOLROTIASale.业务员 ='"+(ClassUser.UserId(combywy.Text)+"").Replace("'", "''")+"'";
			}
			if (txtddh.Text!="" && txtddh.Text!="所有" )
			{
				selsqlstr+=" and ";
				selsqlstr+="订单号 ='" +txtddh.Text.Trim().Replace("'", "''")+"'"; 
			}

			// Any combo text other than "是" or "否" leaves the approval state unfiltered.
			if (combsfsc.Text=="是")
			{
				selsqlstr+=" and ";
                selsqlstr += "是否审核 =1";
			}
			else if (combsfsc.Text =="否")
			{
                selsqlstr += " and ";
                selsqlstr += "是否审核 =0";
			}
						
            // An order counts as settled if any of its pay rows has 已结清=1. "未结清" is the negation,
            // so it also matches orders with no pay rows.
            if (combsfjq.Text=="已结清")
			{
				selsqlstr+=" and ";
               selsqlstr += " SOLROTIASale.订单号  in (select SOLROTIASalePay.订单号 from SOLROTIASalePay  where SOLROTIASalePay.已结清=1) ";
			}
            else if (combsfjq.Text == "未结清")
			{
				selsqlstr+=" and ";
                selsqlstr += " SOLROTIASale.订单号 not in (select SOLROTIASalePay.订单号 from SOLROTIASalePay  where SOLROTIASalePay.已结清=1) ";
			}

            if (combsfck.Text == "已出库")
			{
				selsqlstr+=" and ";
                // An order counts as shipped when any depot-out row with reason 销售出库 carries its
                // order number.
                selsqlstr += " SOLROTIASale.订单号  in (select SOLROTIADepotOut.订单号 from SOLROTIADepotOut where 原因='销售出库') ";
			}
            else if (combsfck.Text == "未出库")
			{
				selsqlstr+=" and ";
                selsqlstr += " SOLROTIASale.订单号 not in (select SOLROTIADepotOut.订单号 from SOLROTIADepotOut  where 原因='销售出库') ";
			}
		
			// The highest order numbers come first.
			selsqlstr +=" order by 订单号 desc ";

			((FormSaleFind)Owner).curselsqlstr=selsqlstr;
			((FormSaleFind)Owner).loaddatagrid();
			Close();

		}

	}
}
