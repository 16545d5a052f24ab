/*
 * The base window shared by the production list forms: a read-only grid, a toolbar of buttons and
 * a DBConnect made in the constructor. Derived forms put the buttons they use into toolStrip1, set
 * curselsqlstr and itemname, and override addform, editrow, deleterow and findform. The base click
 * handlers call those hooks. loaddatagrid binds curselsqlstr through the shared dataset under the
 * table name "zdsb". Delete asks for confirmation, calls deleterow, then reloads.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace SOLROTIA
{
	/// <summary>
	/// 生产的列表窗口（生产调度编辑、车间用料管理、生产计件、生产安排计划表、用纸效率分析、生产计件产值分配）共用的部分：
	/// 工具栏按钮（添加、编辑、删除、查询、导出）、列表、装载、当前行、添加/编辑/删除/查询/导出。
	/// 派生窗体把用到的按钮按顺序放进工具栏，给出标题、权限、提示用的记录名、删除和添加/编辑/查询窗口。
	/// </summary>
	public class FormProduceList : System.Windows.Forms.Form
	{
		protected DBFactory dbf = new DBFactory();
		protected DBConnect dbc;
		protected DataSet dataset = new DataSet();
		/// <summary>
		/// This is public so that other forms can replace the query before calling loaddatagrid.
		/// </summary>
		public string curselsqlstr = "";
		/// <summary>
		/// 提示里的记录名，如“工单”
		/// </summary>
		protected string itemname = "";
		/// <summary>
		/// No items are added here; each derived form adds its own buttons, in order.
		/// </summary>
		protected System.Windows.Forms.ToolStrip toolStrip1;
		protected System.Windows.Forms.ToolStripButton toolStripButtonAdd;
		protected System.Windows.Forms.ToolStripButton toolStripButtonEdit;
		protected System.Windows.Forms.ToolStripButton toolStripButtonDelete;
		protected System.Windows.Forms.ToolStripButton toolStripButtonFind;
		protected System.Windows.Forms.ToolStripButton toolStripButtonToExcel;
		protected System.Windows.Forms.DataGridView dataGridView1;

		public FormProduceList()
		{
			InitializeComponent();
			// Derived forms share this connection through dbc.
			dbc = dbf.CreatConnect();
		}

		private void InitializeComponent()
		{
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.toolStripButtonAdd = new System.Windows.Forms.ToolStripButton();
			this.toolStripButtonEdit = new System.Windows.Forms.ToolStripButton();
			this.toolStripButtonDelete = new System.Windows.Forms.ToolStripButton();
			this.toolStripButtonFind = new System.Windows.Forms.ToolStripButton();
			this.toolStripButtonToExcel = new System.Windows.Forms.ToolStripButton();
			this.dataGridView1 = new System.Windows.Forms.DataGridView();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
			this.toolStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// toolStrip1
			// 
			this.toolStrip1.BackColor = System.Drawing.SystemColors.MenuBar;
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(992, 39);
			this.toolStrip1.Text = "toolStrip1";
			// 
			// toolStripButtonAdd
			// 
			this.toolStripButtonAdd.Name = "toolStripButtonAdd";
			this.toolStripButtonAdd.Text = "添加";
			this.toolStripButtonAdd.Click += new System.EventHandler(this.toolStripButtonAdd_Click);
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
			// toolStripButtonFind
			// 
			this.toolStripButtonFind.Name = "toolStripButtonFind";
			this.toolStripButtonFind.Text = "查询";
			this.toolStripButtonFind.Click += new System.EventHandler(this.toolStripButtonFind_Click);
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
			// FormProduceList
			// 
			this.ClientSize = new System.Drawing.Size(992, 626);
			this.Controls.Add(this.dataGridView1);
			this.Controls.Add(this.toolStrip1);
			this.Name = "FormProduceList";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		public virtual void loaddatagrid()
		{
			// curselsqlstr stays empty until a derived form sets it.
			FormWorkShop.Bind(dbc, curselsqlstr, "zdsb", dataset, dataGridView1);
		}

		/// <summary>
		/// 选中的行；没有时提示（msg + 请选择列表中的 + 记录名）并返回 null
		/// </summary>
		protected DataGridViewRow CurRow(string msg)
		{
			// Prompt example: msg "没有删除，" and itemname "计件信息" give "没有删除，请选择列表中的计件信息！".
			DataGridViewRow row = FormWorkShop.SelRow(dataGridView1);
			if (row == null)
				MessageBox.Show(msg + "请选择列表中的" + itemname + "！");
			return row;
		}

		protected virtual Form addform()
		{
			// Returns null by default. The Add click sets Owner on the result, so any form that
			// shows the Add button overrides this.
			return null;
		}

		/// <summary>
		/// 编辑选中的行（已确认有选中行）
		/// </summary>
		protected virtual void editrow(DataGridViewRow row)
		{
		}

		/// <summary>
		/// 删除选中的行并写安全审计
		/// </summary>
		protected virtual void deleterow(DataGridViewRow row)
		{
		}

		protected virtual Form findform()
		{
			// Returns null by default; the Find click uses the result the same way the Add click
			// does.
			return null;
		}

		protected void toolStripButtonAdd_Click(object sender, EventArgs e)
		{
			Form f = addform();
			f.Owner = this;
			f.Show();
		}

		protected void toolStripButtonEdit_Click(object sender, EventArgs e)
		{
			// An empty prefix makes the prompt only "请选择列表中的" plus itemname.
			DataGridViewRow row = CurRow("");
			if (row == null)
				return;
			editrow(row);
		}

		protected void toolStripButtonDelete_Click(object sender, EventArgs e)
		{
			// The confirmation comes before the selection check, and Cancel returns with nothing
			// changed.
			if (MessageBox.Show("删除点确定按钮，不删除点取消按钮，删除吗？", Server.SystemName, MessageBoxButtons.OKCancel) == DialogResult.Cancel)
				return;
			DataGridViewRow row = CurRow("没有删除，");
			if (row == null)
				return;
			try
			{
				deleterow(row);
				// The grid is reloaded only if deleterow returns without an exception; an
				// exception message is shown instead.
				loaddatagrid();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		protected void toolStripButtonFind_Click(object sender, EventArgs e)
		{
			Form f = findform();
			f.Owner = this;
			f.Show();
		}

		protected void toolStripButtonToExcel_Click(object sender, EventArgs e)
		{
			ExportTo.Excel(dataGridView1);
		}
	}
}
