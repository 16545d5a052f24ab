/*
 * Shows a read-only grid of the rows in view VDPSOrderStatusUnDetail for one order number. The
 * string constructor builds the filtered query, opens the connection and loads the grid straight
 * away.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.ComponentModel;

namespace SOLROTIA
{
	/// <summary>
	/// FormOrderUndolistDetail 的摘要说明。
	/// </summary>
	public class FormOrderUndoListDetail : System.Windows.Forms.Form
	{
		private DBFactory dbf=new DBFactory();
		private DataSet dataset=new DataSet();
		private DBConnect dbc;
		private System.Windows.Forms.DataGridView dataGridView1;
		private string curselsqlstr="";
		private string curgdid="0";
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.Container components = null;

		public FormOrderUndoListDetail()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}
		public FormOrderUndoListDetail(string strtmp)
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();

			// Single quotes in the order number are doubled so it stays inside the SQL literal.
			curselsqlstr="select * from VDPSOrderStatusUnDetail where 订单号='"+strtmp.Replace("'","''")+"'";
			// loaddatagrid depends on dbc, and only this constructor sets it.
			dbc=dbf.CreatConnect();
			this.loaddatagrid();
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

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ColumnHeadersHeight = 30;
            this.dataGridView1.Location = new System.Drawing.Point(-1, -1);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.Size = new System.Drawing.Size(627, 298);
            this.dataGridView1.TabIndex = 11;
            // 
            // FormOrderUndoListDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(626, 296);
            this.Controls.Add(this.dataGridView1);
            this.MaximizeBox = false;
            this.Name = "FormOrderUndoListDetail";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "订单状态跟踪明细";
            this.Load += new System.EventHandler(this.FormOrderUndolistDetail_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

		private void FormOrderUndolistDetail_Load(object sender, System.EventArgs e)
		{
		}

		public void loaddatagrid()

		{
			// Rows go into table "zdsb" of the form's dataset, and the grid is bound to that
			// table. Every column then gets a fixed width of 80.
			dbc.FillDataset(curselsqlstr,"zdsb",dataset);
			dataGridView1.DataSource=dataset.Tables["zdsb"];
			for(int i=0;i<dataGridView1.Columns.Count;i++)
			{
				dataGridView1.Columns[i].Width=80;
			}
			
		}

	}
}
