/*
 * Shows and saves one user's permission flags as a grid of check boxes spread over tab pages. The
 * constructor reads that user's DPSGrant row into the "qxb" table of the shared DataSet. The Load
 * handler disables check boxes according to Server.EditionType, then copies each boolean column of
 * the first row into the matching box. The OK button deletes the user's DPSGrant rows, inserts one
 * new row built from the current Checked values, and only after a successful insert writes 密码置空
 * with a separate UPDATE. Each "全选" box on a tab sets or clears a fixed group of permission boxes,
 * without reading or writing the database.
 */
#region

using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace SOLROTIA
{
    /// <summary>
    /// 权限设置 的摘要说明。
    /// </summary>
    public class FormGrant : Form
    {
        /// <summary>
        /// Each permission check box is named after the DPSGrant column it is loaded from and saved
        /// to. The one exception is 公司信息设置, which maps to the column 基本信息设置 on both load and save.
        /// </summary>
        private CheckBox 领料审核;
        private CheckBox 入库管理;
        /// <summary>
        /// This tab holds the stock boxes plus their select-all box checkBox7. On editions 1 and 2
        /// the Load handler disables every control on it.
        /// </summary>
        private TabPage tabPage6;
        private CheckBox 领料申请;
        private CheckBox 采购入库;
        private CheckBox 出入库明细;
        private CheckBox 出库管理;
        private CheckBox 新开生产订单;
        private CheckBox 打印生产订单;
        private TabPage tabPage2;
        private CheckBox 奖惩审核;
        private CheckBox 奖惩管理;
        private TabPage tabPage5;
        private CheckBox 考勤审核;
        private CheckBox 考勤管理;
        private CheckBox 购买产品;
        private TabPage tabPage7;
        private CheckBox 订单收款查询;
        private CheckBox 收支审核;
        private CheckBox 收支查询;
        private CheckBox 收支管理;
        private TabPage tabPage4;
        private CheckBox 重点客户销售额比重;
        private CheckBox 订单销售分析;
        private CheckBox 材料重量;
        private CheckBox 公司信息设置;
        private TabPage tabPage3;
        private CheckBox 材料单位;
        private CheckBox 机器设置;
        private CheckBox 权限设置;
        private CheckBox 材料类别;
        private CheckBox 材料管理;
        private CheckBox 用户管理;
        private CheckBox 产品价格表;
        private CheckBox 部门设置;
        private Button cmdok;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private CheckBox 删除生产订单;
        private CheckBox 客户欠款查询;
        private CheckBox 业务员提成查询;
        private CheckBox 销售额查询;
        private CheckBox 生产订单收款添加;
        private CheckBox 修改生产订单;
        private CheckBox 查询生产订单;
        private CheckBox 审核生产订单;
        private CheckBox 生产订单提成修改;
        private GroupBox groupBox2;
        private CheckBox 产品类别;
        private CheckBox 材料规格;
        private CheckBox 供应商管理;
        private CheckBox 工序计件设置;
        private CheckBox 客户特定产品价格表;
        private CheckBox 原料仓库设置;
        private CheckBox 奖惩种类设置;
        private CheckBox 考勤种类设置;
        private CheckBox 收支种类设置;
        private CheckBox 其他设置;
        private CheckBox ckbqx1;
        private TabPage tabPage8;
        private CheckBox 客户基本信息添加;
        private CheckBox 客户类型;
        private CheckBox 客户来源;
        private CheckBox 客户行业;
        private CheckBox 客户地区;
        private CheckBox 当前积分;
        private CheckBox 积分管理;
        private CheckBox 客户查询;
        private CheckBox 客户高级信息修改;
        private CheckBox 客户基本信息修改;
        private CheckBox 客户高级信息添加;
        private CheckBox checkBox2;
        private CheckBox checkBox3;
        private Label label1;
        private CheckBox checkBox4;
        private CheckBox 数据备份;
        private CheckBox 订单数量走势;
        private CheckBox 车间用料删除;
        private CheckBox 车间用料修改;
        private CheckBox 车间用料管理;
        private CheckBox 生产产值分析;
        private CheckBox 生产计件;
        private CheckBox 生产调度编辑;
        private CheckBox 生产调度取消;
        private CheckBox 生产车间任务;
        private CheckBox 生产安排计划表;
        private CheckBox 快印用料;
        private CheckBox 生产调度;
        private CheckBox 生产完成;
        private CheckBox 新开发票;
        private CheckBox 用纸效率分析;
        private CheckBox 冲印喷绘用纸删除;
        private CheckBox 机器上纸删除;
        private CheckBox 流失客户分析;
        private CheckBox 外协付款;
        private CheckBox 外协审核;
        private CheckBox 外协管理;
        private CheckBox 送货添加;
        private CheckBox 机器读数修改;
        private CheckBox 机器读数添加;
        private CheckBox 送货删除;
        private CheckBox 送货修改;
        private CheckBox 事故审核;
        private CheckBox 事故管理;
        private CheckBox 机器读数删除;
        /// <summary>
        /// This tab holds the purchase boxes plus checkBox6. On editions 1 and 2 the Load handler
        /// disables every control on it, as it does for tabPage6.
        /// </summary>
        private TabPage tabPage9;
        private CheckBox 采购管理;
        private CheckBox 采购申请审核;
        private CheckBox 采购管理审核;
        private CheckBox 采购申请;
        private CheckBox 采购管理付款;
        private CheckBox 安全审计清空;
        private CheckBox 安全审计;
        private CheckBox checkBox7;
        private CheckBox checkBox9;
        private CheckBox checkBox8;
        private CheckBox checkBox6;
        private CheckBox 客户删除;
        private CheckBox 新增客户分析;
        private CheckBox 计算机器读数;
        private CheckBox 账户当前余额;
        private CheckBox 客户账户管理;
        /// <summary>
        /// Used once, in the constructor, to create the DBConnect that every later query and
        /// command of this form goes through.
        /// </summary>
        private DBFactory dbf = new DBFactory();
        /// <summary>
        /// Holds the "qxb" table filled by the constructor and read by the Load handler. The OK
        /// button never refreshes it, so after a save it still holds the values read when the form
        /// was built.
        /// </summary>
        private DataSet dataset = new DataSet();
        private string curselsqlstr = "";
        /// <summary>
        /// Created in the constructor and reused by cmdok_Click for the delete, insert and update.
        /// The form must therefore be constructed before any button click can run.
        /// </summary>
        private DBConnect dbc;
        /// <summary>
        /// The user id whose permissions this form edits. Every statement the OK button sends
        /// filters on, or inserts, this value after passing it through SqlText.
        /// </summary>
        private string curid = "";
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private Container components = null;
        /// <summary>
        /// Hidden in the designer (Visible = false), like the 成品 boxes and two paper-usage boxes.
        /// Its Checked value is still loaded on open and written on save, so hidden flags keep
        /// whatever the database held.
        /// </summary>
        private CheckBox 报表格式设置;
        private CheckBox 成品出库管理;
        private CheckBox 成品入库添加;
        private CheckBox 成品入库验收;
        private CheckBox 成品入库管理;
        private CheckBox 成品出入库明细;
        private CheckBox 成品出库添加;
        private CheckBox 生产计件审核;
        private CheckBox 删除销售订单;
        private CheckBox 销售订单收款添加;
        private CheckBox 修改销售订单;
        private CheckBox 查询销售订单;
        private CheckBox 审核销售订单;
        private CheckBox 销售订单提成修改;
        private CheckBox 打印销售订单;
        private CheckBox 新开销售订单;
        private CheckBox 密码置空;
        private CheckBox 产品价格表查询;
        private CheckBox 客户账务删除;
        private CheckBox 客户账务修改;
        private CheckBox 客户账务添加;
        private CheckBox 现金流查询;
        private CheckBox 发票管理;
        private TabPage tabPage10;
        private CheckBox checkBox1;
        private CheckBox 产品销量统计;
        private CheckBox 业务员销售分析;
        private CheckBox 生产计件分析;
        private CheckBox 库存情况分析;

        /// <summary>
        /// The id passed here selects the DPSGrant rows to show and is kept in curid for saving.
        /// InitializeComponent must run first, so the check box fields exist before the Load
        /// handler fills them.
        /// </summary>
        public FormGrant(string id)
        {
            InitializeComponent();
            // The connection must exist before the query below and before cmdok_Click uses dbc.
            dbc = dbf.CreatConnect();
            // Fills the "qxb" table with every DPSGrant row whose 用户编号 equals id. Only row 0 is
            // read later, so any extra rows for the same id are ignored on load but removed by the
            // delete on save.
            dbc.FillDataset("Select * From DPSGrant where 用户编号='" + SqlText(id) + "'", "qxb", dataset);
            curid = id;
        }

        private static string SqlText(string value)
        {
            // Doubles each single quote so the value stays inside the quoted SQL literal it is
            // concatenated into. For example, a'b becomes a''b, which the database reads back as
            // a'b. A null input becomes the empty string, so the query then compares 用户编号 with ''.
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Runs when the form loads, after the constructor has filled "qxb". It first disables
        /// boxes by edition, then copies the stored flags into the boxes. Disabling a box does not
        /// stop its Checked value from being set here, changed by a select-all box, or saved by
        /// cmdok_Click.
        /// </summary>
        private void 权限设置_Load(object sender, EventArgs e)
        {
            // Editions 1 and 2 share this block, which disables the material, sales-order,
            // workshop-material and stock-analysis boxes and every control on the stock and
            // purchase tabs. Edition 1 also runs the block below.
            if (Server.EditionType == 1 || Server.EditionType == 2)
            {
                材料管理.Enabled = false;
                材料类别.Enabled = false;
                材料单位.Enabled = false;
                材料规格.Enabled = false;
                材料重量.Enabled = false;
                原料仓库设置.Enabled = false;
                新开销售订单.Enabled = false;
                查询销售订单.Enabled = false;
                销售订单收款添加.Enabled = false;
                销售订单提成修改.Enabled = false;
                审核销售订单.Enabled = false;
                修改销售订单.Enabled = false;
                打印销售订单.Enabled = false;
                删除销售订单.Enabled = false;
                快印用料.Enabled = false;
                车间用料管理.Enabled = false;
                车间用料修改.Enabled = false;
                车间用料删除.Enabled = false;
                库存情况分析.Enabled = false;
                // Iterates the tab's Controls collection, so the select-all box on that tab is
                // disabled along with the permission boxes.
                foreach (Control c in tabPage6.Controls)
                {
                    c.Enabled = false;
                }
                foreach (Control c in tabPage9.Controls)
                {
                    c.Enabled = false;
                }
            }

            // Only edition 1 also disables the supplier, process piece-rate, scheduling,
            // completion, accident and production-analysis boxes. Edition 2 leaves them enabled.
            if (Server.EditionType == 1)
            {
                供应商管理.Enabled = false;
                工序计件设置.Enabled = false;
                生产调度.Enabled = false;
                生产调度取消.Enabled = false;
                生产调度编辑.Enabled = false;
                生产安排计划表.Enabled = false;
                生产车间任务.Enabled = false;
                生产完成.Enabled = false;
                事故管理.Enabled = false;
                事故审核.Enabled = false;
                生产产值分析.Enabled = false;
                生产计件分析.Enabled = false;
            }

            // With no DPSGrant row for the user, every box stays at its designer default of
            // unchecked. A save from that state inserts a new row with the chosen flags.
            if (dataset.Tables["qxb"].Rows.Count > 0)
            {
                // Each assignment unboxes the column value with a direct (bool) cast. Every listed
                // column must therefore exist in row 0 and hold a non-null boolean, otherwise the
                // cast or the column lookup throws while the form loads.
                公司信息设置.Checked = (bool)dataset.Tables["qxb"].Rows[0]["基本信息设置"];
                部门设置.Checked = (bool)dataset.Tables["qxb"].Rows[0]["部门设置"];
                用户管理.Checked = (bool)dataset.Tables["qxb"].Rows[0]["用户管理"];
                权限设置.Checked = (bool)dataset.Tables["qxb"].Rows[0]["权限设置"];
                // 密码置空 is loaded together with the others here. On save, however, it is left out
                // of the INSERT and written afterwards by its own UPDATE.
                密码置空.Checked = (bool)dataset.Tables["qxb"].Rows[0]["密码置空"];
                产品价格表查询.Checked = (bool)dataset.Tables["qxb"].Rows[0]["产品价格表查询"];
                产品价格表.Checked = (bool) dataset.Tables["qxb"].Rows[0]["产品价格表"];
                产品类别.Checked = (bool) dataset.Tables["qxb"].Rows[0]["产品类别"];
                材料管理.Checked = (bool) dataset.Tables["qxb"].Rows[0]["材料管理"];
                材料类别.Checked = (bool) dataset.Tables["qxb"].Rows[0]["材料类别"];
                材料单位.Checked = (bool) dataset.Tables["qxb"].Rows[0]["材料单位"];
                材料重量.Checked = (bool) dataset.Tables["qxb"].Rows[0]["材料重量"];
                材料规格.Checked = (bool) dataset.Tables["qxb"].Rows[0]["材料规格"];
                机器设置.Checked = (bool) dataset.Tables["qxb"].Rows[0]["机器设置"];
                客户特定产品价格表.Checked = (bool) dataset.Tables["qxb"].Rows[0]["客户特定产品价格表"];
                工序计件设置.Checked = (bool) dataset.Tables["qxb"].Rows[0]["工序计件设置"];
                供应商管理.Checked = (bool) dataset.Tables["qxb"].Rows[0]["供应商管理"];
                原料仓库设置.Checked = (bool)dataset.Tables["qxb"].Rows[0]["原料仓库设置"];
                报表格式设置.Checked = (bool)dataset.Tables["qxb"].Rows[0]["报表格式设置"];
                收支种类设置.Checked = (bool) dataset.Tables["qxb"].Rows[0]["收支种类设置"];
                考勤种类设置.Checked = (bool) dataset.Tables["qxb"].Rows[0]["考勤种类设置"];
                奖惩种类设置.Checked = (bool) dataset.Tables["qxb"].Rows[0]["奖惩种类设置"];
                其他设置.Checked = (bool) dataset.Tables["qxb"].Rows[0]["其他设置"];
                客户基本信息添加.Checked = (bool) dataset.Tables["qxb"].Rows[0]["客户基本信息添加"];
                客户高级信息添加.Checked = (bool) dataset.Tables["qxb"].Rows[0]["客户高级信息添加"];
                客户基本信息修改.Checked = (bool) dataset.Tables["qxb"].Rows[0]["客户基本信息修改"];
                客户高级信息修改.Checked = (bool) dataset.Tables["qxb"].Rows[0]["客户高级信息修改"];
                客户查询.Checked = (bool) dataset.Tables["qxb"].Rows[0]["客户查询"];
                客户删除.Checked = (bool) dataset.Tables["qxb"].Rows[0]["客户删除"];
                客户行业.Checked = (bool) dataset.Tables["qxb"].Rows[0]["客户行业"];
                客户来源.Checked = (bool) dataset.Tables["qxb"].Rows[0]["客户来源"];
                客户类型.Checked = (bool) dataset.Tables["qxb"].Rows[0]["客户类型"];
                客户地区.Checked = (bool) dataset.Tables["qxb"].Rows[0]["客户地区"];
                客户账户管理.Checked = (bool)dataset.Tables["qxb"].Rows[0]["客户账户管理"];
                账户当前余额.Checked = (bool)dataset.Tables["qxb"].Rows[0]["账户当前余额"];
                积分管理.Checked = (bool) dataset.Tables["qxb"].Rows[0]["积分管理"];
                当前积分.Checked = (bool) dataset.Tables["qxb"].Rows[0]["当前积分"];
                新增客户分析.Checked = (bool)dataset.Tables["qxb"].Rows[0]["新增客户分析"];
                流失客户分析.Checked = (bool)dataset.Tables["qxb"].Rows[0]["流失客户分析"];
                客户账务添加.Checked = (bool)dataset.Tables["qxb"].Rows[0]["客户账务添加"];
                客户账务修改.Checked = (bool)dataset.Tables["qxb"].Rows[0]["客户账务修改"];
                客户账务删除.Checked = (bool)dataset.Tables["qxb"].Rows[0]["客户账务删除"];
                新开生产订单.Checked = (bool) dataset.Tables["qxb"].Rows[0]["新开生产订单"];
                查询生产订单.Checked = (bool) dataset.Tables["qxb"].Rows[0]["查询生产订单"];
                生产订单收款添加.Checked = (bool) dataset.Tables["qxb"].Rows[0]["生产订单收款添加"];
                生产订单提成修改.Checked = (bool) dataset.Tables["qxb"].Rows[0]["生产订单提成修改"];
                审核生产订单.Checked = (bool) dataset.Tables["qxb"].Rows[0]["审核生产订单"];
                修改生产订单.Checked = (bool) dataset.Tables["qxb"].Rows[0]["修改生产订单"];
                打印生产订单.Checked = (bool) dataset.Tables["qxb"].Rows[0]["打印生产订单"];
                删除生产订单.Checked = (bool) dataset.Tables["qxb"].Rows[0]["删除生产订单"];
                新开销售订单.Checked = (bool)dataset.Tables["qxb"].Rows[0]["新开销售订单"];
                查询销售订单.Checked = (bool)dataset.Tables["qxb"].Rows[0]["查询销售订单"];
                销售订单收款添加.Checked = (bool)dataset.Tables["qxb"].Rows[0]["销售订单收款添加"];
                销售订单提成修改.Checked = (bool)dataset.Tables["qxb"].Rows[0]["销售订单提成修改"];
                审核销售订单.Checked = (bool)dataset.Tables["qxb"].Rows[0]["审核销售订单"];
                修改销售订单.Checked = (bool)dataset.Tables["qxb"].Rows[0]["修改销售订单"];
                打印销售订单.Checked = (bool)dataset.Tables["qxb"].Rows[0]["打印销售订单"];
                删除销售订单.Checked = (bool)dataset.Tables["qxb"].Rows[0]["删除销售订单"];
                销售额查询.Checked = (bool) dataset.Tables["qxb"].Rows[0]["销售额查询"];
                业务员提成查询.Checked = (bool) dataset.Tables["qxb"].Rows[0]["业务员提成查询"];
                客户欠款查询.Checked = (bool) dataset.Tables["qxb"].Rows[0]["客户欠款查询"];
                订单销售分析.Checked = (bool) dataset.Tables["qxb"].Rows[0]["订单销售分析"];
                重点客户销售额比重.Checked = (bool) dataset.Tables["qxb"].Rows[0]["重点客户销售额比重"];
                新开发票.Checked = (bool)dataset.Tables["qxb"].Rows[0]["新开发票"];
                生产调度.Checked = (bool) dataset.Tables["qxb"].Rows[0]["生产调度"];
                生产调度取消.Checked = (bool) dataset.Tables["qxb"].Rows[0]["生产调度取消"];
                生产调度编辑.Checked = (bool) dataset.Tables["qxb"].Rows[0]["生产调度编辑"];
                生产安排计划表.Checked = (bool) dataset.Tables["qxb"].Rows[0]["生产安排计划表"];
                生产车间任务.Checked = (bool) dataset.Tables["qxb"].Rows[0]["生产车间任务"];
                现金流查询.Checked = (bool) dataset.Tables["qxb"].Rows[0]["现金流查询"];
                快印用料.Checked = (bool) dataset.Tables["qxb"].Rows[0]["快印用料"];
                生产完成.Checked = (bool) dataset.Tables["qxb"].Rows[0]["生产完成"];
                生产计件.Checked = (bool) dataset.Tables["qxb"].Rows[0]["生产计件"];
                生产计件审核.Checked = (bool)dataset.Tables["qxb"].Rows[0]["生产计件审核"];
                车间用料管理.Checked = (bool) dataset.Tables["qxb"].Rows[0]["车间用料管理"];
                车间用料修改.Checked = (bool) dataset.Tables["qxb"].Rows[0]["车间用料修改"];
                车间用料删除.Checked = (bool) dataset.Tables["qxb"].Rows[0]["车间用料删除"];
                订单数量走势.Checked = (bool) dataset.Tables["qxb"].Rows[0]["订单数量走势"];
                数据备份.Checked = (bool)dataset.Tables["qxb"].Rows[0]["数据备份"];
                机器上纸删除.Checked = (bool) dataset.Tables["qxb"].Rows[0]["机器上纸删除"];
                计算机器读数.Checked = (bool)dataset.Tables["qxb"].Rows[0]["计算机器读数"];
                冲印喷绘用纸删除.Checked = (bool)dataset.Tables["qxb"].Rows[0]["冲印喷绘用纸删除"];
                用纸效率分析.Checked = (bool) dataset.Tables["qxb"].Rows[0]["用纸效率分析"];
                外协管理.Checked = (bool) dataset.Tables["qxb"].Rows[0]["外协管理"];
                外协审核.Checked = (bool) dataset.Tables["qxb"].Rows[0]["外协审核"];
                外协付款.Checked = (bool) dataset.Tables["qxb"].Rows[0]["外协付款"];
                送货添加.Checked = (bool) dataset.Tables["qxb"].Rows[0]["送货添加"];
                送货修改.Checked = (bool) dataset.Tables["qxb"].Rows[0]["送货修改"];
                送货删除.Checked = (bool) dataset.Tables["qxb"].Rows[0]["送货删除"];
                机器读数添加.Checked = (bool) dataset.Tables["qxb"].Rows[0]["机器读数添加"];
                机器读数修改.Checked = (bool) dataset.Tables["qxb"].Rows[0]["机器读数修改"];
                机器读数删除.Checked = (bool) dataset.Tables["qxb"].Rows[0]["机器读数删除"];
                事故管理.Checked = (bool) dataset.Tables["qxb"].Rows[0]["事故管理"];
                事故审核.Checked = (bool) dataset.Tables["qxb"].Rows[0]["事故审核"];
                采购申请.Checked = (bool) dataset.Tables["qxb"].Rows[0]["采购申请"];
                采购申请审核.Checked = (bool) dataset.Tables["qxb"].Rows[0]["采购申请审核"];
                采购管理.Checked = (bool) dataset.Tables["qxb"].Rows[0]["采购管理"];
                采购管理审核.Checked = (bool) dataset.Tables["qxb"].Rows[0]["采购管理审核"];
                采购管理付款.Checked = (bool) dataset.Tables["qxb"].Rows[0]["采购管理付款"];
                采购入库.Checked = (bool) dataset.Tables["qxb"].Rows[0]["采购入库"];
                入库管理.Checked = (bool) dataset.Tables["qxb"].Rows[0]["入库管理"];
                领料申请.Checked = (bool) dataset.Tables["qxb"].Rows[0]["领料申请"];
                领料审核.Checked = (bool)dataset.Tables["qxb"].Rows[0]["领料审核"];
                出库管理.Checked = (bool) dataset.Tables["qxb"].Rows[0]["出库管理"];
                出入库明细.Checked = (bool) dataset.Tables["qxb"].Rows[0]["出入库明细"];
                成品入库管理.Checked = (bool)dataset.Tables["qxb"].Rows[0]["成品入库管理"];
                成品入库添加.Checked = (bool)dataset.Tables["qxb"].Rows[0]["成品入库添加"];
                成品入库验收.Checked = (bool)dataset.Tables["qxb"].Rows[0]["成品入库验收"];
                成品出库管理.Checked = (bool)dataset.Tables["qxb"].Rows[0]["成品出库管理"];
                成品出库添加.Checked = (bool)dataset.Tables["qxb"].Rows[0]["成品出库添加"];
                成品出入库明细.Checked = (bool)dataset.Tables["qxb"].Rows[0]["成品出入库明细"];
                收支管理.Checked = (bool) dataset.Tables["qxb"].Rows[0]["收支管理"];
                收支审核.Checked = (bool) dataset.Tables["qxb"].Rows[0]["收支审核"];
                收支查询.Checked = (bool) dataset.Tables["qxb"].Rows[0]["收支查询"];
                订单收款查询.Checked = (bool) dataset.Tables["qxb"].Rows[0]["订单收款查询"];
                考勤管理.Checked = (bool) dataset.Tables["qxb"].Rows[0]["考勤管理"];
                考勤审核.Checked = (bool) dataset.Tables["qxb"].Rows[0]["考勤审核"];
                奖惩管理.Checked = (bool) dataset.Tables["qxb"].Rows[0]["奖惩管理"];
                发票管理.Checked = (bool)dataset.Tables["qxb"].Rows[0]["发票管理"];
                奖惩审核.Checked = (bool) dataset.Tables["qxb"].Rows[0]["奖惩审核"];
                安全审计.Checked = (bool)dataset.Tables["qxb"].Rows[0]["安全审计"];
                安全审计清空.Checked = (bool)dataset.Tables["qxb"].Rows[0]["安全审计清空"];
                购买产品.Checked = (bool) dataset.Tables["qxb"].Rows[0]["购买产品"];
                产品销量统计.Checked = (bool)dataset.Tables["qxb"].Rows[0]["产品销量统计"];
                业务员销售分析.Checked = (bool)dataset.Tables["qxb"].Rows[0]["业务员销售分析"];
                生产产值分析.Checked = (bool)dataset.Tables["qxb"].Rows[0]["生产产值分析"];
                生产计件分析.Checked = (bool)dataset.Tables["qxb"].Rows[0]["生产计件分析"];
                // The select-all boxes have no column and are not set here, so each starts
                // unchecked whatever the loaded flags are. Its first click therefore always checks
                // its group.
                库存情况分析.Checked = (bool)dataset.Tables["qxb"].Rows[0]["库存情况分析"];
            }
            else
            {
                // Informs the user that no permissions exist yet. The form stays open, so they can
                // be granted from scratch.
                MessageBox.Show("该用户还没有赋予权限！");
            }
        }

        /// <summary>
        /// Replaces the user's permissions in two steps: a DELETE of all DPSGrant rows for curid,
        /// then one INSERT of the current check box states. The DELETE has already run when the
        /// INSERT is tried. If InsertBySql does not return "ok", or an exception is thrown after
        /// the delete, the user has no DPSGrant row until the next successful save. Any exception
        /// in these steps is caught below and shown in a message box.
        /// </summary>
        private void cmdok_Click(object sender, EventArgs e)
        {
            try
            {
                // Removing every row for the id first means the INSERT below replaces the user's
                // permissions rather than adding a second row.
                string delsql = "delete from DPSGrant where 用户编号='" + SqlText(curid) + "';";
                dbc.DeleteBySql(delsql);
                // The column list is built in several pieces, and the VALUES part below appends
                // one value per column in exactly the same order. Adding, removing or reordering a
                // column here requires the same change in the appended values, or flags land in
                // the wrong columns or the column and value counts no longer match. 密码置空 is left
                // out of this list.
                string insert = "INSERT INTO DPSGrant (用户编号,基本信息设置,部门设置,用户管理,权限设置,产品价格表查询,产品价格表,产品类别,材料管理,材料类别,材料单位,材料重量,材料规格,机器设置,客户特定产品价格表,工序计件设置,供应商管理,原料仓库设置,报表格式设置,收支种类设置,考勤种类设置,奖惩种类设置,其他设置";
                insert += ",客户基本信息添加,客户高级信息添加,客户基本信息修改,客户高级信息修改,客户查询,客户删除,客户行业,客户来源,客户类型,客户地区,客户账户管理,账户当前余额,积分管理,当前积分,新增客户分析,客户账务添加,客户账务修改,客户账务删除";
                insert += ",新开生产订单,查询生产订单,生产订单收款添加,生产订单提成修改,审核生产订单,修改生产订单,打印生产订单,删除生产订单,新开销售订单,查询销售订单,销售订单收款添加,销售订单提成修改,审核销售订单,修改销售订单,打印销售订单,删除销售订单,销售额查询,业务员提成查询,客户欠款查询,订单销售分析,重点客户销售额比重";
                insert += ",生产调度,生产调度取消,生产调度编辑,生产安排计划表,生产车间任务,现金流查询,快印用料,生产完成,生产计件,生产计件审核,生产产值分析,车间用料管理,车间用料修改,车间用料删除,订单数量走势,数据备份,机器上纸删除,流失客户分析,冲印喷绘用纸删除,用纸效率分析,外协管理,外协审核,外协付款,送货添加,送货修改,送货删除,机器读数添加,机器读数修改,机器读数删除,计算机器读数,事故管理,事故审核";
                insert += ",采购申请,采购申请审核,采购管理,采购管理审核,采购管理付款";
                insert += ",采购入库,入库管理,领料申请,领料审核,出库管理,出入库明细,成品入库管理,成品入库添加,成品入库验收,成品出库管理,成品出库添加,成品出入库明细";
                insert += ",收支管理,收支审核,收支查询,订单收款查询";
                insert += ",考勤管理,考勤审核,奖惩管理,奖惩审核,安全审计,购买产品,安全审计清空,新开发票,发票管理,产品销量统计,业务员销售分析,生产计件分析,库存情况分析";
                // The first value is the quoted, escaped user id for the 用户编号 column. Every later
                // value is an unquoted number.
                insert += ") VALUES('" + SqlText(curid) + "',";
                // bool.CompareTo(false) yields 1 for true and 0 for false, because false sorts
                // before true. A checked box therefore appends "1," and an unchecked one "0,",
                // which is the 0/1 literal stored in the flag column.
                insert += 公司信息设置.Checked.CompareTo(false) + ",";
                insert += 部门设置.Checked.CompareTo(false) + ",";
                insert += 用户管理.Checked.CompareTo(false) + ",";
                insert += 权限设置.Checked.CompareTo(false) + ",";
                insert += 产品价格表查询.Checked.CompareTo(false) + ",";
                insert += 产品价格表.Checked.CompareTo(false) + ",";
                insert += 产品类别.Checked.CompareTo(false) + ",";
                insert += 材料管理.Checked.CompareTo(false) + ",";
                insert += 材料类别.Checked.CompareTo(false) + ",";
                insert += 材料单位.Checked.CompareTo(false) + ",";
                insert += 材料重量.Checked.CompareTo(false) + ",";
                insert += 材料规格.Checked.CompareTo(false) + ",";
                insert += 机器设置.Checked.CompareTo(false) + ",";
                insert += 客户特定产品价格表.Checked.CompareTo(false) + ",";
                insert += 工序计件设置.Checked.CompareTo(false) + ",";
                insert += 供应商管理.Checked.CompareTo(false) + ",";
                insert += 原料仓库设置.Checked.CompareTo(false) + ",";
                insert += 报表格式设置.Checked.CompareTo(false) + ",";
                insert += 收支种类设置.Checked.CompareTo(false) + ",";
                insert += 考勤种类设置.Checked.CompareTo(false) + ",";
                insert += 奖惩种类设置.Checked.CompareTo(false) + ",";
                insert += 其他设置.Checked.CompareTo(false) + ",";

                // Customer boxes follow in the order of the second column-list piece, ending with
                // the three 客户账务 columns.
                insert += 客户基本信息添加.Checked.CompareTo(false) + ",";
                insert += 客户高级信息添加.Checked.CompareTo(false) + ",";
                insert += 客户基本信息修改.Checked.CompareTo(false) + ",";
                insert += 客户高级信息修改.Checked.CompareTo(false) + ",";
                insert += 客户查询.Checked.CompareTo(false) + ",";
                insert += 客户删除.Checked.CompareTo(false) + ",";
                insert += 客户行业.Checked.CompareTo(false) + ",";
                insert += 客户来源.Checked.CompareTo(false) + ",";
                insert += 客户类型.Checked.CompareTo(false) + ",";
                insert += 客户地区.Checked.CompareTo(false) + ",";
                insert += 客户账户管理.Checked.CompareTo(false) + ",";
                insert += 账户当前余额.Checked.CompareTo(false) + ",";
                insert += 积分管理.Checked.CompareTo(false) + ",";
                insert += 当前积分.Checked.CompareTo(false) + ",";
                insert += 新增客户分析.Checked.CompareTo(false) + ",";
                insert += 客户账务添加.Checked.CompareTo(false) + ",";
                insert += 客户账务修改.Checked.CompareTo(false) + ",";
                insert += 客户账务删除.Checked.CompareTo(false) + ",";

                insert += 新开生产订单.Checked.CompareTo(false) + ",";
                insert += 查询生产订单.Checked.CompareTo(false) + ",";
                insert += 生产订单收款添加.Checked.CompareTo(false) + ",";
                insert += 生产订单提成修改.Checked.CompareTo(false) + ",";
                insert += 审核生产订单.Checked.CompareTo(false) + ",";
                insert += 修改生产订单.Checked.CompareTo(false) + ",";
                insert += 打印生产订单.Checked.CompareTo(false) + ",";
                insert += 删除生产订单.Checked.CompareTo(false) + ",";
                insert += 新开销售订单.Checked.CompareTo(false) + ",";
                insert += 查询销售订单.Checked.CompareTo(false) + ",";
                insert += 销售订单收款添加.Checked.CompareTo(false) + ",";
                insert += 销售订单提成修改.Checked.CompareTo(false) + ",";
                insert += 审核销售订单.Checked.CompareTo(false) + ",";
                insert += 修改销售订单.Checked.CompareTo(false) + ",";
                insert += 打印销售订单.Checked.CompareTo(false) + ",";
                insert += 删除销售订单.Checked.CompareTo(false) + ",";
                insert += 销售额查询.Checked.CompareTo(false) + ",";
                insert += 业务员提成查询.Checked.CompareTo(false) + ",";
                insert += 客户欠款查询.Checked.CompareTo(false) + ",";
                insert += 订单销售分析.Checked.CompareTo(false) + ",";
                insert += 重点客户销售额比重.Checked.CompareTo(false) + ",";

                insert += 生产调度.Checked.CompareTo(false) + ",";
                insert += 生产调度取消.Checked.CompareTo(false) + ",";
                insert += 生产调度编辑.Checked.CompareTo(false) + ",";
                insert += 生产安排计划表.Checked.CompareTo(false) + ",";
                insert += 生产车间任务.Checked.CompareTo(false) + ",";
                insert += 现金流查询.Checked.CompareTo(false) + ",";

                // This run mirrors the fourth column-list piece from 快印用料 through 事故审核. 流失客户分析 and
                // 数据备份 sit in the middle of it, even though their boxes are on other tabs.
                insert += 快印用料.Checked.CompareTo(false) + ",";
                insert += 生产完成.Checked.CompareTo(false) + ",";
                insert += 生产计件.Checked.CompareTo(false) + ",";
                insert += 生产计件审核.Checked.CompareTo(false) + ",";
                insert += 生产产值分析.Checked.CompareTo(false) + ",";
                insert += 车间用料管理.Checked.CompareTo(false) + ",";
                insert += 车间用料修改.Checked.CompareTo(false) + ",";
                insert += 车间用料删除.Checked.CompareTo(false) + ",";
                insert += 订单数量走势.Checked.CompareTo(false) + ",";
                insert += 数据备份.Checked.CompareTo(false) + ",";
                insert += 机器上纸删除.Checked.CompareTo(false) + ",";
                insert += 流失客户分析.Checked.CompareTo(false) + ",";
                insert += 冲印喷绘用纸删除.Checked.CompareTo(false) + ",";
                insert += 用纸效率分析.Checked.CompareTo(false) + ",";
                insert += 外协管理.Checked.CompareTo(false) + ",";
                insert += 外协审核.Checked.CompareTo(false) + ",";
                insert += 外协付款.Checked.CompareTo(false) + ",";
                insert += 送货添加.Checked.CompareTo(false) + ",";
                insert += 送货修改.Checked.CompareTo(false) + ",";
                insert += 送货删除.Checked.CompareTo(false) + ",";
                insert += 机器读数添加.Checked.CompareTo(false) + ",";
                insert += 机器读数修改.Checked.CompareTo(false) + ",";
                insert += 机器读数删除.Checked.CompareTo(false) + ",";
                insert += 计算机器读数.Checked.CompareTo(false) + ",";
                insert += 事故管理.Checked.CompareTo(false) + ",";
                insert += 事故审核.Checked.CompareTo(false) + ",";

                insert += 采购申请.Checked.CompareTo(false) + ",";
                insert += 采购申请审核.Checked.CompareTo(false) + ",";
                insert += 采购管理.Checked.CompareTo(false) + ",";
                insert += 采购管理审核.Checked.CompareTo(false) + ",";
                insert += 采购管理付款.Checked.CompareTo(false) + ",";
                insert += 采购入库.Checked.CompareTo(false) + ",";
                insert += 入库管理.Checked.CompareTo(false) + ",";
                insert += 领料申请.Checked.CompareTo(false) + ",";
                insert += 领料审核.Checked.CompareTo(false) + ",";
                insert += 出库管理.Checked.CompareTo(false) + ",";
                insert += 出入库明细.Checked.CompareTo(false) + ",";
                insert += 成品入库管理.Checked.CompareTo(false) + ",";
                insert += 成品入库添加.Checked.CompareTo(false) + ",";
                insert += 成品入库验收.Checked.CompareTo(false) + ",";
                insert += 成品出库管理.Checked.CompareTo(false) + ",";
                insert += 成品出库添加.Checked.CompareTo(false) + ",";
                insert += 成品出入库明细.Checked.CompareTo(false) + ",";
                insert += 收支管理.Checked.CompareTo(false) + ",";
                insert += 收支审核.Checked.CompareTo(false) + ",";
                insert += 收支查询.Checked.CompareTo(false) + ",";
                insert += 订单收款查询.Checked.CompareTo(false) + ",";
                insert += 考勤管理.Checked.CompareTo(false) + ",";
                insert += 考勤审核.Checked.CompareTo(false) + ",";
                insert += 奖惩管理.Checked.CompareTo(false) + ",";
                insert += 奖惩审核.Checked.CompareTo(false) + ",";
                insert += 安全审计.Checked.CompareTo(false) + ",";
                insert += 购买产品.Checked.CompareTo(false) + ",";
                insert += 安全审计清空.Checked.CompareTo(false) + ",";
                insert += 新开发票.Checked.CompareTo(false) + ",";
                insert += 发票管理.Checked.CompareTo(false) + ",";
                insert += 产品销量统计.Checked.CompareTo(false) + ",";
                insert += 业务员销售分析.Checked.CompareTo(false) + ",";
                insert += 生产计件分析.Checked.CompareTo(false) + ",";
                // The last value closes the VALUES list with ");" instead of a comma. Any column
                // added after it must move this closing text to the new last value.
                insert += 库存情况分析.Checked.CompareTo(false) + ");";

                // Success is recognised only by the exact string "ok" from InsertBySql. Any other
                // result takes the else branch without throwing.
                if (dbc.InsertBySql(insert) == "ok")
                {
                    // 密码置空 is written only after the insert succeeded, through an UPDATE on the
                    // freshly inserted row, using the same 0/1 encoding. If this UPDATE fails, the
                    // exception is caught below, but the inserted row keeps whatever value the
                    // database gives that column by default.
                    dbc.UpdateBySql("update  dpsgrant set 密码置空=" + 密码置空.Checked.CompareTo(false) + " where 用户编号='" + SqlText(curid) + "'");
                    MessageBox.Show("修改完成！");
                    // Called only on success, after the message box closes. It receives the module
                    // text, the button text and the full INSERT statement, so the record holds
                    // every flag except 密码置空.
                    Aqsj.aqsj("权限设置", "确定", insert);
                }
                else
                {
                    // Reached when InsertBySql returns anything other than "ok". The DELETE has
                    // already removed the old row at this point.
                    MessageBox.Show("没有修改该记录，请检查所填数据格式是否正确，网络状况是否良好！");
                }
            }
            catch (Exception ex)
            {
                // Catches failures from the delete, the insert, the update or the Aqsj call and
                // appends the exception message. No rollback is attempted, so work done before the
                // failure stays in the database.
                MessageBox.Show("出错！没有修改该记录！" + ex.Message);
            }
        }

        /// <summary>
        /// Select-all for the system-settings tab. Checking it sets 23 boxes, including 密码置空,
        /// 产品价格表查询 and 数据备份. Clearing it resets only 21 of them. Setting Checked from code raises
        /// each target's CheckedChanged, but no target box has a handler attached, so nothing
        /// cascades.
        /// </summary>
        private void ckbqx1_CheckedChanged(object sender, EventArgs e)
        {
            if (ckbqx1.Checked)
            {
                公司信息设置.Checked = true;
                部门设置.Checked = true;
                用户管理.Checked = true;
                权限设置.Checked = true;
                // 密码置空 is checked here but is not in the clearing branch, so unchecking the
                // select-all box leaves it checked.
                密码置空.Checked = true;

                产品价格表查询.Checked = true;
                产品价格表.Checked = true;
                产品类别.Checked = true;
                材料管理.Checked = true;
                材料类别.Checked = true;
                材料单位.Checked = true;
                材料重量.Checked = true;
                材料规格.Checked = true;
                机器设置.Checked = true;
                客户特定产品价格表.Checked = true;
                工序计件设置.Checked = true;
                供应商管理.Checked = true;
                原料仓库设置.Checked = true;
                报表格式设置.Checked = true;
                收支种类设置.Checked = true;
                考勤种类设置.Checked = true;
                奖惩种类设置.Checked = true;
                其他设置.Checked = true;
                // 数据备份 sits on this tab and is set here, yet it is cleared by checkBox4 on the
                // production tab rather than by this box's clearing branch.
                数据备份.Checked = true;
            }
            else
            {
                // The clearing branch skips 密码置空, 产品价格表查询 and 数据备份, which keep their current
                // state.
                公司信息设置.Checked = false;
                部门设置.Checked = false;
                用户管理.Checked = false;
                权限设置.Checked = false;

                产品价格表.Checked = false;
                产品类别.Checked = false;
                材料管理.Checked = false;
                材料类别.Checked = false;
                材料单位.Checked = false;
                材料重量.Checked = false;
                材料规格.Checked = false;
                机器设置.Checked = false;
                客户特定产品价格表.Checked = false;
                工序计件设置.Checked = false;
                供应商管理.Checked = false;
                原料仓库设置.Checked = false;
                报表格式设置.Checked = false;
                收支种类设置.Checked = false;
                考勤种类设置.Checked = false;
                奖惩种类设置.Checked = false;
                其他设置.Checked = false;
                
            }
        }

        /// <summary>
        /// Select-all for the customer tab. Both branches touch the same 17 boxes, so toggling it
        /// sets them all to its own state. The customer analysis boxes on the statistics tab are
        /// outside this group.
        /// </summary>
        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox2.Checked)
            {
                客户基本信息添加.Checked = true;
                客户高级信息添加.Checked = true;
                客户基本信息修改.Checked = true;
                客户高级信息修改.Checked = true;
                客户查询.Checked = true;
                客户删除.Checked = true;
                客户行业.Checked = true;
                客户来源.Checked = true;
                客户类型.Checked = true;
                客户地区.Checked = true;
                客户账户管理.Checked = true;
                账户当前余额.Checked = true;
                积分管理.Checked = true;
                当前积分.Checked = true;
                客户账务添加.Checked = true;
                客户账务修改.Checked = true;
                客户账务删除.Checked = true;
            }
            else
            {
                客户基本信息添加.Checked = false;
                客户高级信息添加.Checked = false;
                客户基本信息修改.Checked = false;
                客户高级信息修改.Checked = false;
                客户查询.Checked = false;
                客户删除.Checked = false;
                客户行业.Checked = false;
                客户来源.Checked = false;
                客户类型.Checked = false;
                客户地区.Checked = false;
                客户账户管理.Checked = false;
                账户当前余额.Checked = false;
                积分管理.Checked = false;
                当前积分.Checked = false;
                客户账务添加.Checked = false;
                客户账务修改.Checked = false;
                客户账务删除.Checked = false;
            }
        }
        /// <summary>
        /// Select-all for the order tab. It covers the eight production-order boxes, the eight
        /// sales-order boxes, the three query boxes and 新开发票. On editions 1 and 2 the sales-order
        /// boxes are disabled, but they still get checked here and saved as 1.
        /// </summary>
        private void checkBox3_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox3.Checked)
            {
                新开生产订单.Checked = true;
                查询生产订单.Checked = true;
                生产订单收款添加.Checked = true;
                生产订单提成修改.Checked = true;
                审核生产订单.Checked = true;
                修改生产订单.Checked = true;
                打印生产订单.Checked = true;
                删除生产订单.Checked = true;
                新开销售订单.Checked = true;
                查询销售订单.Checked = true;
                销售订单收款添加.Checked = true;
                销售订单提成修改.Checked = true;
                审核销售订单.Checked = true;
                修改销售订单.Checked = true;
                打印销售订单.Checked = true;
                删除销售订单.Checked = true;
                销售额查询.Checked = true;
                业务员提成查询.Checked = true;
                客户欠款查询.Checked = true;
                // 新开发票 is placed on the order tab, so it is driven by this box and not by
                // checkBox8 on the finance tab, which handles 发票管理.
                新开发票.Checked = true;
            }
            else
            {
                新开生产订单.Checked = false;
                查询生产订单.Checked = false;
                生产订单收款添加.Checked = false;
                生产订单提成修改.Checked = false;
                审核生产订单.Checked = false;
                修改生产订单.Checked = false;
                打印生产订单.Checked = false;
                删除生产订单.Checked = false;
                新开销售订单.Checked = false;
                查询销售订单.Checked = false;
                销售订单收款添加.Checked = false;
                销售订单提成修改.Checked = false;
                审核销售订单.Checked = false;
                修改销售订单.Checked = false;
                打印销售订单.Checked = false;
                删除销售订单.Checked = false;
                销售额查询.Checked = false;
                业务员提成查询.Checked = false;
                客户欠款查询.Checked = false;
                新开发票.Checked = false;
            }
        }
        /// <summary>
        /// Select-all for the production tab. Checking sets 27 boxes on this tab. Clearing resets
        /// the same 27 plus 数据备份 and 流失客户分析, which sit on the system-settings and statistics tabs.
        /// 生产产值分析 is not in either branch and is handled by checkBox1.
        /// </summary>
        private void checkBox4_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox4.Checked)
            {
                生产调度.Checked = true;
                生产调度取消.Checked = true;
                生产调度编辑.Checked = true;
                生产安排计划表.Checked = true;
                生产车间任务.Checked = true;
                快印用料.Checked = true;
                生产完成.Checked = true;
                生产计件.Checked = true;
                生产计件审核.Checked = true;
                车间用料管理.Checked = true;
                车间用料修改.Checked = true;
                车间用料删除.Checked = true;
                机器上纸删除.Checked = true;
                计算机器读数.Checked = true;
                冲印喷绘用纸删除.Checked = true;
                用纸效率分析.Checked = true;
                外协管理.Checked = true;
                外协审核.Checked = true;
                外协付款.Checked = true;
                送货添加.Checked = true;
                送货修改.Checked = true;
                送货删除.Checked = true;
                机器读数添加.Checked = true;
                机器读数修改.Checked = true;
                机器读数删除.Checked = true;
                事故管理.Checked = true;
                事故审核.Checked = true;
            }
            else
            {
                生产调度.Checked = false;
                生产调度取消.Checked = false;
                生产调度编辑.Checked = false;
                生产安排计划表.Checked = false;
                生产车间任务.Checked = false;
                快印用料.Checked = false;
                生产完成.Checked = false;
                生产计件.Checked = false;
                生产计件审核.Checked = false;
                车间用料管理.Checked = false;
                车间用料修改.Checked = false;
                车间用料删除.Checked = false;
                // 数据备份 is not set by the checking branch of this handler, so checking and then
                // clearing this box can change it from checked to unchecked.
                数据备份.Checked = false;
                机器上纸删除.Checked = false;
                计算机器读数.Checked = false;
                // 流失客户分析 is also driven by checkBox1 on the statistics tab. The last handler to
                // run decides its state.
                流失客户分析.Checked = false;
                冲印喷绘用纸删除.Checked = false;
                用纸效率分析.Checked = false;
                外协管理.Checked = false;
                外协审核.Checked = false;
                外协付款.Checked = false;
                送货添加.Checked = false;
                送货修改.Checked = false;
                送货删除.Checked = false;
                机器读数添加.Checked = false;
                机器读数修改.Checked = false;
                机器读数删除.Checked = false;
                事故管理.Checked = false;
                事故审核.Checked = false;
            }
        }
        /// <summary>
        /// Select-all for the purchase tab. Its group includes 采购入库, which actually sits on the
        /// stock tab and is also driven by checkBox7. Toggling either box therefore changes that
        /// shared flag.
        /// </summary>
        private void checkBox6_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox6.Checked)
            {
                采购申请.Checked = true;
                采购申请审核.Checked = true;
                采购管理.Checked = true;
                采购管理审核.Checked = true;
                采购管理付款.Checked = true;
                // 采购入库 is set here as well, even though it is not on this tab.
                采购入库.Checked = true;
            }
            else
            {
                采购申请.Checked = false;
                采购申请审核.Checked = false;
                采购管理.Checked = false;
                采购管理审核.Checked = false;
                采购管理付款.Checked = false;
                采购入库.Checked = false;
            }
        }
        /// <summary>
        /// Select-all for the stock tab, covering the six raw-stock boxes and the six hidden 成品
        /// boxes. Hidden boxes are still set here and saved, so checking this box grants those
        /// flags even though the user cannot see them.
        /// </summary>
        private void checkBox7_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox7.Checked)
            {
                // Shared with checkBox6, so unchecking this box also clears a flag that the
                // purchase tab's select-all box set.
                采购入库.Checked = true;
                入库管理.Checked = true;
                领料申请.Checked = true;
                领料审核.Checked = true;
                出库管理.Checked = true;
                出入库明细.Checked = true;
                成品入库管理.Checked = true;
                成品入库添加.Checked = true;
                成品入库验收.Checked = true;
                成品出库管理.Checked = true;
                成品出库添加.Checked = true;
                成品出入库明细.Checked = true;
            }
            else
            {
                采购入库.Checked = false;
                入库管理.Checked = false;
                领料申请.Checked = false;
                领料审核.Checked = false;
                出库管理.Checked = false;
                出入库明细.Checked = false;
                成品入库管理.Checked = false;
                成品入库添加.Checked = false;
                成品入库验收.Checked = false;
                成品出库管理.Checked = false;
                成品出库添加.Checked = false;
                成品出入库明细.Checked = false;
            }
        }
        /// <summary>
        /// Select-all for the finance tab. Both branches touch the same six boxes, including 现金流查询
        /// and 发票管理, which are placed on this tab.
        /// </summary>
        private void checkBox8_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox8.Checked)
            {
                收支管理.Checked = true;
                收支审核.Checked = true;
                收支查询.Checked = true;
                订单收款查询.Checked = true;
                现金流查询.Checked = true;
                发票管理.Checked = true;
            }
            else
            {
                收支管理.Checked = false;
                收支审核.Checked = false;
                收支查询.Checked = false;
                订单收款查询.Checked = false;
                现金流查询.Checked = false;
                发票管理.Checked = false;
            }
        }
        /// <summary>
        /// Select-all for the administration tab. It covers attendance, reward/penalty and the two
        /// 安全审计 boxes. 购买产品, on the help tab, has no select-all box and is only changed by hand.
        /// </summary>
        private void checkBox9_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox9.Checked)
            {
                考勤管理.Checked = true;
                考勤审核.Checked = true;
                奖惩管理.Checked = true;
                奖惩审核.Checked = true;
                安全审计.Checked = true;
                安全审计清空.Checked = true;
            }
            else
            {
                考勤管理.Checked = false;
                考勤审核.Checked = false;
                奖惩管理.Checked = false;
                奖惩审核.Checked = false;
                安全审计.Checked = false;
                安全审计清空.Checked = false;
                
            }
        }
      

        private void 流失客户分析_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Select-all for the statistics tab. Both branches list the same ten analysis boxes, only
        /// in a different order, so toggling it sets them all to its own state. 流失客户分析 is also
        /// cleared by checkBox4.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox1.Checked)
            {
                // 生产产值分析, 生产计件分析 and 库存情况分析 may be disabled by the edition checks, yet they are
                // still set here and therefore saved with this value.
                流失客户分析.Checked = true;
                新增客户分析.Checked = true;
                订单销售分析.Checked = true;
                重点客户销售额比重.Checked = true;
                订单数量走势.Checked = true;
                产品销量统计.Checked = true;
                业务员销售分析.Checked = true;
                生产计件分析.Checked = true;
                生产产值分析.Checked = true;
                库存情况分析.Checked = true;
            }
            else
            {
                新增客户分析.Checked = false;
                流失客户分析.Checked = false;
                库存情况分析.Checked = false;
                业务员销售分析.Checked = false;
                产品销量统计.Checked = false;
                订单销售分析.Checked = false;
                重点客户销售额比重.Checked = false;
                订单数量走势.Checked = false;
                生产计件分析.Checked = false;
                生产产值分析.Checked = false;
            }
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only when called from Dispose() are the designer components released. The finalizer
            // path (disposing false) skips them and goes straight to the base class.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // The base Form releases its own handle and child controls, so this call must run on
            // both paths.
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.领料审核 = new System.Windows.Forms.CheckBox();
            this.入库管理 = new System.Windows.Forms.CheckBox();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.成品出库管理 = new System.Windows.Forms.CheckBox();
            this.成品入库添加 = new System.Windows.Forms.CheckBox();
            this.成品入库验收 = new System.Windows.Forms.CheckBox();
            this.成品入库管理 = new System.Windows.Forms.CheckBox();
            this.成品出入库明细 = new System.Windows.Forms.CheckBox();
            this.成品出库添加 = new System.Windows.Forms.CheckBox();
            this.checkBox7 = new System.Windows.Forms.CheckBox();
            this.领料申请 = new System.Windows.Forms.CheckBox();
            this.采购入库 = new System.Windows.Forms.CheckBox();
            this.出入库明细 = new System.Windows.Forms.CheckBox();
            this.出库管理 = new System.Windows.Forms.CheckBox();
            this.新开生产订单 = new System.Windows.Forms.CheckBox();
            this.打印生产订单 = new System.Windows.Forms.CheckBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.生产计件审核 = new System.Windows.Forms.CheckBox();
            this.计算机器读数 = new System.Windows.Forms.CheckBox();
            this.事故审核 = new System.Windows.Forms.CheckBox();
            this.事故管理 = new System.Windows.Forms.CheckBox();
            this.机器读数删除 = new System.Windows.Forms.CheckBox();
            this.机器读数修改 = new System.Windows.Forms.CheckBox();
            this.机器读数添加 = new System.Windows.Forms.CheckBox();
            this.送货删除 = new System.Windows.Forms.CheckBox();
            this.送货修改 = new System.Windows.Forms.CheckBox();
            this.送货添加 = new System.Windows.Forms.CheckBox();
            this.外协付款 = new System.Windows.Forms.CheckBox();
            this.外协审核 = new System.Windows.Forms.CheckBox();
            this.外协管理 = new System.Windows.Forms.CheckBox();
            this.用纸效率分析 = new System.Windows.Forms.CheckBox();
            this.冲印喷绘用纸删除 = new System.Windows.Forms.CheckBox();
            this.机器上纸删除 = new System.Windows.Forms.CheckBox();
            this.生产完成 = new System.Windows.Forms.CheckBox();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.车间用料删除 = new System.Windows.Forms.CheckBox();
            this.车间用料修改 = new System.Windows.Forms.CheckBox();
            this.车间用料管理 = new System.Windows.Forms.CheckBox();
            this.生产计件 = new System.Windows.Forms.CheckBox();
            this.生产调度编辑 = new System.Windows.Forms.CheckBox();
            this.生产调度取消 = new System.Windows.Forms.CheckBox();
            this.生产车间任务 = new System.Windows.Forms.CheckBox();
            this.生产安排计划表 = new System.Windows.Forms.CheckBox();
            this.快印用料 = new System.Windows.Forms.CheckBox();
            this.生产调度 = new System.Windows.Forms.CheckBox();
            this.生产产值分析 = new System.Windows.Forms.CheckBox();
            this.流失客户分析 = new System.Windows.Forms.CheckBox();
            this.新开发票 = new System.Windows.Forms.CheckBox();
            this.数据备份 = new System.Windows.Forms.CheckBox();
            this.订单数量走势 = new System.Windows.Forms.CheckBox();
            this.奖惩审核 = new System.Windows.Forms.CheckBox();
            this.奖惩管理 = new System.Windows.Forms.CheckBox();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.checkBox9 = new System.Windows.Forms.CheckBox();
            this.安全审计清空 = new System.Windows.Forms.CheckBox();
            this.安全审计 = new System.Windows.Forms.CheckBox();
            this.考勤审核 = new System.Windows.Forms.CheckBox();
            this.考勤管理 = new System.Windows.Forms.CheckBox();
            this.购买产品 = new System.Windows.Forms.CheckBox();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.订单收款查询 = new System.Windows.Forms.CheckBox();
            this.收支审核 = new System.Windows.Forms.CheckBox();
            this.收支查询 = new System.Windows.Forms.CheckBox();
            this.收支管理 = new System.Windows.Forms.CheckBox();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.发票管理 = new System.Windows.Forms.CheckBox();
            this.现金流查询 = new System.Windows.Forms.CheckBox();
            this.checkBox8 = new System.Windows.Forms.CheckBox();
            this.重点客户销售额比重 = new System.Windows.Forms.CheckBox();
            this.订单销售分析 = new System.Windows.Forms.CheckBox();
            this.材料重量 = new System.Windows.Forms.CheckBox();
            this.公司信息设置 = new System.Windows.Forms.CheckBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.产品价格表查询 = new System.Windows.Forms.CheckBox();
            this.密码置空 = new System.Windows.Forms.CheckBox();
            this.报表格式设置 = new System.Windows.Forms.CheckBox();
            this.ckbqx1 = new System.Windows.Forms.CheckBox();
            this.奖惩种类设置 = new System.Windows.Forms.CheckBox();
            this.考勤种类设置 = new System.Windows.Forms.CheckBox();
            this.收支种类设置 = new System.Windows.Forms.CheckBox();
            this.其他设置 = new System.Windows.Forms.CheckBox();
            this.供应商管理 = new System.Windows.Forms.CheckBox();
            this.工序计件设置 = new System.Windows.Forms.CheckBox();
            this.客户特定产品价格表 = new System.Windows.Forms.CheckBox();
            this.原料仓库设置 = new System.Windows.Forms.CheckBox();
            this.材料规格 = new System.Windows.Forms.CheckBox();
            this.产品类别 = new System.Windows.Forms.CheckBox();
            this.材料单位 = new System.Windows.Forms.CheckBox();
            this.机器设置 = new System.Windows.Forms.CheckBox();
            this.权限设置 = new System.Windows.Forms.CheckBox();
            this.材料类别 = new System.Windows.Forms.CheckBox();
            this.材料管理 = new System.Windows.Forms.CheckBox();
            this.用户管理 = new System.Windows.Forms.CheckBox();
            this.产品价格表 = new System.Windows.Forms.CheckBox();
            this.部门设置 = new System.Windows.Forms.CheckBox();
            this.cmdok = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.客户账务删除 = new System.Windows.Forms.CheckBox();
            this.客户账务修改 = new System.Windows.Forms.CheckBox();
            this.客户账务添加 = new System.Windows.Forms.CheckBox();
            this.账户当前余额 = new System.Windows.Forms.CheckBox();
            this.客户账户管理 = new System.Windows.Forms.CheckBox();
            this.客户删除 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.客户查询 = new System.Windows.Forms.CheckBox();
            this.客户高级信息修改 = new System.Windows.Forms.CheckBox();
            this.客户基本信息修改 = new System.Windows.Forms.CheckBox();
            this.客户高级信息添加 = new System.Windows.Forms.CheckBox();
            this.客户地区 = new System.Windows.Forms.CheckBox();
            this.当前积分 = new System.Windows.Forms.CheckBox();
            this.积分管理 = new System.Windows.Forms.CheckBox();
            this.客户基本信息添加 = new System.Windows.Forms.CheckBox();
            this.客户类型 = new System.Windows.Forms.CheckBox();
            this.客户来源 = new System.Windows.Forms.CheckBox();
            this.客户行业 = new System.Windows.Forms.CheckBox();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.删除销售订单 = new System.Windows.Forms.CheckBox();
            this.销售订单收款添加 = new System.Windows.Forms.CheckBox();
            this.修改销售订单 = new System.Windows.Forms.CheckBox();
            this.查询销售订单 = new System.Windows.Forms.CheckBox();
            this.审核销售订单 = new System.Windows.Forms.CheckBox();
            this.销售订单提成修改 = new System.Windows.Forms.CheckBox();
            this.打印销售订单 = new System.Windows.Forms.CheckBox();
            this.新开销售订单 = new System.Windows.Forms.CheckBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.删除生产订单 = new System.Windows.Forms.CheckBox();
            this.客户欠款查询 = new System.Windows.Forms.CheckBox();
            this.业务员提成查询 = new System.Windows.Forms.CheckBox();
            this.销售额查询 = new System.Windows.Forms.CheckBox();
            this.生产订单收款添加 = new System.Windows.Forms.CheckBox();
            this.修改生产订单 = new System.Windows.Forms.CheckBox();
            this.查询生产订单 = new System.Windows.Forms.CheckBox();
            this.审核生产订单 = new System.Windows.Forms.CheckBox();
            this.生产订单提成修改 = new System.Windows.Forms.CheckBox();
            this.tabPage9 = new System.Windows.Forms.TabPage();
            this.checkBox6 = new System.Windows.Forms.CheckBox();
            this.采购管理付款 = new System.Windows.Forms.CheckBox();
            this.采购管理 = new System.Windows.Forms.CheckBox();
            this.采购申请审核 = new System.Windows.Forms.CheckBox();
            this.采购管理审核 = new System.Windows.Forms.CheckBox();
            this.采购申请 = new System.Windows.Forms.CheckBox();
            this.tabPage10 = new System.Windows.Forms.TabPage();
            this.库存情况分析 = new System.Windows.Forms.CheckBox();
            this.生产计件分析 = new System.Windows.Forms.CheckBox();
            this.业务员销售分析 = new System.Windows.Forms.CheckBox();
            this.产品销量统计 = new System.Windows.Forms.CheckBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.新增客户分析 = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tabPage6.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage8.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage9.SuspendLayout();
            this.tabPage10.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // 领料审核
            // 
            this.领料审核.Location = new System.Drawing.Point(522, 32);
            this.领料审核.Name = "领料审核";
            this.领料审核.Size = new System.Drawing.Size(128, 24);
            this.领料审核.TabIndex = 32;
            this.领料审核.Text = "领料审核";
            // 
            // 入库管理
            // 
            this.入库管理.Location = new System.Drawing.Point(209, 32);
            this.入库管理.Name = "入库管理";
            this.入库管理.Size = new System.Drawing.Size(128, 24);
            this.入库管理.TabIndex = 31;
            this.入库管理.Text = "入库管理";
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.成品出库管理);
            this.tabPage6.Controls.Add(this.成品入库添加);
            this.tabPage6.Controls.Add(this.成品入库验收);
            this.tabPage6.Controls.Add(this.成品入库管理);
            this.tabPage6.Controls.Add(this.成品出入库明细);
            this.tabPage6.Controls.Add(this.成品出库添加);
            this.tabPage6.Controls.Add(this.checkBox7);
            this.tabPage6.Controls.Add(this.领料审核);
            this.tabPage6.Controls.Add(this.入库管理);
            this.tabPage6.Controls.Add(this.领料申请);
            this.tabPage6.Controls.Add(this.采购入库);
            this.tabPage6.Controls.Add(this.出入库明细);
            this.tabPage6.Controls.Add(this.出库管理);
            this.tabPage6.Location = new System.Drawing.Point(4, 21);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Size = new System.Drawing.Size(696, 264);
            this.tabPage6.TabIndex = 6;
            this.tabPage6.Text = "库房管理";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // 成品出库管理
            // 
            this.成品出库管理.Location = new System.Drawing.Point(522, 101);
            this.成品出库管理.Name = "成品出库管理";
            this.成品出库管理.Size = new System.Drawing.Size(128, 24);
            this.成品出库管理.TabIndex = 39;
            this.成品出库管理.Text = "成品出库管理";
            this.成品出库管理.Visible = false;
            // 
            // 成品入库添加
            // 
            this.成品入库添加.Location = new System.Drawing.Point(209, 101);
            this.成品入库添加.Name = "成品入库添加";
            this.成品入库添加.Size = new System.Drawing.Size(128, 24);
            this.成品入库添加.TabIndex = 38;
            this.成品入库添加.Text = "成品入库添加";
            this.成品入库添加.Visible = false;
            // 
            // 成品入库验收
            // 
            this.成品入库验收.Location = new System.Drawing.Point(367, 101);
            this.成品入库验收.Name = "成品入库验收";
            this.成品入库验收.Size = new System.Drawing.Size(128, 24);
            this.成品入库验收.TabIndex = 37;
            this.成品入库验收.Text = "成品入库验收";
            this.成品入库验收.Visible = false;
            // 
            // 成品入库管理
            // 
            this.成品入库管理.Location = new System.Drawing.Point(55, 101);
            this.成品入库管理.Name = "成品入库管理";
            this.成品入库管理.Size = new System.Drawing.Size(128, 24);
            this.成品入库管理.TabIndex = 34;
            this.成品入库管理.Text = "成品入库管理";
            this.成品入库管理.Visible = false;
            // 
            // 成品出入库明细
            // 
            this.成品出入库明细.Location = new System.Drawing.Point(209, 131);
            this.成品出入库明细.Name = "成品出入库明细";
            this.成品出入库明细.Size = new System.Drawing.Size(128, 24);
            this.成品出入库明细.TabIndex = 36;
            this.成品出入库明细.Text = "成品出入库明细";
            this.成品出入库明细.Visible = false;
            // 
            // 成品出库添加
            // 
            this.成品出库添加.Location = new System.Drawing.Point(55, 131);
            this.成品出库添加.Name = "成品出库添加";
            this.成品出库添加.Size = new System.Drawing.Size(128, 24);
            this.成品出库添加.TabIndex = 35;
            this.成品出库添加.Text = "成品出库添加";
            this.成品出库添加.Visible = false;
            // 
            // checkBox7
            // 
            this.checkBox7.Location = new System.Drawing.Point(619, 237);
            this.checkBox7.Name = "checkBox7";
            this.checkBox7.Size = new System.Drawing.Size(74, 24);
            this.checkBox7.TabIndex = 33;
            this.checkBox7.Text = "全选";
            this.checkBox7.CheckedChanged += new System.EventHandler(this.checkBox7_CheckedChanged);
            // 
            // 领料申请
            // 
            this.领料申请.Location = new System.Drawing.Point(367, 32);
            this.领料申请.Name = "领料申请";
            this.领料申请.Size = new System.Drawing.Size(128, 24);
            this.领料申请.TabIndex = 29;
            this.领料申请.Text = "领料申请";
            // 
            // 采购入库
            // 
            this.采购入库.Location = new System.Drawing.Point(55, 32);
            this.采购入库.Name = "采购入库";
            this.采购入库.Size = new System.Drawing.Size(128, 24);
            this.采购入库.TabIndex = 26;
            this.采购入库.Text = "采购入库";
            // 
            // 出入库明细
            // 
            this.出入库明细.Location = new System.Drawing.Point(209, 62);
            this.出入库明细.Name = "出入库明细";
            this.出入库明细.Size = new System.Drawing.Size(128, 24);
            this.出入库明细.TabIndex = 28;
            this.出入库明细.Text = "出入库明细";
            // 
            // 出库管理
            // 
            this.出库管理.Location = new System.Drawing.Point(55, 62);
            this.出库管理.Name = "出库管理";
            this.出库管理.Size = new System.Drawing.Size(128, 24);
            this.出库管理.TabIndex = 27;
            this.出库管理.Text = "出库管理";
            // 
            // 新开生产订单
            // 
            this.新开生产订单.Location = new System.Drawing.Point(55, 16);
            this.新开生产订单.Name = "新开生产订单";
            this.新开生产订单.Size = new System.Drawing.Size(128, 24);
            this.新开生产订单.TabIndex = 7;
            this.新开生产订单.Text = "新开生产订单";
            // 
            // 打印生产订单
            // 
            this.打印生产订单.Location = new System.Drawing.Point(351, 46);
            this.打印生产订单.Name = "打印生产订单";
            this.打印生产订单.Size = new System.Drawing.Size(128, 24);
            this.打印生产订单.TabIndex = 9;
            this.打印生产订单.Text = "打印生产订单";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.生产计件审核);
            this.tabPage2.Controls.Add(this.计算机器读数);
            this.tabPage2.Controls.Add(this.事故审核);
            this.tabPage2.Controls.Add(this.事故管理);
            this.tabPage2.Controls.Add(this.机器读数删除);
            this.tabPage2.Controls.Add(this.机器读数修改);
            this.tabPage2.Controls.Add(this.机器读数添加);
            this.tabPage2.Controls.Add(this.送货删除);
            this.tabPage2.Controls.Add(this.送货修改);
            this.tabPage2.Controls.Add(this.送货添加);
            this.tabPage2.Controls.Add(this.外协付款);
            this.tabPage2.Controls.Add(this.外协审核);
            this.tabPage2.Controls.Add(this.外协管理);
            this.tabPage2.Controls.Add(this.用纸效率分析);
            this.tabPage2.Controls.Add(this.冲印喷绘用纸删除);
            this.tabPage2.Controls.Add(this.机器上纸删除);
            this.tabPage2.Controls.Add(this.生产完成);
            this.tabPage2.Controls.Add(this.checkBox4);
            this.tabPage2.Controls.Add(this.车间用料删除);
            this.tabPage2.Controls.Add(this.车间用料修改);
            this.tabPage2.Controls.Add(this.车间用料管理);
            this.tabPage2.Controls.Add(this.生产计件);
            this.tabPage2.Controls.Add(this.生产调度编辑);
            this.tabPage2.Controls.Add(this.生产调度取消);
            this.tabPage2.Controls.Add(this.生产车间任务);
            this.tabPage2.Controls.Add(this.生产安排计划表);
            this.tabPage2.Controls.Add(this.快印用料);
            this.tabPage2.Controls.Add(this.生产调度);
            this.tabPage2.Location = new System.Drawing.Point(4, 21);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(696, 264);
            this.tabPage2.TabIndex = 8;
            this.tabPage2.Text = "生产管理";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // 生产计件审核
            // 
            this.生产计件审核.Location = new System.Drawing.Point(40, 72);
            this.生产计件审核.Name = "生产计件审核";
            this.生产计件审核.Size = new System.Drawing.Size(128, 24);
            this.生产计件审核.TabIndex = 69;
            this.生产计件审核.Text = "生产计件审核|删除";
            // 
            // 计算机器读数
            // 
            this.计算机器读数.Location = new System.Drawing.Point(192, 162);
            this.计算机器读数.Name = "计算机器读数";
            this.计算机器读数.Size = new System.Drawing.Size(128, 24);
            this.计算机器读数.TabIndex = 68;
            this.计算机器读数.Text = "计算机器读数";
            // 
            // 事故审核
            // 
            this.事故审核.Location = new System.Drawing.Point(492, 162);
            this.事故审核.Name = "事故审核";
            this.事故审核.Size = new System.Drawing.Size(128, 24);
            this.事故审核.TabIndex = 67;
            this.事故审核.Text = "事故审核";
            // 
            // 事故管理
            // 
            this.事故管理.Location = new System.Drawing.Point(336, 162);
            this.事故管理.Name = "事故管理";
            this.事故管理.Size = new System.Drawing.Size(138, 24);
            this.事故管理.TabIndex = 65;
            this.事故管理.Text = "事故管理";
            // 
            // 机器读数删除
            // 
            this.机器读数删除.Location = new System.Drawing.Point(40, 162);
            this.机器读数删除.Name = "机器读数删除";
            this.机器读数删除.Size = new System.Drawing.Size(128, 24);
            this.机器读数删除.TabIndex = 64;
            this.机器读数删除.Text = "机器读数删除";
            // 
            // 机器读数修改
            // 
            this.机器读数修改.Location = new System.Drawing.Point(492, 132);
            this.机器读数修改.Name = "机器读数修改";
            this.机器读数修改.Size = new System.Drawing.Size(128, 24);
            this.机器读数修改.TabIndex = 63;
            this.机器读数修改.Text = "机器读数修改";
            // 
            // 机器读数添加
            // 
            this.机器读数添加.Location = new System.Drawing.Point(336, 132);
            this.机器读数添加.Name = "机器读数添加";
            this.机器读数添加.Size = new System.Drawing.Size(128, 24);
            this.机器读数添加.TabIndex = 62;
            this.机器读数添加.Text = "机器读数添加";
            // 
            // 送货删除
            // 
            this.送货删除.Location = new System.Drawing.Point(192, 132);
            this.送货删除.Name = "送货删除";
            this.送货删除.Size = new System.Drawing.Size(138, 24);
            this.送货删除.TabIndex = 61;
            this.送货删除.Text = "送货删除";
            // 
            // 送货修改
            // 
            this.送货修改.Location = new System.Drawing.Point(40, 132);
            this.送货修改.Name = "送货修改";
            this.送货修改.Size = new System.Drawing.Size(128, 24);
            this.送货修改.TabIndex = 60;
            this.送货修改.Text = "送货修改";
            // 
            // 送货添加
            // 
            this.送货添加.Location = new System.Drawing.Point(492, 102);
            this.送货添加.Name = "送货添加";
            this.送货添加.Size = new System.Drawing.Size(128, 24);
            this.送货添加.TabIndex = 59;
            this.送货添加.Text = "送货添加";
            // 
            // 外协付款
            // 
            this.外协付款.Location = new System.Drawing.Point(336, 102);
            this.外协付款.Name = "外协付款";
            this.外协付款.Size = new System.Drawing.Size(138, 24);
            this.外协付款.TabIndex = 57;
            this.外协付款.Text = "外协付款";
            // 
            // 外协审核
            // 
            this.外协审核.Location = new System.Drawing.Point(192, 102);
            this.外协审核.Name = "外协审核";
            this.外协审核.Size = new System.Drawing.Size(128, 24);
            this.外协审核.TabIndex = 56;
            this.外协审核.Text = "外协审核";
            // 
            // 外协管理
            // 
            this.外协管理.Location = new System.Drawing.Point(40, 102);
            this.外协管理.Name = "外协管理";
            this.外协管理.Size = new System.Drawing.Size(128, 24);
            this.外协管理.TabIndex = 55;
            this.外协管理.Text = "外协管理";
            // 
            // 用纸效率分析
            // 
            this.用纸效率分析.Location = new System.Drawing.Point(593, 175);
            this.用纸效率分析.Name = "用纸效率分析";
            this.用纸效率分析.Size = new System.Drawing.Size(138, 24);
            this.用纸效率分析.TabIndex = 54;
            this.用纸效率分析.Text = "用纸效率分析";
            this.用纸效率分析.Visible = false;
            // 
            // 冲印喷绘用纸删除
            // 
            this.冲印喷绘用纸删除.Location = new System.Drawing.Point(593, 145);
            this.冲印喷绘用纸删除.Name = "冲印喷绘用纸删除";
            this.冲印喷绘用纸删除.Size = new System.Drawing.Size(128, 24);
            this.冲印喷绘用纸删除.TabIndex = 53;
            this.冲印喷绘用纸删除.Text = "冲印喷绘用纸删除";
            this.冲印喷绘用纸删除.Visible = false;
            // 
            // 机器上纸删除
            // 
            this.机器上纸删除.Location = new System.Drawing.Point(40, 192);
            this.机器上纸删除.Name = "机器上纸删除";
            this.机器上纸删除.Size = new System.Drawing.Size(128, 24);
            this.机器上纸删除.Text = "机器上纸删除";
            // 
            // 生产完成
            // 
            this.生产完成.Location = new System.Drawing.Point(336, 42);
            this.生产完成.Name = "生产完成";
            this.生产完成.Size = new System.Drawing.Size(128, 24);
            this.生产完成.TabIndex = 50;
            this.生产完成.Text = "生产完成";
            // 
            // checkBox4
            // 
            this.checkBox4.Location = new System.Drawing.Point(626, 237);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new System.Drawing.Size(67, 24);
            this.checkBox4.TabIndex = 49;
            this.checkBox4.Text = "全选";
            this.checkBox4.CheckedChanged += new System.EventHandler(this.checkBox4_CheckedChanged);
            // 
            // 车间用料删除
            // 
            this.车间用料删除.Location = new System.Drawing.Point(492, 72);
            this.车间用料删除.Name = "车间用料删除";
            this.车间用料删除.Size = new System.Drawing.Size(128, 24);
            this.车间用料删除.TabIndex = 46;
            this.车间用料删除.Text = "车间领料删除";
            // 
            // 车间用料修改
            // 
            this.车间用料修改.Location = new System.Drawing.Point(336, 72);
            this.车间用料修改.Name = "车间用料修改";
            this.车间用料修改.Size = new System.Drawing.Size(128, 24);
            this.车间用料修改.TabIndex = 45;
            this.车间用料修改.Text = "车间领料修改";
            // 
            // 车间用料管理
            // 
            this.车间用料管理.Location = new System.Drawing.Point(192, 72);
            this.车间用料管理.Name = "车间用料管理";
            this.车间用料管理.Size = new System.Drawing.Size(128, 24);
            this.车间用料管理.TabIndex = 44;
            this.车间用料管理.Text = "车间领料";
            // 
            // 生产计件
            // 
            this.生产计件.Location = new System.Drawing.Point(492, 42);
            this.生产计件.Name = "生产计件";
            this.生产计件.Size = new System.Drawing.Size(128, 24);
            this.生产计件.TabIndex = 42;
            this.生产计件.Text = "生产计件";
            // 
            // 生产调度编辑
            // 
            this.生产调度编辑.Location = new System.Drawing.Point(336, 12);
            this.生产调度编辑.Name = "生产调度编辑";
            this.生产调度编辑.Size = new System.Drawing.Size(128, 24);
            this.生产调度编辑.TabIndex = 41;
            this.生产调度编辑.Text = "生产调度编辑";
            // 
            // 生产调度取消
            // 
            this.生产调度取消.Location = new System.Drawing.Point(192, 12);
            this.生产调度取消.Name = "生产调度取消";
            this.生产调度取消.Size = new System.Drawing.Size(128, 24);
            this.生产调度取消.TabIndex = 40;
            this.生产调度取消.Text = "生产调度取消";
            // 
            // 生产车间任务
            // 
            this.生产车间任务.Location = new System.Drawing.Point(40, 42);
            this.生产车间任务.Name = "生产车间任务";
            this.生产车间任务.Size = new System.Drawing.Size(128, 24);
            this.生产车间任务.TabIndex = 38;
            this.生产车间任务.Text = "生产车间任务";
            // 
            // 生产安排计划表
            // 
            this.生产安排计划表.Location = new System.Drawing.Point(492, 12);
            this.生产安排计划表.Name = "生产安排计划表";
            this.生产安排计划表.Size = new System.Drawing.Size(128, 24);
            this.生产安排计划表.TabIndex = 36;
            this.生产安排计划表.Text = "生产安排计划表";
            // 
            // 快印用料
            // 
            this.快印用料.Location = new System.Drawing.Point(192, 42);
            this.快印用料.Name = "快印用料";
            this.快印用料.Size = new System.Drawing.Size(128, 24);
            this.快印用料.TabIndex = 37;
            this.快印用料.Text = "快印用料";
            // 
            // 生产调度
            // 
            this.生产调度.Location = new System.Drawing.Point(40, 12);
            this.生产调度.Name = "生产调度";
            this.生产调度.Size = new System.Drawing.Size(128, 24);
            this.生产调度.TabIndex = 35;
            this.生产调度.Text = "生产调度";
            // 
            // 生产产值分析
            // 
            this.生产产值分析.Location = new System.Drawing.Point(57, 161);
            this.生产产值分析.Name = "生产产值分析";
            this.生产产值分析.Size = new System.Drawing.Size(128, 24);
            this.生产产值分析.TabIndex = 43;
            this.生产产值分析.Text = "生产产值分析";
            // 
            // 流失客户分析
            // 
            this.流失客户分析.Location = new System.Drawing.Point(205, 25);
            this.流失客户分析.Name = "流失客户分析";
            this.流失客户分析.Size = new System.Drawing.Size(128, 24);
            this.流失客户分析.TabIndex = 52;
            this.流失客户分析.Text = "流失客户分析";
            // 
            // 新开发票
            // 
            this.新开发票.Location = new System.Drawing.Point(507, 136);
            this.新开发票.Name = "新开发票";
            this.新开发票.Size = new System.Drawing.Size(128, 24);
            this.新开发票.TabIndex = 51;
            this.新开发票.Text = "新开发票";
            // 
            // 数据备份
            // 
            this.数据备份.Location = new System.Drawing.Point(356, 179);
            this.数据备份.Name = "数据备份";
            this.数据备份.Size = new System.Drawing.Size(138, 24);
            this.数据备份.TabIndex = 48;
            this.数据备份.Text = "数据备份";
            // 
            // 订单数量走势
            // 
            this.订单数量走势.Location = new System.Drawing.Point(205, 69);
            this.订单数量走势.Name = "订单数量走势";
            this.订单数量走势.Size = new System.Drawing.Size(128, 24);
            this.订单数量走势.TabIndex = 47;
            this.订单数量走势.Text = "订单数量走势";
            // 
            // 奖惩审核
            // 
            this.奖惩审核.Location = new System.Drawing.Point(511, 32);
            this.奖惩审核.Name = "奖惩审核";
            this.奖惩审核.Size = new System.Drawing.Size(128, 24);
            this.奖惩审核.TabIndex = 25;
            this.奖惩审核.Text = "奖惩审核";
            // 
            // 奖惩管理
            // 
            this.奖惩管理.Location = new System.Drawing.Point(351, 32);
            this.奖惩管理.Name = "奖惩管理";
            this.奖惩管理.Size = new System.Drawing.Size(128, 24);
            this.奖惩管理.TabIndex = 27;
            this.奖惩管理.Text = "奖惩管理";
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.checkBox9);
            this.tabPage5.Controls.Add(this.安全审计清空);
            this.tabPage5.Controls.Add(this.安全审计);
            this.tabPage5.Controls.Add(this.奖惩管理);
            this.tabPage5.Controls.Add(this.奖惩审核);
            this.tabPage5.Controls.Add(this.考勤审核);
            this.tabPage5.Controls.Add(this.考勤管理);
            this.tabPage5.Location = new System.Drawing.Point(4, 21);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(696, 264);
            this.tabPage5.TabIndex = 5;
            this.tabPage5.Text = "行政管理";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // checkBox9
            // 
            this.checkBox9.Location = new System.Drawing.Point(619, 237);
            this.checkBox9.Name = "checkBox9";
            this.checkBox9.Size = new System.Drawing.Size(74, 24);
            this.checkBox9.TabIndex = 30;
            this.checkBox9.Text = "全选";
            this.checkBox9.CheckedChanged += new System.EventHandler(this.checkBox9_CheckedChanged);
            // 
            // 安全审计清空
            // 
            this.安全审计清空.Location = new System.Drawing.Point(191, 62);
            this.安全审计清空.Name = "安全审计清空";
            this.安全审计清空.Size = new System.Drawing.Size(128, 24);
            this.安全审计清空.TabIndex = 29;
            this.安全审计清空.Text = "安全审计清空";
            // 
            // 安全审计
            // 
            this.安全审计.Location = new System.Drawing.Point(39, 62);
            this.安全审计.Name = "安全审计";
            this.安全审计.Size = new System.Drawing.Size(128, 24);
            this.安全审计.TabIndex = 28;
            this.安全审计.Text = "安全审计";
            // 
            // 考勤审核
            // 
            this.考勤审核.Location = new System.Drawing.Point(191, 32);
            this.考勤审核.Name = "考勤审核";
            this.考勤审核.Size = new System.Drawing.Size(128, 24);
            this.考勤审核.TabIndex = 24;
            this.考勤审核.Text = "考勤审核";
            // 
            // 考勤管理
            // 
            this.考勤管理.Location = new System.Drawing.Point(39, 32);
            this.考勤管理.Name = "考勤管理";
            this.考勤管理.Size = new System.Drawing.Size(128, 24);
            this.考勤管理.TabIndex = 23;
            this.考勤管理.Text = "考勤管理";
            // 
            // 购买产品
            // 
            this.购买产品.Location = new System.Drawing.Point(54, 23);
            this.购买产品.Name = "购买产品";
            this.购买产品.Size = new System.Drawing.Size(128, 24);
            this.购买产品.TabIndex = 28;
            this.购买产品.Text = "购买产品";
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.购买产品);
            this.tabPage7.Location = new System.Drawing.Point(4, 21);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Size = new System.Drawing.Size(696, 264);
            this.tabPage7.TabIndex = 9;
            this.tabPage7.Text = "帮助";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // 订单收款查询
            // 
            this.订单收款查询.Location = new System.Drawing.Point(493, 26);
            this.订单收款查询.Name = "订单收款查询";
            this.订单收款查询.Size = new System.Drawing.Size(128, 24);
            this.订单收款查询.TabIndex = 22;
            this.订单收款查询.Text = "订单收款查询";
            // 
            // 收支审核
            // 
            this.收支审核.Location = new System.Drawing.Point(195, 26);
            this.收支审核.Name = "收支审核";
            this.收支审核.Size = new System.Drawing.Size(128, 24);
            this.收支审核.TabIndex = 23;
            this.收支审核.Text = "收支审核";
            // 
            // 收支查询
            // 
            this.收支查询.Location = new System.Drawing.Point(342, 26);
            this.收支查询.Name = "收支查询";
            this.收支查询.Size = new System.Drawing.Size(128, 24);
            this.收支查询.TabIndex = 21;
            this.收支查询.Text = "收支查询";
            // 
            // 收支管理
            // 
            this.收支管理.Location = new System.Drawing.Point(44, 26);
            this.收支管理.Name = "收支管理";
            this.收支管理.Size = new System.Drawing.Size(128, 24);
            this.收支管理.TabIndex = 20;
            this.收支管理.Text = "收支管理";
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.发票管理);
            this.tabPage4.Controls.Add(this.现金流查询);
            this.tabPage4.Controls.Add(this.checkBox8);
            this.tabPage4.Controls.Add(this.收支审核);
            this.tabPage4.Controls.Add(this.收支查询);
            this.tabPage4.Controls.Add(this.收支管理);
            this.tabPage4.Controls.Add(this.订单收款查询);
            this.tabPage4.Location = new System.Drawing.Point(4, 21);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(696, 264);
            this.tabPage4.TabIndex = 4;
            this.tabPage4.Text = "财务管理";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // 发票管理
            // 
            this.发票管理.Location = new System.Drawing.Point(195, 56);
            this.发票管理.Name = "发票管理";
            this.发票管理.Size = new System.Drawing.Size(128, 24);
            this.发票管理.TabIndex = 52;
            this.发票管理.Text = "发票管理";
            // 
            // 现金流查询
            // 
            this.现金流查询.Location = new System.Drawing.Point(44, 56);
            this.现金流查询.Name = "现金流查询";
            this.现金流查询.Size = new System.Drawing.Size(128, 24);
            this.现金流查询.TabIndex = 25;
            this.现金流查询.Text = "现金流查询";
            // 
            // checkBox8
            // 
            this.checkBox8.Location = new System.Drawing.Point(619, 237);
            this.checkBox8.Name = "checkBox8";
            this.checkBox8.Size = new System.Drawing.Size(74, 24);
            this.checkBox8.TabIndex = 24;
            this.checkBox8.Text = "全选";
            this.checkBox8.CheckedChanged += new System.EventHandler(this.checkBox8_CheckedChanged);
            // 
            // 重点客户销售额比重
            // 
            this.重点客户销售额比重.Location = new System.Drawing.Point(57, 109);
            this.重点客户销售额比重.Name = "重点客户销售额比重";
            this.重点客户销售额比重.Size = new System.Drawing.Size(138, 24);
            this.重点客户销售额比重.TabIndex = 33;
            this.重点客户销售额比重.Text = "重点客户销售额分析";
            // 
            // 订单销售分析
            // 
            this.订单销售分析.Location = new System.Drawing.Point(57, 69);
            this.订单销售分析.Name = "订单销售分析";
            this.订单销售分析.Size = new System.Drawing.Size(128, 24);
            this.订单销售分析.TabIndex = 31;
            this.订单销售分析.Text = "订单销售分析";
            // 
            // 材料重量
            // 
            this.材料重量.Location = new System.Drawing.Point(508, 88);
            this.材料重量.Name = "材料重量";
            this.材料重量.Size = new System.Drawing.Size(128, 24);
            this.材料重量.TabIndex = 10;
            this.材料重量.Text = "材料重量";
            // 
            // 公司信息设置
            // 
            this.公司信息设置.Location = new System.Drawing.Point(56, 28);
            this.公司信息设置.Name = "公司信息设置";
            this.公司信息设置.Size = new System.Drawing.Size(128, 24);
            this.公司信息设置.TabIndex = 9;
            this.公司信息设置.Text = "公司信息设置";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.产品价格表查询);
            this.tabPage3.Controls.Add(this.密码置空);
            this.tabPage3.Controls.Add(this.报表格式设置);
            this.tabPage3.Controls.Add(this.ckbqx1);
            this.tabPage3.Controls.Add(this.数据备份);
            this.tabPage3.Controls.Add(this.奖惩种类设置);
            this.tabPage3.Controls.Add(this.考勤种类设置);
            this.tabPage3.Controls.Add(this.收支种类设置);
            this.tabPage3.Controls.Add(this.其他设置);
            this.tabPage3.Controls.Add(this.供应商管理);
            this.tabPage3.Controls.Add(this.工序计件设置);
            this.tabPage3.Controls.Add(this.客户特定产品价格表);
            this.tabPage3.Controls.Add(this.原料仓库设置);
            this.tabPage3.Controls.Add(this.材料规格);
            this.tabPage3.Controls.Add(this.产品类别);
            this.tabPage3.Controls.Add(this.材料重量);
            this.tabPage3.Controls.Add(this.公司信息设置);
            this.tabPage3.Controls.Add(this.材料单位);
            this.tabPage3.Controls.Add(this.机器设置);
            this.tabPage3.Controls.Add(this.权限设置);
            this.tabPage3.Controls.Add(this.材料类别);
            this.tabPage3.Controls.Add(this.材料管理);
            this.tabPage3.Controls.Add(this.用户管理);
            this.tabPage3.Controls.Add(this.产品价格表);
            this.tabPage3.Controls.Add(this.部门设置);
            this.tabPage3.Location = new System.Drawing.Point(4, 21);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(696, 264);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "系统设置";
            this.tabPage3.UseVisualStyleBackColor = true;
            this.tabPage3.Visible = false;
            // 
            // 产品价格表查询
            // 
            this.产品价格表查询.Location = new System.Drawing.Point(508, 28);
            this.产品价格表查询.Name = "产品价格表查询";
            this.产品价格表查询.Size = new System.Drawing.Size(128, 24);
            this.产品价格表查询.TabIndex = 24;
            this.产品价格表查询.Text = "产品价格表查询";
            // 
            // 密码置空
            // 
            this.密码置空.ForeColor = System.Drawing.Color.Chocolate;
            this.密码置空.Location = new System.Drawing.Point(208, 179);
            this.密码置空.Name = "密码置空";
            this.密码置空.Size = new System.Drawing.Size(128, 24);
            this.密码置空.TabIndex = 23;
            this.密码置空.Text = "密码置空";
            // 
            // 报表格式设置
            // 
            this.报表格式设置.Location = new System.Drawing.Point(208, 209);
            this.报表格式设置.Name = "报表格式设置";
            this.报表格式设置.Size = new System.Drawing.Size(128, 24);
            this.报表格式设置.TabIndex = 22;
            this.报表格式设置.Text = "报表格式设置";
            this.报表格式设置.Visible = false;
            // 
            // ckbqx1
            // 
            this.ckbqx1.Location = new System.Drawing.Point(620, 237);
            this.ckbqx1.Name = "ckbqx1";
            this.ckbqx1.Size = new System.Drawing.Size(73, 24);
            this.ckbqx1.TabIndex = 21;
            this.ckbqx1.Text = "全选";
            this.ckbqx1.CheckedChanged += new System.EventHandler(this.ckbqx1_CheckedChanged);
            // 
            // 奖惩种类设置
            // 
            this.奖惩种类设置.Location = new System.Drawing.Point(508, 149);
            this.奖惩种类设置.Name = "奖惩种类设置";
            this.奖惩种类设置.Size = new System.Drawing.Size(128, 24);
            this.奖惩种类设置.TabIndex = 20;
            this.奖惩种类设置.Text = "奖惩种类设置";
            // 
            // 考勤种类设置
            // 
            this.考勤种类设置.Location = new System.Drawing.Point(356, 149);
            this.考勤种类设置.Name = "考勤种类设置";
            this.考勤种类设置.Size = new System.Drawing.Size(128, 24);
            this.考勤种类设置.TabIndex = 19;
            this.考勤种类设置.Text = "考勤种类设置";
            // 
            // 收支种类设置
            // 
            this.收支种类设置.Location = new System.Drawing.Point(208, 149);
            this.收支种类设置.Name = "收支种类设置";
            this.收支种类设置.Size = new System.Drawing.Size(128, 24);
            this.收支种类设置.TabIndex = 18;
            this.收支种类设置.Text = "收支种类设置";
            // 
            // 其他设置
            // 
            this.其他设置.Location = new System.Drawing.Point(56, 149);
            this.其他设置.Name = "其他设置";
            this.其他设置.Size = new System.Drawing.Size(128, 24);
            this.其他设置.TabIndex = 17;
            this.其他设置.Text = "其他设置";
            // 
            // 供应商管理
            // 
            this.供应商管理.Location = new System.Drawing.Point(508, 119);
            this.供应商管理.Name = "供应商管理";
            this.供应商管理.Size = new System.Drawing.Size(128, 24);
            this.供应商管理.TabIndex = 16;
            this.供应商管理.Text = "供应商管理";
            // 
            // 工序计件设置
            // 
            this.工序计件设置.Location = new System.Drawing.Point(208, 119);
            this.工序计件设置.Name = "工序计件设置";
            this.工序计件设置.Size = new System.Drawing.Size(128, 24);
            this.工序计件设置.TabIndex = 15;
            this.工序计件设置.Text = "工序计件设置";
            // 
            // 客户特定产品价格表
            // 
            this.客户特定产品价格表.Location = new System.Drawing.Point(356, 58);
            this.客户特定产品价格表.Name = "客户特定产品价格表";
            this.客户特定产品价格表.Size = new System.Drawing.Size(142, 24);
            this.客户特定产品价格表.TabIndex = 14;
            this.客户特定产品价格表.Text = "客户特定产品价格表";
            // 
            // 原料仓库设置
            // 
            this.原料仓库设置.Location = new System.Drawing.Point(356, 119);
            this.原料仓库设置.Name = "原料仓库设置";
            this.原料仓库设置.Size = new System.Drawing.Size(128, 24);
            this.原料仓库设置.TabIndex = 13;
            this.原料仓库设置.Text = "原料仓库设置";
            // 
            // 材料规格
            // 
            this.材料规格.Location = new System.Drawing.Point(56, 119);
            this.材料规格.Name = "材料规格";
            this.材料规格.Size = new System.Drawing.Size(128, 24);
            this.材料规格.TabIndex = 12;
            this.材料规格.Text = "材料规格";
            // 
            // 产品类别
            // 
            this.产品类别.Location = new System.Drawing.Point(208, 58);
            this.产品类别.Name = "产品类别";
            this.产品类别.Size = new System.Drawing.Size(128, 24);
            this.产品类别.TabIndex = 11;
            this.产品类别.Text = "产品类别";
            // 
            // 材料单位
            // 
            this.材料单位.Location = new System.Drawing.Point(356, 89);
            this.材料单位.Name = "材料单位";
            this.材料单位.Size = new System.Drawing.Size(128, 24);
            this.材料单位.TabIndex = 8;
            this.材料单位.Text = "材料单位";
            // 
            // 机器设置
            // 
            this.机器设置.Location = new System.Drawing.Point(508, 58);
            this.机器设置.Name = "机器设置";
            this.机器设置.Size = new System.Drawing.Size(128, 24);
            this.机器设置.TabIndex = 7;
            this.机器设置.Text = "机器设置";
            // 
            // 权限设置
            // 
            this.权限设置.ForeColor = System.Drawing.Color.Chocolate;
            this.权限设置.Location = new System.Drawing.Point(56, 179);
            this.权限设置.Name = "权限设置";
            this.权限设置.Size = new System.Drawing.Size(128, 24);
            this.权限设置.TabIndex = 6;
            this.权限设置.Text = "权限设置";
            // 
            // 材料类别
            // 
            this.材料类别.Location = new System.Drawing.Point(208, 89);
            this.材料类别.Name = "材料类别";
            this.材料类别.Size = new System.Drawing.Size(128, 24);
            this.材料类别.TabIndex = 5;
            this.材料类别.Text = "材料类别";
            // 
            // 材料管理
            // 
            this.材料管理.Location = new System.Drawing.Point(56, 88);
            this.材料管理.Name = "材料管理";
            this.材料管理.Size = new System.Drawing.Size(128, 24);
            this.材料管理.TabIndex = 2;
            this.材料管理.Text = "材料管理";
            // 
            // 用户管理
            // 
            this.用户管理.Location = new System.Drawing.Point(356, 28);
            this.用户管理.Name = "用户管理";
            this.用户管理.Size = new System.Drawing.Size(128, 24);
            this.用户管理.TabIndex = 1;
            this.用户管理.Text = "用户管理";
            // 
            // 产品价格表
            // 
            this.产品价格表.Location = new System.Drawing.Point(56, 58);
            this.产品价格表.Name = "产品价格表";
            this.产品价格表.Size = new System.Drawing.Size(128, 24);
            this.产品价格表.TabIndex = 4;
            this.产品价格表.Text = "产品价格表管理";
            // 
            // 部门设置
            // 
            this.部门设置.Location = new System.Drawing.Point(208, 28);
            this.部门设置.Name = "部门设置";
            this.部门设置.Size = new System.Drawing.Size(128, 24);
            this.部门设置.TabIndex = 3;
            this.部门设置.Text = "部门设置";
            // 
            // cmdok
            // 
            this.cmdok.Location = new System.Drawing.Point(511, 311);
            this.cmdok.Name = "cmdok";
            this.cmdok.Size = new System.Drawing.Size(104, 24);
            this.cmdok.TabIndex = 60;
            this.cmdok.Text = "确  定";
            this.cmdok.Click += new System.EventHandler(this.cmdok_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage8);
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage9);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage10);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage7);
            this.tabControl1.ItemSize = new System.Drawing.Size(60, 17);
            this.tabControl1.Location = new System.Drawing.Point(15, 16);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(704, 289);
            this.tabControl1.TabIndex = 4;
            // 
            // tabPage8
            // 
            this.tabPage8.Controls.Add(this.客户账务删除);
            this.tabPage8.Controls.Add(this.客户账务修改);
            this.tabPage8.Controls.Add(this.客户账务添加);
            this.tabPage8.Controls.Add(this.账户当前余额);
            this.tabPage8.Controls.Add(this.客户账户管理);
            this.tabPage8.Controls.Add(this.客户删除);
            this.tabPage8.Controls.Add(this.checkBox2);
            this.tabPage8.Controls.Add(this.客户查询);
            this.tabPage8.Controls.Add(this.客户高级信息修改);
            this.tabPage8.Controls.Add(this.客户基本信息修改);
            this.tabPage8.Controls.Add(this.客户高级信息添加);
            this.tabPage8.Controls.Add(this.客户地区);
            this.tabPage8.Controls.Add(this.当前积分);
            this.tabPage8.Controls.Add(this.积分管理);
            this.tabPage8.Controls.Add(this.客户基本信息添加);
            this.tabPage8.Controls.Add(this.客户类型);
            this.tabPage8.Controls.Add(this.客户来源);
            this.tabPage8.Controls.Add(this.客户行业);
            this.tabPage8.Location = new System.Drawing.Point(4, 21);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Size = new System.Drawing.Size(696, 264);
            this.tabPage8.TabIndex = 10;
            this.tabPage8.Text = "客户关系";
            this.tabPage8.UseVisualStyleBackColor = true;
            // 
            // 客户账务删除
            // 
            this.客户账务删除.Location = new System.Drawing.Point(53, 147);
            this.客户账务删除.Name = "客户账务删除";
            this.客户账务删除.Size = new System.Drawing.Size(128, 24);
            this.客户账务删除.TabIndex = 38;
            this.客户账务删除.Text = "客户账务删除";
            // 
            // 客户账务修改
            // 
            this.客户账务修改.Location = new System.Drawing.Point(487, 117);
            this.客户账务修改.Name = "客户账务修改";
            this.客户账务修改.Size = new System.Drawing.Size(128, 24);
            this.客户账务修改.TabIndex = 37;
            this.客户账务修改.Text = "客户账务修改";
            // 
            // 客户账务添加
            // 
            this.客户账务添加.Location = new System.Drawing.Point(335, 117);
            this.客户账务添加.Name = "客户账务添加";
            this.客户账务添加.Size = new System.Drawing.Size(128, 24);
            this.客户账务添加.TabIndex = 36;
            this.客户账务添加.Text = "客户账务添加";
            // 
            // 账户当前余额
            // 
            this.账户当前余额.Location = new System.Drawing.Point(487, 87);
            this.账户当前余额.Name = "账户当前余额";
            this.账户当前余额.Size = new System.Drawing.Size(128, 24);
            this.账户当前余额.TabIndex = 34;
            this.账户当前余额.Text = "账户当前余额";
            // 
            // 客户账户管理
            // 
            this.客户账户管理.Location = new System.Drawing.Point(335, 87);
            this.客户账户管理.Name = "客户账户管理";
            this.客户账户管理.Size = new System.Drawing.Size(128, 24);
            this.客户账户管理.TabIndex = 35;
            this.客户账户管理.Text = "客户账务管理查询";
            // 
            // 客户删除
            // 
            this.客户删除.Location = new System.Drawing.Point(187, 57);
            this.客户删除.Name = "客户删除";
            this.客户删除.Size = new System.Drawing.Size(128, 24);
            this.客户删除.TabIndex = 23;
            this.客户删除.Text = "客户删除";
            // 
            // checkBox2
            // 
            this.checkBox2.Location = new System.Drawing.Point(622, 237);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(74, 24);
            this.checkBox2.TabIndex = 22;
            this.checkBox2.Text = "全选";
            this.checkBox2.CheckedChanged += new System.EventHandler(this.checkBox2_CheckedChanged);
            // 
            // 客户查询
            // 
            this.客户查询.Location = new System.Drawing.Point(53, 57);
            this.客户查询.Name = "客户查询";
            this.客户查询.Size = new System.Drawing.Size(128, 24);
            this.客户查询.TabIndex = 21;
            this.客户查询.Text = "客户查询";
            // 
            // 客户高级信息修改
            // 
            this.客户高级信息修改.ForeColor = System.Drawing.Color.Black;
            this.客户高级信息修改.Location = new System.Drawing.Point(487, 27);
            this.客户高级信息修改.Name = "客户高级信息修改";
            this.客户高级信息修改.Size = new System.Drawing.Size(128, 24);
            this.客户高级信息修改.TabIndex = 20;
            this.客户高级信息修改.Text = "客户高级信息修改";
            // 
            // 客户基本信息修改
            // 
            this.客户基本信息修改.Location = new System.Drawing.Point(335, 27);
            this.客户基本信息修改.Name = "客户基本信息修改";
            this.客户基本信息修改.Size = new System.Drawing.Size(128, 24);
            this.客户基本信息修改.TabIndex = 18;
            this.客户基本信息修改.Text = "客户基本信息修改";
            // 
            // 客户高级信息添加
            // 
            this.客户高级信息添加.Location = new System.Drawing.Point(187, 27);
            this.客户高级信息添加.Name = "客户高级信息添加";
            this.客户高级信息添加.Size = new System.Drawing.Size(128, 24);
            this.客户高级信息添加.TabIndex = 19;
            this.客户高级信息添加.Text = "客户高级信息添加";
            // 
            // 客户地区
            // 
            this.客户地区.Location = new System.Drawing.Point(187, 87);
            this.客户地区.Name = "客户地区";
            this.客户地区.Size = new System.Drawing.Size(128, 24);
            this.客户地区.TabIndex = 17;
            this.客户地区.Text = "客户地区";
            // 
            // 当前积分
            // 
            this.当前积分.Location = new System.Drawing.Point(187, 117);
            this.当前积分.Name = "当前积分";
            this.当前积分.Size = new System.Drawing.Size(128, 24);
            this.当前积分.TabIndex = 14;
            this.当前积分.Text = "当前积分";
            // 
            // 积分管理
            // 
            this.积分管理.Location = new System.Drawing.Point(53, 117);
            this.积分管理.Name = "积分管理";
            this.积分管理.Size = new System.Drawing.Size(128, 24);
            this.积分管理.TabIndex = 15;
            this.积分管理.Text = "积分管理";
            // 
            // 客户基本信息添加
            // 
            this.客户基本信息添加.Location = new System.Drawing.Point(53, 27);
            this.客户基本信息添加.Name = "客户基本信息添加";
            this.客户基本信息添加.Size = new System.Drawing.Size(128, 24);
            this.客户基本信息添加.TabIndex = 13;
            this.客户基本信息添加.Text = "客户基本信息添加";
            // 
            // 客户类型
            // 
            this.客户类型.ForeColor = System.Drawing.Color.Black;
            this.客户类型.Location = new System.Drawing.Point(53, 87);
            this.客户类型.Name = "客户类型";
            this.客户类型.Size = new System.Drawing.Size(128, 24);
            this.客户类型.TabIndex = 12;
            this.客户类型.Text = "客户类型";
            // 
            // 客户来源
            // 
            this.客户来源.Location = new System.Drawing.Point(487, 57);
            this.客户来源.Name = "客户来源";
            this.客户来源.Size = new System.Drawing.Size(128, 24);
            this.客户来源.TabIndex = 10;
            this.客户来源.Text = "客户来源";
            // 
            // 客户行业
            // 
            this.客户行业.Location = new System.Drawing.Point(335, 57);
            this.客户行业.Name = "客户行业";
            this.客户行业.Size = new System.Drawing.Size(128, 24);
            this.客户行业.TabIndex = 11;
            this.客户行业.Text = "客户行业";
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.删除销售订单);
            this.tabPage1.Controls.Add(this.销售订单收款添加);
            this.tabPage1.Controls.Add(this.新开发票);
            this.tabPage1.Controls.Add(this.修改销售订单);
            this.tabPage1.Controls.Add(this.查询销售订单);
            this.tabPage1.Controls.Add(this.审核销售订单);
            this.tabPage1.Controls.Add(this.销售订单提成修改);
            this.tabPage1.Controls.Add(this.打印销售订单);
            this.tabPage1.Controls.Add(this.新开销售订单);
            this.tabPage1.Controls.Add(this.checkBox3);
            this.tabPage1.Controls.Add(this.删除生产订单);
            this.tabPage1.Controls.Add(this.客户欠款查询);
            this.tabPage1.Controls.Add(this.业务员提成查询);
            this.tabPage1.Controls.Add(this.销售额查询);
            this.tabPage1.Controls.Add(this.生产订单收款添加);
            this.tabPage1.Controls.Add(this.修改生产订单);
            this.tabPage1.Controls.Add(this.查询生产订单);
            this.tabPage1.Controls.Add(this.审核生产订单);
            this.tabPage1.Controls.Add(this.生产订单提成修改);
            this.tabPage1.Controls.Add(this.打印生产订单);
            this.tabPage1.Controls.Add(this.新开生产订单);
            this.tabPage1.Location = new System.Drawing.Point(4, 21);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(696, 264);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "订单管理";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // 删除销售订单
            // 
            this.删除销售订单.Location = new System.Drawing.Point(507, 106);
            this.删除销售订单.Name = "删除销售订单";
            this.删除销售订单.Size = new System.Drawing.Size(128, 24);
            this.删除销售订单.TabIndex = 42;
            this.删除销售订单.Text = "删除销售订单";
            // 
            // 销售订单收款添加
            // 
            this.销售订单收款添加.Location = new System.Drawing.Point(351, 76);
            this.销售订单收款添加.Name = "销售订单收款添加";
            this.销售订单收款添加.Size = new System.Drawing.Size(128, 24);
            this.销售订单收款添加.TabIndex = 41;
            this.销售订单收款添加.Text = "销售订单收款添加";
            // 
            // 修改销售订单
            // 
            this.修改销售订单.Location = new System.Drawing.Point(207, 106);
            this.修改销售订单.Name = "修改销售订单";
            this.修改销售订单.Size = new System.Drawing.Size(128, 24);
            this.修改销售订单.TabIndex = 39;
            this.修改销售订单.Text = "修改销售订单";
            // 
            // 查询销售订单
            // 
            this.查询销售订单.Location = new System.Drawing.Point(207, 76);
            this.查询销售订单.Name = "查询销售订单";
            this.查询销售订单.Size = new System.Drawing.Size(128, 24);
            this.查询销售订单.TabIndex = 40;
            this.查询销售订单.Text = "查询销售订单";
            // 
            // 审核销售订单
            // 
            this.审核销售订单.Location = new System.Drawing.Point(55, 106);
            this.审核销售订单.Name = "审核销售订单";
            this.审核销售订单.Size = new System.Drawing.Size(128, 24);
            this.审核销售订单.TabIndex = 38;
            this.审核销售订单.Text = "审核销售订单";
            // 
            // 销售订单提成修改
            // 
            this.销售订单提成修改.Location = new System.Drawing.Point(507, 76);
            this.销售订单提成修改.Name = "销售订单提成修改";
            this.销售订单提成修改.Size = new System.Drawing.Size(128, 24);
            this.销售订单提成修改.TabIndex = 36;
            this.销售订单提成修改.Text = "销售订单提成修改";
            // 
            // 打印销售订单
            // 
            this.打印销售订单.Location = new System.Drawing.Point(351, 106);
            this.打印销售订单.Name = "打印销售订单";
            this.打印销售订单.Size = new System.Drawing.Size(128, 24);
            this.打印销售订单.TabIndex = 37;
            this.打印销售订单.Text = "打印销售订单";
            // 
            // 新开销售订单
            // 
            this.新开销售订单.Location = new System.Drawing.Point(55, 76);
            this.新开销售订单.Name = "新开销售订单";
            this.新开销售订单.Size = new System.Drawing.Size(128, 24);
            this.新开销售订单.TabIndex = 35;
            this.新开销售订单.Text = "新开销售订单";
            // 
            // checkBox3
            // 
            this.checkBox3.Location = new System.Drawing.Point(619, 237);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(74, 24);
            this.checkBox3.TabIndex = 34;
            this.checkBox3.Text = "全选";
            this.checkBox3.CheckedChanged += new System.EventHandler(this.checkBox3_CheckedChanged);
            // 
            // 删除生产订单
            // 
            this.删除生产订单.Location = new System.Drawing.Point(507, 46);
            this.删除生产订单.Name = "删除生产订单";
            this.删除生产订单.Size = new System.Drawing.Size(128, 24);
            this.删除生产订单.TabIndex = 30;
            this.删除生产订单.Text = "删除生产订单";
            // 
            // 客户欠款查询
            // 
            this.客户欠款查询.Location = new System.Drawing.Point(351, 136);
            this.客户欠款查询.Name = "客户欠款查询";
            this.客户欠款查询.Size = new System.Drawing.Size(128, 24);
            this.客户欠款查询.TabIndex = 29;
            this.客户欠款查询.Text = "客户欠款查询";
            // 
            // 业务员提成查询
            // 
            this.业务员提成查询.Location = new System.Drawing.Point(207, 136);
            this.业务员提成查询.Name = "业务员提成查询";
            this.业务员提成查询.Size = new System.Drawing.Size(128, 24);
            this.业务员提成查询.TabIndex = 28;
            this.业务员提成查询.Text = "业务员提成查询";
            // 
            // 销售额查询
            // 
            this.销售额查询.Location = new System.Drawing.Point(55, 136);
            this.销售额查询.Name = "销售额查询";
            this.销售额查询.Size = new System.Drawing.Size(128, 24);
            this.销售额查询.TabIndex = 27;
            this.销售额查询.Text = "销售额查询";
            // 
            // 生产订单收款添加
            // 
            this.生产订单收款添加.Location = new System.Drawing.Point(351, 16);
            this.生产订单收款添加.Name = "生产订单收款添加";
            this.生产订单收款添加.Size = new System.Drawing.Size(128, 24);
            this.生产订单收款添加.TabIndex = 23;
            this.生产订单收款添加.Text = "生产订单收款添加";
            // 
            // 修改生产订单
            // 
            this.修改生产订单.Location = new System.Drawing.Point(207, 46);
            this.修改生产订单.Name = "修改生产订单";
            this.修改生产订单.Size = new System.Drawing.Size(128, 24);
            this.修改生产订单.TabIndex = 21;
            this.修改生产订单.Text = "修改生产订单";
            // 
            // 查询生产订单
            // 
            this.查询生产订单.Location = new System.Drawing.Point(207, 16);
            this.查询生产订单.Name = "查询生产订单";
            this.查询生产订单.Size = new System.Drawing.Size(128, 24);
            this.查询生产订单.TabIndex = 22;
            this.查询生产订单.Text = "查询生产订单";
            // 
            // 审核生产订单
            // 
            this.审核生产订单.Location = new System.Drawing.Point(55, 46);
            this.审核生产订单.Name = "审核生产订单";
            this.审核生产订单.Size = new System.Drawing.Size(128, 24);
            this.审核生产订单.TabIndex = 10;
            this.审核生产订单.Text = "审核生产订单";
            // 
            // 生产订单提成修改
            // 
            this.生产订单提成修改.Location = new System.Drawing.Point(507, 16);
            this.生产订单提成修改.Name = "生产订单提成修改";
            this.生产订单提成修改.Size = new System.Drawing.Size(128, 24);
            this.生产订单提成修改.TabIndex = 8;
            this.生产订单提成修改.Text = "生产订单提成修改";
            // 
            // tabPage9
            // 
            this.tabPage9.Controls.Add(this.checkBox6);
            this.tabPage9.Controls.Add(this.采购管理付款);
            this.tabPage9.Controls.Add(this.采购管理);
            this.tabPage9.Controls.Add(this.采购申请审核);
            this.tabPage9.Controls.Add(this.采购管理审核);
            this.tabPage9.Controls.Add(this.采购申请);
            this.tabPage9.Location = new System.Drawing.Point(4, 21);
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Size = new System.Drawing.Size(696, 264);
            this.tabPage9.TabIndex = 11;
            this.tabPage9.Text = "采购管理";
            this.tabPage9.UseVisualStyleBackColor = true;
            // 
            // checkBox6
            // 
            this.checkBox6.Location = new System.Drawing.Point(619, 237);
            this.checkBox6.Name = "checkBox6";
            this.checkBox6.Size = new System.Drawing.Size(74, 24);
            this.checkBox6.TabIndex = 47;
            this.checkBox6.Text = "全选";
            this.checkBox6.CheckedChanged += new System.EventHandler(this.checkBox6_CheckedChanged);
            // 
            // 采购管理付款
            // 
            this.采购管理付款.Location = new System.Drawing.Point(50, 52);
            this.采购管理付款.Name = "采购管理付款";
            this.采购管理付款.Size = new System.Drawing.Size(128, 24);
            this.采购管理付款.TabIndex = 46;
            this.采购管理付款.Text = "采购管理付款";
            // 
            // 采购管理
            // 
            this.采购管理.Location = new System.Drawing.Point(346, 22);
            this.采购管理.Name = "采购管理";
            this.采购管理.Size = new System.Drawing.Size(128, 24);
            this.采购管理.TabIndex = 45;
            this.采购管理.Text = "采购管理";
            // 
            // 采购申请审核
            // 
            this.采购申请审核.Location = new System.Drawing.Point(202, 22);
            this.采购申请审核.Name = "采购申请审核";
            this.采购申请审核.Size = new System.Drawing.Size(128, 24);
            this.采购申请审核.TabIndex = 44;
            this.采购申请审核.Text = "采购申请审核";
            // 
            // 采购管理审核
            // 
            this.采购管理审核.Location = new System.Drawing.Point(502, 22);
            this.采购管理审核.Name = "采购管理审核";
            this.采购管理审核.Size = new System.Drawing.Size(128, 24);
            this.采购管理审核.TabIndex = 43;
            this.采购管理审核.Text = "采购管理审核";
            // 
            // 采购申请
            // 
            this.采购申请.Location = new System.Drawing.Point(50, 22);
            this.采购申请.Name = "采购申请";
            this.采购申请.Size = new System.Drawing.Size(128, 24);
            this.采购申请.TabIndex = 42;
            this.采购申请.Text = "采购申请";
            // 
            // tabPage10
            // 
            this.tabPage10.Controls.Add(this.库存情况分析);
            this.tabPage10.Controls.Add(this.生产计件分析);
            this.tabPage10.Controls.Add(this.业务员销售分析);
            this.tabPage10.Controls.Add(this.产品销量统计);
            this.tabPage10.Controls.Add(this.checkBox1);
            this.tabPage10.Controls.Add(this.流失客户分析);
            this.tabPage10.Controls.Add(this.新增客户分析);
            this.tabPage10.Controls.Add(this.生产产值分析);
            this.tabPage10.Controls.Add(this.订单销售分析);
            this.tabPage10.Controls.Add(this.重点客户销售额比重);
            this.tabPage10.Controls.Add(this.订单数量走势);
            this.tabPage10.Location = new System.Drawing.Point(4, 21);
            this.tabPage10.Name = "tabPage10";
            this.tabPage10.Size = new System.Drawing.Size(696, 264);
            this.tabPage10.TabIndex = 12;
            this.tabPage10.Text = "统计分析";
            this.tabPage10.UseVisualStyleBackColor = true;
            // 
            // 库存情况分析
            // 
            this.库存情况分析.Location = new System.Drawing.Point(57, 200);
            this.库存情况分析.Name = "库存情况分析";
            this.库存情况分析.Size = new System.Drawing.Size(128, 24);
            this.库存情况分析.TabIndex = 57;
            this.库存情况分析.Text = "库存情况分析";
            // 
            // 生产计件分析
            // 
            this.生产计件分析.Location = new System.Drawing.Point(205, 161);
            this.生产计件分析.Name = "生产计件分析";
            this.生产计件分析.Size = new System.Drawing.Size(128, 24);
            this.生产计件分析.TabIndex = 56;
            this.生产计件分析.Text = "生产计件分析";
            // 
            // 业务员销售分析
            // 
            this.业务员销售分析.Location = new System.Drawing.Point(468, 69);
            this.业务员销售分析.Name = "业务员销售分析";
            this.业务员销售分析.Size = new System.Drawing.Size(128, 24);
            this.业务员销售分析.TabIndex = 55;
            this.业务员销售分析.Text = "业务员销售分析";
            // 
            // 产品销量统计
            // 
            this.产品销量统计.Location = new System.Drawing.Point(339, 69);
            this.产品销量统计.Name = "产品销量统计";
            this.产品销量统计.Size = new System.Drawing.Size(128, 24);
            this.产品销量统计.TabIndex = 54;
            this.产品销量统计.Text = "产品销量统计";
            // 
            // checkBox1
            // 
            this.checkBox1.Location = new System.Drawing.Point(619, 237);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(67, 24);
            this.checkBox1.TabIndex = 53;
            this.checkBox1.Text = "全选";
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // 新增客户分析
            // 
            this.新增客户分析.Location = new System.Drawing.Point(57, 25);
            this.新增客户分析.Name = "新增客户分析";
            this.新增客户分析.Size = new System.Drawing.Size(128, 24);
            this.新增客户分析.TabIndex = 33;
            this.新增客户分析.Text = "新增客户分析";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cmdok);
            this.groupBox2.Controls.Add(this.tabControl1);
            this.groupBox2.Location = new System.Drawing.Point(12, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(736, 341);
            this.groupBox2.TabIndex = 1112;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "权限设置";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(25, 370);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(715, 18);
            this.label1.TabIndex = 1114;
            this.label1.Text = "注意：普通业务员即使被赋予权限，也只能对自己的订单进行操作；经理可以执行本部门所有的操作。业务员不可修改审批后的订单。";
            // 
            // FormGrant
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(764, 397);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBox2);
            this.MaximizeBox = false;
            this.Name = "FormGrant";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "权限设置";
            this.Load += new System.EventHandler(this.权限设置_Load);
            this.tabPage6.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.tabPage7.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage8.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage9.ResumeLayout(false);
            this.tabPage10.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
