/*
 * Maintains the list of material sizes in table SOLROTIAStuffSize. A DataGrid is bound to the
 * table and a combo box holds the value. The add, modify and delete buttons build SQL text and,
 * when the call returns "ok", reload the grid and pass the statement to Aqsj.aqsj. Clicking the
 * grid or moving its current cell copies the first column of the current row into curgdid and the
 * combo box, and modify and delete use curgdid as the key.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace SOLROTIA
{
    public partial class FormStuffSize : System.Windows.Forms.Form
    {
        DBFactory dbf = new DBFactory();


        System.Data.DataSet dataset = new System.Data.DataSet();
        System.Data.DataSet dataset1 = new System.Data.DataSet();
        DBConnect dbc;
        /// <summary>
        /// Size value of the current grid row, which modify and delete match rows on. It is null
        /// until the grid reports a current row.
        /// </summary>
        private string curgdid;

        public FormStuffSize()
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
        /// Doubles single quotes so the value stays within its SQL literal, for example 3'x4'
        /// becomes 3''x4''.
        /// </summary>
        private static string SqlText(string value)
        {
            return (value ?? "").Replace("'", "''");
        }

        private void FormStuffSize_Load(object sender, System.EventArgs e)
        {
            loaddatagrid();
            // Uses the shared connection and fills the combo box once from the distinct sizes.
            dbc.FillDataset("select distinct (规格) from SOLROTIAStuffSize ", "user", dataset1);
            foreach (System.Data.DataRow d in dataset1.Tables["user"].Rows)
            {
               this.comblb.Items.Add(d[0].ToString());
            }
        }
        private void loaddatagrid()
        {
            dbc.FillDataset("select * from [SOLROTIAStuffSize]", "Table", dataset);
            // SetDataBinding binds the grid to the Table member of the dataset, so the grid shows
            // that table's rows.
            this.dgckmc.SetDataBinding(dataset, "Table");
            this.dgckmc.ReadOnly = true;
        }

        private void cmdadd_Click(object sender, System.EventArgs e)
        {
            try
            {
                string bjbh = "insert into  [SOLROTIAStuffSize](规格)  values (";
                bjbh = bjbh + "'" + SqlText(this.comblb.Text) + "');";
                if (dbc.InsertBySql(bjbh) == "ok")
                {
                    MessageBox.Show("该添加完成");
                    loaddatagrid();
                    Aqsj.aqsj("材料规格设置", "添加", bjbh);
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
                string bjbh = "update [SOLROTIAStuffSize] set ";
                // Renames every row that holds the old size to the combo text. For example,
                // changing 10mm to 12mm gives set 规格='12mm' where 规格='10mm'.
                bjbh = bjbh + "规格='" + SqlText(this.comblb.Text) + "' where 规格='" + SqlText(curgdid) + "'";
                if (dbc.UpdateBySql(bjbh) == "ok")
                {
                    MessageBox.Show("修改完成！");
                    loaddatagrid();
                    cmdmod.Enabled = false;
                    cmdcls.Enabled = false;
                    loaddatagrid();
                    Aqsj.aqsj("材料规格设置", "修改", bjbh);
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
                // Deletes every row with the selected size; the trailing semicolon ends the
                // statement.
                string bjbh = "delete from [SOLROTIAStuffSize] where 规格='" + SqlText(curgdid) + "';";
                if (dbc.DeleteBySql(bjbh) == "ok")
                {
                    MessageBox.Show("删除完成！");
                    cmdcls.Enabled = false;
                    cmdmod.Enabled = false;
                    loaddatagrid();
                    Aqsj.aqsj("材料规格设置", "删除", bjbh);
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

        private void dgckmc_Click(object sender, EventArgs e)
        {
            // CurrentRowIndex is -1 when the grid has no current row, so nothing changes then.
            // Otherwise the indexer returns the value at that row and column 0.
            if (this.dgckmc.CurrentRowIndex >= 0)
            {
                curgdid = this.dgckmc[this.dgckmc.CurrentRowIndex, 0].ToString();
                this.comblb.Text = this.dgckmc[this.dgckmc.CurrentRowIndex, 0].ToString();
                cmdcls.Enabled = true;
                cmdmod.Enabled = true;
                cmdadd.Enabled = true;



            }
        }

        /// <summary>
        /// Repeats the click logic so that moving through the grid with the keyboard also updates
        /// curgdid and the combo box.
        /// </summary>
        private void dgckmc_CurrentCellChanged(object sender, EventArgs e)
        {
            if (this.dgckmc.CurrentRowIndex >= 0)
            {
                curgdid = this.dgckmc[this.dgckmc.CurrentRowIndex, 0].ToString();
                this.comblb.Text = this.dgckmc[this.dgckmc.CurrentRowIndex, 0].ToString();
                cmdcls.Enabled = true;
                cmdmod.Enabled = true;
                cmdadd.Enabled = true;



            }
         
        }
    }
}
