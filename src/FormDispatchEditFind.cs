/*
 * A search dialog for production dispatch edits. On load it fills the workshop combo with
 * department names. The find button builds a SELECT over order details joined to their dispatch,
 * department and two user rows, filtered by the typed order number and the chosen workshop. The
 * SQL is stored in the owning FormDispatchEdit's curselsqlstr, its loaddatagrid runs and the
 * dialog closes, so Owner must be a FormDispatchEdit.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Resources;
namespace SOLROTIA
{
	public class FormDispatchEditFind : System.Windows.Forms.Form
	{
		private System.Windows.Forms.GroupBox groupBox5;
		public System.Windows.Forms.TextBox txtddh;
		private DBFactory dbf=new DBFactory();
		private DBConnect dbc;
		public System.Windows.Forms.Label label1;
		public System.Windows.Forms.ComboBox combbm;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Button cmdfind;
		private System.Data.DataSet dataset=new System.Data.DataSet();
		private System.ComponentModel.IContainer components=null;
		public FormDispatchEditFind()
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
			this.groupBox5.Controls.Add(this.cmdfind);
			this.groupBox5.Location = new System.Drawing.Point(12, 12);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(492, 111);
			this.groupBox5.TabIndex = 25;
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
			this.combbm.Location = new System.Drawing.Point(111, 22);
			this.combbm.Name = "combbm";
			this.combbm.Size = new System.Drawing.Size(112, 20);
			this.combbm.TabIndex = 3;
			this.combbm.Enter += new System.EventHandler(this.combbm_Enter);
			this.combbm.Click += new System.EventHandler(this.combbm_Click);
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(35, 22);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(54, 20);
			this.label3.TabIndex = 230;
			this.label3.Text = "生产车间";
			this.label3.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// cmdfind
			// 
			this.cmdfind.Location = new System.Drawing.Point(335, 67);
			this.cmdfind.Name = "cmdfind";
			this.cmdfind.Size = new System.Drawing.Size(84, 24);
			this.cmdfind.TabIndex = 10;
			this.cmdfind.Text = "查询";
			this.cmdfind.Click += new System.EventHandler(this.cmdfind_Click);
			// 
			// FormDispatchEditFind
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(515, 140);
			this.Controls.Add(this.groupBox5);
			this.MaximizeBox = false;
			this.Name = "FormDispatchEditFind";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "生产调度编辑查询";
			this.Load += new System.EventHandler(this.FormDispatchEditFind_Load);
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			this.ResumeLayout(false);
		}

		private void FormDispatchEditFind_Load(object sender, System.EventArgs e)
		{
			// Only the names from the "Dep" table are added, so the find handler maps the chosen
			// name back to numbers with ClassDep.DepNo.
			dataset = ClassDep.ProduceDep();
			foreach(DataRow dep in dataset.Tables["Dep"].Rows)
			{
				combbm.Items.Add(dep["部门名称"].ToString());
			}
		}

		private void combbm_Enter(object sender, System.EventArgs e)
		{
		}

		private void combbm_Click(object sender, System.EventArgs e)
		{
		}

		private void cmdfind_Click(object sender, System.EventArgs e)
		{
			
			string selsqlstr="SELECT DPSOrderDetail.订单号,DPSOrderDetail.工单号,产品编号,产品名称,规格,颜色,单双面,数量,部门名称 as 生产车间,机器名称,u1.姓名 as 操作员,要求时间,操作说明,优先级,U2.姓名 as 调度人,调度时间,部门名称,部门编号,U1.用户编号  FROM (((DPSOrderDetail inner join DPSDispatch on DPSOrderDetail.工单号=DPSDispatch.工单号)  left join DPSDepartment on DPSDispatch.生产车间=DPSDepartment.部门编号)  left join DPSUser U1 ON DPSDispatch.操作员=U1.用户编号)  left join DPSUser U2 ON DPSDispatch.调度人=U2.用户编号   ";
			// The always-true 1=1 lets each optional filter start with " and ".
			selsqlstr=selsqlstr+" where 1=1 ";

			// An empty field or the literal "所有" means no filter on that field.
			if(txtddh.Text!=""&&txtddh.Text!="所有")
			{
				long ddh;
				// Text that is not a number shows a message and returns, leaving the dialog open
				// and the owner unchanged; "00123" parses to 123 and is appended without quotes.
				if(!long.TryParse(txtddh.Text.Trim(),out ddh))
				{
					MessageBox.Show("订单号必须为数字！");
					return;
				}
				selsqlstr=selsqlstr+" and ";
				selsqlstr=selsqlstr+"DPSOrderDetail.订单号 ="+ddh;
			}
			if(combbm.Text!=""&&combbm.Text!="所有")
			{
				selsqlstr=selsqlstr+" and ";
				selsqlstr=selsqlstr+" 生产车间 in  (" +ClassDep.DepNo(combbm.Text)+") ";
			}
			selsqlstr=selsqlstr+" order by DPSOrderDetail.订单号 desc ";
			((FormDispatchEdit)this.Owner).curselsqlstr=selsqlstr;
			((FormDispatchEdit)(this.Owner)).loaddatagrid();
			this.Close();
		}
	}
}
