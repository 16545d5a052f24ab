/*
 * A search dialog for orders to dispatch. It lists approved orders that have detail rows and no
 * finished-goods outbound record, within an order-date range. Optional order name, customer
 * number, customer name, salesman, order number and branch narrow the list further. Load sets the
 * range to the last month and fills the salesman combo, and a branch choice reloads that combo.
 * The find button stores the SQL in the owning FormDispatch's curselsqlstr, calls loaddatagrid and
 * closes, so Owner must be a FormDispatch.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Resources;

namespace SOLROTIA
{
	public class FormDispatchFind : System.Windows.Forms.Form
	{
		private System.Windows.Forms.GroupBox groupBox5;
		public System.Windows.Forms.TextBox txtddh;
		private DBFactory dbf=new DBFactory();
		private DBConnect dbc;
		public System.Windows.Forms.Label label1;
		public System.Windows.Forms.TextBox txtddmc;
		public System.Windows.Forms.Label label21;
		private System.Windows.Forms.ComboBox combywy;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label37;
		public System.Windows.Forms.TextBox txtkhbh;
		public System.Windows.Forms.TextBox txtkhmc;
		private System.Windows.Forms.Button cmdkh;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.DateTimePicker dtjdrq2;
		private System.Windows.Forms.DateTimePicker dtjdrq1;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Button cmdfind;
        private System.Data.DataSet dataset=new System.Data.DataSet();
		public System.Windows.Forms.ComboBox combbm;
		private System.Windows.Forms.Label label3;
		private string curselsqlstr="";
		private string formstr="";
		private System.ComponentModel.IContainer components=null;

		public FormDispatchFind()
		{
			InitializeComponent();
			dbc=dbf.CreatConnect();
		}

		protected override void Dispose(bool disposing)
		{
			if(disposing&&components!=null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.txtddh = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.combbm = new System.Windows.Forms.ComboBox();
			this.label3 = new System.Windows.Forms.Label();
			this.txtddmc = new System.Windows.Forms.TextBox();
			this.label21 = new System.Windows.Forms.Label();
			this.combywy = new System.Windows.Forms.ComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label37 = new System.Windows.Forms.Label();
			this.txtkhbh = new System.Windows.Forms.TextBox();
			this.txtkhmc = new System.Windows.Forms.TextBox();
			this.cmdkh = new System.Windows.Forms.Button();
			this.label18 = new System.Windows.Forms.Label();
			this.dtjdrq2 = new System.Windows.Forms.DateTimePicker();
			this.dtjdrq1 = new System.Windows.Forms.DateTimePicker();
			this.label15 = new System.Windows.Forms.Label();
			this.cmdfind = new System.Windows.Forms.Button();
			this.groupBox5.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.txtddh);
			this.groupBox5.Controls.Add(this.label1);
			this.groupBox5.Controls.Add(this.combbm);
			this.groupBox5.Controls.Add(this.label3);
			this.groupBox5.Controls.Add(this.txtddmc);
			this.groupBox5.Controls.Add(this.label21);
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
			this.groupBox5.Location = new System.Drawing.Point(12, 12);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(492, 198);
			this.groupBox5.TabIndex = 24;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "查询条件";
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
			this.combbm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
			this.combbm.Location = new System.Drawing.Point(346, 159);
			this.combbm.Name = "combbm";
			this.combbm.Size = new System.Drawing.Size(112, 20);
			this.combbm.TabIndex = 3;
			this.combbm.Visible = false;
			this.combbm.Enter += new System.EventHandler(this.combbm_Enter);
			this.combbm.TextChanged += new System.EventHandler(this.combbm_TextChanged);
			this.combbm.Click += new System.EventHandler(this.combbm_Click);
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(270, 159);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(29, 20);
			this.label3.TabIndex = 230;
			this.label3.Text = "分店";
			this.label3.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.label3.Visible = false;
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
			// combywy
			// 
			this.combywy.Location = new System.Drawing.Point(112, 75);
			this.combywy.Name = "combywy";
			this.combywy.Size = new System.Drawing.Size(112, 20);
			this.combywy.TabIndex = 4;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(35, 71);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(45, 20);
			this.label2.TabIndex = 203;
			this.label2.Text = "业务员";
			this.label2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// label37
			// 
			this.label37.Location = new System.Drawing.Point(35, 130);
			this.label37.Name = "label37";
			this.label37.Size = new System.Drawing.Size(56, 20);
			this.label37.TabIndex = 201;
			this.label37.Text = "客户名称";
			this.label37.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// txtkhbh
			// 
			this.txtkhbh.Location = new System.Drawing.Point(112, 103);
			this.txtkhbh.MaxLength = 20;
			this.txtkhbh.Name = "txtkhbh";
			this.txtkhbh.Size = new System.Drawing.Size(112, 21);
			this.txtkhbh.TabIndex = 6;
			// 
			// txtkhmc
			// 
			this.txtkhmc.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.txtkhmc.Location = new System.Drawing.Point(112, 130);
			this.txtkhmc.MaxLength = 20;
			this.txtkhmc.Name = "txtkhmc";
			this.txtkhmc.Size = new System.Drawing.Size(112, 21);
			this.txtkhmc.TabIndex = 7;
			// 
			// cmdkh
			// 
			this.cmdkh.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cmdkh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdkh.Location = new System.Drawing.Point(36, 103);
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
			this.cmdfind.Location = new System.Drawing.Point(335, 125);
			this.cmdfind.Name = "cmdfind";
			this.cmdfind.Size = new System.Drawing.Size(84, 24);
			this.cmdfind.TabIndex = 10;
			this.cmdfind.Text = "查询";
			this.cmdfind.Click += new System.EventHandler(this.cmdfind_Click);
			// 
			// FormDispatchFind
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(517, 224);
			this.Controls.Add(this.groupBox5);
			this.MaximizeBox = false;
			this.Name = "FormDispatchFind";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "生产调度高级查询";
			this.Load += new System.EventHandler(this.FormDispatchFind_Load);
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			this.ResumeLayout(false);
		}

		private void search_Click(object sender, System.EventArgs e)
		{
		}

		private void cmdkh_Click(object sender, System.EventArgs e)
		{
		}

		private void combbm_Enter(object sender, System.EventArgs e)
		{
			// The guard keeps one picker open at a time, because listfrm takes this form as Owner
			// and so counts in OwnedForms until it closes.
			if(OwnedForms.Length==0)
			{
				FormList listfrm=new FormList("select * from DPSDepartment where 部门编号 in ("+ClassDep.OwnerDep(Server.CurDepNo)+")","部门编号","部门名称","上级部门编号",combbm.PointToScreen(new Point(0,20)),"FormDispatchFind");
				listfrm.Owner=this;
				listfrm.Show();
			}
		}

		private void combbm_Click(object sender, System.EventArgs e)
		{
			if(OwnedForms.Length==0)
			{
			FormList listfrm=new FormList("select * from DPSDepartment where 部门编号 in ("+ClassDep.OwnerDep(Server.CurDepNo)+")","部门编号","部门名称","上级部门编号",combbm.PointToScreen(new Point(0,20)),"FormDispatchFind");
			listfrm.Owner=this;
			listfrm.Show();
			}
		}

		private void combbm_TextChanged(object sender, System.EventArgs e)
		{
			// This runs only when Tag is non-null. It rebuilds the salesman list for that
			// department and replaces dataset, which is the table cmdfind_Click later searches for
			// name matches.
			if(combbm.Tag!=null)
			{
				combywy.Items.Clear();
				combywy.Text="";
				dataset = ClassUser.OwnerUser(combbm.Tag.ToString());
				foreach(DataRow ywy in dataset.Tables["User"].Rows)
				{
					combywy.Items.Add(ywy[1].ToString());
				}
			}
		}

		private void FormDispatchFind_Load(object sender, System.EventArgs e)
		{
            dtjdrq1.Value = System.DateTime.Now.AddMonths(-1);
			dtjdrq2.Value=System.DateTime.Now;
            dataset = ClassUser.OwnerUser();
            foreach (DataRow ywy in dataset.Tables["User"].Rows)
            {
                combywy.Items.Add(ywy[1].ToString());
            }
		}

		private void cmdfind_Click(object sender, System.EventArgs e)
		{
			// repeatuser counts user rows whose name column equals the typed salesman. With 0
			// matches the filter uses ClassUser.UserId, with 1 it uses the id saved in
			// combywy.Tag, and with 2 or more the search stops. "user" finds the "User" table
			// because DataTableCollection matches names case-insensitively when only one table
			// fits.
			int repeatuser=0;
			if(dataset.Tables.Count==1)
			{
				for(int i=0;i<dataset.Tables["user"].Rows.Count;i++)
				{
					if(dataset.Tables["user"].Rows[i][1].ToString()==combywy.Text)
					{
						combywy.Tag=dataset.Tables["user"].Rows[i][0].ToString();
						repeatuser++;
					}
				}
				if(repeatuser>1)
				{
					MessageBox.Show("同一个部门不能有重复的业务员名称！");
					return;  
				}
			}
			string selsqlstr="";
			// DataType 0 uses datediff('d', ...) and =true, and any other value uses datediff(day,
			// ...) and =1.
			if(Server.DataType==0)
			{
				selsqlstr="select 订单号,订单名称,客户名称,姓名 as 业务员,交货日期,部门编号,部门名称 as 销售分店,随单资料,DPSOrder.备注 from ((DPSOrder left join DPSUser on DPSOrder.业务员=DPSUser.用户编号) left join DPSCustomer on DPSOrder.客户=DPSCustomer.客户编号) left join DPSDepartment on DPSOrder.部门=DPSDepartment.部门编号 where 是否审核=true " +
					" and 订单号 in (select distinct(订单号) from DPSOrderDetail) and 订单号 not in (select 订单号 from DPSFinishDepotOut)  ";
				selsqlstr=selsqlstr+" and ";
				// A result of <=0 against the from date keeps orders on or after that day, and >=0
				// against the to date keeps those on or before it. The DateTime values are
				// embedded in their default string form.
				selsqlstr=selsqlstr+" datediff('d',接单日期,'"+dtjdrq1.Value+"')<=0 and datediff('d',接单日期,'"+dtjdrq2.Value+"')>=0 ";
			}
			else
			{
                selsqlstr = "select 订单号,订单名称,客户名称,姓名 as 业务员,交货日期,部门编号,部门名称 as 销售分店,随单资料,DPSOrder.备注 from DPSOrder left join DPSUser on 业务员=用户编号 left join DPSCustomer on 客户=客户编号 left join DPSDepartment on DPSOrder.部门=部门编号 where 是否审核=1 " +
                            " and 订单号 in (select distinct(订单号) from DPSOrderDetail) and 订单号 not in (select 订单号 from DPSFinishDepotOut)  ";
                selsqlstr += " and ";
                selsqlstr += " datediff(day,接单日期,'" + dtjdrq1.Value + "')<=0 and datediff(day,接单日期,'" + dtjdrq2.Value + "')>=0 ";
			}
			if(txtddmc.Text!=""&&txtddmc.Text!="所有")
			{
				selsqlstr=selsqlstr+" and ";
				// Doubling single quotes keeps the typed text inside the string literal.
				selsqlstr=selsqlstr+" 订单名称 like '%"+txtddmc.Text.Trim().Replace("'","''")+"%' ";
			}
			if(txtkhbh.Text!=""&&txtkhbh.Text!="所有")
			{
				selsqlstr=selsqlstr+" and ";
				selsqlstr=selsqlstr+" 客户 = '"+txtkhbh.Text.Trim().Replace("'","''")+"' ";
			}		
			if(txtkhmc.Text!=""&&txtkhmc.Text!="所有")
			{
				selsqlstr=selsqlstr+" and ";
				selsqlstr=selsqlstr+" 客户名称 like '%"+txtkhmc.Text.Trim().Replace("'","''")+"%' ";
			}		
			if(combywy.Text!=""&&combywy.Text!="所有")
			{
				selsqlstr=selsqlstr+" and ";
				selsqlstr=selsqlstr+"DPSOrder.业务员 ='"+(repeatuser==1 ? combywy.Tag : ClassUser.UserId(combywy.Text))+"'";
			}
			if(txtddh.Text!=""&&txtddh.Text!="所有")
			{
				long ddh;
				// A non-numeric order number shows a message and returns before the owner is
				// touched.
				if(!long.TryParse(txtddh.Text.Trim(),out ddh))
				{
					MessageBox.Show("订单号必须为数字！");
					return;
				}
				selsqlstr=selsqlstr+" and ";
				selsqlstr=selsqlstr+"DPSOrder.订单号 ="+ddh;
			}
			if(combbm.Text!=""&&combbm.Text!="所有")
			{
				selsqlstr=selsqlstr+" and ";
				// The department number comes from combbm's Tag, not its Text, and
				// ClassDep.OwnerDep expands it into the IN list.
				selsqlstr=selsqlstr+" DPSOrder.部门 in  (" +ClassDep.OwnerDep(combbm.Tag.ToString())+") ";
			}
			selsqlstr=selsqlstr+" order by DPSOrder.订单号 desc ";
			((FormDispatch)this.Owner).curselsqlstr=selsqlstr;
			((FormDispatch)(this.Owner)).loaddatagrid();
			this.Close();
		}
	}
}
