namespace SOLROTIA
{
    partial class FormProductCategory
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormProductCategory));
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("节点0");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("节点1");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("节点2");
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("节点3");
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.txtbmbh = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmdaddsub = new System.Windows.Forms.Button();
            this.txtsjbmbh = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtbmmc = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmdmod = new System.Windows.Forms.Button();
            this.cmdcls = new System.Windows.Forms.Button();
            this.cmdadd = new System.Windows.Forms.Button();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.ckbauto = new System.Windows.Forms.CheckBox();
            this.txtczxs = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.SuspendLayout();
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
            // txtbmbh
            // 
            this.txtbmbh.Location = new System.Drawing.Point(266, 12);
            this.txtbmbh.Name = "txtbmbh";
            this.txtbmbh.Size = new System.Drawing.Size(72, 21);
            this.txtbmbh.TabIndex = 1;
            this.txtbmbh.Text = "0";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(208, 15);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(56, 24);
            this.label3.TabIndex = 1154;
            this.label3.Text = "类别编号";
            // 
            // cmdaddsub
            // 
            this.cmdaddsub.Location = new System.Drawing.Point(266, 147);
            this.cmdaddsub.Name = "cmdaddsub";
            this.cmdaddsub.Size = new System.Drawing.Size(94, 24);
            this.cmdaddsub.TabIndex = 4;
            this.cmdaddsub.Text = "添加子类别";
            this.cmdaddsub.Click += new System.EventHandler(this.cmdaddsub_Click);
            // 
            // txtsjbmbh
            // 
            this.txtsjbmbh.Location = new System.Drawing.Point(266, 86);
            this.txtsjbmbh.Name = "txtsjbmbh";
            this.txtsjbmbh.ReadOnly = true;
            this.txtsjbmbh.Size = new System.Drawing.Size(91, 21);
            this.txtsjbmbh.TabIndex = 1152;
            this.txtsjbmbh.Text = "-1";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(208, 89);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 24);
            this.label2.TabIndex = 1151;
            this.label2.Text = "上级编号";
            // 
            // txtbmmc
            // 
            this.txtbmmc.Location = new System.Drawing.Point(266, 37);
            this.txtbmmc.Name = "txtbmmc";
            this.txtbmmc.Size = new System.Drawing.Size(91, 21);
            this.txtbmmc.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(208, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 18);
            this.label1.TabIndex = 1149;
            this.label1.Text = "类别名称";
            // 
            // cmdmod
            // 
            this.cmdmod.Location = new System.Drawing.Point(266, 182);
            this.cmdmod.Name = "cmdmod";
            this.cmdmod.Size = new System.Drawing.Size(94, 24);
            this.cmdmod.TabIndex = 5;
            this.cmdmod.Text = "修 改";
            this.cmdmod.Click += new System.EventHandler(this.cmdmod_Click);
            // 
            // cmdcls
            // 
            this.cmdcls.Location = new System.Drawing.Point(266, 217);
            this.cmdcls.Name = "cmdcls";
            this.cmdcls.Size = new System.Drawing.Size(94, 24);
            this.cmdcls.TabIndex = 6;
            this.cmdcls.Text = "删除";
            this.cmdcls.Click += new System.EventHandler(this.cmdcls_Click);
            // 
            // cmdadd
            // 
            this.cmdadd.Location = new System.Drawing.Point(266, 117);
            this.cmdadd.Name = "cmdadd";
            this.cmdadd.Size = new System.Drawing.Size(94, 24);
            this.cmdadd.TabIndex = 3;
            this.cmdadd.Text = "添加同级类别";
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
            // ckbauto
            // 
            this.ckbauto.AutoSize = true;
            this.ckbauto.Location = new System.Drawing.Point(342, 15);
            this.ckbauto.Name = "ckbauto";
            this.ckbauto.Size = new System.Drawing.Size(15, 14);
            this.ckbauto.TabIndex = 1155;
            this.ckbauto.UseVisualStyleBackColor = true;
            this.ckbauto.CheckedChanged += new System.EventHandler(this.ckbauto_CheckedChanged);
            // 
            // txtczxs
            // 
            this.txtczxs.Location = new System.Drawing.Point(266, 62);
            this.txtczxs.Name = "txtczxs";
            this.txtczxs.Size = new System.Drawing.Size(91, 21);
            this.txtczxs.TabIndex = 1156;
            this.txtczxs.Text = "0";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(208, 65);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(56, 18);
            this.label4.TabIndex = 1157;
            this.label4.Text = "产值系数";
            // 
            // FormProductCategory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(375, 251);
            this.Controls.Add(this.txtczxs);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.ckbauto);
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
            this.Name = "FormProductCategory";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "产品类别";
            this.Load += new System.EventHandler(this.FormProductCategory_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.TextBox txtbmbh;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button cmdaddsub;
        private System.Windows.Forms.TextBox txtsjbmbh;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtbmmc;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button cmdmod;
        private System.Windows.Forms.Button cmdcls;
        private System.Windows.Forms.Button cmdadd;
        private System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.CheckBox ckbauto;
        private System.Windows.Forms.TextBox txtczxs;
        private System.Windows.Forms.Label label4;
    }
}
