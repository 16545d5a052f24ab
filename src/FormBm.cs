/*
 * Edits a department tree stored in DPSDepartment, where each row names its parent in 上级部门编号 and
 * rows with a value of 0 or less are roots. FillTreeView loads the whole table into the DataSet
 * once and builds the tree from it recursively. Selecting a node copies its row into the inputs
 * and records its number and its parent's number in curbmbh and cursjbmbh. Add, add child, modify
 * and delete act on those two fields, write to the database, log via Aqsj.aqsj and rebuild the
 * tree.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace SOLROTIA
{
    /// <summary>
    /// 部门设置：DPSDepartment 树（上级部门编号 0 或 -1 为顶级），添加同级/子部门、修改、删除
    /// </summary>
    public class FormBm : System.Windows.Forms.Form
    {
        private System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtbmmc;
        private System.Windows.Forms.TextBox txtdh;
        private System.Windows.Forms.TextBox txtdz;
        private System.Windows.Forms.CheckBox ckbsc;
        private System.Windows.Forms.CheckBox ckbfd;
        private System.Windows.Forms.Button cmdadd;
        private System.Windows.Forms.Button cmdaddsub;
        private System.Windows.Forms.Button cmdmod;
        private System.Windows.Forms.Button cmdcls;
        DBFactory dbf = new DBFactory();
        DBConnect dbc;
        DataSet dataset = new DataSet();
        /// <summary>
        /// Both start at "0", so before any node is selected either add button creates a root
        /// department, since int.Parse("0") gives parent 0.
        /// </summary>
        string curbmbh = "0";
        string cursjbmbh = "0";

        public FormBm()
        {
            InitializeComponent();
            dbc = dbf.CreatConnect();
        }

        private void InitializeComponent()
        {
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtbmmc = new System.Windows.Forms.TextBox();
            this.txtdh = new System.Windows.Forms.TextBox();
            this.txtdz = new System.Windows.Forms.TextBox();
            this.ckbsc = new System.Windows.Forms.CheckBox();
            this.ckbfd = new System.Windows.Forms.CheckBox();
            this.cmdadd = new System.Windows.Forms.Button();
            this.cmdaddsub = new System.Windows.Forms.Button();
            this.cmdmod = new System.Windows.Forms.Button();
            this.cmdcls = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // treeView1
            // 
            this.treeView1.HideSelection = false;
            this.treeView1.Location = new System.Drawing.Point(12, 12);
            this.treeView1.Name = "treeView1";
            this.treeView1.Size = new System.Drawing.Size(200, 300);
            this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(225, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 20);
            this.label1.Text = "部门名称：";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(225, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 20);
            this.label2.Text = "分店电话：";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(225, 78);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(70, 20);
            this.label3.Text = "分店地址：";
            // 
            // txtbmmc
            // 
            this.txtbmmc.Location = new System.Drawing.Point(300, 15);
            this.txtbmmc.Name = "txtbmmc";
            this.txtbmmc.Size = new System.Drawing.Size(180, 21);
            // 
            // txtdh
            // 
            this.txtdh.Location = new System.Drawing.Point(300, 45);
            this.txtdh.Name = "txtdh";
            this.txtdh.Size = new System.Drawing.Size(180, 21);
            // 
            // txtdz
            // 
            this.txtdz.Location = new System.Drawing.Point(300, 75);
            this.txtdz.Name = "txtdz";
            this.txtdz.Size = new System.Drawing.Size(180, 21);
            // 
            // ckbsc
            // 
            this.ckbsc.Location = new System.Drawing.Point(300, 105);
            this.ckbsc.Name = "ckbsc";
            this.ckbsc.Size = new System.Drawing.Size(80, 20);
            this.ckbsc.Text = "生产部门";
            // 
            // ckbfd
            // 
            this.ckbfd.Location = new System.Drawing.Point(390, 105);
            this.ckbfd.Name = "ckbfd";
            this.ckbfd.Size = new System.Drawing.Size(80, 20);
            this.ckbfd.Text = "分店";
            // 
            // cmdadd
            // 
            this.cmdadd.Location = new System.Drawing.Point(300, 145);
            this.cmdadd.Name = "cmdadd";
            this.cmdadd.Size = new System.Drawing.Size(120, 24);
            this.cmdadd.Text = "添加同级部门";
            this.cmdadd.Click += new System.EventHandler(this.cmdadd_Click);
            // 
            // cmdaddsub
            // 
            this.cmdaddsub.Location = new System.Drawing.Point(300, 180);
            this.cmdaddsub.Name = "cmdaddsub";
            this.cmdaddsub.Size = new System.Drawing.Size(120, 24);
            this.cmdaddsub.Text = "添加子部门";
            this.cmdaddsub.Click += new System.EventHandler(this.cmdaddsub_Click);
            // 
            // cmdmod
            // 
            this.cmdmod.Location = new System.Drawing.Point(300, 215);
            this.cmdmod.Name = "cmdmod";
            this.cmdmod.Size = new System.Drawing.Size(120, 24);
            this.cmdmod.Text = "修改";
            this.cmdmod.Click += new System.EventHandler(this.cmdmod_Click);
            // 
            // cmdcls
            // 
            this.cmdcls.Location = new System.Drawing.Point(300, 250);
            this.cmdcls.Name = "cmdcls";
            this.cmdcls.Size = new System.Drawing.Size(120, 24);
            this.cmdcls.Text = "删除";
            this.cmdcls.Click += new System.EventHandler(this.cmdcls_Click);
            // 
            // FormBm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(500, 326);
            this.Controls.Add(this.treeView1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtbmmc);
            this.Controls.Add(this.txtdh);
            this.Controls.Add(this.txtdz);
            this.Controls.Add(this.ckbsc);
            this.Controls.Add(this.ckbfd);
            this.Controls.Add(this.cmdadd);
            this.Controls.Add(this.cmdaddsub);
            this.Controls.Add(this.cmdmod);
            this.Controls.Add(this.cmdcls);
            this.MaximizeBox = false;
            this.Name = "FormBm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "部门设置";
            this.Load += new System.EventHandler(this.FormBm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void FormBm_Load(object sender, EventArgs e)
        {
            FillTreeView();
        }

        private void FillTreeView()
        {
            treeView1.Nodes.Clear();
            // Drops the rows loaded earlier so the refill under "bm" does not keep old
            // departments.
            dataset.Clear();
            dbc.FillDataset("select * from DPSDepartment", "bm", dataset);
            // Using <=0 takes in both root markers, 0 and -1.
            FillTreeView(treeView1.Nodes, "上级部门编号<=0");
            treeView1.ExpandAll();
        }

        private void FillTreeView(TreeNodeCollection nodes, string filter)
        {
            DataView wb = new DataView(dataset.Tables["bm"]);
            wb.RowFilter = filter;
            for (int i = 0; i < wb.Count; i++)
            {
                TreeNode tn = new TreeNode(wb[i]["部门名称"].ToString());
                tn.Tag = wb[i]["部门编号"];
                // Children come from filtering the same loaded table on this node's number, so the
                // whole tree is built depth-first without further queries.
                FillTreeView(tn.Nodes, "上级部门编号=" + tn.Tag);
                nodes.Add(tn);
            }
        }

        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            DataView wb = new DataView(dataset.Tables["bm"]);
            wb.RowFilter = "部门编号=" + e.Node.Tag;
            curbmbh = e.Node.Tag.ToString();
            // wb[0] is the row behind the selected node, which exists because nodes are built only
            // from rows of this table.
            cursjbmbh = wb[0]["上级部门编号"].ToString();
            txtbmmc.Text = wb[0]["部门名称"].ToString();
            txtdh.Text = wb[0]["分店电话"].ToString();
            txtdz.Text = wb[0]["分店地址"].ToString();
            // 生产 and 分店 must hold bools for these casts to succeed.
            ckbsc.Checked = (bool)wb[0]["生产"];
            ckbfd.Checked = (bool)wb[0]["分店"];
        }

        /// <summary>
        /// 在 sjbmbh 下添加一个部门
        /// </summary>
        private void Add(string sjbmbh, string action)
        {
            if (txtbmmc.Text.Trim() == "")
            {
                MessageBox.Show("请填写部门名称！");
                return;
            }
            string cmdstr = "insert into DPSDepartment(部门名称,上级部门编号,生产,分店,分店电话,分店地址) values(@p0,@p1,@p2,@p3,@p4,@p5)";
            dbc.InsertBySql(cmdstr, txtbmmc.Text.Trim(), int.Parse(sjbmbh), ckbsc.Checked, ckbfd.Checked, txtdh.Text.Trim(), txtdz.Text.Trim());
            Aqsj.aqsj("部门设置", action, cmdstr + " " + txtbmmc.Text.Trim());
            FillTreeView();
        }

        private void cmdadd_Click(object sender, EventArgs e)
        {
            // A sibling is added under the selected department's parent.
            Add(cursjbmbh, "添加部门");
        }

        private void cmdaddsub_Click(object sender, EventArgs e)
        {
            // A child is added under the selected department itself.
            Add(curbmbh, "添加子部门");
        }

        private void cmdmod_Click(object sender, EventArgs e)
        {
            if (treeView1.SelectedNode == null || txtbmmc.Text.Trim() == "")
            {
                MessageBox.Show("请选择部门并填写部门名称！");
                return;
            }
            string cmdstr = "update DPSDepartment set 部门名称=@p0,生产=@p1,分店=@p2,分店电话=@p3,分店地址=@p4 where 部门编号=@p5";
            dbc.UpdateBySql(cmdstr, txtbmmc.Text.Trim(), ckbsc.Checked, ckbfd.Checked, txtdh.Text.Trim(), txtdz.Text.Trim(), int.Parse(curbmbh));
            Aqsj.aqsj("部门设置", "修改", cmdstr + " " + curbmbh);
            FillTreeView();
        }

        private void cmdcls_Click(object sender, EventArgs e)
        {
            if (treeView1.SelectedNode == null)
            {
                MessageBox.Show("请选择部门！");
                return;
            }
            DataView wb = new DataView(dataset.Tables["bm"]);
            // Children are counted in the loaded table, not in the database.
            wb.RowFilter = "上级部门编号=" + curbmbh;
            if (wb.Count > 0)
            {
                MessageBox.Show("无法删除，因为有子部门");
                return;
            }
            string cmdstr = "delete from DPSDepartment where 部门编号=@p0";
            dbc.DeleteBySql(cmdstr, int.Parse(curbmbh));
            Aqsj.aqsj("部门设置", "删除", cmdstr + " " + curbmbh);
            txtbmmc.Text = "";
            // After a delete the current number falls back to the deleted department's parent, so
            // add child then adds under that parent.
            curbmbh = cursjbmbh;
            FillTreeView();
        }
    }
}
