namespace SOLROTIA
{
	partial class FormDispatch
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDispatch));
			this.dataGridView1 = new System.Windows.Forms.DataGridView();
			this.toolStripButtonEdit = new System.Windows.Forms.ToolStripButton();
			this.toolStripButtonDelete = new System.Windows.Forms.ToolStripButton();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.toolStripSplitFind = new System.Windows.Forms.ToolStripSplitButton();
			this.未调度 = new System.Windows.Forms.ToolStripMenuItem();
			this.已调度 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripMenuItemDep = new System.Windows.Forms.ToolStripMenuItem();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.dataGridView2 = new System.Windows.Forms.DataGridView();
			this.toolStripButtonOutSource = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
			this.toolStrip1.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.groupBox3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
			this.SuspendLayout();
			// 
			// dataGridView1
			// 
			this.dataGridView1.AllowUserToAddRows = false;
			this.dataGridView1.AllowUserToDeleteRows = false;
			this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView1.Location = new System.Drawing.Point(6, 20);
			this.dataGridView1.Name = "dataGridView1";
			this.dataGridView1.ReadOnly = true;
			this.dataGridView1.RowTemplate.Height = 23;
			this.dataGridView1.Size = new System.Drawing.Size(956, 267);
			this.dataGridView1.TabIndex = 11;
			this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
			// 
			// toolStripButtonEdit
			// 
			this.toolStripButtonEdit.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonEdit.Image")));
			this.toolStripButtonEdit.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolStripButtonEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButtonEdit.Name = "toolStripButtonEdit";
			this.toolStripButtonEdit.Size = new System.Drawing.Size(65, 36);
			this.toolStripButtonEdit.Text = "调度";
			this.toolStripButtonEdit.Click += new System.EventHandler(this.toolStripButtonEdit_Click);
			// 
			// toolStripButtonDelete
			// 
			this.toolStripButtonDelete.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonDelete.Image")));
			this.toolStripButtonDelete.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolStripButtonDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButtonDelete.Name = "toolStripButtonDelete";
			this.toolStripButtonDelete.Size = new System.Drawing.Size(65, 36);
			this.toolStripButtonDelete.Text = "取消";
			this.toolStripButtonDelete.Click += new System.EventHandler(this.toolStripButtonDelete_Click);
			// 
			// toolStrip1
			// 
			this.toolStrip1.BackColor = System.Drawing.SystemColors.MenuBar;
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripSplitFind,
			this.toolStripButtonEdit,
			this.toolStripButtonDelete,
			this.toolStripSeparator1,
			this.toolStripButtonOutSource});
			this.toolStrip1.Location = new System.Drawing.Point(0, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(992, 39);
			this.toolStrip1.TabIndex = 10;
			this.toolStrip1.Text = "toolStrip1";
			// 
			// toolStripSplitFind
			// 
			this.toolStripSplitFind.DropDownButtonWidth = 20;
			this.toolStripSplitFind.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.未调度,
			this.已调度,
			this.toolStripSeparator2,
			this.toolStripMenuItemDep});
			this.toolStripSplitFind.Image = ((System.Drawing.Image)(resources.GetObject("toolStripSplitFind.Image")));
			this.toolStripSplitFind.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolStripSplitFind.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripSplitFind.Name = "toolStripSplitFind";
			this.toolStripSplitFind.Size = new System.Drawing.Size(86, 36);
			this.toolStripSplitFind.Text = "查询";
			this.toolStripSplitFind.Click += new System.EventHandler(this.toolStripSplitFind_Click);
			this.toolStripSplitFind.ButtonClick += new System.EventHandler(this.toolStripSplitFind_ButtonClick_1);
			// 
			// 未调度
			// 
			this.未调度.Name = "未调度";
			this.未调度.Size = new System.Drawing.Size(106, 22);
			this.未调度.Text = "未调度";
			this.未调度.Click += new System.EventHandler(this.未调度_Click);
			// 
			// 已调度
			// 
			this.已调度.Name = "已调度";
			this.已调度.Size = new System.Drawing.Size(106, 22);
			this.已调度.Text = "已调度";
			this.已调度.Click += new System.EventHandler(this.已调度_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(103, 6);
			this.toolStripSeparator2.Visible = false;
			// 
			// toolStripMenuItemDep
			// 
			this.toolStripMenuItemDep.Name = "toolStripMenuItemDep";
			this.toolStripMenuItemDep.Size = new System.Drawing.Size(106, 22);
			this.toolStripMenuItemDep.Text = "本地";
			this.toolStripMenuItemDep.Visible = false;
			this.toolStripMenuItemDep.Click += new System.EventHandler(this.toolStripMenuItemDep_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.dataGridView1);
			this.groupBox1.Location = new System.Drawing.Point(6, 42);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(974, 293);
			this.groupBox1.TabIndex = 14;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "订单列表：请在此选择待调度的订单";
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.dataGridView2);
			this.groupBox3.Location = new System.Drawing.Point(6, 341);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(974, 262);
			this.groupBox3.TabIndex = 16;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "订单明细列表：请双击订单细节信息进行调度";
			// 
			// dataGridView2
			// 
			this.dataGridView2.AllowUserToAddRows = false;
			this.dataGridView2.AllowUserToDeleteRows = false;
			this.dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView2.Location = new System.Drawing.Point(6, 20);
			this.dataGridView2.Name = "dataGridView2";
			this.dataGridView2.ReadOnly = true;
			this.dataGridView2.RowTemplate.Height = 23;
			this.dataGridView2.Size = new System.Drawing.Size(956, 236);
			this.dataGridView2.TabIndex = 11;
			this.dataGridView2.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView2_CellDoubleClick);
			// 
			// toolStripButtonOutSource
			// 
			this.toolStripButtonOutSource.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonOutSource.Image")));
			this.toolStripButtonOutSource.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolStripButtonOutSource.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButtonOutSource.Name = "toolStripButtonOutSource";
			this.toolStripButtonOutSource.Size = new System.Drawing.Size(65, 36);
			this.toolStripButtonOutSource.Text = "外协";
			this.toolStripButtonOutSource.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.toolStripButtonOutSource.Click += new System.EventHandler(this.toolStripButtonOutSource_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
			// 
			// FormDispatch
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(992, 614);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.toolStrip1);
			this.MaximizeBox = false;
			this.Name = "FormDispatch";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "生产调度";
			this.Load += new System.EventHandler(this.生产调度_Load);
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		private System.Windows.Forms.ToolStripButton toolStripButtonEdit;
		private System.Windows.Forms.ToolStripButton toolStripButtonDelete;
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBox3;
		public System.Windows.Forms.DataGridView dataGridView1;
		public System.Windows.Forms.DataGridView dataGridView2;
		private System.Windows.Forms.ToolStripSplitButton toolStripSplitFind;
		private System.Windows.Forms.ToolStripMenuItem 未调度;
		private System.Windows.Forms.ToolStripMenuItem 已调度;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemDep;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripButton toolStripButtonOutSource;
	}
}
