/*
 * Configures the date-range list for delivery records. The select joins each delivery to its
 * order, department and customer, filters on 发货时间 and sorts newest first. Add and edit open
 * FormDeliverAdd, and delete removes a delivery by the 订单号 and 发货时间 pair taken from the first two
 * columns. Each of the three toolbar buttons follows its own 送货 grant.
 */
namespace SOLROTIA
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// 送货管理：送货单列表（订单号+发货时间为键），添加/修改由 FormDeliverAdd 回调 loaddatagrid。
    /// </summary>
    public class FormDeliver : FormDateRangeList
    {
        public FormDeliver()
        {
            // 订单号 and 发货时间, the record's key, stay the first two columns.
            this.selsql = "select DPSOrderDeliver.订单号,DPSOrderDeliver.发货时间,订单类型,DPSOrder.订单名称,客户名称,部门名称 as 分店,DPSOrderDeliver.数量,DPSOrderDeliver.单价,DPSOrderDeliver.总价,发货人,送货地点,服务评分,迟交,缺数,质量差,DPSOrderDeliver.到货时间,DPSOrderDeliver.收货人,DPSOrderDeliver.备注 from ((DPSOrderDeliver left join DPSOrder on DPSOrderDeliver.订单号=DPSOrder.订单号) left join DPSDepartment on DPSOrder.部门=DPSDepartment.部门编号) left join DPSCustomer on DPSOrder.客户=DPSCustomer.客户编号 ";
            this.orderby = " order by DPSOrderDeliver.发货时间 desc";
            this.datecolumn = "DPSOrderDeliver.发货时间";
            this.itemname = "送货";
            this.toolStripButtonEdit.Text = "修改";
            base.Name = "FormDeliver";
            this.Text = "送货管理";
            this.Grant();
        }

        private void Grant()
        {
            this.toolStripButtonAdd.Enabled = ClassGrant.送货添加;
            this.toolStripButtonEdit.Enabled = ClassGrant.送货修改;
            this.toolStripButtonDelete.Enabled = ClassGrant.送货删除;
        }

        protected override Form NewAddForm()
        {
            return new FormDeliverAdd();
        }

        protected override Form EditForm(DataGridViewRow row)
        {
            // Both key parts are passed as text, and ToString formats the time with the current
            // culture.
            return new FormDeliverAdd(row.Cells[0].Value.ToString(), row.Cells[1].Value.ToString());
        }

        protected override void DeleteRow(DataGridViewRow row)
        {
            // Matches on order number and delivery time together, because several deliveries of
            // one order differ only by 发货时间.
            this.dbc.DeleteBySql("delete from DPSOrderDeliver where 订单号=@p0 and 发货时间=@p1", row.Cells[0].Value, row.Cells[1].Value);
            // In the audit text the time is quoted and the order number is not.
            Aqsj.aqsj("送货管理", "删除", "delete from DPSOrderDeliver where 订单号=" + row.Cells[0].Value + " and 发货时间='" + row.Cells[1].Value + "'");
        }
    }
}
