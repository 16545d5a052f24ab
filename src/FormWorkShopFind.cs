/*
 * Builds a filtered query over work orders, joined with their orders, dispatch records,
 * departments and three user roles, and hands it to the owning FormWorkShop to reload its grid. On
 * load the department combo is filled with production departments. Changing the department text
 * looks up its number into combbm.Tag and refills the operator combo with that department's users.
 * The query button adds one condition for each field that is neither empty nor "所有", stores the
 * SQL on the owner, triggers its reload and closes this form.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;

using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace SOLROTIA
{
	/// <summary>
	/// FormWorkShopFind 的摘要说明。
	/// </summary>
	public class FormWorkShopFind : System.Windows.Forms.Form
	{
		public System.Windows.Forms.ComboBox combbm;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.ComboBox combywy;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Button cmdfind;
		private DBConnect dbc;
        public System.Windows.Forms.TextBox txtddh;
        public System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox txtddmc;
        public System.Windows.Forms.Label label4;

        /// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;


		#region Windows 窗体设计器生成的代码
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

		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            this.combbm = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.combywy = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmdfind = new System.Windows.Forms.Button();
            this.txtddh = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtddmc = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // combbm
            // 
            this.combbm.Location = new System.Drawing.Point(121, 42);
            this.combbm.Name = "combbm";
            this.combbm.Size = new System.Drawing.Size(112, 20);
            this.combbm.TabIndex = 261;
            this.combbm.Enter += new System.EventHandler(this.combbm_Enter);
            this.combbm.TextChanged += new System.EventHandler(this.combbm_TextChanged);
            this.combbm.Click += new System.EventHandler(this.combbm_Click);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(45, 42);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 20);
            this.label3.TabIndex = 264;
            this.label3.Text = "部门";
            this.label3.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // combywy
            // 
            this.combywy.Location = new System.Drawing.Point(121, 68);
            this.combywy.Name = "combywy";
            this.combywy.Size = new System.Drawing.Size(112, 20);
            this.combywy.TabIndex = 262;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(43, 68);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(45, 20);
            this.label2.TabIndex = 263;
            this.label2.Text = "操作员";
            this.label2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // cmdfind
            // 
            this.cmdfind.Location = new System.Drawing.Point(121, 159);
            this.cmdfind.Name = "cmdfind";
            this.cmdfind.Size = new System.Drawing.Size(84, 24);
            this.cmdfind.TabIndex = 260;
            this.cmdfind.Text = "查询";
            this.cmdfind.Click += new System.EventHandler(this.cmdfind_Click);
            // 
            // txtddh
            // 
            this.txtddh.Location = new System.Drawing.Point(121, 94);
            this.txtddh.MaxLength = 20;
            this.txtddh.Name = "txtddh";
            this.txtddh.Size = new System.Drawing.Size(112, 21);
            this.txtddh.TabIndex = 265;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(43, 94);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(45, 20);
            this.label1.TabIndex = 266;
            this.label1.Text = "订单号";
            this.label1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // txtddmc
            // 
            this.txtddmc.Location = new System.Drawing.Point(121, 121);
            this.txtddmc.MaxLength = 20;
            this.txtddmc.Name = "txtddmc";
            this.txtddmc.Size = new System.Drawing.Size(112, 21);
            this.txtddmc.TabIndex = 267;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(43, 121);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(55, 20);
            this.label4.TabIndex = 268;
            this.label4.Text = "订单名称";
            this.label4.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // FormWorkShopFind
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 205);
            this.Controls.Add(this.txtddmc);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtddh);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.combbm);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.combywy);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cmdfind);
            this.MaximizeBox = false;
            this.Name = "FormWorkShopFind";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "生产车间任务查询条件";
            this.Load += new System.EventHandler(this.FormWorkShopFind_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
		private DBFactory dbf =new DBFactory ();
		private DataSet dataset=new DataSet();
		private string curselsqlstr="";
        public FormWorkShopFind()
		{

			InitializeComponent();
			
			dbc=dbf.CreatConnect();
			// Tag starts as "0" so the department filter has a value to read before any text
			// change has set it.
			combbm.Tag="0";
			
		}

		private void cmdfind_Click(object sender, System.EventArgs e)
		{
			int n=0;
			// "where 1 = 1" lets every optional filter below begin with " and ", whichever ones
			// are present. The inner join to DPSDispatch limits results to work orders that have a
			// dispatch record.
			string s="SELECT 部门名称 as 生产车间,DPSOrderDetail.订单号,DPSOrder.订单名称,DPSOrderDetail.工单号,产品编号,产品名称,规格,颜色,单双面,数量,单价,机器名称,U1.姓名 as 操作员,要求时间,操作说明,优先级,是否完成,完成时间,u3.姓名 as 完成人,U2.姓名 as 调度人,调度时间,部门编号,U1.用户编号  FROM (((((DPSOrderDetail left join DPSOrder on DPSOrderDetail.订单号=DPSOrder.订单号)  inner join DPSDispatch on DPSOrderDetail.工单号=DPSDispatch.工单号 ) left join DPSDepartment on DPSDispatch.生产车间=DPSDepartment.部门编号)  left join DPSUser U1 ON DPSDispatch.操作员=U1.用户编号)  left join DPSUser U2 ON DPSDispatch.调度人=U2.用户编号)  left join DPSUser U3 ON DPSDispatch.完成人=U3.用户编号   where 1 = 1  ";
	
			//---------------------------------
			if (combbm .Text !="" && combbm .Text !="所有")
			{
				s+=" and ";
				// Filters by the department number held in Tag, not the displayed name;
				// combbm_TextChanged keeps the two in step.
				s=s+" 生产车间='"+combbm .Tag .ToString ()+"' ";
			}
			if (combywy .Text !="" && combywy .Text !="所有")
			{
				s+=" and ";
				s=s+"操作员 ='"+ClassUser.UserId(combywy .Text )+"'";
			}
			if (txtddh.Text !="" && txtddh.Text !="所有")
			{
				long orderNo;
				// The order number is parsed as a long and inserted without quotes; non-numeric
				// input shows a message and returns, so the owner's query is left unchanged and
				// this form stays open.
				if (!long.TryParse(txtddh.Text.Trim(), out orderNo))
				{
					MessageBox.Show("订单号必须为数字！");
					return;
				}
				s+=" and ";
				s=s+"DPSOrderDetail.订单号 ="+orderNo.ToString()+"";
			}
			if (txtddmc.Text !="" && txtddmc.Text !="所有")
			{
				s+=" and ";
				// Single quotes are doubled so a name such as O'Neil stays one string literal.
				s=s+"DPSOrder.订单名称 ='"+txtddmc.Text.Replace("'","''")+"'";
			}
			//--------------------------------
			s+= "  order by DPSOrderDetail.工单号 desc ";
			((FormWorkShop)this.Owner).curselsqlstr =s ;
			((FormWorkShop)this.Owner).loaddatagrid ();
			Close();
		}

		private void combbm_TextChanged(object sender, System.EventArgs e)
		{
			// If DepNo returns null for the typed text, the operator list keeps its previous
			// entries.
			combbm.Tag=ClassDep .DepNo(combbm.Text);
			if (combbm.Tag!=null)
			{
				combywy .Items.Clear();
				combywy.Text="";
				
				dataset=ClassUser.OwnerUser(combbm.Tag .ToString());
				foreach(DataRow r in dataset.Tables["User"].Rows)
				{ 
					// Column 1 of the "User" table supplies the display text; the query converts
					// the chosen text back to an id through ClassUser.UserId.
					combywy .Items.Add (r[1].ToString()); 
		

				}
				
			}
		}

		private void combbm_Enter(object sender, System.EventArgs e)
		{
		}

		private void combbm_Click(object sender, System.EventArgs e)
		{
		
		}

		private void FormWorkShopFind_Load(object sender, System.EventArgs e)
		{
			dataset=ClassDep.ProduceDep();
			foreach(DataRow r in dataset.Tables["Dep"].Rows)
			{ 
				combbm .Items.Add (r["部门名称"].ToString()); 
					
			}
		}

	}
}
