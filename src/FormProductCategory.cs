/*
 * Edits DPSProductCategory as a tree in which each row's 上级编号 names its parent's 类别编号, and -1
 * marks a top-level row. FillTreeView reloads the whole table into the "bm" table of the shared
 * DataSet and builds the nodes recursively, storing each row's 类别编号 in the node's Tag. Selecting a
 * node copies its row into the text boxes and sets curbmbh and cursjbmbh. The add-sibling,
 * add-child, modify and delete handlers use those two values as the target and parent. Each write
 * is logged through Aqsj.aqsj and followed by FillTreeView, so the cached rows match the database
 * again.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;

namespace SOLROTIA
{
    public partial class FormProductCategory : Form
    {
        private DBFactory dbf = new DBFactory();
        DataSet dataset = new DataSet();
        DBConnect dbc;
        /// <summary>
        /// Both start at -1 until a node is selected. An add-sibling made before any selection
        /// therefore gets parent -1 and becomes top-level.
        /// </summary>
        string curbmbh = "-1";
        string cursjbmbh = "-1";
        public FormProductCategory()
        {
            InitializeComponent();
            dbc = dbf.CreatConnect();
        }

        /// <summary>
        /// Doubles single quotes so the text fits inside a quoted SQL literal, for example a'b
        /// becomes a''b; null is returned unchanged.
        /// </summary>
        private static string SqlText(string s)
        {
            return s == null ? s : s.Replace("'", "''");
        }

        /// <summary>
        /// Trims the text and parses it as a decimal with invariant culture, then re-emits it
        /// invariantly, so the SQL literal always uses a dot. For example, " 2.50 " gives "2.50".
        /// Null or empty text fails, and "1,000" fails because thousands separators are not
        /// allowed.
        /// </summary>
        private static bool TrySqlNumber(string s, out string value)
        {
            decimal d;
            value = null;
            if (s == null || !decimal.TryParse(s.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out d))
                return false;
            value = d.ToString(CultureInfo.InvariantCulture);
            return true;
        }

        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Finds the cached row whose 类别编号 equals the node's Tag; that row supplies the parent,
            // name and coefficient shown.
            DataView wb = new DataView(dataset.Tables["bm"]);


            wb.RowFilter = "类别编号='" + treeView1.SelectedNode.Tag.ToString() + "'"; ;
            cursjbmbh = wb[0]["上级编号"].ToString();
            txtsjbmbh.Text = wb[0]["上级编号"].ToString();

            txtbmmc.Text = wb[0]["类别名称"].ToString();
            txtczxs.Text = wb[0]["产值系数"].ToString();

            if (treeView1.SelectedNode == null)
            {
                txtsjbmbh.Text = "-1"; cursjbmbh = "-1";
            }
            else
            {
                // curbmbh is the id that modify, delete and add-child act on.
                txtbmbh.Text = treeView1.SelectedNode.Tag.ToString();
                curbmbh = treeView1.SelectedNode.Tag.ToString();
            }

        }

        private void FormProductCategory_Load(object sender, EventArgs e)
        {
            // FillTreeView clears the nodes first, so the designer's placeholder nodes never show.
            FillTreeView();
        }

        private void cmdadd_Click(object sender, EventArgs e)
        {
            string cmdstr;
            string bmbh, czxs;
            // txtbmbh is blank after each add, so the next add fails here until a number is typed
            // or ckbauto fills one in.
            if (!TrySqlNumber(txtbmbh.Text, out bmbh) || !TrySqlNumber(txtczxs.Text, out czxs))
            {
                MessageBox.Show("类别编号和产值系数必须是数字");
                return;
            }
            // cursjbmbh is the selected node's parent, which makes the new row a sibling of the
            // selected node.
            cmdstr = "insert into DPSProductCategory(类别编号,类别名称,上级编号,产值系数) values(" + bmbh + ",'" + SqlText(txtbmmc.Text) + "'," + cursjbmbh + "," + czxs + ")";
            dbc.InsertBySql(cmdstr);
            Aqsj.aqsj("产品类别", "添加类别", cmdstr);
            txtbmbh.Text = "";
            FillTreeView();
        }

        private void FillTreeView()
        {
            treeView1.Nodes.Clear();
            dbc.FillDataset("select * from DPSProductCategory ", "bm", dataset);

            DataView wb = new DataView(dataset.Tables["bm"]);

            // Root rows keep the TreeView's default image index 0.
            wb.RowFilter = "上级编号=-1";
            for (int i = 0; i < wb.Count; i++)
            {
                TreeNode tn1 = new TreeNode();
                tn1.Text = wb[i]["类别名称"].ToString();
                tn1.Tag = wb[i]["类别编号"];
                FillTreeView2(tn1);
                treeView1.Nodes.Add(tn1);
            }
        }

        /// <summary>
        /// Builds the tree depth-first, and each child is attached after its own subtree is
        /// complete. The recursion ends only if no row is its own ancestor through 上级编号.
        /// </summary>
        private void FillTreeView2(TreeNode tn1)
        {

            DataView wb = new DataView(dataset.Tables["bm"]);
            wb.RowFilter = "上级编号=" + tn1.Tag.ToString();

            for (int i = 0; i < wb.Count; i++)
            {
                TreeNode tn2 = new TreeNode();
                tn2.Text = wb[i]["类别名称"].ToString();
                tn2.Tag = wb[i]["类别编号"];

                tn2.SelectedImageIndex = 2;
                tn2.ImageIndex = 3;

                FillTreeView2(tn2);
                tn1.Nodes.Add(tn2);

            }
        }

        private void cmdcls_Click(object sender, EventArgs e)
        {
            // The child check and the delete both use curbmbh from the last selected node.
            DataView wb = new DataView(dataset.Tables["bm"]);
            // This check reads the cached rows, which are reloaded after every write made in this
            // form.
            wb.RowFilter = "上级编号=" + curbmbh;

            if (wb.Count > 0)
            {
                MessageBox.Show("无法删除，因为有子类别");
                return;

            }

            string cmdstr;
            cmdstr = "delete from DPSProductCategory where 类别编号=" + curbmbh;
            dbc.DeleteBySql(cmdstr);
            Aqsj.aqsj("产品类别", "删除", cmdstr);
            txtbmmc.Text = "";
            FillTreeView();


        }

        private void cmdmod_Click(object sender, EventArgs e)
        {
            #region 修改类别
            // An empty coefficient becomes 0 here, whereas cmdadd rejects it.
            if (txtczxs.Text.Trim() == "") txtczxs.Text = "0";
            string cmdstr;
            string bmbh, czxs;
            if (!TrySqlNumber(txtbmbh.Text, out bmbh) || !TrySqlNumber(txtczxs.Text, out czxs))
            {
                MessageBox.Show("类别编号和产值系数必须是数字");
                return;
            }
            // The id itself can change, because the row is matched by the previously selected
            // curbmbh.
            cmdstr = "update DPSProductCategory set 类别编号=" + bmbh + ",类别名称='" + SqlText(txtbmmc.Text) + "',产值系数=" + czxs + " where 类别编号=" + curbmbh;
            dbc.UpdateBySql(cmdstr);
            Aqsj.aqsj("产品类别", "修改", cmdstr);
            // When the id changes, children are repointed so they stay under the row. For example,
            // renumbering 5 to 12 moves every row with 上级编号 5 to 上级编号 12.
            if (curbmbh != "-1" && bmbh != curbmbh)
            {
                cmdstr = "update DPSProductCategory set 上级编号=" + bmbh + " where 上级编号=" + curbmbh;
                dbc.UpdateBySql(cmdstr);
                Aqsj.aqsj("产品类别", "修改", cmdstr);
            }
            txtbmmc.Text = "";
            FillTreeView();
            #endregion
        }

        private void cmdaddsub_Click(object sender, EventArgs e)
        {
            string cmdstr;
            
            #region 添加子类别
            string czxs;
            if (!TrySqlNumber(txtczxs.Text, out czxs))
            {
                MessageBox.Show("产值系数必须是数字");
                return;
            }
            string maxid = "";
            int maxidint = 0;
            int bmbhlength = 1;//初始编码长度
            String strqx = "";
            // With Access, the query takes up to 10 characters from position 1, converts them with
            // CInt and returns the numeric maximum; other databases take max(类别编号) directly.
            if (Server.DataType == 0)//access
            {
                strqx = "select  max(CInt(MID(类别编号," + bmbhlength + ",10))) as 编号 from DPSProductCategory ";
            }
            else
            {
                strqx = "select  max(类别编号) as 编号 from DPSProductCategory ";
            }
            dbc.FillDataset(strqx, "CT", dataset);
            // On an empty table the maximum is null, ToString gives "" and TryParse leaves 0, so
            // the new id is 1. A maximum of 7 gives 8.
            maxid = dataset.Tables["CT"].Rows[0][0].ToString();

            if (int.TryParse(maxid, out maxidint)) { maxidint = int.Parse(maxid); }
            maxidint = maxidint + 1;

            // The parent is curbmbh, so the row becomes a child of the selected node, or top-level
            // if nothing was selected.
            cmdstr = "insert into DPSProductCategory(类别编号,类别名称,上级编号,产值系数) values(" + maxidint.ToString() + ",'" + SqlText(txtbmmc.Text) + "'," + curbmbh + "," + czxs + ")";
            dbc.InsertBySql(cmdstr);
            Aqsj.aqsj("产品类别", "添加子类别", cmdstr);
            FillTreeView();
            txtbmmc.Text = "";
            #endregion
        }

        /// <summary>
        /// Runs on both checking and unchecking, and it uses the same max+1 query as cmdaddsub,
        /// stored under "U".
        /// </summary>
        private void ckbauto_CheckedChanged(object sender, EventArgs e)
        {
            string maxid = "";
            int maxidint = 0;
            int bmbhlength = 1;//初始编码长度

            string strqx = "";
            if (Server.DataType == 0)//access
            {
                strqx = "select  max(CInt(MID(类别编号," + bmbhlength + ",10))) as 编号 from DPSProductCategory  ";
            }
            else
            {
                strqx = "select  max(类别编号) as 编号 from DPSProductCategory  ";
            }
            dbc.FillDataset(strqx, "U", dataset);
            maxid = dataset.Tables["U"].Rows[0][0].ToString();

            if (int.TryParse(maxid, out maxidint)) { maxidint = int.Parse(maxid); }
            maxidint = maxidint + 1;

            // This only fills the box; the id is written when cmdadd or cmdmod reads txtbmbh.
            txtbmbh.Text = maxidint.ToString();
        }
    }
}
