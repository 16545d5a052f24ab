/*
 * A WinForms dialog that adds or edits one row of DPSMachineNum, which holds a machine name, four
 * master readings, a recorder and a remark. The parameterless constructor sets up an insert and
 * shows the current user as recorder. The id constructor loads the row by 编号 into the text boxes,
 * keeps the id in Tag and relabels the button, and that caption later chooses between insert and
 * update. The Load handler fills the machine list from DPSmachine and then selects the loaded
 * row's machine. After a successful save, the click handler logs the SQL, asks the owning
 * FormMachineNum to reload its grid and closes, so the dialog must be shown with that form as
 * Owner.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace SOLROTIA
{
	public class FormMachineNumAdd : System.Windows.Forms.Form
	{
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox txtjlr;
		private System.Windows.Forms.TextBox txtd;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox txtb;
		private System.Windows.Forms.TextBox txta;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox txtbz;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox txtc;
		private System.Windows.Forms.ComboBox combjqmc;
		private System.Windows.Forms.Button cmdadd;
		private System.Windows.Forms.Label label7;
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private DBConnect dbc;
		private DBFactory dbf =new DBFactory();
		private System.Data.DataSet dataset = new System.Data.DataSet();
		private System.Data.DataSet dataset1 = new System.Data.DataSet();
		public FormMachineNumAdd()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
			
			dbc =dbf.CreatConnect();
			this.txtjlr.Text=Server.CurUserName;

		}
		public FormMachineNumAdd(string id)
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
			
			dbc= dbf.CreatConnect();
			this.cmdadd.Text="修 改";
			this.Tag=id;
			// The id goes into the query unquoted as a bare number, and the filled MachineNum
			// table stays in dataset for the Load handler to read.
			dbc.FillDataset("select * from DPSMachineNum   where  编号="+this.Tag.ToString(),"MachineNum",dataset);
			if(dataset.Tables["MachineNum"].Rows.Count>0)
			{
				this.txta.Text=dataset.Tables["MachineNum"].Rows[0]["mastera"].ToString();
				this.txtb.Text=dataset.Tables["MachineNum"].Rows[0]["masterb"].ToString();
				this.txtc.Text=dataset.Tables["MachineNum"].Rows[0]["masterc"].ToString();
				this.txtd.Text=dataset.Tables["MachineNum"].Rows[0]["masterd"].ToString();
				this.txtjlr.Text=ClassUser.UserName(dataset.Tables["MachineNum"].Rows[0]["记录人"].ToString());
				this.txtbz.Text=dataset.Tables["MachineNum"].Rows[0]["备注"].ToString();
			}
			else
			{
				MessageBox.Show("没有这个外协的信息！");
				// Closing is deferred to the Load event, so the form is dismissed as soon as it is
				// shown, after the message.
				this.Load += delegate { this.Close(); };
			}
		}

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if (disposing && components != null)
			{
				components.Dispose();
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
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.label1 = new System.Windows.Forms.Label();
			this.txtjlr = new System.Windows.Forms.TextBox();
			this.txtd = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.txtb = new System.Windows.Forms.TextBox();
			this.txta = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.txtbz = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.txtc = new System.Windows.Forms.TextBox();
			this.combjqmc = new System.Windows.Forms.ComboBox();
			this.cmdadd = new System.Windows.Forms.Button();
			this.label7 = new System.Windows.Forms.Label();
			this.groupBox3.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.label1);
			this.groupBox3.Controls.Add(this.txtjlr);
			this.groupBox3.Controls.Add(this.txtd);
			this.groupBox3.Controls.Add(this.label6);
			this.groupBox3.Controls.Add(this.label5);
			this.groupBox3.Controls.Add(this.label3);
			this.groupBox3.Controls.Add(this.txtb);
			this.groupBox3.Controls.Add(this.txta);
			this.groupBox3.Controls.Add(this.label4);
			this.groupBox3.Controls.Add(this.txtbz);
			this.groupBox3.Controls.Add(this.label2);
			this.groupBox3.Controls.Add(this.txtc);
			this.groupBox3.Controls.Add(this.combjqmc);
			this.groupBox3.Controls.Add(this.cmdadd);
			this.groupBox3.Controls.Add(this.label7);
			this.groupBox3.Location = new System.Drawing.Point(12, 12);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(608, 104);
			this.groupBox3.TabIndex = 17;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "基 本 信 息";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(159, 43);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(50, 20);
			this.label1.TabIndex = 79;
			this.label1.Text = "记录人";
			this.label1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// txtjlr
			// 
			this.txtjlr.Location = new System.Drawing.Point(215, 43);
			this.txtjlr.MaxLength = 14;
			this.txtjlr.Name = "txtjlr";
			this.txtjlr.ReadOnly = true;
			this.txtjlr.Size = new System.Drawing.Size(72, 21);
			this.txtjlr.TabIndex = 78;
			// 
			// txtd
			// 
			this.txtd.Location = new System.Drawing.Point(64, 43);
			this.txtd.MaxLength = 14;
			this.txtd.Name = "txtd";
			this.txtd.Size = new System.Drawing.Size(88, 21);
			this.txtd.TabIndex = 75;
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(6, 41);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(56, 20);
			this.label6.TabIndex = 76;
			this.label6.Text = "MasterD";
			this.label6.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(295, 16);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(56, 20);
			this.label5.TabIndex = 75;
			this.label5.Text = "MasterB";
			this.label5.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(159, 16);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(56, 20);
			this.label3.TabIndex = 74;
			this.label3.Text = "MasterA";
			this.label3.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// txtb
			// 
			this.txtb.Location = new System.Drawing.Point(351, 16);
			this.txtb.MaxLength = 14;
			this.txtb.Name = "txtb";
			this.txtb.Size = new System.Drawing.Size(72, 21);
			this.txtb.TabIndex = 73;
			// 
			// txta
			// 
			this.txta.Location = new System.Drawing.Point(215, 16);
			this.txta.MaxLength = 14;
			this.txta.Name = "txta";
			this.txta.Size = new System.Drawing.Size(72, 21);
			this.txta.TabIndex = 72;
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(8, 24);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(56, 16);
			this.label4.TabIndex = 71;
			this.label4.Text = "机器名称";
			// 
			// txtbz
			// 
			this.txtbz.Location = new System.Drawing.Point(351, 43);
			this.txtbz.MaxLength = 100;
			this.txtbz.Name = "txtbz";
			this.txtbz.Size = new System.Drawing.Size(231, 21);
			this.txtbz.TabIndex = 76;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(295, 41);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(40, 20);
			this.label2.TabIndex = 67;
			this.label2.Text = "备注";
			this.label2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// txtc
			// 
			this.txtc.Location = new System.Drawing.Point(494, 15);
			this.txtc.MaxLength = 14;
			this.txtc.Name = "txtc";
			this.txtc.Size = new System.Drawing.Size(88, 21);
			this.txtc.TabIndex = 74;
			// 
			// combjqmc
			// 
			this.combjqmc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.combjqmc.Location = new System.Drawing.Point(64, 16);
			this.combjqmc.Name = "combjqmc";
			this.combjqmc.Size = new System.Drawing.Size(88, 20);
			this.combjqmc.TabIndex = 64;
			// 
			// cmdadd
			// 
			this.cmdadd.Location = new System.Drawing.Point(466, 74);
			this.cmdadd.Name = "cmdadd";
			this.cmdadd.Size = new System.Drawing.Size(64, 24);
			this.cmdadd.TabIndex = 77;
			this.cmdadd.Text = "添 加";
			this.cmdadd.Click += new System.EventHandler(this.cmdadd_Click);
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(438, 15);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(56, 20);
			this.label7.TabIndex = 46;
			this.label7.Text = "MasterC";
			this.label7.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// FormMachineNumAdd
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(637, 129);
			this.Controls.Add(this.groupBox3);
			this.MaximizeBox = false;
			this.Name = "FormMachineNumAdd";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "机器读数添加";
			this.Load += new System.EventHandler(this.FormMachineNumAdd_Load);
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		private void FormMachineNumAdd_Load(object sender, System.EventArgs e)
		{
			dbc.FillDataset("select * from [DPSmachine] ","Machine",dataset);
			foreach(System.Data.DataRow val in dataset.Tables["Machine"].Rows)
			{
				// Only the first column of each DPSmachine row is used as the machine name.
				this.combjqmc.Items.Add(val[0].ToString());
			}
			// The list is a DropDownList filled only here, so an edited reading selects its machine after the fill.
			if(dataset.Tables.Contains("MachineNum")&&dataset.Tables["MachineNum"].Rows.Count>0)
			{
				this.combjqmc.Text=dataset.Tables["MachineNum"].Rows[0]["机器名称"].ToString();
			}
		}

		/// <summary>
		/// Doubles single quotes so a value stays inside its SQL string literal, for example a'b
		/// becomes a''b; null is returned unchanged.
		/// </summary>
		private static string Quote(string text)
		{
			return text==null ? text : text.Replace("'","''");
		}

		private void cmdadd_Click(object sender, System.EventArgs e)
		{
			// The mode is read from the button caption, which only the id constructor changes to 修
			// 改.
			if(this.cmdadd.Text=="添 加")
			{
				string sql;
				sql="insert into DPSMachineNum(机器名称,发生日期,mastera,masterb,masterc,masterd,记录人,备注) values(";
				sql+="'"+Quote(this.combjqmc.Text)+"',";
				// A DataType of 0 uses Now(), and any other value uses getdate(), so the date
				// always comes from the database clock rather than the form.
				if(Server.DataType==0)
				{
					sql+="Now(),";
				}
				else
				{
					sql+="getdate(),";
				}
				sql+="'"+Quote(txta.Text)+"',";
				sql+="'"+Quote(txtb.Text)+"',";
				sql+="'"+Quote(txtc.Text)+"',";
				sql+="'"+Quote(txtd.Text)+"',";
				// The recorder column stores the current user id, not the name shown in txtjlr.
				sql+="'"+Server.CurUserId+"',";
				sql+="'"+Quote(this.txtbz.Text)+"')";
				// Only the reply "ok" counts as success; on any other reply the dialog stays open
				// with its input.
				if(dbc.InsertBySql(sql)=="ok")
				{
					Aqsj.aqsj("机器读数管理","添加",sql);
					((FormMachineNum)Owner).loaddatagrid();
					this.Close();
				}

			}
			else
			{
				string sql;
				sql="update DPSMachineNum set ";
				sql+="机器名称='"+Quote(this.combjqmc.Text)+"',";
				if(Server.DataType==0)
				{
					sql+="发生日期=Now(),";
				}
				else
				{
					sql+="发生日期=getdate(),";
				}
				sql+="mastera='"+Quote(txta.Text)+"',";
				sql+="masterb='"+Quote(txtb.Text)+"',";
				sql+="masterc='"+Quote(txtc.Text)+"',";
				sql+="masterd='"+Quote(txtd.Text)+"',";
				sql+="记录人='"+Server.CurUserId+"',";
				// An edit also resets 发生日期 to now and sets the recorder to the current user.
				sql+="备注='"+Quote(this.txtbz.Text)+"' where 编号="+this.Tag.ToString();
				if(dbc.UpdateBySql(sql)=="ok")
				{
					Aqsj.aqsj("机器读数管理","修改",sql);
					((FormMachineNum)Owner).loaddatagrid();
					this.Close();
				}
			}
		}
	}
}
