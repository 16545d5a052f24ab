/*
 * Maintains the list of reward and penalty categories in table SOLROTIARewardCategory. The grid
 * shows the table, and the combo box holds either the value to add or the new name. The three
 * buttons insert, rename and delete rows by building SQL text. A grid click copies the first
 * column of the chosen row into curgdid and the combo box, and rename and delete use curgdid as
 * their WHERE value. After each change that returns "ok", the grid is reloaded and the statement
 * is passed to Aqsj.aqsj with the module and action labels.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
namespace SOLROTIA
{
    public partial class FormRewardCategory : System.Windows.Forms.Form
    {
        DBFactory dbf = new DBFactory();


        System.Data.DataSet dataset = new System.Data.DataSet();
        System.Data.DataSet dataset1 = new System.Data.DataSet();
        DBConnect dbc;
        /// <summary>
        /// Category value of the row last clicked. It is null until then, and SqlText turns null
        /// into an empty string.
        /// </summary>
        private string curgdid;

        public FormRewardCategory()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();

            dataset = new System.Data.DataSet();
            dataset1 = new System.Data.DataSet();
            dbc = dbf.CreatConnect();
        }

        /// <summary>
        /// Doubles each single quote so a value stays inside its quoted SQL literal, for example
        /// O'Neil becomes O''Neil. Null gives an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return (value ?? "").Replace("'", "''");
        }

        private void FormRewardCategory_Load(object sender, System.EventArgs e)
        {
            loaddatagrid();
            // Uses a local connection, separate from the field dbc, only for the category list.
            DBConnect dbc = dbf.CreatConnect();
            // The distinct values fill the combo box. The list is built once here and is not
            // rebuilt after an add, rename or delete.
            dbc.FillDataset("select distinct (奖惩类别) from SOLROTIARewardCategory ", "user", dataset1);
            foreach (System.Data.DataRow d in dataset1.Tables["user"].Rows)
            {
                this.comblb.Items.Add(d[0].ToString());
            }
        }
        private void loaddatagrid()
        {
            // Empties every table in the dataset so the reload does not keep rows from the
            // previous fill.
            dataset.Clear();

            dbc.FillDataset("select * from [SOLROTIARewardCategory]", "Table", dataset);
            this.dataGridView1.DataSource = dataset.Tables["Table"];
            this.dataGridView1.ReadOnly = true;
        }


        private void cmdadd_Click(object sender, System.EventArgs e)
        {
            try
            {
                string bjbh = "insert into  [SOLROTIARewardCategory](奖惩类别)  values ('";
                bjbh = bjbh + SqlText(this.comblb.Text) + "')";
                if (dbc.InsertBySql(bjbh) == "ok")
                {
                    MessageBox.Show("该添加完成");
                    loaddatagrid();
                    Aqsj.aqsj("奖惩类别", "添加", bjbh);
                }
                else
                {
                    MessageBox.Show("无法添加，请检查所填数据格式是否正确，网络状况是否良好！");
                }
                bjbh = "";

            }
            catch (Exception err)
            {
                System.Windows.Forms.MessageBox.Show("数据输入错误,请检查数据格式是否正确：" + err.Message, "错误");
            }
        }

        private void cmdmod_Click(object sender, System.EventArgs e)
        {
            try
            {
                string bjbh = "update [SOLROTIARewardCategory] set ";
                // Renames every row that holds the old value. For example, selecting 旷工 and typing
                // 缺勤 gives set 奖惩类别='缺勤' where 奖惩类别='旷工'.
                bjbh = bjbh + "奖惩类别='" + SqlText(this.comblb.Text) + "' where 奖惩类别='" + SqlText(curgdid) + "'";
                if (dbc.UpdateBySql(bjbh) == "ok")
                {
                    MessageBox.Show("修改完成！");
                    loaddatagrid();
                    // Both buttons stay disabled until the next grid click sets curgdid again.
                    cmdmod.Enabled = false;
                    cmdcls.Enabled = false;
                    Aqsj.aqsj("奖惩类别", "修改", bjbh);
                }
                else
                {
                    MessageBox.Show("无法完成，请检查所填数据格式是否正确，网络状况是否良好！");
                }
                bjbh = "";
            }
            catch (Exception err)
            {
                System.Windows.Forms.MessageBox.Show("没有选择,或者数据输入错误：" + err.Message, "错误");
            }

        }

        private void cmdcls_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Removes every row whose category equals curgdid, not only the clicked one.
                string bjbh = "delete from [SOLROTIARewardCategory] where 奖惩类别='" + SqlText(curgdid) + "'";
                if (dbc.DeleteBySql(bjbh) == "ok")
                {
                    MessageBox.Show("删除完成！");
                    cmdcls.Enabled = false;
                    cmdmod.Enabled = false;
                    loaddatagrid();
                    Aqsj.aqsj("奖惩类别", "删除", bjbh);
                }
                else
                {
                    MessageBox.Show("无法完成，请检查所填数据格式是否正确，网络状况是否良好！");
                }

            }

            catch (Exception err)
            {
                System.Windows.Forms.MessageBox.Show("出错！没有删除该记录！" + err.Message.ToString());
            }
        }

        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // With full-row selection the selected row is read; otherwise the row of the first
                // selected cell is used. A null first cell makes ToString throw, and the catch
                // shows that as a message.
                if ((dataGridView1.SelectedRows.Count > 0) && (dataGridView1.SelectedRows[0].Cells[0].Value.ToString() != ""))
                {
                    curgdid = dataGridView1.SelectedRows[0].Cells[0].Value.ToString();
                    this.comblb.Text = dataGridView1.SelectedRows[0].Cells[0].Value.ToString();
                    cmdcls.Enabled = true;
                    cmdmod.Enabled = true;
                    cmdadd.Enabled = true;
                }
                else if ((dataGridView1.SelectedCells.Count > 0) && (dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[0].Value.ToString()!=""))
                {
                    curgdid = dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[0].Value.ToString();
                    this.comblb.Text = dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[0].Value.ToString();
                    cmdcls.Enabled = true;
                    cmdmod.Enabled = true;
                    cmdadd.Enabled = true;
                }
                else
                {
                    MessageBox.Show("请选择列表中的行！");
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
          
        }
    }
}
