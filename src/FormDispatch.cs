/*
 * Shows audited orders in an upper grid and, when an order is clicked, that order's detail rows
 * with a computed 是否调度 status in a lower grid, from which detail rows are dispatched or cancelled
 * and whole orders are sent to outsourcing. Two SQL strings drive the grids: curselsqlstr feeds
 * loaddatagrid and is replaced by the load and filter handlers, while curselsqlstr1 is built on an
 * order click and rerun by loaddatagrid1 after a cancel. Both grids bind to tables of one shared
 * DataSet. The clicked order's department id, curbmid, is passed to FormDispatchAdd, so until an
 * order row is clicked it stays "0". Each query is spelled two ways, chosen by Server.DataType.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace SOLROTIA
{
	/// <summary>
	/// 生产调度
	/// </summary>
	public partial class FormDispatch : Form 
	{
		/// <summary>
		/// Created once in the constructor and used for every query and delete on this form.
		/// </summary>
		DBConnect dbc;
		DBFactory dbf = new DBFactory();
		/// <summary>
		/// Holds the tables zdsb, detail and OrderOutDetail; the grids, including the outsourcing
		/// form's grid, bind directly to these tables.
		/// </summary>
		DataSet dataset = new DataSet();
		/// <summary>
		/// Public and run as-is by loaddatagrid, so whatever text it holds when loaddatagrid is
		/// called decides the order list.
		/// </summary>
		public string curselsqlstr = "";
		/// <summary>
		/// Detail query for the last clicked order; it stays empty until a non-blank order row is
		/// clicked.
		/// </summary>
		public string curselsqlstr1 = "";
		/// <summary>
		/// Department id and name of the clicked order; a blank order row resets them to "0" and
		/// "".
		/// </summary>
		public string curbmid = "0";
		public string curbmname = "";
		/// <summary>
		/// 构造函数
		/// </summary>
		public FormDispatch()
		{
			InitializeComponent();
			// The connection has to exist before the Load event, because 生产调度_Load queries through
			// it right away.
			dbc = dbf.CreatConnect();
			Grant();
		}
		/// <summary>
		/// 权限
		/// </summary>
		void Grant()
		{
			// The flags are read only here at construction, so later changes to ClassGrant do not
			// enable or disable the buttons of an open form.
			toolStripButtonEdit.Enabled = ClassGrant.生产调度;
			toolStripButtonDelete.Enabled = ClassGrant.生产调度取消;
		}
		/// <summary>
		/// 数字条件值，非数字时返回NULL
		/// </summary>
		/// <param name="value"></param>
		/// <returns></returns>
		static string SqlNumber(string value)
		{
			long number;
			// Passes the text through unchanged only if it parses as a long, e.g. "1024" stays
			// "1024" while "12a" or "" becomes NULL, so a comparison like 工单号 = NULL matches no
			// rows.
			return long.TryParse(value, out number) ? value : "NULL";
		}
		/// <summary>
		/// 窗口载入
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
        void 生产调度_Load(object sender, EventArgs e)
        {
            // Both branches ask for the same rows; branch 0 nests the joins in parentheses and
            // compares with true, the other branch writes flat joins and compares with 1.
            if (Server.DataType == 0)
            {
                // Keeps orders whose 是否审核 is set, that have at least one DPSOrderDetail row and
                // that have no DPSFinishDepotOut row.
                curselsqlstr = "select 订单号,订单名称,客户名称,姓名 as 业务员,成品数量,交货日期,随单资料,DPSOrder.备注 from ((DPSOrder left join DPSUser on DPSOrder.业务员=DPSUser.用户编号) left join DPSCustomer on DPSOrder.客户=DPSCustomer.客户编号) left join DPSDepartment on DPSOrder.部门=DPSDepartment.部门编号 where 是否审核=true  and 订单号 in (select distinct(订单号) from DPSOrderDetail) and 订单号 not in (select 订单号 from DPSFinishDepotOut)  ";
            }
            else
            {
                curselsqlstr = "select 订单号,订单名称,客户名称,姓名 as 业务员,成品数量,交货日期,随单资料,DPSOrder.备注 from DPSOrder left join DPSUser on DPSOrder.业务员=DPSUser.用户编号 left join DPSCustomer on DPSOrder.客户=DPSCustomer.客户编号 left join DPSDepartment on DPSOrder.部门=DPSDepartment.部门编号 where 是否审核=1  and 订单号 in (select distinct(订单号) from DPSOrderDetail) and 订单号 not in (select 订单号 from DPSFinishDepotOut)  ";
            }
            loaddatagrid();
		}
		/// <summary>
		/// 页面数据载入
		/// </summary>
		public void loaddatagrid()
		{
			dbc.FillDataset(curselsqlstr, "zdsb", dataset);
			// Columns are generated from the bound table, so the widths below can only be set
			// after binding.
			this.dataGridView1.DataSource = dataset.Tables["zdsb"];
			for (int i = 0; i < this.dataGridView1.Columns.Count; i++)
			{
				this.dataGridView1.Columns[i].Width = 80;
			}
		}
		/// <summary>
		/// 页面细节数据载入
		/// </summary>
		public void loaddatagrid1()
		{
            // Runs whatever curselsqlstr1 holds, so it relies on dataGridView1_CellClick having
            // built that query first.
            dbc.FillDataset(curselsqlstr1, "detail", dataset);
            this.dataGridView2.DataSource = dataset.Tables["detail"];
            for (int i = 0; i < this.dataGridView2.Columns.Count; i++)
            {
                this.dataGridView2.Columns[i].Width = 60;
            }

            // Fixed indexes up to 13 require the detail table to have at least 14 columns,
            // DPSOrderDetail.* plus 是否调度.
            this.dataGridView2.Columns[0].Width = 70;
            this.dataGridView2.Columns[1].Width = 70;
            this.dataGridView2.Columns[2].Width = 80;
            this.dataGridView2.Columns[3].Width = 80;
            this.dataGridView2.Columns[6].Width = 70;
            this.dataGridView2.Columns[12].Width = 80;
            this.dataGridView2.Columns[13].Width = 80;
            // Rows the query marked 未调度 are rechecked one by one, and the cell is overwritten with
            // whatever ClassDispatch.IsOrderOut returns for that 工单号; the grid is read-only only
            // to the user, so code can still write the cell.
            for (int i = 0; i < this.dataGridView2.Rows.Count; i++)
            {
                if (this.dataGridView2.Rows[i].Cells["是否调度"].Value.ToString() == "未调度")
                {
                    this.dataGridView2.Rows[i].Cells["是否调度"].Value = ClassDispatch.IsOrderOut(this.dataGridView2.Rows[i].Cells["工单号"].Value.ToString());
                }
            }
		}


		private void toolStripButtonAdd_Click(object sender, EventArgs e)
		{
			FormOrderAdd f = new FormOrderAdd();
			f.Owner = this;
			f.Show();
		}
		
		/// <summary>
		/// 修改
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void toolStripButtonEdit_Click(object sender, EventArgs e)
		{
			try
			{
				// A fully selected row wins; otherwise the row of the first selected cell is used,
				// and its first cell is the key handed to FormDispatchAdd together with curbmid.
				if (this.dataGridView2.SelectedRows.Count > 0 && this.dataGridView2.SelectedRows[0].Cells[0].Value.ToString() != "")
				{
                    FormDispatchAdd f = new FormDispatchAdd(this.dataGridView2.SelectedRows[0].Cells[0].Value.ToString(),this.curbmid);
					f.Owner = this;
					f.Show();
				}
				else if  (this.dataGridView2.SelectedCells.Count > 0 && this.dataGridView2.Rows[this.dataGridView2.SelectedCells[0].RowIndex].Cells[0].Value.ToString() != "")
				{
                    FormDispatchAdd f = new FormDispatchAdd(this.dataGridView2.Rows[this.dataGridView2.SelectedCells[0].RowIndex].Cells[0].Value.ToString(), this.curbmid);
					f.Owner = this;
					f.Show();
				}
				else 
				{
					MessageBox.Show("没有删除，请选择列表中的订单！");
				}
			}
			catch (Exception ex)
			{
			}

		}
		/// <summary>
		/// 删除
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void toolStripButtonDelete_Click(object sender, EventArgs e)
		{

			// Choosing Cancel returns before anything is deleted.
			if (MessageBox.Show("删除点确定按钮，不删除点取消按钮，删除吗？", Server.SystemName, MessageBoxButtons.OKCancel) == DialogResult.Cancel)
				return;
			try
			{
				if (this.dataGridView2.SelectedRows.Count > 0 && this.dataGridView2.SelectedRows[0].Cells["工单号"].Value.ToString() != "")
				{
					// The key goes through SqlNumber, e.g. 工单号 "305" builds delete from
					// DPSDispatch where 工单号 = 305, and every DPSDispatch row with that 工单号 is
					// removed.
					String sqlstr = "delete from DPSDispatch where 工单号 = " + SqlNumber(this.dataGridView2.SelectedRows[0].Cells["工单号"].Value.ToString());
					dbc.DeleteBySql(sqlstr);
					// Records the area, the action and the exact delete statement through
					// Aqsj.aqsj.
					Aqsj.aqsj("生产调度", "取消", sqlstr);
				}
				else if (this.dataGridView2.SelectedCells.Count > 0 && this.dataGridView2.Rows[this.dataGridView2.SelectedCells[0].RowIndex].Cells["工单号"].Value.ToString() != "")
				{
					String sqlstr = "delete from DPSDispatch where 工单号 = " + SqlNumber(this.dataGridView2.Rows[this.dataGridView2.SelectedCells[0].RowIndex].Cells["工单号"].Value.ToString());
					dbc.DeleteBySql(sqlstr);

					Aqsj.aqsj("生产调度", "取消", sqlstr);
				}
				else 
				{
					MessageBox.Show("没有删除，请选择列表中的订单！");
				}
			
				// Reruns the detail query, so the deleted work order's 是否调度 is recomputed from
				// DPSDispatch; this also runs when nothing was selected.
				this.loaddatagrid1();	
			}
			catch (Exception ex) 
			{
				MessageBox.Show(ex.Message);
			}
		}

		private void toolStripMenuItem1_Click(object sender, EventArgs e)
		{

		}

		private void toolStripSplitFind_ButtonClick(object sender, EventArgs e)
		{

		}

		private void toolStripButtonPrint_Click(object sender, EventArgs e)
		{

		}

		public void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			try
			{
				// A header click gives RowIndex -1, whose row lookup throws and the catch ends the
				// handler with nothing changed.
				if (this.dataGridView1.Rows[e.RowIndex].Cells[0].Value.ToString() != "")
				{
                    if (Server.DataType == 0)
                    {
                        // Marks each detail row 未调度 when DPSDispatch has no row with its 工单号 and
                        // 已调度 otherwise; the other branch computes the same with CASE.
                        this.curselsqlstr1 = "select DPSOrderDetail.*, iif( (select count(1) from DPSDispatch where DPSOrderDetail.工单号=DPSDispatch.工单号 ) = 0 , '未调度' , '已调度' ) as  是否调度 from DPSOrderDetail  where  DPSOrderDetail.订单号=" + SqlNumber(this.dataGridView1.Rows[e.RowIndex].Cells[0].Value.ToString());

                    }
                    else
                    {

                        this.curselsqlstr1 = "select DPSOrderDetail.*, case (select count(1) from DPSDispatch where DPSOrderDetail.工单号=DPSDispatch.工单号 ) when 0 then '未调度' else '已调度' end 是否调度 from DPSOrderDetail  where  DPSOrderDetail.订单号=" + SqlNumber(this.dataGridView1.Rows[e.RowIndex].Cells[0].Value.ToString());
                    }

                    // The detail grid is loaded before curbmid and curbmname are read, so if
                    // reading those columns throws, the grid already shows the new order.
                    this.loaddatagrid1();
                    this.curbmid = this.dataGridView1.Rows[e.RowIndex].Cells["部门编号"].Value.ToString();
                    this.curbmname = this.dataGridView1.Rows[e.RowIndex].Cells["生产部门"].Value.ToString();


				}
				else 
				{
					// A blank order key clears the detail grid and the department values.
					this.dataGridView2.DataSource = null;
                    this.curbmid = "0"; 
                    this.curbmname = "";
				}
			}
			catch (Exception ex) 
			{
			}
		}

		private void dataGridView2_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			//调度
            //双击时 如果是未调度的 订单转到 调度界面 
            //           已调度的  提示 已调度 不能 双击 进行 调度
            if (e.RowIndex < 0)
                return;
            // Only the exact text 已调度 blocks a dispatch; any other value, including one written in
            // by IsOrderOut, opens the dispatch form.
            if (this.dataGridView2.Rows[e.RowIndex].Cells["是否调度"].Value.ToString() == "已调度")
            {

                MessageBox.Show("该工单已经调度完毕，不能重复调度！");

            }
            else
            {

                try
                {
                    if (this.dataGridView2.Rows[e.RowIndex].Cells[0].Value.ToString() != "")
                    {

                        // The first column of the detail row is the key for FormDispatchAdd, as in
                        // toolStripButtonEdit_Click.
                        FormDispatchAdd f = new FormDispatchAdd(this.dataGridView2.Rows[e.RowIndex].Cells[0].Value.ToString(),this.curbmid);
                        f.Owner = this;
                        f.Show();
                    }
                }
                catch (Exception ex)
                {
                }
            }
		}

		private void toolStripSplitFind_Click(object sender, EventArgs e)
		{
		}
		private void toolStripMenuItem4_Click(object sender, EventArgs e)
		{

		}
        private void 未调度_Click(object sender, EventArgs e)
        {
            if (Server.DataType == 0)
            {

                // Keeps audited orders with at least one detail whose 工单号 is not in
                // VDPSDispatchOrderOut, minus orders found in DPSFinishDepotOut; this list has no
                // 成品数量 column.
                curselsqlstr = "select 订单号,订单名称,客户名称,姓名 as 业务员,交货日期,随单资料,DPSOrder.备注 from ((DPSOrder left join DPSUser on DPSOrder.业务员=DPSUser.用户编号) left join DPSCustomer on DPSOrder.客户=DPSCustomer.客户编号) left join DPSDepartment on DPSOrder.部门=DPSDepartment.部门编号 where 是否审核=true  and 订单号 in (select distinct(订单号) from DPSOrderDetail where 工单号 not in ( select distinct(工单号) from VDPSDispatchOrderOut   ))  and 订单号 not in (select 订单号 from DPSFinishDepotOut) ";
            }
            else
            {
                curselsqlstr = "select 订单号,订单名称,客户名称,姓名 as 业务员,交货日期,随单资料,DPSOrder.备注 from DPSOrder left join DPSUser on 业务员=用户编号 left join DPSCustomer on 客户=客户编号 left join DPSDepartment on DPSOrder.部门=部门编号 where 是否审核=1  and 订单号 in (select distinct(订单号) from DPSOrderDetail where 工单号 not in ( select distinct(工单号) from VDPSDispatchOrderOut   ))  and 订单号 not in (select 订单号 from DPSFinishDepotOut) ";
            }

            this.loaddatagrid();
        }

        private void 已调度_Click(object sender, EventArgs e)
        {
            if (Server.DataType == 0)
            {

                // Keeps audited orders with at least one detail whose 工单号 appears in DPSDispatch,
                // without the DPSFinishDepotOut exclusion.
                curselsqlstr = "select 订单号,订单名称,客户名称,姓名 as 业务员,交货日期,随单资料,DPSOrder.备注 from ((DPSOrder left join DPSUser on DPSOrder.业务员=DPSUser.用户编号) left join DPSCustomer on DPSOrder.客户=DPSCustomer.客户编号) left join DPSDepartment on DPSOrder.部门=DPSDepartment.部门编号 where 是否审核=true  and 订单号 in (select distinct(订单号) from DPSOrderDetail where 工单号 in ( select distinct(工单号) from DPSDispatch   )) ";
            }
            else
            {
                curselsqlstr = "select 订单号,订单名称,客户名称,姓名 as 业务员,交货日期,随单资料,DPSOrder.备注 from DPSOrder left join DPSUser on 业务员=用户编号 left join DPSCustomer on 客户=客户编号 left join DPSDepartment on DPSOrder.部门=部门编号 where 是否审核=1  and 订单号 in (select distinct(订单号) from DPSOrderDetail where 工单号 in ( select distinct(工单号) from DPSDispatch   )) ";
            }

            this.loaddatagrid();
        }

        private void toolStripSplitFind_ButtonClick_1(object sender, EventArgs e)
        {
            FormDispatchFind f = new FormDispatchFind();
            f.Owner = this;
            // Opens the search form modally with this form as its Owner, so this handler waits
            // until it closes.
            f.ShowDialog();
        }

        private void toolStripMenuItemDep_Click(object sender, EventArgs e)
        {

        }

        private void toolStripButtonOutSource_Click(object sender, EventArgs e)
        {
            try
            {
                // Uses the same selection rule as the edit button, a whole selected row first,
                // then the row of the first selected cell.
                if (this.dataGridView1.SelectedRows.Count > 0 && this.dataGridView1.SelectedRows[0].Cells[0].Value.ToString() != "")
                {
                    FormOrderOutAdd f = new FormOrderOutAdd();
                    f.Owner = this;
                    f.formstr = "formorder";
                    f.Show();
                    // The fields of the outsourcing form are filled after Show, from the 订单号, 成品数量
                    // and 订单名称 columns of the selected order.
                    f.txtddh.Text = this.dataGridView1.SelectedRows[0].Cells["订单号"].Value.ToString();
                    f.txtsl.Text = this.dataGridView1.SelectedRows[0].Cells["成品数量"].Value.ToString();
                    f.txtwxmc.Text = this.dataGridView1.SelectedRows[0].Cells["订单名称"].Value.ToString();

                    f.dtjhrq.Value = DateTime.Now;
                    f.dtjhrq.Value = DateTime.Parse(this.dataGridView1.SelectedRows[0].Cells["交货日期"].Value.ToString());

                    //获取订单明细
                    dbc.FillDataset("select * from DPSOrderDetail   where  订单号=" + SqlNumber(f.txtddh.Text), "OrderOutDetail", dataset);
                    // The outsourcing form's grid binds to a table owned by this form's DataSet,
                    // so a later fill of OrderOutDetail here affects what that grid shows.
                    f.dataGridView1.DataSource = dataset.Tables["OrderOutDetail"];

                }
                else if (this.dataGridView1.SelectedCells.Count > 0 && this.dataGridView1.Rows[this.dataGridView1.SelectedCells[0].RowIndex].Cells[0].Value.ToString() != "")
                {
                    FormOrderOutAdd f = new FormOrderOutAdd();
                    f.Owner = this;
                    f.formstr = "formorder";
                    f.Show();
                    f.txtddh.Text = this.dataGridView1.Rows[this.dataGridView1.SelectedCells[0].RowIndex].Cells["订单号"].Value.ToString();
                    f.txtwxmc.Text = this.dataGridView1.Rows[this.dataGridView1.SelectedCells[0].RowIndex].Cells["订单名称"].Value.ToString();
                    f.txtsl.Text = this.dataGridView1.Rows[this.dataGridView1.SelectedCells[0].RowIndex].Cells["成品数量"].Value.ToString();
                    // Value is set to now first, then to 交货日期 parsed in the current culture; text
                    // that does not parse throws into the message box below.
                    f.dtjhrq.Value = DateTime.Now;
                    f.dtjhrq.Value = DateTime.Parse(this.dataGridView1.Rows[this.dataGridView1.SelectedCells[0].RowIndex].Cells["交货日期"].Value.ToString());

                    //获取订单明细
                    dbc.FillDataset("select * from DPSOrderDetail   where  订单号=" + SqlNumber(f.txtddh.Text), "OrderOutDetail", dataset);
                    f.dataGridView1.DataSource = dataset.Tables["OrderOutDetail"];
                }
                else
                {
                    MessageBox.Show("请选择列表中的订单！");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
	}
}
