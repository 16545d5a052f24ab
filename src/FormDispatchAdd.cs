/*
 * Records a new dispatch of a work order to a production department, machine and operator, or
 * edits an existing one. Both constructors fill the department list from ClassDep.ProduceDep.
 * Choosing a department resolves its id into combsccj.Tag and loads that department's machines and
 * operators. The button builds one SQL insert, or an update when the operate argument is "update",
 * runs it through dbc, logs it with Aqsj and closes the form. The insert path refreshes the
 * owner's grids, so the form must be shown with a FormDispatch owner.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;


namespace SOLROTIA
{
	/// <summary>
	/// 生产调度添加
	/// </summary>
	public class FormDispatchAdd : System.Windows.Forms.Form
	{
		private System.Windows.Forms.ComboBox combczy;
		private System.Windows.Forms.DateTimePicker dtyqrq;
		private System.Windows.Forms.Label label73;
		private System.Windows.Forms.Label label75;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox txtczsm;
		private System.Windows.Forms.ComboBox combsccj;
		private System.Windows.Forms.Button cmdok;
		private System.Windows.Forms.GroupBox groupBox7;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.TextBox txtgdh;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.ComboBox combjqmc;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox txtddr;
		private System.Windows.Forms.DateTimePicker dtyqsj;
		private System.ComponentModel.IContainer components = null;
		private DBFactory dbf=new DBFactory();
		private System.Data.DataSet dataset=new DataSet();
		private DBConnect dbc;
		/// <summary>
		/// Holds the "Dep" table from ClassDep.ProduceDep; its rows supply both the combo names and
		/// the ids that are looked up by name.
		/// </summary>
		private System.Data.DataSet dataset1=new DataSet();
		/// <summary>
		/// Holds the "Machine" and "User" tables for the department currently chosen, and is
		/// cleared before each reload.
		/// </summary>
		private System.Data.DataSet dataset2=new DataSet();
		
	
		/// <summary>
		/// Only the value "update" selects the update path in cmdok_Click; the two-argument
		/// constructor leaves it empty, so that form always inserts.
		/// </summary>
		string stroperate="";
		/// <summary>
		/// Dispatch time of the record being edited; the update's where clause matches rows within
		/// one second of it.
		/// </summary>
		private DateTime curdt;
		/// <summary>
		/// Edit constructor: pre-fills the form from an existing dispatch and keeps depid in
		/// combsccj.Tag, so saving without reselecting a department writes the original id.
		/// </summary>
		public FormDispatchAdd(string id,string depid,string depname,string machine,string userid,string username,DateTime dt,string czsm,DateTime dddt,string operate)
		{
			// Windows 窗体设计器支持所必需的
			InitializeComponent();

			dbc=dbf.CreatConnect();
			stroperate=operate;
			txtddr.Text=Server.CurUserName;
			txtgdh.Text=id;
			dtyqrq.Value=dt;
			
			// Both pickers get dt; dtyqrq shows its date and dtyqsj its HH:mm time, and the two
			// are recombined when saving.
			dtyqsj.Value=dt;
			txtczsm.Text=czsm;
			this.curdt=dddt;
			this.combsccj.Tag=depid;
			//加载部门
			dataset1=ClassDep.ProduceDep();
			foreach(DataRow dr in dataset1.Tables["Dep"].Rows)
			{
				// Only names go into the combo; the department id is found later by matching this
				// name against the same rows.
				combsccj.Items.Add(dr["部门名称"].ToString());			
			}
			
			
		}
		/// <summary>
		/// New-dispatch constructor; the Tag stays "0" until a department is chosen.
		/// </summary>
		public FormDispatchAdd(string id,string depid)
		{
			InitializeComponent();
			txtgdh.Text=id;
			this.combsccj.Tag="0";
			this.combczy.Tag="0";
			
			txtddr.Text=Server.CurUserName;
			dbc=dbf.CreatConnect();
			//加载部门
			dataset1=ClassDep.ProduceDep();
			foreach(DataRow dr in dataset1.Tables["Dep"].Rows)
			{
				combsccj.Items.Add(dr["部门名称"].ToString());			
			}

		}

		/// <summary> 
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}
        #region 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.combczy = new System.Windows.Forms.ComboBox();
            this.dtyqrq = new System.Windows.Forms.DateTimePicker();
            this.label73 = new System.Windows.Forms.Label();
            this.label75 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtczsm = new System.Windows.Forms.TextBox();
            this.combsccj = new System.Windows.Forms.ComboBox();
            this.cmdok = new System.Windows.Forms.Button();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.txtddr = new System.Windows.Forms.TextBox();
            this.dtyqsj = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.combjqmc = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txtgdh = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.groupBox7.SuspendLayout();
            this.SuspendLayout();
            // 
            // combczy
            // 
            this.combczy.Location = new System.Drawing.Point(93, 105);
            this.combczy.Name = "combczy";
            this.combczy.Size = new System.Drawing.Size(149, 20);
            this.combczy.TabIndex = 3;
            // 
            // dtyqrq
            // 
            this.dtyqrq.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtyqrq.Location = new System.Drawing.Point(93, 131);
            this.dtyqrq.Name = "dtyqrq";
            this.dtyqrq.Size = new System.Drawing.Size(88, 21);
            this.dtyqrq.TabIndex = 4;
            // 
            // label73
            // 
            this.label73.Location = new System.Drawing.Point(16, 132);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(64, 20);
            this.label73.TabIndex = 25;
            this.label73.Text = "要求日期";
            this.label73.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label75
            // 
            this.label75.Location = new System.Drawing.Point(16, 105);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(44, 20);
            this.label75.TabIndex = 15;
            this.label75.Text = "操作员";
            this.label75.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(16, 215);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(57, 20);
            this.label1.TabIndex = 187;
            this.label1.Text = "操作说明";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.Visible = false;
            // 
            // txtczsm
            // 
            this.txtczsm.Location = new System.Drawing.Point(93, 215);
            this.txtczsm.MaxLength = 20;
            this.txtczsm.Name = "txtczsm";
            this.txtczsm.Size = new System.Drawing.Size(149, 21);
            this.txtczsm.TabIndex = 6;
            this.txtczsm.Visible = false;
            // 
            // combsccj
            // 
            this.combsccj.Location = new System.Drawing.Point(93, 50);
            this.combsccj.Name = "combsccj";
            this.combsccj.Size = new System.Drawing.Size(149, 20);
            this.combsccj.TabIndex = 1;
            this.combsccj.SelectionChangeCommitted += new System.EventHandler(this.combsccj_SelectionChangeCommitted);
            this.combsccj.TextChanged += new System.EventHandler(this.combsccj_TextChanged);
            // 
            // cmdok
            // 
            this.cmdok.Location = new System.Drawing.Point(93, 185);
            this.cmdok.Name = "cmdok";
            this.cmdok.Size = new System.Drawing.Size(93, 24);
            this.cmdok.TabIndex = 9;
            this.cmdok.Text = "调  度";
            this.cmdok.Click += new System.EventHandler(this.cmdok_Click);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.txtddr);
            this.groupBox7.Controls.Add(this.dtyqsj);
            this.groupBox7.Controls.Add(this.label3);
            this.groupBox7.Controls.Add(this.combjqmc);
            this.groupBox7.Controls.Add(this.label2);
            this.groupBox7.Controls.Add(this.label1);
            this.groupBox7.Controls.Add(this.txtczsm);
            this.groupBox7.Controls.Add(this.combsccj);
            this.groupBox7.Controls.Add(this.cmdok);
            this.groupBox7.Controls.Add(this.label8);
            this.groupBox7.Controls.Add(this.txtgdh);
            this.groupBox7.Controls.Add(this.label21);
            this.groupBox7.Controls.Add(this.combczy);
            this.groupBox7.Controls.Add(this.dtyqrq);
            this.groupBox7.Controls.Add(this.label73);
            this.groupBox7.Controls.Add(this.label75);
            this.groupBox7.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBox7.Location = new System.Drawing.Point(12, 12);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(266, 238);
            this.groupBox7.TabIndex = 2;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "调度信息";
            // 
            // txtddr
            // 
            this.txtddr.Location = new System.Drawing.Point(93, 158);
            this.txtddr.MaxLength = 20;
            this.txtddr.Name = "txtddr";
            this.txtddr.ReadOnly = true;
            this.txtddr.Size = new System.Drawing.Size(149, 21);
            this.txtddr.TabIndex = 193;
            // 
            // dtyqsj
            // 
            this.dtyqsj.CustomFormat = "HH:mm";
            this.dtyqsj.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtyqsj.Location = new System.Drawing.Point(183, 131);
            this.dtyqsj.Name = "dtyqsj";
            this.dtyqsj.Size = new System.Drawing.Size(59, 21);
            this.dtyqsj.TabIndex = 5;
            this.dtyqsj.ValueChanged += new System.EventHandler(this.dtwcsj_ValueChanged);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(16, 158);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(44, 20);
            this.label3.TabIndex = 191;
            this.label3.Text = "调度人";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // combjqmc
            // 
            this.combjqmc.Location = new System.Drawing.Point(93, 77);
            this.combjqmc.Name = "combjqmc";
            this.combjqmc.Size = new System.Drawing.Size(149, 20);
            this.combjqmc.TabIndex = 2;
            this.combjqmc.SelectedIndexChanged += new System.EventHandler(this.combjqmc_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(16, 78);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 20);
            this.label2.TabIndex = 188;
            this.label2.Text = "机器名称";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(16, 51);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(56, 20);
            this.label8.TabIndex = 183;
            this.label8.Text = "生产车间";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtgdh
            // 
            this.txtgdh.Location = new System.Drawing.Point(93, 24);
            this.txtgdh.MaxLength = 20;
            this.txtgdh.Name = "txtgdh";
            this.txtgdh.ReadOnly = true;
            this.txtgdh.Size = new System.Drawing.Size(149, 21);
            this.txtgdh.TabIndex = 1;
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(16, 24);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(56, 20);
            this.label21.TabIndex = 169;
            this.label21.Text = "工单号";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FormDispatchAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(290, 264);
            this.Controls.Add(this.groupBox7);
            this.MaximizeBox = false;
            this.Name = "FormDispatchAdd";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "生产调度添加";
            this.Load += new System.EventHandler(this.FormDispatchEdit_Load);
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

		private void cmdok_Click(object sender, System.EventArgs e)
		{
			string sqlstr;
			//执行调度
			if(combsccj.Text=="")
			{
				MessageBox.Show("请选择生产车间！");
				return;
			}
			if(stroperate!="update")
			{
				//调度流转信息
				sqlstr ="";
				sqlstr+="insert into DPSDispatch(工单号,生产车间,机器名称,操作员,要求时间,操作说明,调度人,调度时间) values(";
				// The work order number and the department Tag are inserted without quotes, so
				// both must be numeric text.
				sqlstr=sqlstr+txtgdh.Text+",";
				sqlstr+=""+combsccj.Tag+",";
				sqlstr=sqlstr+"'"+combjqmc.Text.Replace("'","''")+"',";
				// ClassUser.UserId turns the chosen operator name into the stored id.
				sqlstr=sqlstr+"'"+ClassUser.UserId(combczy.Text)+"',";
				// Date part of dtyqrq plus time of day of dtyqsj; a date picker value combined
				// with a time of 14:30 gives that day at 14:30.
				sqlstr=sqlstr+"'"+dtyqrq.Value.Date.Add(dtyqsj.Value.TimeOfDay)+"',";
				sqlstr=sqlstr+"'"+txtczsm.Text.Replace("'","''")+"',";
				sqlstr=sqlstr+"'"+Server.CurUserId+"',";
				// Server.DataType 0 uses Now() as the current-time function; any other value uses
				// getdate().
				if(Server.DataType==0)
				{
					sqlstr+="Now())";
				}
				else
				{
					sqlstr+="getdate())";
				}
				dbc.InsertBySql(sqlstr);
				Aqsj.aqsj("生产调度", "添加",sqlstr);
				((FormDispatch)this.Owner).loaddatagrid();
				((FormDispatch)this.Owner).loaddatagrid1();

			}
			else
			{
				//生产调度更新
				sqlstr="";
				sqlstr+="update DPSDispatch  set 工单号= ";
				sqlstr=sqlstr+txtgdh.Text+",";
				sqlstr=sqlstr+"生产车间="+combsccj.Tag+",";
				sqlstr=sqlstr+"机器名称='"+combjqmc.Text.Replace("'","''")+"',";
				sqlstr=sqlstr+"操作员='"+ClassUser.UserId(combczy.Text)+"',";
				sqlstr=sqlstr+"要求时间='"+dtyqrq.Value.Date.Add(dtyqsj.Value.TimeOfDay)+"',";
				sqlstr=sqlstr+"操作说明='"+txtczsm.Text.Replace("'","''")+"',";
				sqlstr=sqlstr+"调度人='"+Server.CurUserId+"',";
				
				if(Server.DataType==0)
				{
					// The row is identified by work order and a dispatch time within one second of
					// curdt: if curdt is 10:00:05, stored times from 10:00:04 to 10:00:06 match.
					sqlstr+="调度时间=Now() where 工单号="+txtgdh.Text+" and DATEDIFF('s',调度时间,'"+this.curdt+"') between -1 and 1";
				}
				else
				{
					sqlstr+="调度时间=getdate() where 工单号="+txtgdh.Text+" and DATEDIFF(ss,调度时间,'"+this.curdt+"') between -1 and 1";
				}
				// Unlike the insert path, this path does not refresh the owner's grids.
				dbc.UpdateBySql(sqlstr);
				Aqsj.aqsj("生产调度", "修改",sqlstr);
				
				
			}
			this.Close();

		}

		private void FormDispatchEdit_Load(object sender, System.EventArgs e)
		{
		
		}

		//选择生产车间后加载机器和操作员
		private void combsccj_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
			// Counts name matches; exactly one is expected, and when several match, the last row's
			// column 0 becomes the Tag.
			int count=0;
			for(int i=0;i<dataset1.Tables["Dep"].Rows.Count;i++)
			{
				if(dataset1.Tables["Dep"].Rows[i]["部门名称"].ToString()==combsccj.SelectedItem.ToString())
				{
					combsccj.Tag=dataset1.Tables["Dep"].Rows[i][0].ToString();
					count++;
				}
			}
			// On a mismatch the message is shown, but machines and operators are still loaded
			// using the current Tag.
			if(count!=1)
			{
				MessageBox.Show("所选择的生产车间没有找到部门编号！");
			}
			// Removes the previous department's rows before refilling both tables.
			dataset2.Clear();
			//加载机器
			string sqlstr="select * from DPSMachine where 部门="+combsccj.Tag.ToString();
			combjqmc.Items.Clear();
			combjqmc.Text="";
			dbc.FillDataset(sqlstr,"Machine",dataset2);
			foreach(DataRow dr in dataset2.Tables["Machine"].Rows)
			{
				combjqmc.Items.Add(dr["机器名称"].ToString());
			}
			//加载操作员
			string sqlstr1="select * from DPSUser where 部门="+combsccj.Tag.ToString();
			combczy.Items.Clear();
			combczy.Text="";
			dbc.FillDataset(sqlstr1,"User",dataset2);
			foreach(DataRow dr in dataset2.Tables["User"].Rows)
			{
				combczy.Items.Add(dr["姓名"].ToString());
			}
		}

		private void combsccj_TextChanged(object sender, System.EventArgs e)
		{
		
		}

		private void dtwcsj_ValueChanged(object sender, System.EventArgs e)
		{
		
		}

		private void combjqmc_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		
		}

	}
}
