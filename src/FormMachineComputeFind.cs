/*
 * Lets the user pick a machine and a completion-date range, turns them into a SQL query over the
 * VDPSMachineNum view, and hands that query to the owning FormMachineCompute, which reloads its
 * grid from it. On Load the machine list is filled from DPSmachine through the connection the
 * constructor opens.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;


namespace SOLROTIA
{
	/// <summary>
	/// Summary description for FormMachineComputeFind.
	/// </summary>
	public class FormMachineComputeFind : System.Windows.Forms.Form
	{
		private System.Windows.Forms.GroupBox groupBox7;
		private System.Windows.Forms.Button search;
		private System.Windows.Forms.ComboBox combjq;
		private System.Windows.Forms.Label label70;
		private System.Windows.Forms.Label label77;
		private System.Windows.Forms.Label label47;
		private System.Windows.Forms.DateTimePicker dtjdrq1;
		private System.Windows.Forms.DateTimePicker dtjdrq2;
		private System.Windows.Forms.Label label73;


		private System.Data.DataSet dataset;
		private DBConnect dbc;
		public string curgdid;
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.Container components = null;
		private DBFactory dbf=new DBFactory();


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
			this.groupBox7 = new System.Windows.Forms.GroupBox();
			this.search = new System.Windows.Forms.Button();
			this.combjq = new System.Windows.Forms.ComboBox();
			this.label70 = new System.Windows.Forms.Label();
			this.label77 = new System.Windows.Forms.Label();
			this.label47 = new System.Windows.Forms.Label();
			this.dtjdrq1 = new System.Windows.Forms.DateTimePicker();
			this.dtjdrq2 = new System.Windows.Forms.DateTimePicker();
			this.label73 = new System.Windows.Forms.Label();
			this.groupBox7.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox7
			// 
			this.groupBox7.Controls.Add(this.search);
			this.groupBox7.Controls.Add(this.combjq);
			this.groupBox7.Controls.Add(this.label70);
			this.groupBox7.Controls.Add(this.label77);
			this.groupBox7.Controls.Add(this.label47);
			this.groupBox7.Controls.Add(this.dtjdrq1);
			this.groupBox7.Controls.Add(this.dtjdrq2);
			this.groupBox7.Controls.Add(this.label73);
			this.groupBox7.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox7.Location = new System.Drawing.Point(12, 12);
			this.groupBox7.Name = "groupBox7";
			this.groupBox7.Size = new System.Drawing.Size(223, 163);
			this.groupBox7.TabIndex = 211;
			this.groupBox7.TabStop = false;
			this.groupBox7.Text = "查询条件";
			this.groupBox7.Enter += new System.EventHandler(this.groupBox7_Enter);
			// 
			// search
			// 
			this.search.Location = new System.Drawing.Point(90, 114);
			this.search.Name = "search";
			this.search.Size = new System.Drawing.Size(80, 24);
			this.search.TabIndex = 212;
			this.search.Text = "查询";
			this.search.Click += new System.EventHandler(this.search_Click);
			// 
			// combjq
			// 
			this.combjq.Location = new System.Drawing.Point(90, 20);
			this.combjq.Name = "combjq";
			this.combjq.Size = new System.Drawing.Size(112, 20);
			this.combjq.TabIndex = 1;
			// 
			// label70
			// 
			this.label70.Location = new System.Drawing.Point(13, 21);
			this.label70.Name = "label70";
			this.label70.Size = new System.Drawing.Size(40, 20);
			this.label70.TabIndex = 120;
			this.label70.Text = "机器";
			this.label70.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label77
			// 
			this.label77.Location = new System.Drawing.Point(66, 73);
			this.label77.Name = "label77";
			this.label77.Size = new System.Drawing.Size(24, 20);
			this.label77.TabIndex = 91;
			this.label77.Text = "到";
			this.label77.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label47
			// 
			this.label47.Location = new System.Drawing.Point(66, 46);
			this.label47.Name = "label47";
			this.label47.Size = new System.Drawing.Size(24, 20);
			this.label47.TabIndex = 90;
			this.label47.Text = "从";
			this.label47.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// dtjdrq1
			// 
			this.dtjdrq1.Location = new System.Drawing.Point(90, 46);
			this.dtjdrq1.Name = "dtjdrq1";
			this.dtjdrq1.Size = new System.Drawing.Size(112, 21);
			this.dtjdrq1.TabIndex = 3;
			// 
			// dtjdrq2
			// 
			this.dtjdrq2.Location = new System.Drawing.Point(90, 73);
			this.dtjdrq2.Name = "dtjdrq2";
			this.dtjdrq2.Size = new System.Drawing.Size(112, 21);
			this.dtjdrq2.TabIndex = 4;
			// 
			// label73
			// 
			this.label73.Location = new System.Drawing.Point(10, 46);
			this.label73.Name = "label73";
			this.label73.Size = new System.Drawing.Size(60, 20);
			this.label73.TabIndex = 25;
			this.label73.Text = "完成日期";
			this.label73.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// FormMachineComputeFind
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(251, 197);
			this.Controls.Add(this.groupBox7);
			this.MaximizeBox = false;
			this.Name = "FormMachineComputeFind";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "计算机器读数查询";
			this.Load += new System.EventHandler(this.FormMachineComputeFind_Load);
			this.groupBox7.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		public FormMachineComputeFind()
		{
			//
			// Windows 窗体设计器支持所需的
			//
			InitializeComponent();
			dataset=new System.Data.DataSet();
			dbc=dbf.CreatConnect();


		}

		private void groupBox7_Enter(object sender, System.EventArgs e)
		{
		
		}

		private void search_Click(object sender, System.EventArgs e)
		{
			string search_str;
			// The two datediff tests keep rows whose 完成时间 falls on or after the day of dtjdrq1 and
			// on or before the day of dtjdrq2, ignoring time of day. With a range of 1 to 3 March,
			// a row finished on 3 March at 18:00 gives datediff 0 against the end date and is
			// kept.
			search_str="select * from [VDPSMachineNum] where ";
            search_str += " datediff(day,完成时间,'" + this.dtjdrq1.Value + "')<=0 and datediff(day,完成时间,'" + this.dtjdrq2.Value + "')>=0 ";
			// An empty box or the 所有 entry adds no machine filter; otherwise single quotes in the
			// name are doubled so it stays inside the SQL literal.
			if(combjq.Text != "" && combjq.Text != "所有" )
			{
				search_str =  search_str + " and ";
				search_str =  search_str + "机器名称 ='" +this.combjq.Text.Trim().Replace("'","''") + "'";
			}
			((FormMachineCompute)this.Owner).curgdid=search_str;
		
			((FormMachineCompute)this.Owner).loaddatagrid();
			this.Close();	
	
		}

		private void FormMachineComputeFind_Load(object sender, System.EventArgs e)
		{
			// Only column 0 of each DPSmachine row becomes combo item text.
			dbc.FillDataset("select * from [DPSmachine] ","Machine",dataset);
			foreach( System.Data.DataRow row in this.dataset.Tables["Machine"].Rows  )
			{

				this.combjq.Items.Add( row[0].ToString());
			}
		}
	}
}
