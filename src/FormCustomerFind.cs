/*
 * Collects customer search criteria, turns them into a SQL query and hands it to the owning
 * customer list, which reloads, and then this dialog closes. Loading fills a user table into the
 * shared dataset and the salesperson box, and staff accounts are fixed to their own name. The
 * hidden branch box can replace that dataset with a branch's users, and the search resolves the
 * chosen salesperson name to an id from whatever the dataset then holds.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace SOLROTIA
{
    /// <summary>
    /// 客户管理查询
    /// </summary>
    public partial class FormCustomerFind : Form
    {
        DBFactory dbf = new DBFactory();
        DBConnect dbc;
        DataSet dataset = new DataSet();
        
        string curselsqlstr = "";
        public FormCustomerFind()
        {
            InitializeComponent();
            dbc = dbf.CreatConnect();
        }

        private void combbm_Enter(object sender, EventArgs e)
        {
           // The OwnedForms check keeps a single picker open at a time; the list is limited to
           // departments returned by ClassDep.OwnerDep for the current department and opens 20
           // pixels below the box's top-left corner.
           if (OwnedForms.Length == 0)
               {
                   FormList fom = new FormList("select * from DPSDepartment where 部门编号 in (" + ClassDep.OwnerDep(Server.CurDepNo) + ")",
                       "部门编号", "部门名称", "上级部门编号", combbm.PointToScreen(new Point(0, 20)), "FormCustomerFind");
                   fom.Owner = this;
                   fom.Show();
               }
        }
        private void combbm_Click(object sender, EventArgs e)
        {
            if (OwnedForms.Length == 0)
            {
                FormList fom = new FormList("select * from DPSDepartment where 部门编号 in (" + ClassDep.OwnerDep(Server.CurDepNo) + ")",
                    "部门编号", "部门名称", "上级部门编号", combbm.PointToScreen(new Point(0, 20)), "FormCustomerFind");
                fom.Owner = this;
                fom.Show();
            }
        }
        private void combbm_TextChanged(object sender, EventArgs e)
        {
            //如果部门改变，业务员跟随变化
            if (combbm.Tag != null && Server.CurZw != "员工")
            {
                combywy.Items.Clear();
                combywy.Text = "";
                // This replaces the whole dataset, so the names now come from the chosen
                // department; staff accounts skip this and keep their fixed name.
                dataset = ClassUser.OwnerUser(combbm.Tag.ToString());
                // Column 1 holds the name, as in the load query where column 0 is the user id.
                foreach (DataRow dr in dataset.Tables["User"].Rows)
                    combywy.Items.Add(dr[1].ToString());
            }
        }
        private void cmdfind_Click(object sender, EventArgs e)
        {
            // The name check runs only while dataset holds just the user table, and Tag ends up
            // with the last match's id, which the filter below uses. Two users with the shown name
            // abort the search, because the name alone can't tell them apart.
            int count = 0;

            //如果相同的部门中有重复的姓名
            if (dataset.Tables.Count == 1)
            {
                for (int i = 0; i < dataset.Tables["User"].Rows.Count; i++)
                    if (dataset.Tables["user"].Rows[i][1].ToString() == combywy.Text)
                    {
                        combywy.Tag = dataset.Tables["user"].Rows[i][0].ToString();
                        count++;
                    }

                if (count > 1)
                {
                    MessageBox.Show("同一个部门不能有重复的业务员名称！");
                    return;
                }
            }

            string sql;
            // The always-true 1=1 lets every filter start with " and " without checking whether it
            // is the first, so displayfield must carry the FROM clause too; with only customer
            // number C01 the text becomes "... where 1=1 and 客户编号 ='C01' order by 客户编号 desc".
            sql = "SELECT  " + ClassCustomer.displayfield + "  where 1=1 ";
            //查询客户名称
            if (txtkhmc.Text != "" && txtkhmc.Text != "所有")
            {
                sql += " and ";

                // Name is the only partial, trimmed match; an empty box or the text 所有 skips the
                // filter, and single quotes are doubled.
                sql = sql + " 客户名称 like '%" + txtkhmc.Text.Trim().Replace("'", "''") + "%' ";
            }
            //查询业务员
            if (combywy.Text != "" && combywy.Text != "所有")
            {
                sql += " and ";
                // Exactly one name match uses the id kept in Tag; otherwise the id comes from
                // ClassUser.UserId, and customers with an empty salesperson are included either
                // way.
                sql = sql + "(业务员 ='" + (count == 1 ? combywy.Tag : ClassUser.UserId(combywy.Text)) + "' or 业务员='') ";
            }
            //查询客户编号
            if (txtkhbh.Text != "" && txtkhbh.Text != "所有")
            {
                sql += " and ";
                sql = sql + "客户编号 ='" + txtkhbh.Text.Replace("'", "''") + "'";
            }
            //查询电话
            if (txtdh.Text != "" && txtdh.Text != "所有")
            {
                sql += " and ";
                sql = sql + "dpscustomer.电话 ='" + txtdh.Text.Replace("'", "''") + "'";
            }
            //查询手机
            if (txtsj.Text != "" && txtsj.Text != "所有")
            {
                sql += " and ";
                sql = sql + "dpscustomer.手机 ='" + txtsj.Text.Replace("'", "''") + "'";
            }
            //查询客户联系人
            if (txtlxr.Text != "" && txtlxr.Text != "所有")
            {
                sql += " and ";
                sql = sql + "联系人 ='" + txtlxr.Text.Replace("'", "''") + "'";
            }

            sql += " order by 客户编号 desc ";//将主键递减输出

            // Owner must be a FormCustomer set before the search, or the cast or the field access
            // throws.
            FormCustomer f = ((FormCustomer)Owner);
            f.curselsqlstr = sql;
            ((FormCustomer)Owner).loaddatagrid();

            this.Close();
        }
        //客户维护
        private void cmdkh_Click(object sender, EventArgs e)
        {
            FormCustomer formcus = new FormCustomer("FormCustomerFind");
            formcus.Owner = this;
            formcus.Show();
        }

        private void FormCustomerFind_Load(object sender, EventArgs e)
        {
            // The salesperson box shows names only, so the ids stay in this table for the search
            // to look up by name.
            dbc.FillDataset("select 用户编号,姓名 from DPSUser ", "User", dataset);
            foreach (DataRow dr in dataset.Tables["User"].Rows)
                combywy.Items.Add(dr[1].ToString());
           //权限
            if (Server.CurZw == "员工")
            {
                // Staff can search only their own customers, plus those with no salesperson.
                combywy.Text = Server.CurUserName;
                combywy.Enabled = false;
            }
        }

    }
}
