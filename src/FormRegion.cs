/*
 * Shows the DPSRegion rows as a tree and lets the user rename, delete and add regions. All rows
 * are loaded into the cached table bm. Roots are the rows whose 上级编号 is 0, and each node's
 * children are found by filtering on its Tag. Selecting a node copies its 地区编号 into txtbmbh and
 * its 上级编号 into txtsjbmbh. The add, modify and delete handlers build SQL from those boxes, pass
 * the module label, action label and SQL to Aqsj.aqsj, and then rebuild the tree.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SOLROTIA;

namespace SOLROTIA
{
	public class FormRegion : System.Windows.Forms.Form
	{
		/// <summary>
		/// Created in the constructor and shared by every read and write in the form.
		/// </summary>
		private DBConnect dbc;
		private System.Windows.Forms.TextBox txtbmbh;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Button cmdaddsub;
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.TextBox txtsjbmbh;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox txtbmmc;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button cmdmod;
		private System.Windows.Forms.Button cmdcls;
		private System.Windows.Forms.Button cmdadd;
		private System.Windows.Forms.TreeView treeView1;
		private DBFactory dbf=new DBFactory();
		/// <summary>
		/// Holds the bm snapshot from the last rebuild, which the delete check and the selection
		/// handler filter instead of querying again.
		/// </summary>
		private DataSet dataset=new DataSet();
		private System.ComponentModel.IContainer components=null;

		public FormRegion()
		{

			InitializeComponent();
			dbc=dbf.CreatConnect();
			
		}
		private void FormRegion_Load(object sender, System.EventArgs e)
		{
			FillTreeView();
		}
		private void FillTreeView()
		{
			// Clearing first removes the designer's placeholder nodes and any previous build, so a
			// rebuild does not duplicate nodes.
			treeView1.Nodes.Clear();
			dbc.FillDataset("select * from DPSRegion ","bm",dataset);
			DataView dv=new DataView(dataset.Tables["bm"]);
			// For rows (1,A,0), (2,B,1) and (3,C,2), A becomes a root, B its child, and C B's
			// child.
			dv.RowFilter="上级编号=0";
			for(int i=0;i<dv.Count;i++)
			{
				TreeNode tn=new TreeNode();
				tn.Text=dv[i]["地区名称"].ToString();
				tn.Tag=dv[i]["地区编号"];
				FillTreeView2(tn);
				treeView1.Nodes.Add(tn);

			}
		}
		/// <summary>
		/// Recurses once per tree level and stops when the filter finds no children. A row whose
		/// parent chain never reaches 0 is never shown.
		/// </summary>
		private void FillTreeView2(TreeNode tn1)
		{
			DataView dv=new DataView(dataset.Tables["bm"]);
			dv.RowFilter="上级编号="+tn1.Tag.ToString();
			for(int i=0;i<dv.Count;i++)
			{
				TreeNode tn=new TreeNode();
				tn.Text=dv[i]["地区名称"].ToString();
				tn.Tag=dv[i]["地区编号"];
				// Child nodes use images 3 and 2, while roots keep the tree's default index 0.
				tn.SelectedImageIndex=2;
				tn.ImageIndex=3;			
				FillTreeView2(tn);
				tn1.Nodes.Add(tn);
				

			}
		}


		private void cmdmod_Click(object sender, System.EventArgs e)
		{
			// Doubling single quotes keeps a name such as O'Neil inside the SQL string literal.
			string sql="update DPSRegion set 地区名称='"+txtbmmc.Text.Replace("'","''")+"' where 地区编号='"+txtbmbh.Text+"'";
			dbc.UpdateBySql(sql);
			SOLROTIA.Aqsj.aqsj("客户地区","修改",sql);

			txtbmmc.Text="";
			FillTreeView();
		}

		private void cmdcls_Click(object sender, System.EventArgs e)
		{
			// Deletion is refused while the cached table still has any row whose parent is this
			// region.
			DataView dv=new DataView(dataset.Tables["bm"]);
			dv.RowFilter="上级编号='"+txtbmbh.Text+"'";
			if(dv.Count>0)
			{
				MessageBox.Show("无法删除，因为有子地区");
			}
			else
			{
				string sql="delete from DPSRegion where 地区编号="+txtbmbh.Text;
				dbc.DeleteBySql(sql);
				SOLROTIA.Aqsj.aqsj("客户地区","删除",sql);
				txtbmmc.Text="";
				FillTreeView();
			}
		}

		private void cmdadd_Click(object sender, System.EventArgs e)
		{
			// Uses the selected node's parent as the new parent, so the new row becomes a sibling.
			// Before any selection, txtsjbmbh is 0 and the new row becomes a root.
			string sql="insert into DPSRegion(地区名称,上级编号) values('"+txtbmmc.Text.Replace("'","''")+"',"+txtsjbmbh.Text+")";
			dbc.InsertBySql(sql);
			SOLROTIA.Aqsj.aqsj("客户地区","添加地区",sql);
			FillTreeView();
			txtbmmc.Text="";
		}

		private void treeView1_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			DataView dv=new DataView(dataset.Tables["bm"]);
			dv.RowFilter="地区编号='"+treeView1.SelectedNode.Tag.ToString()+"'";
			// Copies the parent id from the cached row that matches the selected node's Tag.
			txtsjbmbh.Text=dv[0]["上级编号"].ToString();
			if(treeView1.SelectedNode==null)
			{
				txtsjbmbh.Text="0";
			}
			else
			{
				txtbmbh.Text=treeView1.SelectedNode.Tag.ToString();
			}
		}

		private void cmdaddsub_Click(object sender, System.EventArgs e)
		{
			// Uses the selected region itself as the parent. Before any selection, txtbmbh is 0
			// and the new row becomes a root.
			string sql="insert into DPSRegion(地区名称,上级编号) values('"+txtbmmc.Text.Replace("'","''")+"',"+txtbmbh.Text+")";
			dbc.InsertBySql(sql);
			SOLROTIA.Aqsj.aqsj("客户地区","添加子地区",sql);
			FillTreeView();
			txtbmmc.Text="";
		}
		#region DisPose资源释放
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					// The components container owns imageList1, so disposing it releases the tree
					// images.
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormRegion));
			System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("节点0");
			System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("节点1");
			System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("节点2");
			System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("节点3");
			this.txtbmbh = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.cmdaddsub = new System.Windows.Forms.Button();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.txtsjbmbh = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.txtbmmc = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.cmdmod = new System.Windows.Forms.Button();
			this.cmdcls = new System.Windows.Forms.Button();
			this.cmdadd = new System.Windows.Forms.Button();
			this.treeView1 = new System.Windows.Forms.TreeView();
			this.SuspendLayout();
			// 
			// txtbmbh
			// 
			this.txtbmbh.Location = new System.Drawing.Point(266, 12);
			this.txtbmbh.Name = "txtbmbh";
			this.txtbmbh.ReadOnly = true;
			this.txtbmbh.Size = new System.Drawing.Size(91, 21);
			this.txtbmbh.TabIndex = 1155;
			this.txtbmbh.Text = "0";
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(208, 15);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(56, 24);
			this.label3.TabIndex = 1154;
			this.label3.Text = "地区编号";
			// 
			// cmdaddsub
			// 
			this.cmdaddsub.Location = new System.Drawing.Point(266, 107);
			this.cmdaddsub.Name = "cmdaddsub";
			this.cmdaddsub.Size = new System.Drawing.Size(94, 24);
			this.cmdaddsub.TabIndex = 1153;
			this.cmdaddsub.Text = "添加子地区";
			this.cmdaddsub.Click += new System.EventHandler(this.cmdaddsub_Click);
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList1.Images.SetKeyName(0, "treenode_up.PNG");
			this.imageList1.Images.SetKeyName(1, "treenode_down.PNG");
			this.imageList1.Images.SetKeyName(2, "treenode2_down.PNG");
			this.imageList1.Images.SetKeyName(3, "treenode2_up.PNG");
			// 
			// txtsjbmbh
			// 
			this.txtsjbmbh.Location = new System.Drawing.Point(266, 66);
			this.txtsjbmbh.Name = "txtsjbmbh";
			this.txtsjbmbh.ReadOnly = true;
			this.txtsjbmbh.Size = new System.Drawing.Size(91, 21);
			this.txtsjbmbh.TabIndex = 1152;
			this.txtsjbmbh.Text = "0";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(208, 69);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(56, 24);
			this.label2.TabIndex = 1151;
			this.label2.Text = "上级编号";
			// 
			// txtbmmc
			// 
			this.txtbmmc.Location = new System.Drawing.Point(266, 39);
			this.txtbmmc.Name = "txtbmmc";
			this.txtbmmc.Size = new System.Drawing.Size(91, 21);
			this.txtbmmc.TabIndex = 1150;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(208, 42);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(56, 24);
			this.label1.TabIndex = 1149;
			this.label1.Text = "地区名称";
			// 
			// cmdmod
			// 
			this.cmdmod.Location = new System.Drawing.Point(266, 172);
			this.cmdmod.Name = "cmdmod";
			this.cmdmod.Size = new System.Drawing.Size(94, 24);
			this.cmdmod.TabIndex = 1147;
			this.cmdmod.Text = "修 改";
			this.cmdmod.Click += new System.EventHandler(this.cmdmod_Click);
			// 
			// cmdcls
			// 
			this.cmdcls.Location = new System.Drawing.Point(266, 207);
			this.cmdcls.Name = "cmdcls";
			this.cmdcls.Size = new System.Drawing.Size(94, 24);
			this.cmdcls.TabIndex = 1148;
			this.cmdcls.Text = "删除";
			this.cmdcls.Click += new System.EventHandler(this.cmdcls_Click);
			// 
			// cmdadd
			// 
			this.cmdadd.Location = new System.Drawing.Point(266, 137);
			this.cmdadd.Name = "cmdadd";
			this.cmdadd.Size = new System.Drawing.Size(94, 24);
			this.cmdadd.TabIndex = 1146;
			this.cmdadd.Text = "添加同级地区";
			this.cmdadd.Click += new System.EventHandler(this.cmdadd_Click);
			// 
			// treeView1
			// 
			this.treeView1.AllowDrop = true;
			this.treeView1.ImageIndex = 0;
			this.treeView1.ImageList = this.imageList1;
			this.treeView1.Location = new System.Drawing.Point(12, 12);
			this.treeView1.Name = "treeView1";
			treeNode1.Name = "节点0";
			treeNode1.Text = "节点0";
			treeNode2.Name = "节点1";
			treeNode2.Text = "节点1";
			treeNode3.Name = "节点2";
			treeNode3.Text = "节点2";
			treeNode4.Name = "节点3";
			treeNode4.Text = "节点3";
			this.treeView1.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
																				  treeNode1,
																				  treeNode2,
																				  treeNode3,
																				  treeNode4});
			this.treeView1.SelectedImageIndex = 0;
			this.treeView1.Size = new System.Drawing.Size(180, 225);
			this.treeView1.TabIndex = 1145;
			this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
			// 
			// FormRegion
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(371, 246);
			this.Controls.Add(this.txtbmbh);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.cmdaddsub);
			this.Controls.Add(this.txtsjbmbh);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.txtbmmc);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.cmdmod);
			this.Controls.Add(this.cmdcls);
			this.Controls.Add(this.cmdadd);
			this.Controls.Add(this.treeView1);
			this.MaximizeBox = false;
			this.Name = "FormRegion";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "客户地区";
			this.Load += new System.EventHandler(this.FormRegion_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
