/*
 * Lists orders that are not finished. Loading picks a query by database type and then calls
 * loaddatagrid, which fills the table, rewrites each order's dispatch status from
 * ClassDispatch.IsDispatch, marks production unfinished where dispatch is not complete, drops
 * orders that are both dispatched and finished, and binds the grid. Double-clicking a row opens
 * the detail form for its order.
 */
using System;
using System.Data;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace SOLROTIA
{
    /// <summary>
    /// 未完成订单列表
    /// </summary>
    public partial class FormOrderUndoList : Form
    {
        DBFactory dbf = new DBFactory();
        DBConnect dbc;
        DataSet dataset = new DataSet();
        string curselsqlstr = "";
        string curgdid = "0";
        public FormOrderUndoList()
        {
            InitializeComponent();
            dbc = dbf.CreatConnect();
        }

        private void FormOrderUnDolist_Load(object sender, EventArgs e)
        {
            // DataType 0 gets the iif form and any other value the CASE form; both add the same
            // two status columns, where a zero count of undispatched or unfinished rows means
            // done.
            if (Server.DataType == 0)
            {
                curselsqlstr = "select VDPSOrderStatusUn.*,iif( (select count(1) from VDPSOrderStatusUnDispatch where VDPSOrderStatusUnDispatch.订单号=VDPSOrderStatusUn.订单号)=0 , '已调度' ,'未调度' ) as 调度状态,iif ((select count(1) from VDPSDispatchOrderOutUnComplete where VDPSDispatchOrderOutUnComplete.订单号=VDPSOrderStatusUn.订单号)=0 ,'已完成', '未完成') as 生产状态 from VDPSOrderStatusUn ";
            }
            else
            {
                curselsqlstr = "select VDPSOrderStatusUn.*,case (select count(1) from VDPSOrderStatusUnDispatch where VDPSOrderStatusUnDispatch.订单号=VDPSOrderStatusUn.订单号) when 0 then '已调度' else '未调度' end  as 调度状态,case (select count(1) from VDPSDispatchOrderOutUnComplete where VDPSDispatchOrderOutUnComplete.订单号=VDPSOrderStatusUn.订单号) when 0 then '已完成' else '未完成' end  as 生产状态 from VDPSOrderStatusUn ";
            }
            loaddatagrid();
        }
        public void loaddatagrid()
        {
            dbc.FillDataset(curselsqlstr, "zdsb", dataset);

            for (int i = 0; i < dataset.Tables["zdsb"].Rows.Count; i++)
            {

                // IsDispatch is read as 1 for full, -1 for none and 0 for partial dispatch; any
                // other value keeps the status from the query.
                if (ClassDispatch.IsDispatch(dataset.Tables["zdsb"].Rows[i]["订单号"].ToString()) == 1)
                    dataset.Tables["zdsb"].Rows[i]["调度状态"] = "已调度";
                if (ClassDispatch.IsDispatch(dataset.Tables["zdsb"].Rows[i]["订单号"].ToString()) == -1)
                    dataset.Tables["zdsb"].Rows[i]["调度状态"] = "未调度";
                if (ClassDispatch.IsDispatch(dataset.Tables["zdsb"].Rows[i]["订单号"].ToString()) == 0)
                    dataset.Tables["zdsb"].Rows[i]["调度状态"] = "部分调度";
                // Production is forced to unfinished when dispatch is not complete, so an order
                // the query called finished but IsDispatch calls partial stays in the list.
                if (dataset.Tables["zdsb"].Rows[i]["调度状态"].ToString() == "部分调度" || dataset.Tables["zdsb"].Rows[i]["调度状态"].ToString() == "未调度")
                    dataset.Tables["zdsb"].Rows[i]["生产状态"] = "未完成";

            }


            for (int i = 0; i < dataset.Tables["zdsb"].Rows.Count; i++)
            {
                if (dataset.Tables["zdsb"].Rows[i]["生产状态"].ToString() == "已完成" && dataset.Tables["zdsb"].Rows[i]["调度状态"].ToString() == "已调度")
                {
                    // Deleted rows are left out of the table's default view, which is what the
                    // grid shows.
                    dataset.Tables["zdsb"].Rows[i].Delete();
                }


            }




            dataGridView1.DataSource = dataset.Tables["zdsb"];
            for (int i = 0; i < dataGridView1.Columns.Count; i++)
                dataGridView1.Columns[i].Width = 80;



            // Every column is 80 wide first; these four are widened by position, so the view's
            // column order must match the labels.
            dataGridView1.Columns[1].Width = 100;          //订单号
            dataGridView1.Columns[2].Width = 100;          //款号
            dataGridView1.Columns[4].Width = 100;          //下单日期
            dataGridView1.Columns[5].Width = 100;         //完成日期

        }


        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A header double-click or a null cell throws, and the catch ignores it so nothing
                // opens.
                if (dataGridView1.Rows[e.RowIndex].Cells["订单号"].Value.ToString() != "")
                {

                    string str = dataGridView1.Rows[e.RowIndex].Cells["订单号"].Value.ToString();
                    FormOrderUndoListDetail frm = new FormOrderUndoListDetail(str);
                    frm.Owner = this;
                    frm.Show();
                }
            }
            catch (Exception)
            {

            }
        }


    }
}
