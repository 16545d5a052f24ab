/*
 * Lists material receipt records from DPSDepotIn, joined to the stuff, user and category tables
 * and shown newest first, on top of the shared stock-list base. The constructor sets the record
 * label, the delete statement and the permission. Load then sets the query and fills the grid. The
 * three overrides each return a fresh add, edit or find form for the base class.
 */
using System;
using System.Windows.Forms;
namespace SOLROTIA
{
    public class FormDepotIn : FormStockList
    {
        #region 窗体代码

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormDepotIn
            // 
            this.Name = "FormDepotIn";
            this.Text = "原料入库管理";
            this.Load += new System.EventHandler(this.FormDepotIn_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        public FormDepotIn()
        {
            InitializeComponent();
            itemname = "入库记录";
            deletesql = "delete from DPSDepotIn where 入库编号=@p0";
            aqsjname = "入库管理";
            Grant(ClassGrant.入库管理);
        }

        private void FormDepotIn_Load(object sender, EventArgs e)
        {
            curselsqlstr = "select 入库编号,发生日期,DPSDepotIn.材料编号,材料名称,规格,重量,品牌,单位,类别名称 as 类别,数量,DPSDepotIn.单价,原因,采购编号,DPSUser.姓名 as 验收人,仓库,DPSDepotIn.备注 from DPSDepotIn left join DPSStuff on DPSDepotIn.材料编号=DPSStuff.材料编号  left join DPSUser on 验收人=DPSUser.用户编号  left join DPSStuffCategory on 类别=类别编号 order by 入库编号 desc";
            loaddatagrid();
        }

        protected override Form addform()
        {
            return new FormDepotInAdd();
        }

        protected override Form editform(DataGridViewRow dr)
        {
            // The first cell's value is passed as text, so a null cell value throws here.
            return new FormDepotInAdd(dr.Cells[0].Value.ToString());
        }

        protected override Form findform()
        {
            return new FormDepotInFindCondition();
        }
    }
}
