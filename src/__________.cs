/*
 * Query dialog for piece-work output value. On load it fills the department list and sets a
 * default date range. Choosing a department stores its number in combbm.Tag and reloads the
 * operator list. The query button builds two SQL strings from the same filters, one for detail
 * rows and one for per-name totals, passes them to the owning FormWorksValue, calls its
 * loaddatagrid and closes. The form must be shown with a FormWorksValue as Owner, or the casts in
 * button1_Click throw.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace SOLROTIA
{
	public class 生产计件产值分配查询 : System.Windows.Forms.Form
	{
		private DBConnect dbc;
		private System.Windows.Forms.GroupBox groupBox5;
		public System.Windows.Forms.ComboBox combbm;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.ComboBox combywy;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.DateTimePicker dtsbrq2;
		private System.Windows.Forms.DateTimePicker dtsbrq1;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.TextBox txtddh;
		private System.Windows.Forms.Label label1;
		private DBFactory dbf=new DBFactory();
		/// <summary>
		/// This field is reused. It holds the department list after Load and is replaced by a user
		/// list on each department change.
		/// </summary>
		private System.Data.DataSet  dataset=new System.Data.DataSet ();

		public string curselsqlstr="";

		private System.ComponentModel.IContainer components = null;

		public 生产计件产值分配查询()
		{
			InitializeComponent();
			dbc=dbf.CreatConnect();
		}

		private void 生产计件产值分配查询_Load(object sender, System.EventArgs e)
		{
	
			// The default range runs from one month ago to now.
			dtsbrq1.Value=DateTime.Now.AddMonths(-1);
			dtsbrq2.Value=DateTime.Now;
	
			dataset=ClassDep.ProduceDep();
			// Only names are added to the list. The matching number is looked up by name in
			// combbm_TextChanged.
			foreach (System.Data.DataRow dr in dataset.Tables["Dep"].Rows)
			{
				combbm.Items.Add(dr["部门名称"].ToString());
			}
		}

		private void button1_Click(object sender, System.EventArgs e)
		{
			// Each row's 计件金额 is 产值系数 × 分配数量 × 单价, so 1.2 × 100 × 0.5 gives 60.
			string sqlstr="select DPSWorks.工单号,DPSWorks.用户编号,DPSWorks.姓名,DPSWorks.分配数量,DPSWorks.产值系数,DPSWorks.产值系数*DPSWorks.分配数量*DPSOrderDetail.单价 as 计件金额,DPSOrderDetail.订单号,DPSOrderDetail.产品名称,DPSOrderDetail.规格,DPSOrderDetail.颜色,DPSOrderDetail.单双面,DPSOrderDetail.数量,DPSOrderDetail.单价,DPSDispatch.完成时间,DPSDispatch.完成人,DPSDepartment.部门名称,DPSDispatch.机器名称  from   (((DPSWorks left join DPSOrderDetail  on DPSWorks.工单号=DPSOrderDetail.工单号)  left join DPSDispatch on DPSOrderDetail.工单号=DPSDispatch.工单号) left join DPSUser u1 on DPSDispatch.完成人=u1.用户编号) left join DPSDepartment on DPSDispatch.生产车间=DPSDepartment.部门编号    where    ";
			// This query carries the same joins and, below, the same filters as the detail query.
			// It sums 计件金额 per 姓名, so each total matches that name's detail rows.
			string sqlstr1="select DPSWorks.姓名,Sum(DPSWorks.产值系数*DPSWorks.分配数量*DPSOrderDetail.单价) as 计件金额    from   (((DPSWorks left join DPSOrderDetail  on DPSWorks.工单号=DPSOrderDetail.工单号)  left join DPSDispatch on DPSOrderDetail.工单号=DPSDispatch.工单号) left join DPSUser u1 on DPSDispatch.完成人=u1.用户编号) left join DPSDepartment on DPSDispatch.生产车间=DPSDepartment.部门编号    where    ";
            // datediff(unit, 完成时间, start) <= 0 keeps completions on or after the start day, and
            // datediff(..., end) >= 0 keeps those on or before the end day, so both ends are
            // inclusive by day. DataType 0 writes the unit as 'd', and other values use the
            // keyword day.
            if (Server.DataType == 0)
            {
                sqlstr = sqlstr + " datediff('d',DPSDispatch.完成时间,'" + dtsbrq1.Value + "')<=0 and datediff('d',DPSDispatch.完成时间,'" + dtsbrq2.Value + "')>=0 ";
                sqlstr1 = sqlstr1 + " datediff('d',DPSDispatch.完成时间,'" + dtsbrq1.Value + "')<=0 and datediff('d',DPSDispatch.完成时间,'" + dtsbrq2.Value + "')>=0 ";
            }
            else
            {
                sqlstr = sqlstr + " datediff(day,DPSDispatch.完成时间,'" + dtsbrq1.Value + "')<=0 and datediff(day,DPSDispatch.完成时间,'" + dtsbrq2.Value + "')>=0 ";
                sqlstr1 = sqlstr1 + " datediff(day,DPSDispatch.完成时间,'" + dtsbrq1.Value + "')<=0 and datediff(day,DPSDispatch.完成时间,'" + dtsbrq2.Value + "')>=0 ";
            }

			// An empty box or "所有" means no department filter. Otherwise the filter uses the
			// number in Tag, which is -1 if the name matched no single department.
			if(combbm.Text!="" && combbm.Text!="所有")
			{
				sqlstr+=" and "; 
				sqlstr=sqlstr+" DPSDispatch.生产车间='"+combbm.Tag.ToString()+"' ";

				sqlstr1+=" and "; 
				sqlstr1=sqlstr1+" DPSDispatch.生产车间='"+combbm.Tag.ToString()+"' ";


			}
			if(combywy.Text!="" && combywy.Text!="所有")
			{
				sqlstr+=" and ";
				// The operator name is turned into an id. A missing or shared name gives "", so
				// the filter compares against ''.
				sqlstr=sqlstr+"DPSWorks.用户编号 ='"+ClassUser.UserId(combywy.Text)+"'"; 

				sqlstr1+=" and ";
				sqlstr1=sqlstr1+"DPSWorks.用户编号 ='"+ClassUser.UserId(combywy.Text)+"'"; 

			}
			if(txtddh.Text!="" && txtddh.Text!="所有")
			{
				long ddh;
				// Non-numeric text becomes the NULL literal. Under standard NULL comparison, "=
				// NULL" matches no rows.
				string ddhstr=long.TryParse(txtddh.Text.Trim(),out ddh)?ddh.ToString():"NULL";

				sqlstr+=" and ";
				sqlstr+="DPSOrderDetail.订单号 ="+ddhstr+"";

				sqlstr1+=" and ";
				sqlstr1+="DPSOrderDetail.订单号 ="+ddhstr+"";
			}



	
	
			// These clauses are added after every WHERE condition, because ORDER BY and GROUP BY
			// must follow the WHERE clause.
			sqlstr=sqlstr+"  order by DPSWorks.工单号 desc ";
			sqlstr1=sqlstr1+"  group by DPSWorks.姓名  ";
	
			((FormWorksValue)Owner).curselsqlstr=sqlstr;
			((FormWorksValue)Owner).curselsqlstr1=sqlstr1;
			((FormWorksValue)Owner).loaddatagrid();
			// The dialog closes once the owner has both queries and has reloaded its grid.
			this.Close();

		}



		private void combbm_TextChanged(object sender, System.EventArgs e)
		{
			
			// DepNo returns an int, so Tag always receives a boxed number, -1 for an unknown name.
			combbm.Tag=ClassDep.DepNo(combbm.Text);

			if(combbm.Tag!=null)
			{
				// The operator list is cleared and its text reset, so an operator chosen under
				// another department does not remain.
				combywy.Items.Clear();
				combywy.Text="";
				// -1 also parses, and in that case the list is filled with users whose 部门 is -1.
				dataset=ClassUser.OwnerUser(combbm.Tag.ToString());

				foreach (System.Data.DataRow dr in dataset.Tables["User"].Rows)
				{
					// Index 1 is 姓名, following the column order of OwnerUser.
					combywy.Items.Add(dr[1].ToString());
				}

			}		
		}





		#region Windows Form Designer generated code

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
		/// Sets up the layout and wires the three handlers this form uses: Load, combbm TextChanged
		/// and button1 Click.
		/// </summary>
		private void InitializeComponent()
		{
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.combbm = new System.Windows.Forms.ComboBox();
			this.label3 = new System.Windows.Forms.Label();
			this.combywy = new System.Windows.Forms.ComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label18 = new System.Windows.Forms.Label();
			this.dtsbrq2 = new System.Windows.Forms.DateTimePicker();
			this.dtsbrq1 = new System.Windows.Forms.DateTimePicker();
			this.label15 = new System.Windows.Forms.Label();
			this.button1 = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.txtddh = new System.Windows.Forms.TextBox();
			this.groupBox5.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.txtddh);
			this.groupBox5.Controls.Add(this.label1);
			this.groupBox5.Controls.Add(this.combbm);
			this.groupBox5.Controls.Add(this.label3);
			this.groupBox5.Controls.Add(this.combywy);
			this.groupBox5.Controls.Add(this.label2);
			this.groupBox5.Controls.Add(this.label18);
			this.groupBox5.Controls.Add(this.dtsbrq2);
			this.groupBox5.Controls.Add(this.dtsbrq1);
			this.groupBox5.Controls.Add(this.label15);
			this.groupBox5.Controls.Add(this.button1);
			this.groupBox5.Location = new System.Drawing.Point(12, 12);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(273, 264);
			this.groupBox5.TabIndex = 24;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "查询条件";
			// 
			// combbm
			// 
			this.combbm.Location = new System.Drawing.Point(111, 20);
			this.combbm.Name = "combbm";
			this.combbm.Size = new System.Drawing.Size(112, 20);
			this.combbm.TabIndex = 231;
			this.combbm.TextChanged += new System.EventHandler(this.combbm_TextChanged);
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(35, 20);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(29, 20);
			this.label3.TabIndex = 234;
			this.label3.Text = "部门";
			this.label3.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// combywy
			// 
			this.combywy.Location = new System.Drawing.Point(111, 57);
			this.combywy.Name = "combywy";
			this.combywy.Size = new System.Drawing.Size(112, 20);
			this.combywy.TabIndex = 232;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(31, 57);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(45, 20);
			this.label2.TabIndex = 233;
			this.label2.Text = "操作员";
			this.label2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// label18
			// 
			this.label18.Location = new System.Drawing.Point(88, 184);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(16, 16);
			this.label18.TabIndex = 77;
			this.label18.Text = "到";
			// 
			// dtsbrq2
			// 
			this.dtsbrq2.Location = new System.Drawing.Point(111, 176);
			this.dtsbrq2.Name = "dtsbrq2";
			this.dtsbrq2.Size = new System.Drawing.Size(112, 21);
			this.dtsbrq2.TabIndex = 6;
			this.dtsbrq2.Value = new System.DateTime(2004, 9, 15, 23, 30, 30, 422);
			// 
			// dtsbrq1
			// 
			this.dtsbrq1.Location = new System.Drawing.Point(111, 140);
			this.dtsbrq1.Name = "dtsbrq1";
			this.dtsbrq1.Size = new System.Drawing.Size(112, 21);
			this.dtsbrq1.TabIndex = 4;
			this.dtsbrq1.Value = new System.DateTime(2004, 9, 15, 23, 30, 30, 422);
			// 
			// label15
			// 
			this.label15.Location = new System.Drawing.Point(33, 141);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(72, 24);
			this.label15.TabIndex = 74;
			this.label15.Text = "发生日期 从";
			this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(111, 217);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(72, 24);
			this.button1.TabIndex = 8;
			this.button1.Text = "查询";
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(33, 98);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(41, 20);
			this.label1.TabIndex = 235;
			this.label1.Text = "订单号";
			this.label1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// txtddh
			// 
			this.txtddh.Location = new System.Drawing.Point(111, 92);
			this.txtddh.Name = "txtddh";
			this.txtddh.Size = new System.Drawing.Size(111, 21);
			this.txtddh.TabIndex = 236;
			// 
			// 生产计件产值分配查询
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(299, 288);
			this.Controls.Add(this.groupBox5);
			this.Name = "生产计件产值分配查询";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "生产计件产值分配查询";
			this.Load += new System.EventHandler(this.生产计件产值分配查询_Load);
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
