/*
 * Shows the rows of DPSMachineNum in a read-only grid and lets the user add, edit, delete, filter
 * by date range and export them. The field curselsqlstr holds the current query: Load and the two
 * date-range menu items set it, and loaddatagrid runs it into the "zdsb" table of the shared
 * DataSet and rebinds the grid. Because every refresh reruns curselsqlstr, a reload after a delete
 * keeps whatever filter was last chosen. The add and edit forms are opened with this form as
 * Owner, and loaddatagrid is public.
 */
using System;
using System.Data;
using System.Windows.Forms;


namespace SOLROTIA
{
    public partial class FormMachineNum : Form
    {
        DBConnect dbc;
        private DBFactory dbf = new DBFactory();
        DataSet dataset = new DataSet();
        /// <summary>
        /// Empty until Load sets it, so loaddatagrid must not run before Load.
        /// </summary>
        string curselsqlstr = "";
        public FormMachineNum()
        {
            InitializeComponent();
            dbc = dbf.CreatConnect();
            Grant();
        }

        /// <summary>
        /// Runs once, from the constructor, so later changes to the ClassGrant flags do not change
        /// the buttons while this form is open.
        /// </summary>
        void Grant()
        {
            toolStripButtonAdd.Enabled = ClassGrant.机器读数添加;
            toolStripButtonEdit.Enabled = ClassGrant.机器读数修改;
            toolStripButtonDelete.Enabled = ClassGrant.机器读数删除;
        }

        private void 机器读数管理_Load(object sender, EventArgs e)
        {

            // The default view is every row, with the highest 编号 first.
            curselsqlstr = "select * from DPSMachineNum order by 编号 desc";
            loaddatagrid();
        }

        private void toolStripButtonAdd_Click(object sender, EventArgs e)
        {
            // A new form is created on each click and shown modelessly, so several can be open at
            // once.
            FormMachineNumAdd f = new FormMachineNumAdd();
            f.Owner = this;
            

            f.Show();
        }

        public void loaddatagrid()
        {

            dbc.FillDataset(curselsqlstr, "zdsb", dataset);
            dataGridView1.DataSource = dataset.Tables["zdsb"];
        }

        private void toolStripButtonEdit_Click(object sender, EventArgs e)
        {
            try
            {
                // A fully selected row wins; otherwise the row of the first selected cell is used.
                // In both cases column 0 supplies the key, and an empty key falls through to the
                // message. Any exception, such as a null cell value, is shown by the catch.
                if (dataGridView1.SelectedRows.Count > 0 && dataGridView1.SelectedRows[0].Cells[0].Value.ToString() != "")
                {
                    FormMachineNumAdd f = new FormMachineNumAdd(dataGridView1.SelectedRows[0].Cells[0].Value.ToString());
                    f.Owner = this; f.Show();
                }
                else if (dataGridView1.SelectedCells.Count > 0 && dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[0].Value.ToString() != "")
                {
                    FormMachineNumAdd f = new FormMachineNumAdd(dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[0].Value.ToString());
                    f.Owner = this; f.Show();
                }
                else
                {
                    MessageBox.Show("请选择列表中的送货！");
                }



            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void toolStripButtonDelete_Click(object sender, EventArgs e)
        {
            // Cancel stops here; only OK goes on to the delete.
            if (MessageBox.Show("删除点确定按钮，不删除点取消按钮，删除吗？", Server.SystemName, MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                return;

            try
            {
                string cmdstr;
                if (dataGridView1.SelectedRows.Count > 0 && dataGridView1.SelectedRows[0].Cells[0].Value.ToString() != "")
                {
                    // The key is appended unquoted, so column 0 must hold a numeric 编号.
                    cmdstr = "delete from DPSMachineNum where 编号=" + dataGridView1.SelectedRows[0].Cells[0].Value.ToString();
                    dbc.DeleteBySql(cmdstr);
                    Aqsj.aqsj("机器读数管理", "删除", cmdstr);
                }
                else if (dataGridView1.SelectedCells.Count > 0 && dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[0].Value.ToString() != "")
                {
                    cmdstr = "delete from DPSMachineNum where 编号=" + dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex].Cells[0].Value.ToString();
                    dbc.DeleteBySql(cmdstr);
                    Aqsj.aqsj("机器读数管理", "删除", cmdstr);
                }
                else
                {
                    MessageBox.Show("没有删除，请选择列表中的送货！");
                }
                // Runs even when nothing was deleted, and it reuses the current filter.
                loaddatagrid();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }


        private void toolStripButtonToExcel_Click(object sender, EventArgs e)
        {
            // Exports what the grid currently shows, so the active date filter applies.
            ExportTo.Excel(dataGridView1);
        }



        private void toolStripSplitFind_ButtonClick(object sender, EventArgs e)
        {

        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {

            // Server.DataType 0 takes the Access form datediff('d', ...); any other value takes
            // datediff(day, ...). DateTime.Now is inserted with its default ToString, so the date
            // text follows the current culture and the database must be able to parse it.
            if (Server.DataType == 0)//access
            {
                // For a 发生日期 exactly 30 days ago, datediff returns 30 and the row is kept; at 31
                // days the row is dropped. Future dates give negative values and are always kept.
                curselsqlstr = "select * from DPSMachineNum  where datediff('d', 发生日期,'" + DateTime.Now + "')<=30 order by 编号 desc";
            }
            else
            {
                curselsqlstr = "select * from DPSMachineNum  where datediff(day, 发生日期,'" + DateTime.Now + "')<=30 order by 编号 desc";
            }


            loaddatagrid();
        }

        private void 最近1年ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Server.DataType == 0)//access
            {
                // This uses the same rule as the 30-day filter with a limit of 365.
                curselsqlstr = "select * from DPSMachineNum  where datediff('d', 发生日期,'" + DateTime.Now + "')<=365 order by 编号 desc";
            }
            else
            {
                curselsqlstr = "select * from DPSMachineNum  where datediff(day, 发生日期,'" + DateTime.Now + "')<=365 order by 编号 desc";
            }
            loaddatagrid();
        }





    }
}
