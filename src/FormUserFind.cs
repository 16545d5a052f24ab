/*
 * Builds a user-search query over DPSUser left-joined to DPSDepartment, passes it to the owning
 * FormUser to reload its grid, and closes. The constructor fills the department list. Each filter
 * adds an "and" clause only when its box is neither empty nor "所有", and results come newest 入职日期
 * first.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;

namespace SOLROTIA
{
	/// <summary>
	/// FormUserFind 的摘要说明。
	/// </summary>
	public class FormUserFind : System.Windows.Forms.Form
	{
		DBConnect dbc;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.GroupBox groupBox5;

		public System.Windows.Forms.ComboBox combbm;
 		private System.Windows.Forms.Button cmdfind;

 		string curselsqlstr="";

		DBFactory dbf=new DBFactory();
		private DataSet dataset=new DataSet();
		private System.Windows.Forms.ComboBox combxb;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.ComboBox combzw;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.ComboBox combzzzt;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.ComboBox combsfff;
		private System.Windows.Forms.Label label30;

		private System.ComponentModel.IContainer components = null;

		public FormUserFind()
		{
			InitializeComponent();
			this.dbc=dbf.CreatConnect();

			// Column 1 of table "Department" is the shown name; cmdfind_Click turns it back into a
			// number through ClassDep.DepNo.
			this.dbc.FillDataset("select * from DPSDepartment ","Department",this.dataset);
			foreach(DataRow dr in dataset.Tables["Department"].Rows)
			{
				combbm.Items.Add(dr[1].ToString());
			}
		}

		private void combbm_Click(object sender, System.EventArgs e)
		{

		}

		private void combbm_Enter(object sender, System.EventArgs e)
		{
		}

		private void cmdfind_Click(object sender, System.EventArgs e)
		{
			// "where 1=1" lets every optional clause start with " and ", even when none is added.
			string fileds="select  "+ClassUser.UserDisplayFileds  +" from DPSUser left join DPSDepartment on DPSUser.部门=DPSDepartment.部门编号 where 1=1 ";
			if(combzw.Text!="" && combzw.Text!="所有") 
			{
				fileds=fileds+" and ";
				fileds=fileds+" 职务 = '"+this.combzw.Text.Trim().Replace("'","''")+"' " ;
			}
			if(combzzzt.Text!="" && combzzzt.Text!="所有") 
			{
				fileds=fileds+" and ";
				fileds=fileds+" 在职状态 = '"+this.combzzzt.Text.Trim().Replace("'","''")+"' " ;
			}
			if(combxb.Text!="" && combxb.Text!="所有") 
			{
				fileds=fileds+" and ";
				fileds=fileds+" 性别 = '"+this.combxb.Text.Trim().Replace("'","''")+"' " ;
			}
			if(combsfff.Text!="" && combsfff.Text!="所有") 
			{
				fileds=fileds+" and ";
				fileds=fileds+" 是否发放 = '"+this.combsfff.Text.Trim().Replace("'","''")+"' " ;
			}

			if(combbm.Text!="" && combbm.Text!="所有") 
			{
				fileds=fileds+" and ";
				// The number from ClassDep.DepNo is compared without quotes, unlike the text
				// filters.
				fileds=fileds+"部门 = "+ClassDep.DepNo(this.combbm.Text)+"";
			}

			// Added after all filters, since ORDER BY must end the statement.
			fileds=fileds+"  order by 入职日期 desc  ";

			((FormUser)(this.Owner)).curselsqlstr=fileds;
			((FormUser)(this.Owner)).loaddatagrid();
			Close();
		}

		private void combbm_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		}

		private void FormUserFind_Load(object sender, System.EventArgs e)
		{
		}

		protected override void Dispose(bool disposing)
		{
			if(disposing && components!=null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	
		/// <summary>
		/// combzw, combzzzt and combxb are DropDownList, limiting them to their listed values;
		/// combsfff and combbm accept typed text.
		/// </summary>
		private void InitializeComponent()
		{
			this.label3 = new System.Windows.Forms.Label();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.combzzzt = new System.Windows.Forms.ComboBox();
			this.label7 = new System.Windows.Forms.Label();
			this.combsfff = new System.Windows.Forms.ComboBox();
			this.label30 = new System.Windows.Forms.Label();
			this.combxb = new System.Windows.Forms.ComboBox();
			this.label18 = new System.Windows.Forms.Label();
			this.combzw = new System.Windows.Forms.ComboBox();
			this.label9 = new System.Windows.Forms.Label();
			this.combbm = new System.Windows.Forms.ComboBox();
			this.cmdfind = new System.Windows.Forms.Button();
			this.groupBox5.SuspendLayout();
			this.SuspendLayout();
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(34, 20);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(29, 20);
			this.label3.TabIndex = 230;
			this.label3.Text = "部门";
			this.label3.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.combzzzt);
			this.groupBox5.Controls.Add(this.label7);
			this.groupBox5.Controls.Add(this.combsfff);
			this.groupBox5.Controls.Add(this.label30);
			this.groupBox5.Controls.Add(this.combxb);
			this.groupBox5.Controls.Add(this.label18);
			this.groupBox5.Controls.Add(this.combzw);
			this.groupBox5.Controls.Add(this.label9);
			this.groupBox5.Controls.Add(this.combbm);
			this.groupBox5.Controls.Add(this.label3);
			this.groupBox5.Controls.Add(this.cmdfind);
			this.groupBox5.Location = new System.Drawing.Point(12, 12);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(492, 198);
			this.groupBox5.TabIndex = 25;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "查询条件";
			// 
			// combzzzt
			// 
			this.combzzzt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.combzzzt.Items.AddRange(new object[] {
														  "在职",
														  "离职",
														  "停职"});
			this.combzzzt.Location = new System.Drawing.Point(108, 49);
			this.combzzzt.Name = "combzzzt";
			this.combzzzt.Size = new System.Drawing.Size(119, 20);
			this.combzzzt.TabIndex = 3;
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(32, 49);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(55, 20);
			this.label7.TabIndex = 240;
			this.label7.Text = "在职状态";
			this.label7.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// combsfff
			// 
			this.combsfff.Items.AddRange(new object[] {
														  "否",
														  "是"});
			this.combsfff.Location = new System.Drawing.Point(108, 75);
			this.combsfff.Name = "combsfff";
			this.combsfff.Size = new System.Drawing.Size(119, 20);
			this.combsfff.TabIndex = 5;
			// 
			// label30
			// 
			this.label30.Location = new System.Drawing.Point(29, 74);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(59, 20);
			this.label30.TabIndex = 241;
			this.label30.Text = "是否发放";
			this.label30.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// combxb
			// 
			this.combxb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.combxb.Items.AddRange(new object[] {
														"男",
														"女"});
			this.combxb.Location = new System.Drawing.Point(335, 49);
			this.combxb.Name = "combxb";
			this.combxb.Size = new System.Drawing.Size(110, 20);
			this.combxb.TabIndex = 4;
			// 
			// label18
			// 
			this.label18.ForeColor = System.Drawing.Color.IndianRed;
			this.label18.Location = new System.Drawing.Point(272, 47);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(33, 21);
			this.label18.TabIndex = 239;
			this.label18.Text = "性别";
			this.label18.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// combzw
			// 
			this.combzw.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.combzw.Items.AddRange(new object[] {
														"总经理",
														"经理",
														"员工"});
			this.combzw.Location = new System.Drawing.Point(335, 20);
			this.combzw.Name = "combzw";
			this.combzw.Size = new System.Drawing.Size(110, 20);
			this.combzw.TabIndex = 2;
			// 
			// label9
			// 
			this.label9.ForeColor = System.Drawing.Color.Firebrick;
			this.label9.Location = new System.Drawing.Point(271, 19);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(33, 21);
			this.label9.TabIndex = 238;
			this.label9.Text = "职务";
			this.label9.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// combbm
			// 
			this.combbm.Location = new System.Drawing.Point(108, 20);
			this.combbm.Name = "combbm";
			this.combbm.Size = new System.Drawing.Size(119, 20);
			this.combbm.TabIndex = 1;
			this.combbm.SelectedIndexChanged += new System.EventHandler(this.combbm_SelectedIndexChanged);
			this.combbm.Enter += new System.EventHandler(this.combbm_Enter);
			this.combbm.Click += new System.EventHandler(this.combbm_Click);
			// 
			// cmdfind
			// 
			this.cmdfind.Location = new System.Drawing.Point(335, 96);
			this.cmdfind.Name = "cmdfind";
			this.cmdfind.Size = new System.Drawing.Size(84, 24);
			this.cmdfind.TabIndex = 6;
			this.cmdfind.Text = "查询";
			this.cmdfind.Click += new System.EventHandler(this.cmdfind_Click);
			// 
			// FormUserFind
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(517, 223);
			this.Controls.Add(this.groupBox5);
			this.MaximizeBox = false;
			this.Name = "FormUserFind";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "用户管理查询";
			this.Load += new System.EventHandler(this.FormUserFind_Load);
			this.groupBox5.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
