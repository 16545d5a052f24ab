/*
 * Shows a borderless popup tree that lets another form pick one row from a self-referencing table,
 * then writes the choice back into a combo box on that form. The caller supplies the query, the
 * key, name and parent column names, a screen position and a form key. Load places the window and
 * builds the tree: it loads the query into the shared dataset table "bm", then recurses from the
 * root rows through their child rows. AfterSelect keeps the chosen node's text and key;
 * SelectOneNode copies them into the owner's control picked by the form key and closes. Losing
 * activation or a right click closes the popup without writing anything.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

namespace SOLROTIA
{
	/// <summary>
	/// FormList 的摘要说明。
	/// </summary>
	public class FormList : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.TreeView treeView1;
        private Button buttonSelect;
        /// <summary>
        /// Connection factory; both constructors create dbc from it before any loading happens.
        /// </summary>
        DBFactory dbf = new DBFactory();
        /// <summary>
        /// Holds the query result in table "bm", shared by FillTreeView and the recursive
        /// FillTreeView2 so every level filters the same rows instead of querying again.
        /// </summary>
        DataSet dataset = new DataSet();
        /// <summary>
        /// Query and column names supplied by the caller: id is the key column stored in node tags,
        /// namestr the display column, upid the column holding a row's parent key; formstr picks
        /// the target in SelectOneNode.
        /// </summary>
        private string sqlstr="";
        private string id = "";
        private string namestr = "";
        private string upid = "";
        private string formstr = "";
        /// <summary>
        /// Text and key of the last selected node, filled by AfterSelect; they stay empty until a
        /// node is selected, so committing without a selection writes empty strings.
        /// </summary>
        private string curtag = "";
        private string curtext = "";
        DBConnect dbc;
        /// <summary>
        /// Screen position applied as DesktopLocation on Load.
        /// </summary>
        Point p;
		/// <summary>
		/// Creates the connection but leaves the query, column names and form key empty.
		/// </summary>
		public FormList()
		{
			InitializeComponent();
			dbc=dbf.CreatConnect();
		}
        /// <summary>
        /// Owner must also be set to a form of the type that SelectOneNode pairs with formstr,
        /// since the selection is written through a cast of Owner.
        /// </summary>
        public FormList(string sqlstr,string id,string namestr,string upid,Point p,string formstr)
        {
            InitializeComponent();
            dbc = dbf.CreatConnect();
            this.sqlstr = sqlstr;
            this.id = id;
            this.namestr = namestr;
            this.upid = upid;
            this.p = p;
            this.formstr = formstr;
        }
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormList));
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("节点0");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("节点1");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("节点2");
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("节点3");
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.buttonSelect = new System.Windows.Forms.Button();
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
            // treeView1
            // 
            this.treeView1.AllowDrop = true;
            this.treeView1.ImageIndex = 0;
            this.treeView1.ImageList = this.imageList1;
            this.treeView1.Location = new System.Drawing.Point(0, 0);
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
            this.treeView1.TabIndex = 1135;
            this.treeView1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.treeView1_MouseClick);
            this.treeView1.DoubleClick += new System.EventHandler(this.treeView1_DoubleClick);
            this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
            this.treeView1.MouseLeave += new System.EventHandler(this.treeView1_MouseLeave);
            // 
            // buttonSelect
            // 
            this.buttonSelect.Location = new System.Drawing.Point(124, 226);
            this.buttonSelect.Name = "buttonSelect";
            this.buttonSelect.Size = new System.Drawing.Size(56, 24);
            this.buttonSelect.TabIndex = 1136;
            this.buttonSelect.Text = "选中";
            this.buttonSelect.UseVisualStyleBackColor = true;
            this.buttonSelect.Click += new System.EventHandler(this.buttonSelect_Click);
            // 
            // FormList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.ClientSize = new System.Drawing.Size(181, 251);
            this.Controls.Add(this.buttonSelect);
            this.Controls.Add(this.treeView1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormList";
            this.ShowInTaskbar = false;
            this.Text = "FormList";
            this.Deactivate += new System.EventHandler(this.FormList_Deactivate);
            this.Validated += new System.EventHandler(this.FormList_Validated);
            this.Load += new System.EventHandler(this.FormList_Load);
            this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Tag holds the row's key value as an object; ToString turns it into the string later
		/// written into the owner control's Tag.
		/// </summary>
		private void treeView1_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			curtext=treeView1.SelectedNode.Text;
            curtag = treeView1.SelectedNode.Tag.ToString();
		}

		/// <summary>
		/// Places the popup at the caller's point, then builds the tree.
		/// </summary>
		private void FormList_Load(object sender, System.EventArgs e)
		{
			this.DesktopLocation=p;
			FillTreeView();
		}
		private void FillTreeView()
		{
			// Clearing first also removes the four placeholder nodes added in InitializeComponent.
			treeView1.Nodes.Clear();
            // Loads the caller's query into table "bm"; every later RowFilter works on this table
            // only.
            dbc.FillDataset(sqlstr, "bm", dataset);
			DataView mydataview=new DataView(dataset.Tables["bm"]);			
			//首先找到顶部的节点
			if(id=="部门编号")		mydataview.RowFilter=id+"="+Server.CurDepNo;
			else mydataview.RowFilter=upid+"=-1 or "+upid+"=0";
			// When id is the department number column, the single root is the row for
			// Server.CurDepNo, so only that department and its descendants appear. Otherwise the
			// roots are rows whose parent column holds -1 or 0.
			for(int i=0;i<mydataview.Count;i++)
			{
				TreeNode node=new TreeNode();
				node.Text=mydataview[i][namestr].ToString();
				// The key goes into Tag so FillTreeView2 can look up children and AfterSelect can
				// report it.
				node.Tag=mydataview[i][id];
                FillTreeView2(node);
				treeView1.Nodes.Add(node);
			}
		}
        /// <summary>
        /// Adds every row whose parent column equals the node's key as a child, recursing into each
        /// child before attaching it, so a whole branch is built depth first. Recursion stops only
        /// at rows that no other row names as parent, so parent links must not form a loop.
        /// </summary>
        private void FillTreeView2(TreeNode tn1)
        {
            DataView mydataview = new DataView(dataset.Tables["bm"]);
            // Example: a node tagged 5 gives the filter "<upid>=5", which matches all rows whose
            // parent key is 5.
            mydataview.RowFilter = upid + "=" + tn1.Tag.ToString();
            for (int i = 0; i < mydataview.Count; i++)
            {
                TreeNode node = new TreeNode();
                node.Text = mydataview[i][namestr].ToString();
                node.Tag = mydataview[i][id];
                // Child nodes show image 3, or image 2 when selected, while roots keep the tree's
                // default image 0, which marks nesting visually.
                node.SelectedImageIndex = 2;
                node.ImageIndex = 3;
                FillTreeView2(node);
                tn1.Nodes.Add(node);
            }
        }

        private void treeView1_MouseLeave(object sender, EventArgs e)
        {
        }

        private void FormList_Validated(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Closing on deactivation dismisses the popup when the user clicks another window.
        /// </summary>
        private void FormList_Deactivate(object sender, EventArgs e)
        {
            Close();
        }

        private void treeView1_DoubleClick(object sender, EventArgs e)
        {
            // Only leaf nodes are committed by double click; a node with children can still be
            // chosen with buttonSelect.
            if (treeView1.SelectedNode.Nodes.Count == 0)
            {
                SelectOneNode();
            }
        }
        /// <summary>
        /// 选择一个部门
        /// </summary>
        private void SelectOneNode()
        {
            // Each branch casts Owner to the form type paired with the key and writes curtext into
            // the control's Text and curtag into its Tag. The key does not always equal the type
            // name: "FormSaleStatFind" targets FormSalesFindCondition. "FormCustomerAdd" and
            // "FormCustomerAdd1" write to different combo boxes on the same FormCustomerAdd. An
            // unknown key writes nothing.
            if (formstr == "FormCustomerAdd")
            {
                ((FormCustomerAdd)Owner).combssdq.Text = curtext;
                ((FormCustomerAdd)Owner).combssdq.Tag = curtag;
            }
            else if (formstr == "FormStuffAdd")
            {
                ((FormStuffAdd)Owner).comblb.Text = curtext;
                ((FormStuffAdd)Owner).comblb.Tag = curtag;
            }          
            else if (formstr == "FormProduceShopPlanFind" )
            {
                ((FormProduceShopPlanFind)Owner).combbm.Text = curtext;
                ((FormProduceShopPlanFind)Owner).combbm.Tag = curtag;
            }
            else if (formstr == "FormWorkShopFind" )
            {
                ((FormWorkShopFind)Owner).combbm.Text = curtext;
                ((FormWorkShopFind)Owner).combbm.Tag = curtag;
            }
            else if (formstr == "FormStuffFind" )
            {
                ((FormStuffFind)Owner).comblb.Text = curtext;
                ((FormStuffFind)Owner).comblb.Tag = curtag;
            }
            else if (formstr == "FormUserAdd" )
            {
                ((FormUserAdd)Owner).combbm.Text = curtext;
                ((FormUserAdd)Owner).combbm.Tag = curtag;
            }
            else if (formstr == "FormBuyRequisitionAdd")
            {
                ((FormBuyRequisitionAdd)Owner).combbm.Text = curtext;
                ((FormBuyRequisitionAdd)Owner).combbm.Tag = curtag;
            }
            else if  (formstr == "FormProductPriceAdd" )
            {
                ((FormProductPriceAdd)Owner).comblb.Text = curtext;
                ((FormProductPriceAdd)Owner).comblb.Tag = curtag;
            }
            else if  (formstr == "FormProductPriceFind")
            {
                ((FormProductPriceFind)Owner).comblb.Text = curtext;
                ((FormProductPriceFind)Owner).comblb.Tag = curtag;
            }
            else if  (formstr == "FormDepotInOutDetailFind" )
            {
                ((FormDepotInOutDetailFind)Owner).combcllb.Text = curtext;
                ((FormDepotInOutDetailFind)Owner).combcllb.Tag = curtag;
            }
            else if (formstr == "FormDepotInFindCondition")
            {
                ((FormDepotInFindCondition)Owner).combcllb.Text = curtext;
                ((FormDepotInFindCondition)Owner).combcllb.Tag = curtag;
            }
            else if (formstr == "FormStuffRequisitionFindCondition" )
            {
                ((FormStuffRequisitionFindCondition)Owner).combcllb.Text = curtext;
                ((FormStuffRequisitionFindCondition)Owner).combcllb.Tag = curtag;
            }
            else if (formstr == "FormDepotOutFindCondition") 
            {
                ((FormDepotOutFindCondition )Owner).combcllb.Text = curtext;
                ((FormDepotOutFindCondition )Owner).combcllb.Tag = curtag;
            }
            else if (formstr == "FormMachine")
            {
                ((FormMachine)Owner).combbm.Text = curtext;
                ((FormMachine)Owner).combbm.Tag = curtag;
            }
            else if (formstr == "FormPieceRate" )
            {
                ((FormPieceRate)Owner).combbm.Text = curtext;
                ((FormPieceRate)Owner).combbm.Tag = curtag;
            }
            else if (formstr == "FormDepotName" )
            {
                ((FormDepotName)Owner).combbm.Text = curtext;
                ((FormDepotName)Owner).combbm.Tag = curtag;
            }
            else if (formstr == "FormStuffRequisitionAdd" )
            {
                ((FormStuffRequisitionAdd)Owner).combbm.Text = curtext;
                ((FormStuffRequisitionAdd)Owner).combbm.Tag = curtag;
            }
            else if (formstr == "FormDepotOutAdd")
            {
                ((FormDepotOutAdd)Owner).combbm.Tag = curtag;
                ((FormDepotOutAdd)Owner).combbm.Text = curtext;
            }
            else if (formstr == "FormAccidentAdd" )
            {
                ((FormAccidentAdd)Owner).combbm.Tag = curtag;
                ((FormAccidentAdd)Owner).combbm.Text = curtext;
            }
            else if(formstr == "FormExpenseAdd")
            {
                ((FormExpenseAdd)Owner).combbm.Tag = curtag;
                ((FormExpenseAdd)Owner).combbm.Text = curtext;
            }
            else if (formstr == "FormRewardAdd")
            {
                ((FormRewardAdd)Owner).combbm.Tag = curtag;
                ((FormRewardAdd)Owner).combbm.Text = curtext;
            }
            else if (formstr == "FormWorkTimeAdd")
            {
                ((FormWorkTimeAdd)Owner).combbm.Tag = curtag;
                ((FormWorkTimeAdd)Owner).combbm.Text = curtext;
            }
            else if (formstr == "FormSaleStatFind" )
            {
                ((FormSalesFindCondition)Owner).combbm.Tag = curtag;
                ((FormSalesFindCondition)Owner).combbm.Text = curtext;
            }
            else if (formstr == "FormUnPayStatFind" )
            {
                ((FormUnPayFindCondition)Owner).combbm.Tag = curtag;
                ((FormUnPayFindCondition)Owner).combbm.Text = curtext;
            }
            else if (formstr == "FormCommisionStatFind")
            {
                ((FormCommisionFindCondition)Owner).combbm.Tag = curtag;
                ((FormCommisionFindCondition)Owner).combbm.Text = curtext;
            }
            else if (formstr == "FormDispatchFind")
            {
                ((FormDispatchFind)Owner).combbm.Tag = curtag;
                ((FormDispatchFind)Owner).combbm.Text = curtext;
            }
            else if (formstr == "FormPaperEfficiencyFind" )
            {
                ((FormPaperEfficiencyFind)Owner).combbm.Tag = curtag;
                ((FormPaperEfficiencyFind)Owner).combbm.Text = curtext;
            }
            else if (formstr == "FormCurrentPointFind" )
            {
                ((FormCurrentPointFind)Owner).combbm.Tag = curtag;
                ((FormCurrentPointFind)Owner).combbm.Text = curtext;
            }
            else  if (formstr == "FormCurrentAccountFind")
            {
                ((FormCurrentAccountFind)Owner).combbm.Tag = curtag;
                ((FormCurrentAccountFind)Owner).combbm.Text = curtext;
            }
            else if (formstr == "FormUserFind" )
            {
                ((FormUserFind)Owner).combbm.Tag = curtag;
                ((FormUserFind)Owner).combbm.Text = curtext;
            }
            else if (formstr == "FormCustomerFind")
            {
                ((FormCustomerFind)Owner).combbm.Tag = curtag;
                ((FormCustomerFind)Owner).combbm.Text = curtext;
            }
            else if (formstr == "FormCustomerAdd1")
            {
                ((FormCustomerAdd)Owner).combbm.Tag = curtag;
                ((FormCustomerAdd)Owner).combbm.Text = curtext;
            }
            else if (formstr == "FormPieceWorkAdd")
            {
                ((FormPieceWorkAdd)Owner).combbm.Tag = curtag;
                ((FormPieceWorkAdd)Owner).combbm.Text = curtext;
            }
            else if (formstr == "FormPieceWorkFindCondition")
            {
                ((FormPieceWorkFindCondition)Owner).combbm.Tag = curtag;
                ((FormPieceWorkFindCondition)Owner).combbm.Text = curtext;
            }
            else if (formstr == "FormSalesPayFindCondition")
            {
                ((FormSalesPayFindCondition)Owner).combbm.Tag = curtag;
                ((FormSalesPayFindCondition)Owner).combbm.Text = curtext;
            }
            else if (formstr == "FormDispatchEditFind")
            {
                ((FormDispatchEditFind)Owner).combbm.Tag = curtag;
                ((FormDispatchEditFind)Owner).combbm.Text = curtext;
            }
            else if (formstr == "FormCashOutInFindCondition")
            {
                ((FormCashOutInFindCondition)Owner).combbm.Tag = curtag;
                ((FormCashOutInFindCondition)Owner).combbm.Text = curtext;
            }
            // Runs after every branch, matched or not, so the popup always closes once a selection
            // is committed.
            Close();
        }

        private void treeView1_MouseClick(object sender, MouseEventArgs e)
        {
            // A right click anywhere in the tree dismisses the popup without a selection.
            if (e.Button == MouseButtons.Right)
                Close();
        }

        private void buttonSelect_Click(object sender, EventArgs e)
        {
            // Unlike a double click, the button commits any selected node, including one with
            // children.
            SelectOneNode();
        }
	}
}
