/*
 * Creates or edits one row of SOLROTIAStuffRequisition. The parameterless constructor sets up an
 * empty add form, while the id constructor switches the button to 修改 and fills the fields from a
 * joined query on that request number. Load fills the warehouse and department lists, and typing
 * or choosing a department stores its number in combbm.Tag. cmdadd_Click checks the inputs, builds
 * insert or update SQL from the escaping helpers below, logs it with Aqsj and closes the form on
 * success.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.Globalization;
using Microsoft.Win32;

namespace SOLROTIA
{
    /// <summary>
    /// 领料申请添加。
    /// </summary>
    public partial class FormStuffRequisitionAdd : System.Windows.Forms.Form
    {
        private DBFactory dbf = new DBFactory();

        /// <summary>
        /// When this is "FormWorkShop", new rows are saved with 审核 set to 1 and the owner grid is
        /// not reloaded; any other value casts Owner to FormStuffRequisition after a save.
        /// </summary>
        public String formstr = "";
        System.Data.DataSet dataset, dataset1;
        DBConnect dbc;
        private string curgdid;

        public FormStuffRequisitionAdd()
        {
            InitializeComponent();

            dbc = dbf.CreatConnect();
            this.dataset = new System.Data.DataSet();
            this.dataset1 = new System.Data.DataSet();

            // Default department number, so SqlId accepts it if no department is ever chosen.
            this.combbm.Tag = "0";

            this.txtllr.Text = Server.CurUserName;
        }

        /// <summary>
        /// 领料申请修改。
        /// </summary>
        public FormStuffRequisitionAdd(String id)
        {
            InitializeComponent();
            dbc = dbf.CreatConnect();
            this.dataset = new System.Data.DataSet();
            this.dataset1 = new System.Data.DataSet();
            this.combbm.Tag = "0";
            this.cmdadd.Text = "修改";
            this.Tag = id;
            this.txtllr.Text = Server.CurUserName;
            // A non-numeric id becomes "where 申请编号=NULL", which matches no row, so the fields keep
            // their add-mode values while the button still reads 修改.
            dbc.FillDataset("select 申请编号,SOLROTIAStuffRequisition.材料编号,材料名称,规格,重量,品牌,单位,数量,申请日期,原因,订单号,部门编号,部门名称 as 领料部门,u1.姓名 as 领料人,仓库,审核,u2.姓名 as 审核人,SOLROTIAStuffRequisition.备注 from SOLROTIAStuffRequisition left join SOLROTIAStuff on SOLROTIAStuffRequisition.材料编号=SOLROTIAStuff.材料编号 left join SOLROTIAUser u2 on 审核人=u2.用户编号 left join SOLROTIADepartment on 领料部门=部门编号 left join SOLROTIAUser u1 on 领料人=u1.用户编号 where 申请编号=" + (SqlId(id) ?? "NULL"), "rs", dataset);
            this.txtsqbh.Text = id;
            // Fields are copied only when exactly one row comes back.
            if (dataset.Tables["rs"].Rows.Count == 1)
            {
                this.txtclbh.Text = dataset.Tables["rs"].Rows[0]["材料编号"].ToString();
                this.txtsl.Text = dataset.Tables["rs"].Rows[0]["数量"].ToString();
                this.combyy.Text = dataset.Tables["rs"].Rows[0]["原因"].ToString();
                this.txtgdh.Text = dataset.Tables["rs"].Rows[0]["订单号"].ToString();
                this.combbm.Tag = dataset.Tables["rs"].Rows[0]["部门编号"].ToString();
                // Setting Text raises combbm_TextChanged, which replaces the Tag set on the line
                // above with ClassDep.DepNo of the department name.
                this.combbm.Text = dataset.Tables["rs"].Rows[0]["领料部门"].ToString();
                this.txtllr.Text = dataset.Tables["rs"].Rows[0]["领料人"].ToString();
                this.combckmc.Text = dataset.Tables["rs"].Rows[0]["仓库"].ToString();
                this.txtbz.Text = dataset.Tables["rs"].Rows[0]["备注"].ToString();
            }

        }

        private void 领料申请添加_Load(object sender, System.EventArgs e)
        {
            dbc.FillDataset("select distinct (仓库名称) from SOLROTIADepotName ", "user", dataset1);
            foreach (DataRow dar in dataset1.Tables["user"].Rows)
            {
                this.combckmc.Items.Add(dar[0].ToString());

            }
            // dataset1 is replaced by the dataset that ClassDep.ProduceDep returns, and that
            // dataset's "Dep" table supplies the names.
            dataset1 = ClassDep.ProduceDep();
            foreach (DataRow dar in dataset1.Tables["Dep"].Rows)
            {
                this.combbm.Items.Add(dar["部门名称"].ToString());
            }

        }

        private static string SqlText(string s)
        {
            // Doubles single quotes for use inside a quoted SQL literal; null becomes an empty
            // string.
            return s == null ? "" : s.Replace("'", "''");
        }

        private static bool IsNumber(string s)
        {
            decimal n;
            // Parses with the current culture, the same way SqlNumber does, so a value that passes
            // here always converts there.
            return decimal.TryParse(s, out n);
        }

        private static string SqlNumber(string s)
        {
            decimal n;
            // A failed parse leaves n at 0. Output uses the invariant culture, so in a culture
            // with a comma decimal separator "12,5" becomes "12.5" in the SQL.
            decimal.TryParse(s, out n);
            return n.ToString(CultureInfo.InvariantCulture);
        }

        private static string SqlId(object v)
        {
            long n;
            // The value is trimmed and read as a plain integer, so " 42 " gives "42", while "4.2",
            // "" or null give null.
            if (v == null || !long.TryParse(v.ToString().Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out n))
                return null;
            return n.ToString(CultureInfo.InvariantCulture);
        }

        private void cmdadd_Click(object sender, System.EventArgs e)
        {
            if (!IsNumber(this.txtsl.Text) || !IsNumber(this.txtgdh.Text))
            {
                MessageBox.Show("数量和订单号必须是数字");
                return;
            }

            // The Tag holds the department number that combbm_TextChanged last stored, or "0".
            string bm = SqlId(this.combbm.Tag);
            if (bm == null)
            {
                MessageBox.Show("领料部门编号必须是数字");
                return;
            }

            if (cmdadd.Text == "添加")
            {
                string clbh = SqlId(this.txtclbh.Text);
                if (clbh == null)
                {
                    MessageBox.Show("材料编号必须是数字");
                    return;
                }

                String sqlstr;
                sqlstr = "insert into SOLROTIAStuffRequisition (材料编号,数量,申请日期,原因,订单号,领料部门,领料人,仓库,审核,审核人,已出库,备注) values(";
                sqlstr += clbh + ",";
                sqlstr += "" + SqlNumber(this.txtsl.Text) + ",";
                sqlstr += "getdate()," + "'" + SqlText(this.combyy.Text) + "'," + "" + SqlNumber(this.txtgdh.Text) + "," + bm + ",";
                sqlstr += "'" + SqlText(Server.CurUserId.ToString()) + "'," + "'" + SqlText(this.combckmc.Text) + "',";

                // The four trailing values fill 审核, 审核人, 已出库 and 备注.
                if(formstr == "FormWorkShop") sqlstr += "1,'',0," + "'" + SqlText(this.txtbz.Text) + "')";
                else
                    sqlstr += "0,'',0," + "'" + SqlText(this.txtbz.Text) + "')";

                // Logging, the grid reload and closing happen only when the insert reports "ok";
                // otherwise the form stays open.
                if (dbc.InsertBySql(sqlstr) == "ok")
                {
                    Aqsj.aqsj("领料申请", "添加", sqlstr);
                    if (formstr != "FormWorkShop") ((SOLROTIA.FormStuffRequisition)((Form)this.Owner)).loaddatagrid();
                    this.Close();
                }

            }
            else
            {
                // In edit mode, Tag holds the id passed to the constructor.
                string sqbh = SqlId(this.Tag);
                if (sqbh == null)
                {
                    MessageBox.Show("申请编号必须是数字");
                    return;
                }

                string clbh = SqlId(this.txtclbh.Text);
                if (clbh == null)
                {
                    MessageBox.Show("材料编号必须是数字");
                    return;
                }

                String sqlstr;
                sqlstr = "update SOLROTIAStuffRequisition set ";
                sqlstr += "材料编号=" + clbh + ",";
                sqlstr += "数量=" + SqlNumber(this.txtsl.Text) + ",";
                sqlstr += "原因='" + SqlText(this.combyy.Text) + "',";
                sqlstr += "订单号=" + SqlNumber(this.txtgdh.Text) + ",";
                // The loaded 领料人 is replaced by the current user's id.
                sqlstr += "领料人='" + SqlText(Server.CurUserId.ToString()) + "',";
                sqlstr += "领料部门=" + bm + ",";
                // Editing resets 申请日期 to the server's current time.
                sqlstr += "申请日期=getdate()," + "仓库='" + SqlText(this.combckmc.Text) + "',";

                sqlstr += "备注='" + SqlText(this.txtbz.Text) + "' where 申请编号=" + sqbh;
                if (dbc.UpdateBySql(sqlstr) == "ok")
                {
                    Aqsj.aqsj("领料申请", "修改", sqlstr);
                    if (formstr != "FormWorkShop") ((SOLROTIA.FormStuffRequisition)((Form)this.Owner)).loaddatagrid();

                    this.Close();
                }
            }
        }

        private void cmdclbh_Click(object sender, System.EventArgs e)
        {
            // The material fields are public and read-only, so the user cannot type them here.
            // This modal dialog is owned by this form.
            FormStuff f = new FormStuff("FormStuffRequisitionAdd");
            f.Owner = this;
            f.ShowDialog();

        }

        private void combbm_Enter(object sender, System.EventArgs e)
        {
        }

        private void combbm_Click(object sender, System.EventArgs e)
        {
        }

        private void combbm_SelectedIndexChanged(object sender, System.EventArgs e)
        {

        }

        private void combbm_TextChanged(object sender, System.EventArgs e)
        {
            // Keeps the stored department number in step with whatever name is in the box, whether
            // typed or selected.
            this.combbm.Tag = ClassDep.DepNo(this.combbm.Text);
        }


    }
}
