using System;
using System.Data;
using System.Windows.Forms;

namespace SOLROTIA
{
	/// <summary>
	/// 生产调度编辑
	/// </summary>
	public class FormDispatchEdit : System.Windows.Forms.Form
	{
		DBFactory dbf = new DBFactory();
		DBConnect dbc;
		DataSet dataset = new DataSet();
		public string curselsqlstr = "";
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripButton toolStripButtonFind;
		private System.Windows.Forms.ToolStripButton toolStripButtonEdit;
		private System.Windows.Forms.ToolStripButton toolStripButtonDelete;
		private System.Windows.Forms.ToolStripButton toolStripButtonToExcel;
		private System.Windows.Forms.DataGridView dataGridView1;

		public FormDispatchEdit()
		{
			InitializeComponent();
			dbc = dbf.CreatConnect();
			Grant();
		}

		private void InitializeComponent()
		{
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.toolStripButtonFind = new System.Windows.Forms.ToolStripButton();
			this.toolStripButtonEdit = new System.Windows.Forms.ToolStripButton();
			this.toolStripButtonDelete = new System.Windows.Forms.ToolStripButton();
			this.toolStripButtonToExcel = new System.Windows.Forms.ToolStripButton();
			this.dataGridView1 = new System.Windows.Forms.DataGridView();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
			this.toolStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// toolStrip1
			// 
			this.toolStrip1.BackColor = System.Drawing.SystemColors.MenuBar;
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripButtonFind,
			this.toolStripButtonEdit,
			this.toolStripButtonDelete,
			this.toolStripButtonToExcel});
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(992, 39);
			this.toolStrip1.Text = "toolStrip1";
			// 
			// toolStripButtonFind
			// 
			this.toolStripButtonFind.Name = "toolStripButtonFind";
			this.toolStripButtonFind.Text = "查询";
			this.toolStripButtonFind.Click += new System.EventHandler(this.toolStripButtonFind_Click);
			// 
			// toolStripButtonEdit
			// 
			this.toolStripButtonEdit.Name = "toolStripButtonEdit";
			this.toolStripButtonEdit.Text = "编辑";
			this.toolStripButtonEdit.Click += new System.EventHandler(this.toolStripButtonEdit_Click);
			// 
			// toolStripButtonDelete
			// 
			this.toolStripButtonDelete.Name = "toolStripButtonDelete";
			this.toolStripButtonDelete.Text = "删除";
			this.toolStripButtonDelete.Click += new System.EventHandler(this.toolStripButtonDelete_Click);
			// 
			// toolStripButtonToExcel
			// 
			this.toolStripButtonToExcel.Name = "toolStripButtonToExcel";
			this.toolStripButtonToExcel.Text = "导出";
			this.toolStripButtonToExcel.Click += new System.EventHandler(this.toolStripButtonToExcel_Click);
			// 
			// dataGridView1
			// 
			this.dataGridView1.AllowUserToAddRows = false;
			this.dataGridView1.AllowUserToDeleteRows = false;
			this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView1.Location = new System.Drawing.Point(0, 42);
			this.dataGridView1.Name = "dataGridView1";
			this.dataGridView1.ReadOnly = true;
			this.dataGridView1.RowTemplate.Height = 23;
			this.dataGridView1.Size = new System.Drawing.Size(992, 584);
			this.dataGridView1.TabIndex = 1;
			// 
			// FormDispatchEdit
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(992, 626);
			this.Controls.Add(this.dataGridView1);
			this.Controls.Add(this.toolStrip1);
			this.Name = "FormDispatchEdit";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "生产调度编辑";
			this.Load += new System.EventHandler(this.生产调度编辑_Load);
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		void Grant()
		{
			toolStripButtonEdit.Enabled = ClassGrant.生产调度编辑;
			toolStripButtonDelete.Enabled = ClassGrant.生产调度取消;
		}

		private void 生产调度编辑_Load(object sender, EventArgs e)
		{
			curselsqlstr = "SELECT DPSOrderDetail.订单号,DPSOrderDetail.工单号,产品编号,产品名称,规格,颜色,单双面,数量,部门名称 as 生产车间,机器名称,u1.姓名 as 操作员,要求时间,操作说明,优先级,U2.姓名 as 调度人,调度时间,部门名称,部门编号,U1.用户编号  FROM (((DPSOrderDetail inner join DPSDispatch on DPSOrderDetail.工单号=DPSDispatch.工单号)  left join DPSDepartment on DPSDispatch.生产车间=DPSDepartment.部门编号)  left join DPSUser U1 ON DPSDispatch.操作员=U1.用户编号)  left join DPSUser U2 ON DPSDispatch.调度人=U2.用户编号  order by DPSOrderDetail.订单号 desc ";
			loaddatagrid();
		}

		public void loaddatagrid()
		{
			FormWorkShop.Bind(dbc, curselsqlstr, "zdsb", dataset, dataGridView1);
		}

		private void toolStripButtonFind_Click(object sender, EventArgs e)
		{
			FormDispatchEditFind f = new FormDispatchEditFind();
			f.Owner = this;
			f.Show();
		}

		private void toolStripButtonEdit_Click(object sender, EventArgs e)
		{
			DataGridViewRow row = FormWorkShop.SelRow(dataGridView1);
			if (row == null)
			{
				MessageBox.Show("请选择列表中的工单！");
				return;
			}
			// 更新分支不回调本窗口，关闭后刷新
			FormDispatchAdd f = new FormDispatchAdd(row.Cells["工单号"].Value.ToString(), row.Cells["部门编号"].Value.ToString(), row.Cells["部门名称"].Value.ToString(), row.Cells["机器名称"].Value.ToString(), row.Cells["用户编号"].Value.ToString(), row.Cells["操作员"].Value.ToString(), (DateTime)row.Cells["要求时间"].Value, row.Cells["操作说明"].Value.ToString(), (DateTime)row.Cells["调度时间"].Value, "update");
			f.Owner = this;
			f.FormClosed += delegate { loaddatagrid(); };
			f.Show();
		}

		private void toolStripButtonDelete_Click(object sender, EventArgs e)
		{
			if (MessageBox.Show("删除点确定按钮，不删除点取消按钮，删除吗？", Server.SystemName, MessageBoxButtons.OKCancel) == DialogResult.Cancel)
				return;
			DataGridViewRow row = FormWorkShop.SelRow(dataGridView1);
			if (row == null)
			{
				MessageBox.Show("没有删除，请选择列表中的工单！");
				return;
			}
			try
			{
				string id = row.Cells["工单号"].Value.ToString();
				dbc.DeleteBySql("delete from DPSDispatch where 工单号=@p0", id);
				Aqsj.aqsj("生产调度", "取消", "delete from DPSDispatch where 工单号=" + id);
				loaddatagrid();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		private void toolStripButtonToExcel_Click(object sender, EventArgs e)
		{
			ExportTo.Excel(dataGridView1);
		}
	}
}
