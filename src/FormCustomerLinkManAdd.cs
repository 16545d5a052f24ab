/*
 * Adds or edits one contact row for a customer in DPSCustomerLinkMan. The constructor chosen sets
 * the button caption, and the save handler reads that caption to pick insert or update; after the
 * database call returns "ok" it logs the statement through Aqsj.aqsj, reloads the owning
 * FormCustomerLinkMan's grid and closes.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace SOLROTIA
{
    /// <summary>
    /// 客户更多联系人添加
    /// </summary>
    public partial class FormCustomerLinkManAdd : Form
    {
        DBFactory dbf = new DBFactory();
        DBConnect dbc;
        DataSet dataset = new DataSet();
        DataSet dataset1 = new DataSet();
        /// <summary>
        /// Customer id the contact belongs to; both the insert and the update key on it.
        /// </summary>
        public string curid = "";
        public string formstr = "";
        /// <summary>
        /// 用于增加新的客户联系人
        /// </summary>
        /// <param name="customerid"></param>
        public FormCustomerLinkManAdd(string customerid)
        {
            InitializeComponent();

            dbc = dbf.CreatConnect();

            // This caption is the mode flag checked by the save handler, so changing the text here
            // also changes what saving does.
            this.cmdok.Text = "添 加";
            this.curid = customerid;
        }
        /// <summary>
        /// 用于修改指定的客户联系人
        /// </summary>
        /// <param name="customerid"></param>
        /// <param name="curlxrid"></param>
        public FormCustomerLinkManAdd(string customerid, string curlxrid)
        {
            InitializeComponent();

            dbc = dbf.CreatConnect();

            this.cmdok.Text = "修 改";
            this.curid = customerid;

            // The row is found by customer id plus contact name, so the name acts as the contact's
            // key.
            dbc.FillDataset("select * from DPSCustomerLinkMan where 客户编号='" + SqlText(this.curid) + "' and 联系人='" + SqlText(curlxrid) + "'", "customer", this.dataset);
            if (this.dataset.Tables["customer"].Rows.Count > 0)
            {
                this.txtlxr.Text = this.dataset.Tables["customer"].Rows[0]["联系人"].ToString();
                // Tag keeps the original name so the update can still find the row after the name
                // box is edited.
                this.txtlxr.Tag = curlxrid;
                this.txtdh.Text = this.dataset.Tables["customer"].Rows[0]["电话"].ToString();
                this.txtsj.Text = this.dataset.Tables["customer"].Rows[0]["手机"].ToString();
            }
            else
            {
                MessageBox.Show("没有这个客户的信息！");
                // With no matching row the form is closed from its Load event, right after it is
                // shown.
                this.Load += delegate { this.Close(); };
            }

        }

        private static string SqlText(string value)
        {
            // Null becomes an empty string and each quote is doubled, so a'b is written as 'a''b'
            // inside the literal.
            return value == null ? "" : value.Replace("'", "''");
        }

        private void 客户更多联系人添加_Load(object sender, EventArgs e)
        {

        }

        private void cmdok_Click(object sender, EventArgs e)
        {
            string sqlstr;
            string str;

            if (this.cmdok.Text == "添 加")
            {
                //添加记录
                sqlstr = "insert into DPSCustomerLinkMan(客户编号,联系人,电话,手机) values(";
                sqlstr += "'" + SqlText(this.curid) + "',";
                sqlstr += "'" + SqlText(this.txtlxr.Text) + "',";
                sqlstr += "'" + SqlText(this.txtdh.Text) + "',";
                sqlstr += "'" + SqlText(this.txtsj.Text) + "')";
                // Any other result leaves the form open with its entries.
                if (this.dbc.InsertBySql(sqlstr) == "ok")
                {
                    Aqsj.aqsj("客户更多联系人", "添加", sqlstr);
                    //加载数据表，查询
                    FormCustomerLinkMan fcustomerlm = (FormCustomerLinkMan)Owner;
                    fcustomerlm.loaddatagrid();
                    this.Close();
                }
            }
            else
            {
                str = "update DPSCustomerLinkMan set ";
                str = str + "联系人='" + SqlText(this.txtlxr.Text) + "',";
                str = str + "电话='" + SqlText(this.txtdh.Text) + "',";
                str = str + "手机='" + SqlText(this.txtsj.Text) + "' ";
                // Only the edit constructor leads here, and it sets Tag when the row exists.
                str = str + "where 客户编号='" + SqlText(this.curid) + "' and 联系人='" + SqlText(this.txtlxr.Tag.ToString()) + "'";
                if (this.dbc.UpdateBySql(str) == "ok")
                {
                    Aqsj.aqsj("客户更多联系人", "修改", str);
                    //加载数据表，查询
                    FormCustomerLinkMan fcustomerlm = (FormCustomerLinkMan)Owner;
                    fcustomerlm.loaddatagrid();
                    this.Close();
                }

            }
        }

    }
}
