/*
 * Lists material issue records, newest first, and lets a find form narrow them. selectsql has no
 * where or order by, so FormDepotOutFindCondition can append its own filter and sort. The find
 * form also fills curselvalues, which selvalues returns as the values for the query's @pN
 * placeholders.
 */
using System;
using System.Windows.Forms;
namespace SOLROTIA
{
    public class FormDepotOut : FormStockList
    {
        #region 窗体代码

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormDepotOut
            // 
            this.Name = "FormDepotOut";
            this.Text = "原料出库管理";
            this.Load += new System.EventHandler(this.FormDepotOut_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        /// <summary>
        /// Starts empty because the default Load query has no placeholders; the find form replaces
        /// the whole array.
        /// </summary>
        public object[] curselvalues = new object[0];
        public const string selectsql = "select 出库编号,DPSDepotOut.材料编号,材料名称,规格,重量,品牌,单位,数量,DPSDepotOut.单价,原因,订单号,发生日期,u1.姓名 as 领料人,部门名称 as 领料部门,u2.姓名 as 发料人,仓库,DPSDepotOut.备注 from DPSDepotOut left join DPSStuff on DPSDepotOut.材料编号=DPSStuff.材料编号 left join DPSDepartment on 领料部门=部门编号 left join DPSUser u1 on 领料人=u1.用户编号 left join DPSUser u2 on 发料人=u2.用户编号";

        public FormDepotOut()
        {
            InitializeComponent();
            itemname = "出库记录";
            deletesql = "delete from DPSDepotOut where 出库编号=@p0";
            aqsjname = "出库管理";
            Grant(ClassGrant.出库管理);
        }

        private void FormDepotOut_Load(object sender, EventArgs e)
        {
            // This is the unfiltered default, and the empty curselvalues matches its lack of
            // placeholders.
            curselsqlstr = selectsql + " order by 出库编号 desc";
            loaddatagrid();
        }

        protected override object[] selvalues()
        {
            return curselvalues;
        }

        protected override Form addform()
        {
            return new FormDepotOutAdd();
        }

        protected override Form editform(DataGridViewRow dr)
        {
            return new FormDepotOutAdd(dr.Cells[0].Value.ToString());
        }

        protected override Form findform()
        {
            return new FormDepotOutFindCondition();
        }
    }
}
