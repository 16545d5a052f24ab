/*
 * Collects piece-work search conditions in a dialog and hands the finished SQL to the owning
 * FormPieceWork. On load it fills the process combo with distinct names from DPSPieceRate and the
 * department combo from ClassDep. Changing the department text stores that department's number in
 * combbm.Tag and reloads the operator combo with its users. The query button builds a joined
 * SELECT with a date range, then adds one AND clause for each combo that is neither empty nor 所有.
 * It writes the SQL to the owner, calls its loaddatagrid and closes, so the owner must be a
 * FormPieceWork or the cast throws.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;

namespace SOLROTIA

{
	public class FormPieceWorkFindCondition:System.Windows.Forms.Form
	{
		private DBConnect dbc;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.DateTimePicker dtsbrq2;
		private System.Windows.Forms.DateTimePicker dtsbrq1;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.ComboBox combckmc;
		private System.Windows.Forms.Button button1;
		public System.Windows.Forms.ComboBox combbm;
		private System.Windows.Forms.ComboBox combywy;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ComboBox combsh;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label4;


		private DBFactory dbf=new DBFactory();
		/// <summary>
		/// Shared scratch DataSet: Load fills table ck into it, then it is replaced by ClassDep's
		/// result, and combbm_TextChanged replaces it again with user rows.
		/// </summary>
		private DataSet dataset=new DataSet();
		public string curselsqlstr="";

		System.ComponentModel.IContainer components = null;  // Required designer variable.	
				

		public FormPieceWorkFindCondition()
			{
				InitializeComponent();
				// The connection is created only after the controls exist, and Load uses it to
				// read the process names.
				dbc=dbf.CreatConnect();
			}







		private void FormPieceWorkFindCondition_Load(object sender, System.EventArgs e)
		{
			// The default range runs from one month back to now.
			dtsbrq1.Value=System.DateTime.Now.AddMonths(-1);
			dtsbrq2.Value=System.DateTime.Now;

			dbc.FillDataset("select distinct (工序名称) from DPSPieceRate ","ck",dataset);
			foreach(DataRow col in dataset.Tables["ck"].Rows)
			{
				combckmc.Items.Add(col[0].ToString());
			}

			//填充部门
			dataset=ClassDep.ProduceDep();	
			foreach(DataRow row in dataset.Tables["Dep"].Rows)
			{
				combbm.Items.Add(row["部门名称"].ToString());
			}


		}




	

		private void button1_Click(object sender, System.EventArgs e)
		{
			// Left joins keep piece-work rows whose user, department, order or work order has no
			// match. The date clause keeps rows dated on or after the start day and on or before
			// the end day, so a record at any time on the end day is included.
			curselsqlstr="select DPSPieceWork.编号,DPSPieceWork.订单号,DPSOrder.订单名称,DPSPieceWork.工单号,DPSOrderDetail.产品名称,DPSPieceWork.工序,DPSPieceWork.计件单价,DPSPieceWork.数量,部门名称,机器,u1.姓名 as 操作员,DPSPieceWork.工作日期,u2.姓名 as 记录人,u3.姓名 as 审核人,审核,DPSPieceWork.备注 from (((((DPSPieceWork left join DPSUser u1 on DPSPieceWork.操作员=u1.用户编号) left join DPSUser u2 on DPSPieceWork.记录人=u2.用户编号)  left join DPSUser u3 on DPSPieceWork.审核人=u3.用户编号) left join DPSDepartment on DPSPieceWork.部门=DPSDepartment.部门编号) left join DPSOrder on DPSPieceWork.订单号=DPSOrder.订单号) left join DPSOrderDetail on DPSOrderDetail.工单号=DPSPieceWork.工单号 where ";
			
			//总的条件
			if(Server.DataType==0)//ACCESS
				curselsqlstr+=" datediff('d',工作日期,'"+dtsbrq1.Value+"')<=0 and datediff('d',工作日期,'"+dtsbrq2.Value+"')>=0 ";
			else
				curselsqlstr+=" datediff(day,工作日期,'"+dtsbrq1.Value+"')<=0 and datediff(day,工作日期,'"+dtsbrq2.Value+"')>=0 ";
			// A null Tag means the typed department name had no number, so no department clause is
			// added.
			if(combbm.Text!="" && combbm.Text!="所有" && combbm.Tag!=null)
			{
				curselsqlstr+=" and ";
				curselsqlstr=curselsqlstr+"DPSPieceWork.部门 ="+combbm.Tag.ToString()+" ";
			}

			if(combywy.Text!="" && combywy.Text!="所有")
			{
				curselsqlstr+=" and ";
				// The operator's display name is turned back into a user id, and quotes are
				// doubled so it fits inside the SQL literal.
				curselsqlstr=curselsqlstr+"DPSPieceWork.操作员 ='"+Convert.ToString(ClassUser.UserId(combywy.Text)).Replace("'","''")+"'";
			}
			if(combckmc.Text!="" && combckmc.Text!="所有")
			{
				curselsqlstr+=" and ";
				curselsqlstr=curselsqlstr+"  DPSPieceWork.工序='"+combckmc.Text.Trim().Replace("'","''")+"'";
			}
			if(combsh.Text!="" && combsh.Text!="所有")
			{
				curselsqlstr+=" and ";
				// Any choice other than 已审核, such as 未审核, filters on 审核=0.
				if(combsh.Text=="已审核")
				{
					curselsqlstr+="  DPSPieceWork.审核=1";					
				}
				else
				{
					curselsqlstr+="  DPSPieceWork.审核=0";					
				}			
			}
			curselsqlstr+=" order by DPSPieceWork.编号 ";
			((FormPieceWork)this.Owner).curselsqlstr=this.curselsqlstr;
			((FormPieceWork)this.Owner).loaddatagrid();
			Close();
		}

		private void combbm_Click(object sender, System.EventArgs e)
		{
		
		}

		private void combbm_Enter(object sender, System.EventArgs e)
		{
		
		}

		private void combbm_TextChanged(object sender, System.EventArgs e)
		{
			combbm.Tag=ClassDep.DepNo(combbm.Text);
			// If no department matches, the operator list keeps its previous items.
			if(combbm.Tag!=null)
			{
				combywy.Items.Clear();
				combywy.Text="";
				dataset=ClassUser.OwnerUser(combbm.Tag.ToString());
				foreach(DataRow row in dataset.Tables["User"].Rows)
				{
					// Column 1 of the User table is taken as the operator's display name.
					combywy.Items.Add(row[1].ToString());
				}
			}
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

		private void InitializeComponent()
		{
			this.label18 = new System.Windows.Forms.Label();
			this.dtsbrq2 = new System.Windows.Forms.DateTimePicker();
			this.dtsbrq1 = new System.Windows.Forms.DateTimePicker();
			this.label15 = new System.Windows.Forms.Label();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.combsh = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.combbm = new System.Windows.Forms.ComboBox();
			this.combywy = new System.Windows.Forms.ComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.combckmc = new System.Windows.Forms.ComboBox();
			this.button1 = new System.Windows.Forms.Button();
			this.label4 = new System.Windows.Forms.Label();
			this.groupBox5.SuspendLayout();
			this.SuspendLayout();
			// 
			// label18
			// 
			this.label18.Location = new System.Drawing.Point(89, 218);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(16, 16);
			this.label18.TabIndex = 77;
			this.label18.Text = "到";
			// 
			// dtsbrq2
			// 
			this.dtsbrq2.Location = new System.Drawing.Point(112, 210);
			this.dtsbrq2.Name = "dtsbrq2";
			this.dtsbrq2.Size = new System.Drawing.Size(112, 21);
			this.dtsbrq2.TabIndex = 6;
			this.dtsbrq2.Value = new System.DateTime(2004, 9, 15, 23, 30, 30, 422);
			// 
			// dtsbrq1
			// 
			this.dtsbrq1.Location = new System.Drawing.Point(112, 174);
			this.dtsbrq1.Name = "dtsbrq1";
			this.dtsbrq1.Size = new System.Drawing.Size(112, 21);
			this.dtsbrq1.TabIndex = 4;
			this.dtsbrq1.Value = new System.DateTime(2004, 9, 15, 23, 30, 30, 422);
			// 
			// label15
			// 
			this.label15.Location = new System.Drawing.Point(34, 175);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(72, 24);
			this.label15.TabIndex = 74;
			this.label15.Text = "发生日期 从";
			this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.label4);
			this.groupBox5.Controls.Add(this.combsh);
			this.groupBox5.Controls.Add(this.label1);
			this.groupBox5.Controls.Add(this.combbm);
			this.groupBox5.Controls.Add(this.combywy);
			this.groupBox5.Controls.Add(this.label2);
			this.groupBox5.Controls.Add(this.label6);
			this.groupBox5.Controls.Add(this.combckmc);
			this.groupBox5.Controls.Add(this.label18);
			this.groupBox5.Controls.Add(this.dtsbrq2);
			this.groupBox5.Controls.Add(this.dtsbrq1);
			this.groupBox5.Controls.Add(this.label15);
			this.groupBox5.Controls.Add(this.button1);
			this.groupBox5.Location = new System.Drawing.Point(12, 12);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(272, 296);
			this.groupBox5.TabIndex = 23;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "查询条件";
			// 
			// combsh
			// 
			this.combsh.Items.AddRange(new object[] {
														"所有",
														"已审核",
														"未审核"});
			this.combsh.Location = new System.Drawing.Point(112, 135);
			this.combsh.Name = "combsh";
			this.combsh.Size = new System.Drawing.Size(112, 20);
			this.combsh.TabIndex = 235;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(32, 135);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(56, 20);
			this.label1.TabIndex = 236;
			this.label1.Text = "是否审核";
			this.label1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// combbm
			// 
			this.combbm.Location = new System.Drawing.Point(112, 60);
			this.combbm.Name = "combbm";
			this.combbm.Size = new System.Drawing.Size(112, 20);
			this.combbm.TabIndex = 231;
			this.combbm.Enter += new System.EventHandler(this.combbm_Enter);
			this.combbm.TextChanged += new System.EventHandler(this.combbm_TextChanged);
			this.combbm.Click += new System.EventHandler(this.combbm_Click);
			// 
			// combywy
			// 
			this.combywy.Location = new System.Drawing.Point(112, 95);
			this.combywy.Name = "combywy";
			this.combywy.Size = new System.Drawing.Size(112, 20);
			this.combywy.TabIndex = 232;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(32, 95);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(45, 20);
			this.label2.TabIndex = 233;
			this.label2.Text = "操作员";
			this.label2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(32, 23);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(56, 20);
			this.label6.TabIndex = 147;
			this.label6.Text = "工序名称";
			this.label6.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// combckmc
			// 
			this.combckmc.Location = new System.Drawing.Point(112, 23);
			this.combckmc.Name = "combckmc";
			this.combckmc.Size = new System.Drawing.Size(112, 20);
			this.combckmc.TabIndex = 1;
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(112, 251);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(72, 24);
			this.button1.TabIndex = 8;
			this.button1.Text = "查询";
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(36, 60);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(29, 20);
			this.label4.TabIndex = 266;
			this.label4.Text = "部门";
			this.label4.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// FormPieceWorkFindCondition
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(300, 320);
			this.Controls.Add(this.groupBox5);
			this.MaximizeBox = false;
			this.Name = "FormPieceWorkFindCondition";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "生产计件查询条件";
			this.Load += new System.EventHandler(this.FormPieceWorkFindCondition_Load);
			this.groupBox5.ResumeLayout(false);
			this.ResumeLayout(false);

		}



	}
}
