/*
 * Maintains the unit lookup table through a grid and a combo box. On load the grid lists the table
 * and the combo is filled with its distinct units. Selecting a grid row stores its unit in
 * curgdid, copies it into the combo and enables modify and delete. Add inserts the combo text,
 * modify renames curgdid to the combo text, and delete removes curgdid. After each successful
 * change the grid reloads and an audit entry is written.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace SOLROTIA
{
	/// <summary>
	/// 材料单位设置
	/// </summary>
	public class FormStuffUnit : System.Windows.Forms.Form
	{
		private System.Windows.Forms.DataGrid dgckmc;
		private System.Windows.Forms.Button cmdmod;
		private System.Windows.Forms.Button cmdcls;
		private System.Windows.Forms.Button cmdadd;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox comblb;
		private System.Windows.Forms.GroupBox groupBox1;

		private DBFactory dbf=new DBFactory();
		private DataSet dataset=new DataSet();
		private DataSet dataset1=new DataSet();
		private DBConnect dbc;

		/// <summary>
		/// The unit of the last selected row; update and delete match on it as the key.
		/// </summary>
		string curgdid;

		public FormStuffUnit()
		{
			InitializeComponent();
			dbc=dbf.CreatConnect();
		}

		private void FormStuffUnit_Load(object sender, System.EventArgs e)
		{
			loaddatagrid();
			// The combo list is filled only here at load; add, modify and delete reload the grid
			// but not this list.
			dbc.FillDataset("select distinct (单位) from DPSStuffUnit ","user",dataset1);
			foreach(DataRow dr in dataset1.Tables["user"].Rows)
			{
				comblb.Items.Add(dr[0].ToString());
			}
		}
		private void loaddatagrid()
		{
			dbc.FillDataset("select * from [DPSStuffUnit]","Table",dataset);
			dgckmc.SetDataBinding(dataset,"Table");
			dgckmc.ReadOnly=true;
		}

		private void cmdadd_Click(object sender, System.EventArgs e)
		{
			try
			{
				string sqlstr="insert into  [DPSStuffUnit](单位) values (@p0)";
				// Any result other than "ok" skips the message, the reload and the audit.
				if (dbc.InsertBySql(sqlstr,comblb.Text)=="ok")
				{
					MessageBox.Show("该添加完成");
					loaddatagrid();
					Aqsj.aqsj("材料单位设置", "添加",sqlstr+" "+comblb.Text);
				}
			}
			catch (System.Exception ex)
			{
				MessageBox.Show("数据输入错误,请检查数据格式是否正确："+ex.Message,"错误");
			}
		}

		private void cmdmod_Click(object sender, System.EventArgs e)
		{
			try
			{
				string sqlstr="update [DPSStuffUnit] set 单位=@p0 where 单位=@p1";
				// @p0 is the new text from the combo and @p1 the old unit in curgdid; every row
				// holding the old unit is renamed.
				if (dbc.UpdateBySql(sqlstr,comblb.Text,curgdid)=="ok")
				{
					MessageBox.Show("修改完成！");
					// Modify and delete stay disabled until another row is selected.
					this.cmdmod.Enabled=false;
					this.cmdcls.Enabled=false;
					loaddatagrid();
					Aqsj.aqsj("材料单位设置", "修改",sqlstr+" "+comblb.Text+","+curgdid);
				}
			}
			catch (System.Exception ex)
			{
				MessageBox.Show("没有选择,或者数据输入错误："+ex.Message,"错误");
			}
		}

		private void cmdcls_Click(object sender, System.EventArgs e)
		{
			try
			{
				string sqlstr="delete from [DPSStuffUnit] where 单位=@p0";
				if (dbc.DeleteBySql(sqlstr,curgdid)=="ok")
				{
					MessageBox.Show("删除完成！");
					this.cmdcls.Enabled=false;
					this.cmdmod.Enabled=false;
					loaddatagrid();
					Aqsj.aqsj("材料单位设置", "删除",sqlstr+" "+curgdid);
				}
			}
			catch (System.Exception ex)
			{
				MessageBox.Show("出错！没有删除该记录！"+ex.Message);
			}
		}

		/// <summary>
		/// Also wired to the grid's Click event, so clicking the current cell again copies its unit
		/// back into the combo.
		/// </summary>
		private void dgckmc_CurrentCellChanged(object sender, System.EventArgs e)
		{
			// A negative index means the grid has no current row, for example when the table is
			// empty.
			if(this.dgckmc.CurrentRowIndex<0)
			{
				return;
			}
			// Column 0 of the current row is taken as the unit key.
			curgdid=this.dgckmc[this.dgckmc.CurrentRowIndex,0].ToString();
			this.comblb.Text=curgdid;
			cmdcls.Enabled=true;
			cmdmod.Enabled=true;
		}

		#region 窗体设计器生成的代码
		private void InitializeComponent()
		{
			this.dgckmc = new System.Windows.Forms.DataGrid();
			this.cmdmod = new System.Windows.Forms.Button();
			this.cmdcls = new System.Windows.Forms.Button();
			this.cmdadd = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.comblb = new System.Windows.Forms.ComboBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			((System.ComponentModel.ISupportInitialize)(this.dgckmc)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// dgckmc
			// 
			this.dgckmc.CaptionVisible = false;
			this.dgckmc.DataMember = "";
			this.dgckmc.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dgckmc.Location = new System.Drawing.Point(8, 24);
			this.dgckmc.Name = "dgckmc";
			this.dgckmc.Size = new System.Drawing.Size(152, 151);
			this.dgckmc.TabIndex = 1111;
			this.dgckmc.CurrentCellChanged += new System.EventHandler(this.dgckmc_CurrentCellChanged);
			this.dgckmc.Click += new System.EventHandler(this.dgckmc_CurrentCellChanged);
			// 
			// cmdmod
			// 
			this.cmdmod.Enabled = false;
			this.cmdmod.Location = new System.Drawing.Point(200, 130);
			this.cmdmod.Name = "cmdmod";
			this.cmdmod.Size = new System.Drawing.Size(94, 24);
			this.cmdmod.TabIndex = 1132;
			this.cmdmod.Text = "修 改";
			this.cmdmod.Click += new System.EventHandler(this.cmdmod_Click);
			// 
			// cmdcls
			// 
			this.cmdcls.Enabled = false;
			this.cmdcls.Location = new System.Drawing.Point(200, 167);
			this.cmdcls.Name = "cmdcls";
			this.cmdcls.Size = new System.Drawing.Size(94, 24);
			this.cmdcls.TabIndex = 1133;
			this.cmdcls.Text = "删除";
			this.cmdcls.Click += new System.EventHandler(this.cmdcls_Click);
			// 
			// cmdadd
			// 
			this.cmdadd.Location = new System.Drawing.Point(200, 89);
			this.cmdadd.Name = "cmdadd";
			this.cmdadd.Size = new System.Drawing.Size(94, 24);
			this.cmdadd.TabIndex = 1131;
			this.cmdadd.Text = "添 加";
			this.cmdadd.Click += new System.EventHandler(this.cmdadd_Click);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(198, 26);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(96, 24);
			this.label1.TabIndex = 1134;
			this.label1.Text = "材料单位：";
			// 
			// comblb
			// 
			this.comblb.Location = new System.Drawing.Point(200, 53);
			this.comblb.Name = "comblb";
			this.comblb.Size = new System.Drawing.Size(94, 20);
			this.comblb.TabIndex = 1130;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.dgckmc);
			this.groupBox1.Location = new System.Drawing.Point(12, 12);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(168, 186);
			this.groupBox1.TabIndex = 1129;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "材料单位";
			// 
			// FormStuffUnit
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(312, 212);
			this.Controls.Add(this.cmdmod);
			this.Controls.Add(this.cmdcls);
			this.Controls.Add(this.cmdadd);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.comblb);
			this.Controls.Add(this.groupBox1);
			this.MaximizeBox = false;
			this.Name = "FormStuffUnit";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "材料单位";
			this.Load += new System.EventHandler(this.FormStuffUnit_Load);
			((System.ComponentModel.ISupportInitialize)(this.dgckmc)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
