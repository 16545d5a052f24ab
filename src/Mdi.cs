/*
 * The application's main window: a form with a docking panel and a menu bar in which nearly every
 * leaf item opens another form owned by this one. On load it sets the background and title from
 * Server settings, checks the use-by date, shows the shared FlowIndex content inside the dock
 * panel, opens a login window, and then hides menu items by edition and data type. Most leaf items
 * start disabled at design time, and GrantMenu later enables each one from the current ClassGrant
 * flags. The closing and lookup helpers for documents handle both system MDI and docking-window
 * styles.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using SOLROTIA;

namespace SOLROTIA
{
	/// <summary>
	/// Main 的摘要说明。
	/// </summary>
	public class Mdi : System.Windows.Forms.Form
	{
		/// <summary>
		/// Holds the eleven top-level menus, from the user menu through the help menu, in the order
		/// they appear on the bar.
		/// </summary>
		private System.Windows.Forms.MenuStrip menuStrip1;
		/// <summary>
		/// Top-level menu for login, password change and 登录设置. None of its items is disabled at
		/// design time, and GrantMenu does not touch them, so they can be used before any rights
		/// are granted.
		/// </summary>
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemUser;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemHelp;
		/// <summary>
		/// Has the F1 shortcut and, unlike most items, is always enabled. Its handler opens a help
		/// document through the shell.
		/// </summary>
		private System.Windows.Forms.ToolStripMenuItem 帮助;
		/// <summary>
		/// Wired to 软件注册_Click, which opens Formreg as a modal dialog. GrantMenu sets its Enabled
		/// flag from the 购买产品 right even though it starts enabled.
		/// </summary>
		private System.Windows.Forms.ToolStripMenuItem 购买产品;
		/// <summary>
		/// Its displayed text differs from its field name. Clicking it opens FormAbout.
		/// </summary>
		private System.Windows.Forms.ToolStripMenuItem 关于;
		private System.Windows.Forms.ToolStripMenuItem 用户登录;
		private System.Windows.Forms.ToolStripMenuItem 修改密码;
		/// <summary>
		/// Top-level settings menu. Its click handler is 系统设置ToolStripMenuItem_Click, and the items
		/// in its dropdown are enabled one by one in GrantMenu.
		/// </summary>
		private System.Windows.Forms.ToolStripMenuItem 系统设置ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 收支种类设置;
		private System.Windows.Forms.ToolStripMenuItem 部门设置;
		private System.Windows.Forms.ToolStripMenuItem 公司信息设置;
		private System.Windows.Forms.ToolStripMenuItem 订单管理ToolStripMenuItem;
		/// <summary>
		/// Bound to F2. A shortcut key only fires while the item is enabled, so F2 does nothing
		/// until GrantMenu grants 新开生产订单.
		/// </summary>
		private System.Windows.Forms.ToolStripMenuItem 新开生产订单;
		/// <summary>
		/// Bound to F3, under the same enabled-state rule as the F2 item.
		/// </summary>
		private System.Windows.Forms.ToolStripMenuItem 查询生产订单;
		private System.Windows.Forms.ToolStripMenuItem 用户管理;
		/// <summary>
		/// Parent submenu with no click handler of its own. Its numbered twin 材料管理1 is the leaf
		/// that opens the material form. GrantMenu enables this parent when any of its five child
		/// rights is held.
		/// </summary>
		private System.Windows.Forms.ToolStripMenuItem 材料管理;
		private System.Windows.Forms.ToolStripMenuItem 材料管理1;
		private System.Windows.Forms.ToolStripMenuItem 材料类别;
		private System.Windows.Forms.ToolStripMenuItem 销售额查询;
		private System.Windows.Forms.ToolStripMenuItem 采购管理ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 采购申请;
		private System.Windows.Forms.ToolStripMenuItem 材料单位;
		private System.Windows.Forms.ToolStripMenuItem 材料重量;
		private System.Windows.Forms.ToolStripMenuItem 材料规格;
		private System.Windows.Forms.ToolStripMenuItem 仓库管理ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 领料申请;
		private System.Windows.Forms.ToolStripMenuItem 采购入库;
		private System.Windows.Forms.ToolStripMenuItem 采购管理;
		private System.Windows.Forms.ToolStripMenuItem 供应商管理;
		/// <summary>
		/// Parent submenu. 产品价格表1 is the leaf that opens the price list form.
		/// </summary>
		private System.Windows.Forms.ToolStripMenuItem 产品价格表;
		private System.Windows.Forms.ToolStripMenuItem 产品价格表1;
		private System.Windows.Forms.ToolStripMenuItem 产品类别;
		/// <summary>
		/// Wired to 机器成本设置toolStripMenuItem1_Click, which opens FormMachine.
		/// </summary>
		private System.Windows.Forms.ToolStripMenuItem 机器设置;
		private System.Windows.Forms.ToolStripMenuItem 生产管理ToolStripMenuItem;
		/// <summary>
		/// Parent submenu for dispatching. 生产调度1 is its leaf that opens FormDispatch.
		/// </summary>
		private System.Windows.Forms.ToolStripMenuItem 生产调度;
		private System.Windows.Forms.ToolStripMenuItem 生产调度1;
		private System.Windows.Forms.ToolStripMenuItem 生产车间;
		private System.Windows.Forms.ToolStripMenuItem 生产车间任务;
		/// <summary>
		/// Hidden at design time and given no click handler. GrantMenu never changes it.
		/// </summary>
		private System.Windows.Forms.ToolStripMenuItem 生产产值查询;
		private System.Windows.Forms.ToolStripMenuItem 生产安排计划表;
		/// <summary>
		/// Separator that Main_Load hides in editions 1 and 2, together with the two sales-order
		/// items around it.
		/// </summary>
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripMenuItem 客户欠款查询;
		private System.Windows.Forms.ToolStripMenuItem 业务员提成查询;
		private System.Windows.Forms.ToolStripMenuItem 收支管理ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 收支管理;
		/// <summary>
		/// Hidden at design time. Its handler, 收支查询ToolStripMenuItem_Click, has an empty body.
		/// </summary>
		private System.Windows.Forms.ToolStripMenuItem 收支查询;
		private System.Windows.Forms.ToolStripMenuItem 行政管理ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 考勤管理;
		private System.Windows.Forms.ToolStripMenuItem 奖惩管理;
		private System.Windows.Forms.ToolStripMenuItem 安全审计;
		private System.Windows.Forms.ToolStripMenuItem 机器管理;
		private System.Windows.Forms.ToolStripMenuItem 机器读数管理;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripMenuItem 送货管理;
		private System.Windows.Forms.ToolStripMenuItem 事故管理;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
		private System.Windows.Forms.ToolStripMenuItem 订单收款查询;
		private System.Windows.Forms.ToolStripMenuItem 生产调度编辑;
		private System.Windows.Forms.ToolStripMenuItem 计算机器读数;
		private System.Windows.Forms.ToolStripMenuItem 车间用料管理;
		private System.Windows.Forms.ToolStripMenuItem 外协管理;
		private System.Windows.Forms.ToolStripMenuItem 出入库明细;
		private System.Windows.Forms.ToolStripMenuItem 原料仓库设置;
		private System.Windows.Forms.ToolStripMenuItem 入库管理;
		private System.Windows.Forms.ToolStripMenuItem 出库管理;
		private System.Windows.Forms.ToolStripMenuItem 奖惩种类设置;
		private System.Windows.Forms.ToolStripMenuItem 考勤种类设置;
		private System.Windows.Forms.ToolStripMenuItem 其他设置;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
		private System.Windows.Forms.ToolStripMenuItem 客户管理ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 客户管理;
		private System.Windows.Forms.ToolStripMenuItem 客户管理1;
		private System.Windows.Forms.ToolStripMenuItem 客户行业;
		private System.Windows.Forms.ToolStripMenuItem 客户来源;
		private System.Windows.Forms.ToolStripMenuItem 客户类型;
		private System.Windows.Forms.ToolStripMenuItem 客户地区;
		private System.Windows.Forms.ToolStripMenuItem 积分管理;
		private System.Windows.Forms.ToolStripMenuItem 当前积分;
		private System.Windows.Forms.ToolStripMenuItem 客户账户管理;
		private System.Windows.Forms.ToolStripMenuItem 账户当前余额;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
		/// <summary>
		/// Opens FormBackup, not a login form. Main_Load hides it, and the separator above it, when
		/// Server.DataType is 0.
		/// </summary>
		private System.Windows.Forms.ToolStripMenuItem 登录设置;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
		private System.Windows.Forms.ToolStripMenuItem 新开销售订单;
		private System.Windows.Forms.ToolStripMenuItem 查询销售订单;
		private System.Windows.Forms.ToolStripMenuItem 现金流收支查询;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem订单状态跟踪;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem未完成订单;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
		private System.Windows.Forms.ToolStripMenuItem 客户特定产品价格表;
        /// <summary>
        /// Fills the client area below the 24-pixel menu bar. FlowIndex is shown into it at load,
        /// and the document helpers at the end of the class close or search its contents. Its
        /// DocumentStyle is set to DockingWindow, so those helpers take their docking branch.
        /// </summary>
        private WeifenLuo.WinFormsUI.Docking.DockPanel dockPanel1;
		/// <summary>
		/// Invisible at design time. GrantMenu changes only its Enabled flag, and only when
		/// Server.IsBuy is 1.
		/// </summary>
		private System.Windows.Forms.ToolStripMenuItem 报表格式设置;
		private System.Windows.Forms.ToolStripMenuItem 数据备份与恢复;
        private System.Windows.Forms.ToolStripMenuItem 客户列表;
		private System.Windows.Forms.ToolStripMenuItem 官方网站;
        /// <summary>
        /// These three items are public, unlike the other menu fields, so code outside this class
        /// can reach them directly.
        /// </summary>
        public System.Windows.Forms.ToolStripMenuItem 生产计件;
        public System.Windows.Forms.ToolStripMenuItem 生产计件产值分配;
        public System.Windows.Forms.ToolStripMenuItem 工序计件设置;
        private System.Windows.Forms.ToolStripMenuItem 视频演示;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator17;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem发票管理;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem统计分析;
        private System.Windows.Forms.ToolStripMenuItem 新增客户分析;
        private System.Windows.Forms.ToolStripMenuItem 流失客户分析;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator15;
        private System.Windows.Forms.ToolStripMenuItem 重点客户销售额比重;
        private System.Windows.Forms.ToolStripMenuItem 订单数量走势;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem订单销售分析;
        private System.Windows.Forms.ToolStripMenuItem 产品销量统计;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem业务员销售额分析;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem生产产值分析;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator16;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator18;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem库存情况分析;
        private System.Windows.Forms.ToolStripMenuItem 生产计件分析;
		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		/// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only when disposing is true, meaning an explicit
			// Dispose call rather than finalization.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			// The base form's cleanup runs in both cases, after this class's own resources.
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 － 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            WeifenLuo.WinFormsUI.Docking.DockPanelSkin dockPanelSkin1 = new WeifenLuo.WinFormsUI.Docking.DockPanelSkin();
            WeifenLuo.WinFormsUI.Docking.AutoHideStripSkin autoHideStripSkin1 = new WeifenLuo.WinFormsUI.Docking.AutoHideStripSkin();
            WeifenLuo.WinFormsUI.Docking.DockPanelGradient dockPanelGradient1 = new WeifenLuo.WinFormsUI.Docking.DockPanelGradient();
            WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient1 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
            WeifenLuo.WinFormsUI.Docking.DockPaneStripSkin dockPaneStripSkin1 = new WeifenLuo.WinFormsUI.Docking.DockPaneStripSkin();
            WeifenLuo.WinFormsUI.Docking.DockPaneStripGradient dockPaneStripGradient1 = new WeifenLuo.WinFormsUI.Docking.DockPaneStripGradient();
            WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient2 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
            WeifenLuo.WinFormsUI.Docking.DockPanelGradient dockPanelGradient2 = new WeifenLuo.WinFormsUI.Docking.DockPanelGradient();
            WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient3 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
            WeifenLuo.WinFormsUI.Docking.DockPaneStripToolWindowGradient dockPaneStripToolWindowGradient1 = new WeifenLuo.WinFormsUI.Docking.DockPaneStripToolWindowGradient();
            WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient4 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
            WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient5 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
            WeifenLuo.WinFormsUI.Docking.DockPanelGradient dockPanelGradient3 = new WeifenLuo.WinFormsUI.Docking.DockPanelGradient();
            WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient6 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
            WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient7 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Mdi));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.ToolStripMenuItemUser = new System.Windows.Forms.ToolStripMenuItem();
            this.用户登录 = new System.Windows.Forms.ToolStripMenuItem();
            this.修改密码 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.登录设置 = new System.Windows.Forms.ToolStripMenuItem();
            this.系统设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.公司信息设置 = new System.Windows.Forms.ToolStripMenuItem();
            this.部门设置 = new System.Windows.Forms.ToolStripMenuItem();
            this.用户管理 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.产品价格表 = new System.Windows.Forms.ToolStripMenuItem();
            this.产品价格表1 = new System.Windows.Forms.ToolStripMenuItem();
            this.产品类别 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.客户特定产品价格表 = new System.Windows.Forms.ToolStripMenuItem();
            this.材料管理 = new System.Windows.Forms.ToolStripMenuItem();
            this.材料管理1 = new System.Windows.Forms.ToolStripMenuItem();
            this.材料类别 = new System.Windows.Forms.ToolStripMenuItem();
            this.材料单位 = new System.Windows.Forms.ToolStripMenuItem();
            this.材料重量 = new System.Windows.Forms.ToolStripMenuItem();
            this.材料规格 = new System.Windows.Forms.ToolStripMenuItem();
            this.机器设置 = new System.Windows.Forms.ToolStripMenuItem();
            this.工序计件设置 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.供应商管理 = new System.Windows.Forms.ToolStripMenuItem();
            this.原料仓库设置 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.收支种类设置 = new System.Windows.Forms.ToolStripMenuItem();
            this.考勤种类设置 = new System.Windows.Forms.ToolStripMenuItem();
            this.奖惩种类设置 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.数据备份与恢复 = new System.Windows.Forms.ToolStripMenuItem();
            this.报表格式设置 = new System.Windows.Forms.ToolStripMenuItem();
            this.其他设置 = new System.Windows.Forms.ToolStripMenuItem();
            this.客户管理ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.客户管理 = new System.Windows.Forms.ToolStripMenuItem();
            this.客户管理1 = new System.Windows.Forms.ToolStripMenuItem();
            this.客户行业 = new System.Windows.Forms.ToolStripMenuItem();
            this.客户来源 = new System.Windows.Forms.ToolStripMenuItem();
            this.客户类型 = new System.Windows.Forms.ToolStripMenuItem();
            this.客户地区 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.客户账户管理 = new System.Windows.Forms.ToolStripMenuItem();
            this.账户当前余额 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.积分管理 = new System.Windows.Forms.ToolStripMenuItem();
            this.当前积分 = new System.Windows.Forms.ToolStripMenuItem();
            this.订单管理ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.新开生产订单 = new System.Windows.Forms.ToolStripMenuItem();
            this.查询生产订单 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.新开销售订单 = new System.Windows.Forms.ToolStripMenuItem();
            this.查询销售订单 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.销售额查询 = new System.Windows.Forms.ToolStripMenuItem();
            this.客户欠款查询 = new System.Windows.Forms.ToolStripMenuItem();
            this.业务员提成查询 = new System.Windows.Forms.ToolStripMenuItem();
            this.生产管理ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem订单状态跟踪 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem未完成订单 = new System.Windows.Forms.ToolStripMenuItem();
            this.生产调度 = new System.Windows.Forms.ToolStripMenuItem();
            this.生产调度1 = new System.Windows.Forms.ToolStripMenuItem();
            this.生产调度编辑 = new System.Windows.Forms.ToolStripMenuItem();
            this.生产安排计划表 = new System.Windows.Forms.ToolStripMenuItem();
            this.生产车间 = new System.Windows.Forms.ToolStripMenuItem();
            this.生产车间任务 = new System.Windows.Forms.ToolStripMenuItem();
            this.生产计件 = new System.Windows.Forms.ToolStripMenuItem();
            this.生产计件产值分配 = new System.Windows.Forms.ToolStripMenuItem();
            this.生产产值查询 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.车间用料管理 = new System.Windows.Forms.ToolStripMenuItem();
            this.外协管理 = new System.Windows.Forms.ToolStripMenuItem();
            this.送货管理 = new System.Windows.Forms.ToolStripMenuItem();
            this.机器管理 = new System.Windows.Forms.ToolStripMenuItem();
            this.机器读数管理 = new System.Windows.Forms.ToolStripMenuItem();
            this.计算机器读数 = new System.Windows.Forms.ToolStripMenuItem();
            this.事故管理 = new System.Windows.Forms.ToolStripMenuItem();
            this.采购管理ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.采购申请 = new System.Windows.Forms.ToolStripMenuItem();
            this.采购管理 = new System.Windows.Forms.ToolStripMenuItem();
            this.仓库管理ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.采购入库 = new System.Windows.Forms.ToolStripMenuItem();
            this.入库管理 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.领料申请 = new System.Windows.Forms.ToolStripMenuItem();
            this.出库管理 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            this.出入库明细 = new System.Windows.Forms.ToolStripMenuItem();
            this.收支管理ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.收支管理 = new System.Windows.Forms.ToolStripMenuItem();
            this.收支查询 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.订单收款查询 = new System.Windows.Forms.ToolStripMenuItem();
            this.现金流收支查询 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem发票管理 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem统计分析 = new System.Windows.Forms.ToolStripMenuItem();
            this.新增客户分析 = new System.Windows.Forms.ToolStripMenuItem();
            this.流失客户分析 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem订单销售分析 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem业务员销售额分析 = new System.Windows.Forms.ToolStripMenuItem();
            this.产品销量统计 = new System.Windows.Forms.ToolStripMenuItem();
            this.订单数量走势 = new System.Windows.Forms.ToolStripMenuItem();
            this.重点客户销售额比重 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem生产产值分析 = new System.Windows.Forms.ToolStripMenuItem();
            this.生产计件分析 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator18 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem库存情况分析 = new System.Windows.Forms.ToolStripMenuItem();
            this.行政管理ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.考勤管理 = new System.Windows.Forms.ToolStripMenuItem();
            this.奖惩管理 = new System.Windows.Forms.ToolStripMenuItem();
            this.安全审计 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.帮助 = new System.Windows.Forms.ToolStripMenuItem();
            this.视频演示 = new System.Windows.Forms.ToolStripMenuItem();
            this.官方网站 = new System.Windows.Forms.ToolStripMenuItem();
            this.客户列表 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
            this.购买产品 = new System.Windows.Forms.ToolStripMenuItem();
            this.关于 = new System.Windows.Forms.ToolStripMenuItem();
            this.dockPanel1 = new WeifenLuo.WinFormsUI.Docking.DockPanel();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItemUser,
            this.系统设置ToolStripMenuItem,
            this.客户管理ToolStripMenuItem,
            this.订单管理ToolStripMenuItem,
            this.生产管理ToolStripMenuItem,
            this.采购管理ToolStripMenuItem,
            this.仓库管理ToolStripMenuItem,
            this.收支管理ToolStripMenuItem,
            this.toolStripMenuItem统计分析,
            this.行政管理ToolStripMenuItem,
            this.ToolStripMenuItemHelp});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1012, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // ToolStripMenuItemUser
            // 
            this.ToolStripMenuItemUser.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.用户登录,
            this.修改密码,
            this.toolStripSeparator12,
            this.登录设置});
            this.ToolStripMenuItemUser.Name = "ToolStripMenuItemUser";
            this.ToolStripMenuItemUser.Size = new System.Drawing.Size(65, 20);
            this.ToolStripMenuItemUser.Text = "用户登录";
            // 
            // 用户登录
            // 
            this.用户登录.Name = "用户登录";
            this.用户登录.Size = new System.Drawing.Size(118, 22);
            this.用户登录.Text = "用户登录";
            this.用户登录.Click += new System.EventHandler(this.用户登录_Click);
            // 
            // 修改密码
            // 
            this.修改密码.Name = "修改密码";
            this.修改密码.Size = new System.Drawing.Size(118, 22);
            this.修改密码.Text = "修改密码";
            this.修改密码.Click += new System.EventHandler(this.修改密码_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(115, 6);
            // 
            // 登录设置
            // 
            this.登录设置.Name = "登录设置";
            this.登录设置.Size = new System.Drawing.Size(118, 22);
            this.登录设置.Text = "登录设置";
            this.登录设置.Click += new System.EventHandler(this.登录设置_Click);
            // 
            // 系统设置ToolStripMenuItem
            // 
            this.系统设置ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.公司信息设置,
            this.部门设置,
            this.用户管理,
            this.toolStripSeparator8,
            this.产品价格表,
            this.材料管理,
            this.机器设置,
            this.工序计件设置,
            this.toolStripSeparator7,
            this.供应商管理,
            this.原料仓库设置,
            this.toolStripSeparator6,
            this.收支种类设置,
            this.考勤种类设置,
            this.奖惩种类设置,
            this.toolStripSeparator1,
            this.数据备份与恢复,
            this.报表格式设置,
            this.其他设置});
            this.系统设置ToolStripMenuItem.Name = "系统设置ToolStripMenuItem";
            this.系统设置ToolStripMenuItem.Size = new System.Drawing.Size(65, 20);
            this.系统设置ToolStripMenuItem.Text = "系统设置";
            this.系统设置ToolStripMenuItem.Click += new System.EventHandler(this.系统设置ToolStripMenuItem_Click);
            // 
            // 公司信息设置
            // 
            this.公司信息设置.Enabled = false;
            this.公司信息设置.Name = "公司信息设置";
            this.公司信息设置.Size = new System.Drawing.Size(154, 22);
            this.公司信息设置.Text = "公司信息设置";
            this.公司信息设置.Click += new System.EventHandler(this.公司信息设置_Click);
            // 
            // 部门设置
            // 
            this.部门设置.Enabled = false;
            this.部门设置.Name = "部门设置";
            this.部门设置.Size = new System.Drawing.Size(154, 22);
            this.部门设置.Text = "部门设置";
            this.部门设置.Click += new System.EventHandler(this.部门设置_Click);
            // 
            // 用户管理
            // 
            this.用户管理.Enabled = false;
            this.用户管理.Name = "用户管理";
            this.用户管理.Size = new System.Drawing.Size(154, 22);
            this.用户管理.Text = "用户管理";
            this.用户管理.Click += new System.EventHandler(this.用户管理_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(151, 6);
            // 
            // 产品价格表
            // 
            this.产品价格表.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.产品价格表1,
            this.产品类别,
            this.toolStripSeparator4,
            this.客户特定产品价格表});
            this.产品价格表.Enabled = false;
            this.产品价格表.Name = "产品价格表";
            this.产品价格表.Size = new System.Drawing.Size(154, 22);
            this.产品价格表.Text = "产品价格表";
            this.产品价格表.Click += new System.EventHandler(this.产品价格表ToolStripMenuItem_Click);
            // 
            // 产品价格表1
            // 
            this.产品价格表1.Enabled = false;
            this.产品价格表1.Name = "产品价格表1";
            this.产品价格表1.Size = new System.Drawing.Size(178, 22);
            this.产品价格表1.Text = "产品价格表";
            this.产品价格表1.Click += new System.EventHandler(this.产品价格表ToolStripMenuItem1_Click);
            // 
            // 产品类别
            // 
            this.产品类别.Enabled = false;
            this.产品类别.Name = "产品类别";
            this.产品类别.Size = new System.Drawing.Size(178, 22);
            this.产品类别.Text = "产品类别";
            this.产品类别.Click += new System.EventHandler(this.产品类别ToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(175, 6);
            // 
            // 客户特定产品价格表
            // 
            this.客户特定产品价格表.Enabled = false;
            this.客户特定产品价格表.Name = "客户特定产品价格表";
            this.客户特定产品价格表.Size = new System.Drawing.Size(178, 22);
            this.客户特定产品价格表.Text = "客户特定产品价格表";
            this.客户特定产品价格表.Click += new System.EventHandler(this.客户特定产品价格表1_Click);
            // 
            // 材料管理
            // 
            this.材料管理.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.材料管理1,
            this.材料类别,
            this.材料单位,
            this.材料重量,
            this.材料规格});
            this.材料管理.Enabled = false;
            this.材料管理.Name = "材料管理";
            this.材料管理.Size = new System.Drawing.Size(154, 22);
            this.材料管理.Text = "材料管理";
            // 
            // 材料管理1
            // 
            this.材料管理1.Enabled = false;
            this.材料管理1.Name = "材料管理1";
            this.材料管理1.Size = new System.Drawing.Size(118, 22);
            this.材料管理1.Text = "材料管理";
            this.材料管理1.Click += new System.EventHandler(this.材料管理1_Click);
            // 
            // 材料类别
            // 
            this.材料类别.Enabled = false;
            this.材料类别.Name = "材料类别";
            this.材料类别.Size = new System.Drawing.Size(118, 22);
            this.材料类别.Text = "材料类别";
            this.材料类别.Click += new System.EventHandler(this.材料类别_Click);
            // 
            // 材料单位
            // 
            this.材料单位.Enabled = false;
            this.材料单位.Name = "材料单位";
            this.材料单位.Size = new System.Drawing.Size(118, 22);
            this.材料单位.Text = "材料单位";
            this.材料单位.Click += new System.EventHandler(this.材料单位_Click);
            // 
            // 材料重量
            // 
            this.材料重量.Enabled = false;
            this.材料重量.Name = "材料重量";
            this.材料重量.Size = new System.Drawing.Size(118, 22);
            this.材料重量.Text = "材料重量";
            this.材料重量.Click += new System.EventHandler(this.材料重量_Click);
            // 
            // 材料规格
            // 
            this.材料规格.Enabled = false;
            this.材料规格.Name = "材料规格";
            this.材料规格.Size = new System.Drawing.Size(118, 22);
            this.材料规格.Text = "材料规格";
            this.材料规格.Click += new System.EventHandler(this.材料规格_Click);
            // 
            // 机器设置
            // 
            this.机器设置.Enabled = false;
            this.机器设置.Name = "机器设置";
            this.机器设置.Size = new System.Drawing.Size(154, 22);
            this.机器设置.Text = "机器设置";
            this.机器设置.Click += new System.EventHandler(this.机器成本设置toolStripMenuItem1_Click);
            // 
            // 工序计件设置
            // 
            this.工序计件设置.Enabled = false;
            this.工序计件设置.Name = "工序计件设置";
            this.工序计件设置.Size = new System.Drawing.Size(154, 22);
            this.工序计件设置.Text = "工序计件设置";
            this.工序计件设置.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(151, 6);
            // 
            // 供应商管理
            // 
            this.供应商管理.Enabled = false;
            this.供应商管理.Name = "供应商管理";
            this.供应商管理.Size = new System.Drawing.Size(154, 22);
            this.供应商管理.Text = "供应商管理";
            this.供应商管理.Click += new System.EventHandler(this.供应商管理_Click);
            // 
            // 原料仓库设置
            // 
            this.原料仓库设置.Enabled = false;
            this.原料仓库设置.Name = "原料仓库设置";
            this.原料仓库设置.Size = new System.Drawing.Size(154, 22);
            this.原料仓库设置.Text = "原料仓库设置";
            this.原料仓库设置.Click += new System.EventHandler(this.仓库设置ToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(151, 6);
            // 
            // 收支种类设置
            // 
            this.收支种类设置.Enabled = false;
            this.收支种类设置.Name = "收支种类设置";
            this.收支种类设置.Size = new System.Drawing.Size(154, 22);
            this.收支种类设置.Text = "收支种类设置";
            this.收支种类设置.Click += new System.EventHandler(this.收支种类设置_Click);
            // 
            // 考勤种类设置
            // 
            this.考勤种类设置.Enabled = false;
            this.考勤种类设置.Name = "考勤种类设置";
            this.考勤种类设置.Size = new System.Drawing.Size(154, 22);
            this.考勤种类设置.Text = "考勤种类设置";
            this.考勤种类设置.Click += new System.EventHandler(this.考勤种类设置_Click);
            // 
            // 奖惩种类设置
            // 
            this.奖惩种类设置.Enabled = false;
            this.奖惩种类设置.Name = "奖惩种类设置";
            this.奖惩种类设置.Size = new System.Drawing.Size(154, 22);
            this.奖惩种类设置.Text = "奖惩种类设置";
            this.奖惩种类设置.Click += new System.EventHandler(this.奖惩种类设置_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(151, 6);
            // 
            // 数据备份与恢复
            // 
            this.数据备份与恢复.Enabled = false;
            this.数据备份与恢复.Name = "数据备份与恢复";
            this.数据备份与恢复.Size = new System.Drawing.Size(154, 22);
            this.数据备份与恢复.Text = "数据备份与恢复";
            this.数据备份与恢复.Click += new System.EventHandler(this.数据备份与恢复_Click);
            // 
            // 报表格式设置
            // 
            this.报表格式设置.Enabled = false;
            this.报表格式设置.Name = "报表格式设置";
            this.报表格式设置.Size = new System.Drawing.Size(154, 22);
            this.报表格式设置.Text = "报表格式设置";
            this.报表格式设置.Visible = false;
            this.报表格式设置.Click += new System.EventHandler(this.报表格式设置_Click);
            // 
            // 其他设置
            // 
            this.其他设置.Enabled = false;
            this.其他设置.Name = "其他设置";
            this.其他设置.Size = new System.Drawing.Size(154, 22);
            this.其他设置.Text = "其他设置";
            this.其他设置.Click += new System.EventHandler(this.toolStripMenuItem其他设置_Click);
            // 
            // 客户管理ToolStripMenuItem
            // 
            this.客户管理ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.客户管理,
            this.toolStripSeparator11,
            this.客户账户管理,
            this.账户当前余额,
            this.toolStripSeparator10,
            this.积分管理,
            this.当前积分});
            this.客户管理ToolStripMenuItem.Name = "客户管理ToolStripMenuItem";
            this.客户管理ToolStripMenuItem.Size = new System.Drawing.Size(65, 20);
            this.客户管理ToolStripMenuItem.Text = "客户管理";
            // 
            // 客户管理
            // 
            this.客户管理.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.客户管理1,
            this.客户行业,
            this.客户来源,
            this.客户类型,
            this.客户地区});
            this.客户管理.Enabled = false;
            this.客户管理.Name = "客户管理";
            this.客户管理.Size = new System.Drawing.Size(142, 22);
            this.客户管理.Text = "客户管理";
            // 
            // 客户管理1
            // 
            this.客户管理1.Enabled = false;
            this.客户管理1.Name = "客户管理1";
            this.客户管理1.Size = new System.Drawing.Size(118, 22);
            this.客户管理1.Text = "客户管理";
            this.客户管理1.Click += new System.EventHandler(this.客户管理1_Click);
            // 
            // 客户行业
            // 
            this.客户行业.Enabled = false;
            this.客户行业.Name = "客户行业";
            this.客户行业.Size = new System.Drawing.Size(118, 22);
            this.客户行业.Text = "客户行业";
            this.客户行业.Click += new System.EventHandler(this.客户行业_Click);
            // 
            // 客户来源
            // 
            this.客户来源.Enabled = false;
            this.客户来源.Name = "客户来源";
            this.客户来源.Size = new System.Drawing.Size(118, 22);
            this.客户来源.Text = "客户来源";
            this.客户来源.Click += new System.EventHandler(this.客户来源_Click);
            // 
            // 客户类型
            // 
            this.客户类型.Enabled = false;
            this.客户类型.Name = "客户类型";
            this.客户类型.Size = new System.Drawing.Size(118, 22);
            this.客户类型.Text = "客户类型";
            this.客户类型.Click += new System.EventHandler(this.客户类型_Click);
            // 
            // 客户地区
            // 
            this.客户地区.Enabled = false;
            this.客户地区.Name = "客户地区";
            this.客户地区.Size = new System.Drawing.Size(118, 22);
            this.客户地区.Text = "客户地区";
            this.客户地区.Click += new System.EventHandler(this.客户地区_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(139, 6);
            // 
            // 客户账户管理
            // 
            this.客户账户管理.Enabled = false;
            this.客户账户管理.Name = "客户账户管理";
            this.客户账户管理.Size = new System.Drawing.Size(142, 22);
            this.客户账户管理.Text = "客户账户管理";
            this.客户账户管理.Click += new System.EventHandler(this.客户账户管理_Click);
            // 
            // 账户当前余额
            // 
            this.账户当前余额.Enabled = false;
            this.账户当前余额.Name = "账户当前余额";
            this.账户当前余额.Size = new System.Drawing.Size(142, 22);
            this.账户当前余额.Text = "账户当前余额";
            this.账户当前余额.Click += new System.EventHandler(this.账户当前余额_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(139, 6);
            // 
            // 积分管理
            // 
            this.积分管理.Enabled = false;
            this.积分管理.Name = "积分管理";
            this.积分管理.Size = new System.Drawing.Size(142, 22);
            this.积分管理.Text = "积分管理";
            this.积分管理.Click += new System.EventHandler(this.客户积分_Click);
            // 
            // 当前积分
            // 
            this.当前积分.Enabled = false;
            this.当前积分.Name = "当前积分";
            this.当前积分.Size = new System.Drawing.Size(142, 22);
            this.当前积分.Text = "当前积分";
            this.当前积分.Click += new System.EventHandler(this.当前积分_Click);
            // 
            // 订单管理ToolStripMenuItem
            // 
            this.订单管理ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.新开生产订单,
            this.查询生产订单,
            this.toolStripSeparator13,
            this.新开销售订单,
            this.查询销售订单,
            this.toolStripSeparator2,
            this.销售额查询,
            this.客户欠款查询,
            this.业务员提成查询});
            this.订单管理ToolStripMenuItem.Name = "订单管理ToolStripMenuItem";
            this.订单管理ToolStripMenuItem.Size = new System.Drawing.Size(65, 20);
            this.订单管理ToolStripMenuItem.Text = "订单管理";
            // 
            // 新开生产订单
            // 
            this.新开生产订单.Enabled = false;
            this.新开生产订单.Name = "新开生产订单";
            this.新开生产订单.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.新开生产订单.Size = new System.Drawing.Size(159, 22);
            this.新开生产订单.Text = "新开生产订单";
            this.新开生产订单.Click += new System.EventHandler(this.新开生产订单_Click);
            // 
            // 查询生产订单
            // 
            this.查询生产订单.Enabled = false;
            this.查询生产订单.Name = "查询生产订单";
            this.查询生产订单.ShortcutKeys = System.Windows.Forms.Keys.F3;
            this.查询生产订单.Size = new System.Drawing.Size(159, 22);
            this.查询生产订单.Text = "查询生产订单";
            this.查询生产订单.Click += new System.EventHandler(this.查询生产订单_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(156, 6);
            // 
            // 新开销售订单
            // 
            this.新开销售订单.Enabled = false;
            this.新开销售订单.Name = "新开销售订单";
            this.新开销售订单.Size = new System.Drawing.Size(159, 22);
            this.新开销售订单.Text = "新开销售订单";
            this.新开销售订单.Click += new System.EventHandler(this.新开销售订单_Click);
            // 
            // 查询销售订单
            // 
            this.查询销售订单.Enabled = false;
            this.查询销售订单.Name = "查询销售订单";
            this.查询销售订单.Size = new System.Drawing.Size(159, 22);
            this.查询销售订单.Text = "查询销售订单";
            this.查询销售订单.Click += new System.EventHandler(this.查询销售订单_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(156, 6);
            // 
            // 销售额查询
            // 
            this.销售额查询.Enabled = false;
            this.销售额查询.Name = "销售额查询";
            this.销售额查询.Size = new System.Drawing.Size(159, 22);
            this.销售额查询.Text = "销售额查询";
            this.销售额查询.Click += new System.EventHandler(this.销售额查询_Click);
            // 
            // 客户欠款查询
            // 
            this.客户欠款查询.Enabled = false;
            this.客户欠款查询.Name = "客户欠款查询";
            this.客户欠款查询.Size = new System.Drawing.Size(159, 22);
            this.客户欠款查询.Text = "客户欠款查询";
            this.客户欠款查询.Click += new System.EventHandler(this.客户欠款查询ToolStripMenuItem_Click);
            // 
            // 业务员提成查询
            // 
            this.业务员提成查询.Enabled = false;
            this.业务员提成查询.Name = "业务员提成查询";
            this.业务员提成查询.Size = new System.Drawing.Size(159, 22);
            this.业务员提成查询.Text = "业务员提成查询";
            this.业务员提成查询.Click += new System.EventHandler(this.业务员提成查询ToolStripMenuItem_Click);
            // 
            // 生产管理ToolStripMenuItem
            // 
            this.生产管理ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem订单状态跟踪,
            this.生产调度,
            this.生产车间,
            this.外协管理,
            this.送货管理,
            this.机器管理,
            this.事故管理});
            this.生产管理ToolStripMenuItem.Name = "生产管理ToolStripMenuItem";
            this.生产管理ToolStripMenuItem.Size = new System.Drawing.Size(65, 20);
            this.生产管理ToolStripMenuItem.Text = "生产管理";
            this.生产管理ToolStripMenuItem.Click += new System.EventHandler(this.生产管理ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem订单状态跟踪
            // 
            this.toolStripMenuItem订单状态跟踪.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem未完成订单});
            this.toolStripMenuItem订单状态跟踪.Enabled = false;
            this.toolStripMenuItem订单状态跟踪.Name = "toolStripMenuItem订单状态跟踪";
            this.toolStripMenuItem订单状态跟踪.Size = new System.Drawing.Size(118, 22);
            this.toolStripMenuItem订单状态跟踪.Text = "订单跟踪";
            // 
            // toolStripMenuItem未完成订单
            // 
            this.toolStripMenuItem未完成订单.Enabled = false;
            this.toolStripMenuItem未完成订单.Name = "toolStripMenuItem未完成订单";
            this.toolStripMenuItem未完成订单.Size = new System.Drawing.Size(154, 22);
            this.toolStripMenuItem未完成订单.Text = "未完成订单列表";
            this.toolStripMenuItem未完成订单.Click += new System.EventHandler(this.toolStripMenuItem未完成订单_Click);
            // 
            // 生产调度
            // 
            this.生产调度.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.生产调度1,
            this.生产调度编辑,
            this.生产安排计划表});
            this.生产调度.Enabled = false;
            this.生产调度.Name = "生产调度";
            this.生产调度.Size = new System.Drawing.Size(118, 22);
            this.生产调度.Text = "生产调度";
            // 
            // 生产调度1
            // 
            this.生产调度1.Enabled = false;
            this.生产调度1.Name = "生产调度1";
            this.生产调度1.Size = new System.Drawing.Size(154, 22);
            this.生产调度1.Text = "生产调度";
            this.生产调度1.Click += new System.EventHandler(this.生产调度ToolStripMenuItem1_Click);
            // 
            // 生产调度编辑
            // 
            this.生产调度编辑.Enabled = false;
            this.生产调度编辑.Name = "生产调度编辑";
            this.生产调度编辑.Size = new System.Drawing.Size(154, 22);
            this.生产调度编辑.Text = "生产调度编辑";
            this.生产调度编辑.Click += new System.EventHandler(this.生产调度编辑toolStripMenuItem7_Click);
            // 
            // 生产安排计划表
            // 
            this.生产安排计划表.Enabled = false;
            this.生产安排计划表.Name = "生产安排计划表";
            this.生产安排计划表.Size = new System.Drawing.Size(154, 22);
            this.生产安排计划表.Text = "生产安排计划表";
            this.生产安排计划表.Click += new System.EventHandler(this.生产安排计划表ToolStripMenuItem_Click);
            // 
            // 生产车间
            // 
            this.生产车间.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.生产车间任务,
            this.生产计件,
            this.生产计件产值分配,
            this.生产产值查询,
            this.toolStripSeparator9,
            this.车间用料管理});
            this.生产车间.Enabled = false;
            this.生产车间.Name = "生产车间";
            this.生产车间.Size = new System.Drawing.Size(118, 22);
            this.生产车间.Text = "生产车间";
            // 
            // 生产车间任务
            // 
            this.生产车间任务.Enabled = false;
            this.生产车间任务.Name = "生产车间任务";
            this.生产车间任务.Size = new System.Drawing.Size(178, 22);
            this.生产车间任务.Text = "生产车间任务";
            this.生产车间任务.Click += new System.EventHandler(this.设计任务ToolStripMenuItem_Click);
            // 
            // 生产计件
            // 
            this.生产计件.Enabled = false;
            this.生产计件.Name = "生产计件";
            this.生产计件.Size = new System.Drawing.Size(178, 22);
            this.生产计件.Text = "生产计件(工序计件)";
            this.生产计件.Click += new System.EventHandler(this.生产计件查询_Click);
            // 
            // 生产计件产值分配
            // 
            this.生产计件产值分配.Enabled = false;
            this.生产计件产值分配.Name = "生产计件产值分配";
            this.生产计件产值分配.Size = new System.Drawing.Size(178, 22);
            this.生产计件产值分配.Text = "生产计件(产值分配)";
            this.生产计件产值分配.Click += new System.EventHandler(this.生产计件产值分配_Click);
            // 
            // 生产产值查询
            // 
            this.生产产值查询.Enabled = false;
            this.生产产值查询.Name = "生产产值查询";
            this.生产产值查询.Size = new System.Drawing.Size(178, 22);
            this.生产产值查询.Text = "生产产值查询";
            this.生产产值查询.Visible = false;
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(175, 6);
            this.toolStripSeparator9.Visible = false;
            // 
            // 车间用料管理
            // 
            this.车间用料管理.Enabled = false;
            this.车间用料管理.Name = "车间用料管理";
            this.车间用料管理.Size = new System.Drawing.Size(178, 22);
            this.车间用料管理.Text = "车间用料管理";
            this.车间用料管理.Click += new System.EventHandler(this.车间用料管理_Click);
            // 
            // 外协管理
            // 
            this.外协管理.Enabled = false;
            this.外协管理.Name = "外协管理";
            this.外协管理.Size = new System.Drawing.Size(118, 22);
            this.外协管理.Text = "外协管理";
            this.外协管理.Click += new System.EventHandler(this.外协管理toolStripMenuItem3_Click);
            // 
            // 送货管理
            // 
            this.送货管理.Enabled = false;
            this.送货管理.Name = "送货管理";
            this.送货管理.Size = new System.Drawing.Size(118, 22);
            this.送货管理.Text = "送货管理";
            this.送货管理.Click += new System.EventHandler(this.送货管理toolStripMenuItem6_Click);
            // 
            // 机器管理
            // 
            this.机器管理.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.机器读数管理,
            this.计算机器读数});
            this.机器管理.Enabled = false;
            this.机器管理.Name = "机器管理";
            this.机器管理.Size = new System.Drawing.Size(118, 22);
            this.机器管理.Text = "机器管理";
            // 
            // 机器读数管理
            // 
            this.机器读数管理.Enabled = false;
            this.机器读数管理.Name = "机器读数管理";
            this.机器读数管理.Size = new System.Drawing.Size(142, 22);
            this.机器读数管理.Text = "机器读数管理";
            this.机器读数管理.Click += new System.EventHandler(this.机器读数管理_Click);
            // 
            // 计算机器读数
            // 
            this.计算机器读数.Enabled = false;
            this.计算机器读数.Name = "计算机器读数";
            this.计算机器读数.Size = new System.Drawing.Size(142, 22);
            this.计算机器读数.Text = "计算机器读数";
            this.计算机器读数.Click += new System.EventHandler(this.计算机器读数ToolStripMenuItem_Click);
            // 
            // 事故管理
            // 
            this.事故管理.Enabled = false;
            this.事故管理.Name = "事故管理";
            this.事故管理.Size = new System.Drawing.Size(118, 22);
            this.事故管理.Text = "事故管理";
            this.事故管理.Click += new System.EventHandler(this.事故管理ToolStripMenuItem_Click);
            // 
            // 采购管理ToolStripMenuItem
            // 
            this.采购管理ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.采购申请,
            this.采购管理});
            this.采购管理ToolStripMenuItem.Name = "采购管理ToolStripMenuItem";
            this.采购管理ToolStripMenuItem.Size = new System.Drawing.Size(65, 20);
            this.采购管理ToolStripMenuItem.Text = "采购管理";
            // 
            // 采购申请
            // 
            this.采购申请.Enabled = false;
            this.采购申请.Name = "采购申请";
            this.采购申请.Size = new System.Drawing.Size(118, 22);
            this.采购申请.Text = "采购申请";
            this.采购申请.Click += new System.EventHandler(this.采购申请_Click);
            // 
            // 采购管理
            // 
            this.采购管理.Enabled = false;
            this.采购管理.Name = "采购管理";
            this.采购管理.Size = new System.Drawing.Size(118, 22);
            this.采购管理.Text = "采购管理";
            this.采购管理.Click += new System.EventHandler(this.采购管理_Click);
            // 
            // 仓库管理ToolStripMenuItem
            // 
            this.仓库管理ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.采购入库,
            this.入库管理,
            this.toolStripSeparator3,
            this.领料申请,
            this.出库管理,
            this.toolStripSeparator16,
            this.出入库明细});
            this.仓库管理ToolStripMenuItem.Name = "仓库管理ToolStripMenuItem";
            this.仓库管理ToolStripMenuItem.Size = new System.Drawing.Size(65, 20);
            this.仓库管理ToolStripMenuItem.Text = "仓库管理";
            this.仓库管理ToolStripMenuItem.Click += new System.EventHandler(this.仓库管理ToolStripMenuItem_Click);
            // 
            // 采购入库
            // 
            this.采购入库.Enabled = false;
            this.采购入库.Name = "采购入库";
            this.采购入库.Size = new System.Drawing.Size(154, 22);
            this.采购入库.Text = "采购入库";
            this.采购入库.Click += new System.EventHandler(this.采购入库ToolStripMenuItem_Click);
            // 
            // 入库管理
            // 
            this.入库管理.Enabled = false;
            this.入库管理.Name = "入库管理";
            this.入库管理.Size = new System.Drawing.Size(154, 22);
            this.入库管理.Text = "原料入库管理";
            this.入库管理.Click += new System.EventHandler(this.入库管理toolStripMenuItem4_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(151, 6);
            // 
            // 领料申请
            // 
            this.领料申请.Enabled = false;
            this.领料申请.Name = "领料申请";
            this.领料申请.Size = new System.Drawing.Size(154, 22);
            this.领料申请.Text = "用料审核";
            this.领料申请.Click += new System.EventHandler(this.领料申请ToolStripMenuItem_Click);
            // 
            // 出库管理
            // 
            this.出库管理.Enabled = false;
            this.出库管理.Name = "出库管理";
            this.出库管理.Size = new System.Drawing.Size(154, 22);
            this.出库管理.Text = "原料出库管理";
            this.出库管理.Click += new System.EventHandler(this.出库管理toolStripMenuItem5_Click);
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            this.toolStripSeparator16.Size = new System.Drawing.Size(151, 6);
            // 
            // 出入库明细
            // 
            this.出入库明细.Enabled = false;
            this.出入库明细.Name = "出入库明细";
            this.出入库明细.Size = new System.Drawing.Size(154, 22);
            this.出入库明细.Text = "原料出入库明细";
            this.出入库明细.Click += new System.EventHandler(this.仓库明细查询_Click);
            // 
            // 收支管理ToolStripMenuItem
            // 
            this.收支管理ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.收支管理,
            this.收支查询,
            this.toolStripSeparator5,
            this.订单收款查询,
            this.现金流收支查询,
            this.toolStripMenuItem发票管理});
            this.收支管理ToolStripMenuItem.Name = "收支管理ToolStripMenuItem";
            this.收支管理ToolStripMenuItem.Size = new System.Drawing.Size(65, 20);
            this.收支管理ToolStripMenuItem.Text = "财务管理";
            this.收支管理ToolStripMenuItem.Click += new System.EventHandler(this.收支管理ToolStripMenuItem_Click);
            // 
            // 收支管理
            // 
            this.收支管理.Enabled = false;
            this.收支管理.Name = "收支管理";
            this.收支管理.Size = new System.Drawing.Size(166, 22);
            this.收支管理.Text = "收支管理";
            this.收支管理.Click += new System.EventHandler(this.收支管理ToolStripMenuItem1_Click);
            // 
            // 收支查询
            // 
            this.收支查询.Enabled = false;
            this.收支查询.Name = "收支查询";
            this.收支查询.Size = new System.Drawing.Size(166, 22);
            this.收支查询.Text = "收支查询";
            this.收支查询.Visible = false;
            this.收支查询.Click += new System.EventHandler(this.收支查询ToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(163, 6);
            // 
            // 订单收款查询
            // 
            this.订单收款查询.Enabled = false;
            this.订单收款查询.Name = "订单收款查询";
            this.订单收款查询.Size = new System.Drawing.Size(166, 22);
            this.订单收款查询.Text = "订单收款查询";
            this.订单收款查询.Click += new System.EventHandler(this.订单收款查询_Click);
            // 
            // 现金流收支查询
            // 
            this.现金流收支查询.Enabled = false;
            this.现金流收支查询.Name = "现金流收支查询";
            this.现金流收支查询.Size = new System.Drawing.Size(166, 22);
            this.现金流收支查询.Text = "现金流(收支)查询";
            this.现金流收支查询.Click += new System.EventHandler(this.现金流收支查询_Click);
            // 
            // toolStripMenuItem发票管理
            // 
            this.toolStripMenuItem发票管理.Enabled = false;
            this.toolStripMenuItem发票管理.Name = "toolStripMenuItem发票管理";
            this.toolStripMenuItem发票管理.Size = new System.Drawing.Size(166, 22);
            this.toolStripMenuItem发票管理.Text = "发票管理";
            this.toolStripMenuItem发票管理.Click += new System.EventHandler(this.toolStripMenuItem发票管理_Click);
            // 
            // toolStripMenuItem统计分析
            // 
            this.toolStripMenuItem统计分析.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.新增客户分析,
            this.流失客户分析,
            this.toolStripSeparator15,
            this.toolStripMenuItem订单销售分析,
            this.订单数量走势,
            this.产品销量统计,
            this.toolStripMenuItem业务员销售额分析,
            this.重点客户销售额比重,
            this.toolStripSeparator14,
            this.toolStripMenuItem生产产值分析,
            this.生产计件分析,
            this.toolStripSeparator18,
            this.toolStripMenuItem库存情况分析});
            this.toolStripMenuItem统计分析.Name = "toolStripMenuItem统计分析";
            this.toolStripMenuItem统计分析.Size = new System.Drawing.Size(65, 20);
            this.toolStripMenuItem统计分析.Text = "统计分析";
            // 
            // 新增客户分析
            // 
            this.新增客户分析.Enabled = false;
            this.新增客户分析.Name = "新增客户分析";
            this.新增客户分析.Size = new System.Drawing.Size(178, 22);
            this.新增客户分析.Text = "新增客户分析";
            this.新增客户分析.Click += new System.EventHandler(this.新增客户分析_Click);
            // 
            // 流失客户分析
            // 
            this.流失客户分析.Enabled = false;
            this.流失客户分析.Name = "流失客户分析";
            this.流失客户分析.Size = new System.Drawing.Size(178, 22);
            this.流失客户分析.Text = "流失客户分析";
            this.流失客户分析.Click += new System.EventHandler(this.流失客户分析_Click);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new System.Drawing.Size(175, 6);
            // 
            // toolStripMenuItem订单销售分析
            // 
            this.toolStripMenuItem订单销售分析.Enabled = false;
            this.toolStripMenuItem订单销售分析.Name = "toolStripMenuItem订单销售分析";
            this.toolStripMenuItem订单销售分析.Size = new System.Drawing.Size(178, 22);
            this.toolStripMenuItem订单销售分析.Text = "订单销售分析";
            this.toolStripMenuItem订单销售分析.Click += new System.EventHandler(this.toolStripMenuItem订单销售分析_Click);
            // 
            // toolStripMenuItem业务员销售额分析
            // 
            this.toolStripMenuItem业务员销售额分析.Enabled = false;
            this.toolStripMenuItem业务员销售额分析.Name = "toolStripMenuItem业务员销售额分析";
            this.toolStripMenuItem业务员销售额分析.Size = new System.Drawing.Size(178, 22);
            this.toolStripMenuItem业务员销售额分析.Text = "业务员销售额分析";
            this.toolStripMenuItem业务员销售额分析.Click += new System.EventHandler(this.toolStripMenuItem业务员销售额分析_Click);
            // 
            // 产品销量统计
            // 
            this.产品销量统计.Enabled = false;
            this.产品销量统计.Name = "产品销量统计";
            this.产品销量统计.Size = new System.Drawing.Size(178, 22);
            this.产品销量统计.Text = "产品销量统计";
            this.产品销量统计.Click += new System.EventHandler(this.产品销量统计_Click);
            // 
            // 订单数量走势
            // 
            this.订单数量走势.Enabled = false;
            this.订单数量走势.Name = "订单数量走势";
            this.订单数量走势.Size = new System.Drawing.Size(178, 22);
            this.订单数量走势.Text = "订单数量走势";
            this.订单数量走势.Click += new System.EventHandler(this.toolStripMenuItem订单数量走势_Click);
            // 
            // 重点客户销售额比重
            // 
            this.重点客户销售额比重.Enabled = false;
            this.重点客户销售额比重.Name = "重点客户销售额比重";
            this.重点客户销售额比重.Size = new System.Drawing.Size(178, 22);
            this.重点客户销售额比重.Text = "重点客户销售额分析";
            this.重点客户销售额比重.Click += new System.EventHandler(this.重点客户销售额比重_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(175, 6);
            // 
            // toolStripMenuItem生产产值分析
            // 
            this.toolStripMenuItem生产产值分析.Enabled = false;
            this.toolStripMenuItem生产产值分析.Name = "toolStripMenuItem生产产值分析";
            this.toolStripMenuItem生产产值分析.Size = new System.Drawing.Size(178, 22);
            this.toolStripMenuItem生产产值分析.Text = "生产产值分析";
            this.toolStripMenuItem生产产值分析.Click += new System.EventHandler(this.toolStripMenuItem生产产值分析_Click);
            // 
            // 生产计件分析
            // 
            this.生产计件分析.Enabled = false;
            this.生产计件分析.Name = "生产计件分析";
            this.生产计件分析.Size = new System.Drawing.Size(178, 22);
            this.生产计件分析.Text = "生产计件分析";
            this.生产计件分析.Click += new System.EventHandler(this.生产计件分析_Click);
            // 
            // toolStripSeparator18
            // 
            this.toolStripSeparator18.Name = "toolStripSeparator18";
            this.toolStripSeparator18.Size = new System.Drawing.Size(175, 6);
            // 
            // toolStripMenuItem库存情况分析
            // 
            this.toolStripMenuItem库存情况分析.Enabled = false;
            this.toolStripMenuItem库存情况分析.Name = "toolStripMenuItem库存情况分析";
            this.toolStripMenuItem库存情况分析.Size = new System.Drawing.Size(178, 22);
            this.toolStripMenuItem库存情况分析.Text = "库存情况分析";
            this.toolStripMenuItem库存情况分析.Click += new System.EventHandler(this.toolStripMenuItem库存情况分析_Click);
            // 
            // 行政管理ToolStripMenuItem
            // 
            this.行政管理ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.考勤管理,
            this.奖惩管理,
            this.安全审计});
            this.行政管理ToolStripMenuItem.Name = "行政管理ToolStripMenuItem";
            this.行政管理ToolStripMenuItem.Size = new System.Drawing.Size(65, 20);
            this.行政管理ToolStripMenuItem.Text = "行政管理";
            // 
            // 考勤管理
            // 
            this.考勤管理.Enabled = false;
            this.考勤管理.Name = "考勤管理";
            this.考勤管理.Size = new System.Drawing.Size(118, 22);
            this.考勤管理.Text = "考勤管理";
            this.考勤管理.Click += new System.EventHandler(this.考勤管理ToolStripMenuItem_Click);
            // 
            // 奖惩管理
            // 
            this.奖惩管理.Enabled = false;
            this.奖惩管理.Name = "奖惩管理";
            this.奖惩管理.Size = new System.Drawing.Size(118, 22);
            this.奖惩管理.Text = "奖惩管理";
            this.奖惩管理.Click += new System.EventHandler(this.奖惩管理ToolStripMenuItem_Click);
            // 
            // 安全审计
            // 
            this.安全审计.Enabled = false;
            this.安全审计.Name = "安全审计";
            this.安全审计.Size = new System.Drawing.Size(118, 22);
            this.安全审计.Text = "安全审计";
            this.安全审计.Click += new System.EventHandler(this.安全审计ToolStripMenuItem_Click);
            // 
            // ToolStripMenuItemHelp
            // 
            this.ToolStripMenuItemHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.帮助,
            this.视频演示,
            this.官方网站,
            this.客户列表,
            this.toolStripSeparator17,
            this.购买产品,
            this.关于});
            this.ToolStripMenuItemHelp.Name = "ToolStripMenuItemHelp";
            this.ToolStripMenuItemHelp.Size = new System.Drawing.Size(41, 20);
            this.ToolStripMenuItemHelp.Text = "帮助";
            // 
            // 帮助
            // 
            this.帮助.Name = "帮助";
            this.帮助.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.帮助.Size = new System.Drawing.Size(142, 22);
            this.帮助.Text = "帮助";
            this.帮助.Click += new System.EventHandler(this.帮助_Click);
            // 
            // 视频演示
            // 
            this.视频演示.Name = "视频演示";
            this.视频演示.Size = new System.Drawing.Size(142, 22);
            this.视频演示.Text = "视频演示";
            this.视频演示.Click += new System.EventHandler(this.视频演示_Click);
            // 
            // 官方网站
            // 
            this.官方网站.Name = "官方网站";
            this.官方网站.Size = new System.Drawing.Size(142, 22);
            this.官方网站.Text = "官方网站";
            this.官方网站.Click += new System.EventHandler(this.官方网站_Click);
            // 
            // 客户列表
            // 
            this.客户列表.Name = "客户列表";
            this.客户列表.Size = new System.Drawing.Size(142, 22);
            this.客户列表.Text = "典型客户列表";
            this.客户列表.Click += new System.EventHandler(this.客户列表_Click);
            // 
            // toolStripSeparator17
            // 
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            this.toolStripSeparator17.Size = new System.Drawing.Size(139, 6);
            // 
            // 购买产品
            // 
            this.购买产品.Name = "购买产品";
            this.购买产品.Size = new System.Drawing.Size(142, 22);
            this.购买产品.Text = "购买产品";
            this.购买产品.Click += new System.EventHandler(this.软件注册_Click);
            // 
            // 关于
            // 
            this.关于.Name = "关于";
            this.关于.Size = new System.Drawing.Size(142, 22);
            this.关于.Text = "关于付款";
            this.关于.Click += new System.EventHandler(this.关于_Click);
            // 
            // dockPanel1
            // 
            this.dockPanel1.ActiveAutoHideContent = null;
            this.dockPanel1.AllowEndUserDocking = false;
            this.dockPanel1.AllowEndUserNestedDocking = false;
            this.dockPanel1.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.dockPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dockPanel1.DockBackColor = System.Drawing.SystemColors.ControlDark;
            this.dockPanel1.DocumentStyle = WeifenLuo.WinFormsUI.Docking.DocumentStyle.DockingWindow;
            this.dockPanel1.Location = new System.Drawing.Point(0, 24);
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.Size = new System.Drawing.Size(1012, 672);
            dockPanelGradient1.EndColor = System.Drawing.SystemColors.ControlLight;
            dockPanelGradient1.StartColor = System.Drawing.SystemColors.ControlLight;
            autoHideStripSkin1.DockStripGradient = dockPanelGradient1;
            tabGradient1.EndColor = System.Drawing.SystemColors.Control;
            tabGradient1.StartColor = System.Drawing.SystemColors.Control;
            tabGradient1.TextColor = System.Drawing.SystemColors.ControlDarkDark;
            autoHideStripSkin1.TabGradient = tabGradient1;
            dockPanelSkin1.AutoHideStripSkin = autoHideStripSkin1;
            tabGradient2.EndColor = System.Drawing.SystemColors.ControlLightLight;
            tabGradient2.StartColor = System.Drawing.SystemColors.ControlLightLight;
            tabGradient2.TextColor = System.Drawing.SystemColors.ControlText;
            dockPaneStripGradient1.ActiveTabGradient = tabGradient2;
            dockPanelGradient2.EndColor = System.Drawing.SystemColors.Control;
            dockPanelGradient2.StartColor = System.Drawing.SystemColors.Control;
            dockPaneStripGradient1.DockStripGradient = dockPanelGradient2;
            tabGradient3.EndColor = System.Drawing.SystemColors.ControlLight;
            tabGradient3.StartColor = System.Drawing.SystemColors.ControlLight;
            tabGradient3.TextColor = System.Drawing.SystemColors.ControlText;
            dockPaneStripGradient1.InactiveTabGradient = tabGradient3;
            dockPaneStripSkin1.DocumentGradient = dockPaneStripGradient1;
            tabGradient4.EndColor = System.Drawing.SystemColors.ActiveCaption;
            tabGradient4.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            tabGradient4.StartColor = System.Drawing.SystemColors.GradientActiveCaption;
            tabGradient4.TextColor = System.Drawing.SystemColors.ActiveCaptionText;
            dockPaneStripToolWindowGradient1.ActiveCaptionGradient = tabGradient4;
            tabGradient5.EndColor = System.Drawing.SystemColors.Control;
            tabGradient5.StartColor = System.Drawing.SystemColors.Control;
            tabGradient5.TextColor = System.Drawing.SystemColors.ControlText;
            dockPaneStripToolWindowGradient1.ActiveTabGradient = tabGradient5;
            dockPanelGradient3.EndColor = System.Drawing.SystemColors.ControlLight;
            dockPanelGradient3.StartColor = System.Drawing.SystemColors.ControlLight;
            dockPaneStripToolWindowGradient1.DockStripGradient = dockPanelGradient3;
            tabGradient6.EndColor = System.Drawing.SystemColors.GradientInactiveCaption;
            tabGradient6.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            tabGradient6.StartColor = System.Drawing.SystemColors.GradientInactiveCaption;
            tabGradient6.TextColor = System.Drawing.SystemColors.ControlText;
            dockPaneStripToolWindowGradient1.InactiveCaptionGradient = tabGradient6;
            tabGradient7.EndColor = System.Drawing.Color.Transparent;
            tabGradient7.StartColor = System.Drawing.Color.Transparent;
            tabGradient7.TextColor = System.Drawing.SystemColors.ControlDarkDark;
            dockPaneStripToolWindowGradient1.InactiveTabGradient = tabGradient7;
            dockPaneStripSkin1.ToolWindowGradient = dockPaneStripToolWindowGradient1;
            dockPanelSkin1.DockPaneStripSkin = dockPaneStripSkin1;
            this.dockPanel1.Theme = new DockThemes.PlainTheme();
            this.dockPanel1.TabIndex = 2;
            // 
            // Mdi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlDark;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1012, 696);
            this.Controls.Add(this.dockPanel1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "Mdi";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Main";
            this.Load += new System.EventHandler(this.Main_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
		}
		#endregion
		/// <summary>
		/// InitializeComponent never assigns this container, so it stays null and the null check in
		/// Dispose skips it.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
	       /// <summary>
	       /// One FlowIndex instance lives as long as the form. Main_Load shows it in the dock
	       /// panel, and GrantMenu calls its grantbutton before updating the menus.
	       /// </summary>
	       FlowIndex fl = new FlowIndex();
			   
		/// <summary>
		/// Only builds the controls. Background, title, date checks, login and menu hiding all wait
		/// for the Load event.
		/// </summary>
		public Mdi()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Runs once when the form first loads, in this order: background image, title, use-by-date
		/// warnings, FlowIndex, login window, then edition-based hiding. The login window is
		/// modeless, so the hiding steps run while it is still open.
		/// </summary>
		private void Main_Load(object sender, System.EventArgs e)
		{
            // The path is built from the executable's folder. For example, a startup folder of
            // C:\App gives C:\App\images\main.jpg. Image.FromFile reads the picture from that
            // file.
            this.BackgroundImage=System.Drawing.Image.FromFile(System.IO.Path.Combine(Application.StartupPath,"images","main.jpg"));

                // The title joins SystemName and SystemVersion with " V" between them. For
                // example, a name of X and a version of 3.0 produce "X V3.0" followed by the fixed
                // support text.
                this.Text = Server.SystemName + " V" + Server.SystemVersion + " 使用本软件的人员请加QQ：10000000，以便获得技术支持";
			
			// Declared here but assigned later, after FlowIndex is shown, so the login window
			// opens on top of the docked content.
			Login login;

            //检查软件使用时间是否到期
            if (DateTime.Now.AddDays(5).Date > DateTime.Parse(Server.MaxDate) && Server.IsBuy == 0)
            {
                // The warning fires when MaxDate falls before the date five days from now, and
                // only while IsBuy is 0. If MaxDate (midnight) is four days ahead, now plus five
                // days lands on a later date and the warning shows. At exactly five days ahead the
                // two dates are equal and it does not. DateTime.Parse throws FormatException if
                // MaxDate is not a parseable date.
                MessageBox.Show("软件即将到期，若购买软件请联系我们。");
            }
            // Once the use-by date has passed, the previous condition also holds. An unpaid copy
            // past its date therefore sees both messages, one after the other, before Close is
            // called.
            if (DateTime.Now > DateTime.Parse(Server.MaxDate) && Server.IsBuy == 0)
            {
                MessageBox.Show("软件已经到期，若购买软件请联系我们。");
                this.Close();
            }
			
			fl.Owner=this;     //主菜单窗口中打开的窗口显示在该窗口中
            // Passing the dock panel places the FlowIndex content inside dockPanel1 rather than in
            // a separate top-level window.
            fl.Show(dockPanel1);    
			
			//显示登录窗口
			
			login = new Login();//生成登录窗口
			// Owning the login window keeps it in front of this form and lets it close along with
			// it.
			login.Owner = this;
			login.Show();       //显示窗口

            //根据版本类型隐藏菜单
            if (Server.EditionType == 1 || Server.EditionType ==2)
            {
                // Edition values 1 and 2 both hide materials, warehouse, purchasing, sales orders
                // and stock analysis. Edition 1 also runs the next block, edition 2 runs only this
                // one, and any other value hides nothing. Hiding is separate from enabling:
                // GrantMenu sets only Enabled, so an item hidden here stays hidden whatever rights
                // the user holds.
                this.材料管理.Visible = false;
                this.原料仓库设置.Visible = false;
                this.toolStripSeparator6.Visible = false;
                this.新开销售订单.Visible = false;
                this.查询销售订单.Visible = false;
                this.toolStripSeparator2.Visible = false;
                this.采购管理ToolStripMenuItem.Visible = false;
                this.仓库管理ToolStripMenuItem.Visible = false;
                this.toolStripMenuItem库存情况分析.Visible = false;
                this.toolStripSeparator18.Visible = false;
            }
            // Edition 1 additionally drops order tracking, scheduling, the workshop submenu,
            // accidents, suppliers, value allocation and the two production analyses. The
            // separator 14 is hidden with them so no stray line is left in the analysis menu.
            if (Server.EditionType == 1)
            {
                this.toolStripMenuItem订单状态跟踪.Visible = false;
                this.生产调度.Visible = false;
                this.生产车间任务.Visible = false;
                this.生产车间.Visible = false;
                this.事故管理.Visible = false;
                this.供应商管理.Visible = false;
                this.生产计件产值分配.Visible = false;
                this.toolStripMenuItem生产产值分析.Visible = false;
                this.生产计件分析.Visible = false;
                this.toolStripSeparator14.Visible = false;
            }
            if (Server.DataType == 0)
            {
                // A DataType of 0 removes 登录设置 and the separator above it, which would otherwise
                // be the last item in the user menu.
                this.toolStripSeparator12.Visible = false;
                this.登录设置.Visible = false;
            }
		}

		/// <summary>
		/// Each click builds a fresh Login instance. Nothing here looks for one that is already
		/// open.
		/// </summary>
		private void 用户登录_Click(object sender, System.EventArgs e)
		{
			//生成登录窗口
			Login login = new Login();//生成登录窗口
			login.Owner = this;
			login.Show();       //显示窗口
		}

        /// <summary>
        /// Recomputes every permission-controlled menu item from the static ClassGrant flags at the
        /// moment of the call. A parent submenu is enabled when the user holds any right used by
        /// its children, because a disabled parent's dropdown cannot be opened. Example: a user
        /// with only 产品价格表查询 gets the 产品价格表 parent and 产品价格表1 enabled, but 产品类别 stays disabled.
        /// Items never assigned here keep their design-time state.
        /// </summary>
        public void GrantMenu() //根据权限给菜单分配权限(权限与工具按钮无关)
        {
            // FlowIndex's own update runs before any menu item changes.
            fl.grantbutton();
            this.公司信息设置.Enabled = ClassGrant.基本信息设置;
            this.部门设置.Enabled = ClassGrant.部门设置;
            this.用户管理.Enabled = ClassGrant.用户管理;
            this.产品价格表.Enabled = ClassGrant.产品价格表 || ClassGrant.产品类别 || ClassGrant.产品价格表查询;
            // The leaf accepts either the edit right or the query-only right. The category child
            // (next line) needs its own 产品类别 right.
            this.产品价格表1.Enabled = ClassGrant.产品价格表||ClassGrant.产品价格表查询;
            this.产品类别.Enabled = ClassGrant.产品类别;
            // The parent is enabled by any one of the five material rights, and each child then
            // checks exactly one of them.
            this.材料管理.Enabled = ClassGrant.材料管理 || ClassGrant.材料类别 || ClassGrant.材料单位||
                ClassGrant.材料重量||ClassGrant.材料规格;
            this.材料管理1.Enabled = ClassGrant.材料管理;
            this.材料类别.Enabled = ClassGrant.材料类别;
            this.材料单位.Enabled = ClassGrant.材料单位;
            this.材料重量.Enabled = ClassGrant.材料重量;
            this.材料规格.Enabled = ClassGrant.材料规格;
            this.机器设置.Enabled = ClassGrant.机器设置;
            this.客户特定产品价格表.Enabled = ClassGrant.客户特定产品价格表;
            this.工序计件设置.Enabled = ClassGrant.工序计件设置;
            this.供应商管理.Enabled = ClassGrant.供应商管理;
            this.原料仓库设置.Enabled = ClassGrant.原料仓库设置;
            // When IsBuy is not 1, this item keeps its design-time Enabled value of false.
            if (Server.IsBuy == 1)
            {
                this.报表格式设置.Enabled = ClassGrant.报表格式设置;
            }
            this.收支种类设置.Enabled = ClassGrant.收支种类设置;
            this.考勤种类设置.Enabled = ClassGrant.考勤种类设置;
            this.奖惩种类设置.Enabled = ClassGrant.奖惩种类设置;
            this.其他设置.Enabled = ClassGrant.其他设置;
            // The menu item's name differs from its flag: the 数据备份 right controls 数据备份与恢复.
            this.数据备份与恢复.Enabled = ClassGrant.数据备份;
            
            // The parent accepts the six customer-record rights plus the four lookup-table rights.
            // 客户管理1 (next statement) accepts only the six record rights, and each lookup child
            // takes its single matching right.
            this.客户管理.Enabled = ClassGrant.客户查询 || ClassGrant.客户删除
                || ClassGrant.客户基本信息添加 || ClassGrant.客户高级信息添加
                || ClassGrant.客户基本信息修改 || ClassGrant.客户高级信息修改
                || ClassGrant.客户行业 || ClassGrant.客户来源 || ClassGrant.客户类型 || ClassGrant.客户地区;
            this.客户管理1.Enabled = ClassGrant.客户查询 || ClassGrant.客户删除
                || ClassGrant.客户基本信息添加 || ClassGrant.客户高级信息添加
                || ClassGrant.客户基本信息修改 || ClassGrant.客户高级信息修改;
            this.客户行业.Enabled = ClassGrant.客户行业;
            this.客户来源.Enabled = ClassGrant.客户来源;
            this.客户类型.Enabled = ClassGrant.客户类型;
            this.客户地区.Enabled = ClassGrant.客户地区;
            this.客户账户管理.Enabled = ClassGrant.客户账户管理;
            this.账户当前余额.Enabled = ClassGrant.账户当前余额;
            this.积分管理.Enabled = ClassGrant.积分管理;
            this.当前积分.Enabled = ClassGrant.当前积分;
            this.新增客户分析.Enabled = ClassGrant.新增客户分析;
            this.流失客户分析.Enabled = ClassGrant.流失客户分析;
            this.新开生产订单.Enabled = ClassGrant.新开生产订单;
            this.查询生产订单.Enabled = ClassGrant.查询生产订单;
            this.新开销售订单.Enabled = ClassGrant.新开销售订单;
            this.查询销售订单.Enabled = ClassGrant.查询销售订单;
            this.销售额查询.Enabled = ClassGrant.销售额查询;
            this.客户欠款查询.Enabled = ClassGrant.客户欠款查询;
            this.业务员提成查询.Enabled = ClassGrant.业务员提成查询;

            // Order tracking and the unfinished-order list are enabled for every user who reaches
            // this call. In edition 1 they remain hidden from Main_Load.
            this.toolStripMenuItem订单状态跟踪.Enabled = true;
            this.toolStripMenuItem未完成订单.Enabled = true;
            // The parent is on for any scheduling right. 生产调度1 takes the dispatch and cancel
            // rights, and 生产调度编辑 only the edit right.
            this.生产调度.Enabled = ClassGrant.生产调度 || ClassGrant.生产调度编辑 || ClassGrant.生产安排计划表 || ClassGrant.生产调度取消;
            this.生产调度1.Enabled = ClassGrant.生产调度 || ClassGrant.生产调度取消;
            this.生产调度编辑.Enabled = ClassGrant.生产调度编辑;
            this.生产安排计划表.Enabled = ClassGrant.生产安排计划表;
            // The workshop parent accepts five rights. Its task child accepts those same five plus
            // the material-usage, paper-deletion and paper-efficiency rights.
            this.生产车间.Enabled = ClassGrant.生产车间任务 || ClassGrant.快印用料
                || ClassGrant.生产完成 || ClassGrant.生产计件
                || ClassGrant.生产计件审核;
            this.生产车间任务.Enabled = ClassGrant.生产车间任务 || ClassGrant.快印用料 || ClassGrant.生产完成
                || ClassGrant.生产计件 || ClassGrant.生产计件审核||ClassGrant.车间用料管理 || ClassGrant.车间用料修改
                || ClassGrant.车间用料删除 || ClassGrant.冲印喷绘用纸删除 || ClassGrant.机器上纸删除 || ClassGrant.用纸效率分析;
            // Piece-rate entry opens for either the entry right or the audit right, while value
            // allocation (two lines down) needs the entry right alone.
            this.生产计件.Enabled = ClassGrant.生产计件 || ClassGrant.生产计件审核;
            this.车间用料管理.Enabled = ClassGrant.车间用料管理 || ClassGrant.车间用料修改 || ClassGrant.车间用料删除;
            this.生产计件产值分配.Enabled = ClassGrant.生产计件;

            // Any one of the manage, pay or audit rights for outsourcing enables the single 外协管理
            // item.
            this.外协管理.Enabled = ClassGrant.外协管理 || ClassGrant.外协付款||ClassGrant.外协审核;
            // Delivery has no separate view right, so one of add, modify or delete is required.
            this.送货管理.Enabled = ClassGrant.送货添加 || ClassGrant.送货修改 || ClassGrant.送货删除;
            // The parent is on for any reading right or for computing readings.
            this.机器管理.Enabled = ClassGrant.机器读数添加 || ClassGrant.机器读数修改 || ClassGrant.机器读数删除 || ClassGrant.计算机器读数;
            this.机器读数管理.Enabled = ClassGrant.机器读数添加 || ClassGrant.机器读数修改 || ClassGrant.机器读数删除;
            this.计算机器读数.Enabled = ClassGrant.计算机器读数;
            this.事故管理.Enabled = ClassGrant.事故管理 || ClassGrant.事故审核;

            // The purchasing-management right also enables the requisition item, in addition to
            // the requisition and requisition-audit rights.
            this.采购申请.Enabled = ClassGrant.采购申请 || ClassGrant.采购申请审核 || ClassGrant.采购管理;
            this.采购管理.Enabled = ClassGrant.采购管理 || ClassGrant.采购管理审核 || ClassGrant.采购管理付款;
            this.采购入库.Enabled = ClassGrant.采购入库;
            this.入库管理.Enabled = ClassGrant.入库管理;
            // The menu text reads 用料审核, and it is enabled by either the requisition or the
            // requisition-audit right.
            this.领料申请.Enabled = ClassGrant.领料申请 || ClassGrant.领料审核;
            this.出库管理.Enabled = ClassGrant.出库管理;
            this.出入库明细.Enabled = ClassGrant.出入库明细;
            this.收支管理.Enabled = ClassGrant.收支管理 || ClassGrant.收支审核;
            this.订单收款查询.Enabled = ClassGrant.订单收款查询;
            this.现金流收支查询.Enabled = ClassGrant.现金流查询;
            this.toolStripMenuItem发票管理.Enabled = ClassGrant.发票管理;
            // Attendance, rewards and audit each accept their main right or their review/clear
            // right.
            this.考勤管理.Enabled = ClassGrant.考勤管理 || ClassGrant.考勤审核;
            this.奖惩管理.Enabled = ClassGrant.奖惩管理 || ClassGrant.奖惩审核;
            this.安全审计.Enabled = ClassGrant.安全审计 || ClassGrant.安全审计清空;
            // 购买产品 starts enabled at design time, so this is the only line that can disable a
            // help-menu item. The other help items are never touched here.
            this.购买产品.Enabled = ClassGrant.购买产品;
            // Each analysis item maps one-to-one to its own right. Analysis items hidden by
            // edition stay hidden even when enabled here.
            this.toolStripMenuItem订单销售分析.Enabled = ClassGrant.订单销售分析;
            this.产品销量统计.Enabled = ClassGrant.产品销量统计;
            this.toolStripMenuItem业务员销售额分析.Enabled = ClassGrant.业务员销售分析;
            this.订单数量走势.Enabled = ClassGrant.订单数量走势;
            this.重点客户销售额比重.Enabled = ClassGrant.重点客户销售额比重;
            this.toolStripMenuItem生产产值分析.Enabled = ClassGrant.生产产值分析;
            this.生产计件分析.Enabled = ClassGrant.生产计件分析;
            this.toolStripMenuItem库存情况分析.Enabled = ClassGrant.库存情况分析;
        }

        /// <summary>
        /// Uses ShowDialog, so this form is blocked until Formreg closes. All the other handlers
        /// here use modeless Show.
        /// </summary>
        private void 软件注册_Click(object sender, System.EventArgs e)
        {
            //菜单注册
            Formreg FormReg = new Formreg();
            FormReg.ShowDialog();
        }

             
		/// <summary>
		/// Modeless like the login window. Each click creates a new FormMima.
		/// </summary>
		private void 修改密码_Click(object sender, System.EventArgs e)
		{
			//生成修改密码窗口
			FormMima mima = new FormMima();
			mima.Owner = this;
			mima.Show();       //显示窗口
		}

		/// <summary>
		/// Every leaf handler follows this pattern: create a new form instance, set Owner to this
		/// window, and call Show. Owned forms stay above this window and are minimized and closed
		/// with it. Repeated clicks open additional instances, since no handler looks for an
		/// existing one.
		/// </summary>
		private void 收支种类设置_Click(object sender, System.EventArgs e)
		{
			Formszzl szzl = new Formszzl();//生成Formszzl窗口
			szzl.Owner = this;    //在该窗口打开的Formszzl窗口，该窗口显示在该窗口中。
			szzl.Show();           //显示Formszzl窗口
		}

		private void 部门设置_Click(object sender, System.EventArgs e)
		{
			FormBm bm = new FormBm();//生成FormBm窗口
			bm.Owner = this;  //在该窗口打开的FormBm窗口，该窗口显示在该窗口中。
			bm.Show();   //显示窗口
		}

		private void 公司信息设置_Click(object sender, System.EventArgs e)
		{
			FormJbxxsz JbxxszFromSet = new FormJbxxsz();//生成FormJbxxsz窗口
			JbxxszFromSet.Owner = this;   //在该窗口打开的窗口，该窗口显示JbxxszFromSet中。
			JbxxszFromSet.Show();  //显示窗口
		}

		private void 材料类别设置_Click(object sender, System.EventArgs e)
		{
		}

		private void 客户管理_Click(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// The handler name and the field name match here. Several other handlers below are wired
		/// to menu items with different names.
		/// </summary>
		private void 客户行业_Click(object sender, System.EventArgs e)
		{
			FormCustomerIndustry customerTrade = new FormCustomerIndustry();//生成FormCustomerIndustry窗口
			customerTrade.Owner = this; //在该窗口打开的FormCustomerIndustry窗口，该窗口显示在该窗口中。
			customerTrade.Show();  //显示FormCustomerIndustry窗口
		}

		private void 查询生产订单_Click(object sender, System.EventArgs e)
		{
			FormOrderFind of = new FormOrderFind();
			of.Owner = this;
			of.Show();
		}

		/// <summary>
		/// Wired to the 客户管理1 leaf, not to the 客户管理 parent.
		/// </summary>
		private void 客户管理1_Click(object sender, System.EventArgs e)
		{
			FormCustomer customer = new FormCustomer();//生成FormCustomer窗口
			customer.Owner = this; //在该窗口打开的FormCustomer窗口，该窗口显示在该窗口中。
			customer.Show();  //显示FormCustomer窗口
		}

		private void 客户来源_Click(object sender, System.EventArgs e)
		{
			FormCustomerFrom customerFrom = new FormCustomerFrom();//生成FormCustomerFrom窗口
			customerFrom.Owner = this; //在该窗口打开的FormCustomerFrom窗口，该窗口显示在该窗口中。
			customerFrom.Show();  //显示FormCustomerFrom窗口
		}

		private void 客户类型_Click(object sender, System.EventArgs e)
		{
			FormCustomerCategory customerCategory = new FormCustomerCategory();//生成FormCustomerCategory窗口
			customerCategory.Owner = this; //在该窗口打开的FormCustomerCategory窗口，该窗口显示在该窗口中。
			customerCategory.Show();  //显示FormCustomerCategory窗口
		}

		private void 客户地区_Click(object sender, System.EventArgs e)
		{
			FormRegion region = new FormRegion();//生成FormRegion窗口
			region.Owner = this; //在该窗口打开的FormRegion窗口，该窗口显示在该窗口中。
			region.Show();  //显示FormRegion窗口
		}

		private void 用户管理_Click(object sender, System.EventArgs e)
		{
            FormUser user = new FormUser();   //生成FormUser窗口
            user.Owner = this;// 在该窗口打开的FormUser窗口，该窗口显示在该窗口中。
            user.Show();   //显示FormUser窗口
		}

		private void 材料管理1_Click(object sender, System.EventArgs e)
		{
            FormStuff stuff = new FormStuff();//生成FormStuff窗口
			stuff.Owner = this;//在该窗口打开的FormStuff窗口，该窗口显示在该窗口中。
			stuff.Show();   //显示FormStuff窗口
		}

		private void 材料类别_Click(object sender, System.EventArgs e)
		{
			FormStuffCategory stuffCategory = new FormStuffCategory();//生成FormStuffCategory窗口
			stuffCategory.Owner = this; //在该窗口打开的FormStuffCategory窗口，该窗口显示在该窗口中。
			stuffCategory.Show();  //显示FormStuffCategory窗口
		}

		/// <summary>
		/// Reached by clicking or by F2 once GrantMenu has enabled 新开生产订单.
		/// </summary>
		private void 新开生产订单_Click(object sender, System.EventArgs e)
		{
			FormOrderAdd orderAdd = new FormOrderAdd();//生成FormOrderAdd窗口
			orderAdd.Owner = this;  //在该窗口打开的FormOrderAdd窗口，该窗口显示在该窗口中。
			orderAdd.Show();        //显示FormOrderAdd窗口
		}

		private void 销售额查询_Click(object sender, System.EventArgs e)
		{
			FormSalesFind salesFind = new FormSalesFind();//生成FormSalesFind窗口
			salesFind.Owner = this;    //在该窗口打开的FormSalesFind窗口，该窗口显示在该窗口中。
			salesFind.Show();         //显示FormSalesFind窗口
		}

		private void 采购申请_Click(object sender, System.EventArgs e)
		{
			FormBuyRequisition buyRequisition = new FormBuyRequisition();//生成FormBuyRequisition窗口
			buyRequisition.Owner = this;   //在该窗口打开的FormBuyRequisition窗口，该窗口显示在该窗口中。
			buyRequisition.Show();   //显示FormBuyRequisition窗口
		}

		private void 系统设置ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			
		}

		private void 材料单位_Click(object sender, System.EventArgs e)
		{
			FormStuffUnit SuffUnit = new FormStuffUnit();//生成FormStuffUnit窗口
			SuffUnit.Owner=this;  //在该窗口打开的FormStuffUnit窗口，该窗口显示在该窗口中。
			SuffUnit.Show();   //显示FormStuffUnit窗口
		}

		private void 材料重量_Click(object sender, System.EventArgs e)
		{
			FormStuffWeight Sufweight = new FormStuffWeight();//生成FormStuffWeight窗口
			Sufweight.Owner=this;    //在该窗口打开的FormStuffWeight窗口，该窗口显示在该窗口中。
			Sufweight.Show();     //显示FormStuffWeight窗口
		}

		private void 材料规格_Click(object sender, System.EventArgs e)
		{
			FormStuffSize Sufsize = new FormStuffSize();//生成FormStuffSize窗口
			Sufsize.Owner=this;      //在该窗口打开的FormStuffSize窗口，该窗口显示在该窗口中。
			Sufsize.Show();       //显示FormStuffSize窗口
		}

		private void 采购管理_Click(object sender, System.EventArgs e)
		{
			FormBuy buy = new FormBuy();//生成FormBuy窗口
			buy.Owner=this;    //在该窗口打开的FormBuy窗口，该窗口显示在该窗口中。
			buy.Show();      //显示FormBuy窗口
		}

		private void 供应商管理_Click(object sender, System.EventArgs e)
		{
			FormSupply supply = new FormSupply();//生成FormSupply窗口
			supply.Owner=this;   //在该窗口打开的FormSupply窗口，该窗口显示在该窗口中。
			supply.Show();    //显示FormSupply窗口
		}

		private void 产品价格表ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			
		}

		private void 产品价格表ToolStripMenuItem1_Click(object sender, System.EventArgs e)
		{
			FormProductPrice productPrice = new FormProductPrice();//生成FormProductPrice窗口
			productPrice.Owner=this; //在该窗口打开的FormProductPrice窗口，该窗口显示在该窗口中。
			productPrice.Show();   //显示FormProductPrice窗口
		}

		private void 产品类别ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
            FormProductCategory productClass = new FormProductCategory();//生成FormProductCategory窗口
			productClass.Owner=this;   //在该窗口打开的FormProductCategory窗口，该窗口显示在该窗口中。
			productClass.Show();    //显示FormProductCategory窗口
		}

		/// <summary>
		/// The menu item is 机器设置, which is wired to this handler in InitializeComponent.
		/// </summary>
		private void 机器成本设置toolStripMenuItem1_Click(object sender, System.EventArgs e)
		{
			FormMachine Machine = new FormMachine();//生成FormMachine窗口
			Machine.Owner=this;   //在该窗口打开的FormMachine窗口，该窗口显示在该窗口中。
			Machine.Show();    //显示FormMachine窗口
		}

		/// <summary>
		/// Wired to the 工序计件设置 item and opens FormPieceRate.
		/// </summary>
		private void toolStripMenuItem1_Click(object sender, System.EventArgs e)
		{
			FormPieceRate pieceRate = new FormPieceRate();//生成FormPieceRate窗口
			pieceRate.Owner=this;    //在该窗口打开的FormPieceRate窗口，该窗口显示在该窗口中。
			pieceRate.Show();     //显示FormPieceRate窗口
		}

		private void 机器上料ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			
		}

		private void toolStripMenuItem3_Click(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Wired to the 生产调度1 leaf. GrantMenu enables that leaf for either the dispatch right or
		/// the cancel right.
		/// </summary>
		private void 生产调度ToolStripMenuItem1_Click(object sender, System.EventArgs e)
		{
			FormDispatch dispatch = new FormDispatch();//生成FormDispatch窗口
			dispatch.Owner=this;     //在该窗口打开的FormDispatch窗口，该窗口显示在该窗口中。
			dispatch.Show();       //显示FormDispatch窗口
		}

		private void 订单收款查询_Click(object sender, System.EventArgs e)
		{
			FormOrderPayFind orderPayFind = new FormOrderPayFind();//生成FormOrderPayFind窗口
			orderPayFind.Owner=this;       //在该窗口打开的FormOrderPayFind窗口，该窗口显示在该窗口中。
			orderPayFind.Show();        //显示FormOrderPayFind窗口
		}

		private void 冲印车间ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			
		}

		private void 生产管理ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			
		}

		private void 生产调度编辑toolStripMenuItem7_Click(object sender, System.EventArgs e)
		{
			FormDispatchEdit dispatchEdit = new FormDispatchEdit();//生成FormDispatchEdit窗口
			dispatchEdit.Owner=this;    //在该窗口打开的FormDispatchEdit窗口，该窗口显示在该窗口中。
			dispatchEdit.Show();     //显示FormDispatchEdit窗口
		}

		/// <summary>
		/// The 生产车间任务 item uses this handler. Its Enabled flag combines eleven workshop-related
		/// rights.
		/// </summary>
		private void 设计任务ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			FormWorkShop mo = new FormWorkShop();//生成FormWorkShop窗口
			mo.Owner=this;    //在该窗口打开的FormWorkShop窗口，该窗口显示在该窗口中。
			mo.Show();     //显示FormWorkShop窗口
		}

		private void 采购入库ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			FormBuyDepotIn Buy = new FormBuyDepotIn();//生成FormBuyDepotIn窗口
			Buy.Owner=this;    //在该窗口打开的FormBuyDepotIn窗口，该窗口显示在该窗口中。
			Buy.Show();     //显示FormBuyDepotIn窗口
		}

		private void 领料申请ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			FormStuffRequisition xx = new FormStuffRequisition();//生成FormStuffRequisition窗口
			xx.Owner=this;    //在该窗口打开的FormStuffRequisition窗口，该窗口显示在该窗口中。
			xx.Show();     //显示FormStuffRequisition窗口
		}

		/// <summary>
		/// Wired to the 出入库明细 item, whose text is 原料出入库明细.
		/// </summary>
		private void 仓库明细查询_Click(object sender, System.EventArgs e)
		{
			FormDepotInOutDetail DepotDetailQuery = new FormDepotInOutDetail();//生成FormDepotInOutDetail窗口
			DepotDetailQuery.Owner=this;   //在该窗口打开的FormDepotInOutDetail窗口，该窗口显示在该窗口中。
			DepotDetailQuery.Show();   //显示FormDepotInOutDetail窗口
		}

		/// <summary>
		/// Wired to 原料仓库设置. Main_Load hides that item in editions 1 and 2.
		/// </summary>
		private void 仓库设置ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			FormDepotName DepotSet = new FormDepotName();//生成FormDepotName窗口
			DepotSet.Owner=this; //在该窗口打开的FormDepotName窗口，该窗口显示在该窗口中。
			DepotSet.Show();     //显示FormDepotName窗口
		}

		private void 仓库管理ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			
		}

		/// <summary>
		/// The 入库管理 item's text reads 原料入库管理. It needs only the 入库管理 right.
		/// </summary>
		private void 入库管理toolStripMenuItem4_Click(object sender, System.EventArgs e)
		{
			FormDepotIn DepotIn = new FormDepotIn();//生成FormDepotIn窗口
			DepotIn.Owner=this;    //在该窗口打开的FormDepotIn窗口，该窗口显示在该窗口中。
			DepotIn.Show();     //显示FormDepotIn窗口
		}

		private void 出库管理toolStripMenuItem5_Click(object sender, System.EventArgs e)
		{
			FormDepotOut DepotOut = new FormDepotOut();//生成FormDepotOut窗口
			DepotOut.Owner=this;    //在该窗口打开的FormDepotOut窗口，该窗口显示在该窗口中。
			DepotOut.Show();     //显示FormDepotOut窗口
		}

		private void 事故管理ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			FormAccident Accident = new FormAccident();//生成FormAccident窗口
			Accident.Owner=this;    //在该窗口打开的FormAccident窗口，该窗口显示在该窗口中。
			Accident.Show();     //显示FormAccident窗口
		}

		private void 外协管理toolStripMenuItem3_Click(object sender, System.EventArgs e)
		{
			FormOrderOut OrderOut = new FormOrderOut();//生成FormOrderOut窗口
			OrderOut.Owner=this;    //在该窗口打开的FormOrderOut窗口，该窗口显示在该窗口中。
			OrderOut.Show();     //显示FormOrderOut窗口
		}

		private void 送货管理toolStripMenuItem6_Click(object sender, System.EventArgs e)
		{
			FormDeliver Deliver = new FormDeliver();//生成FormDeliver窗口
			Deliver.Owner=this;    //在该窗口打开的FormDeliver窗口，该窗口显示在该窗口中。
			Deliver.Show();     //显示FormDeliver窗口
		}

		private void 机器读数管理_Click(object sender, System.EventArgs e)
		{
			FormMachineNum MN = new FormMachineNum();//生成FormMachineNum窗口
			MN.Owner=this;    //在该窗口打开的FormMachineNum窗口，该窗口显示在该窗口中。
			MN.Show();     //显示FormMachineNum窗口
		}

		private void 计算机器读数ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			FormMachineCompute MN = new FormMachineCompute();//生成FormMachineCompute窗口
			MN.Owner=this;    //在该窗口打开的FormMachineCompute窗口，该窗口显示在该窗口中。
			MN.Show();     //显示FormMachineCompute窗口
		}

		private void 车间用料管理_Click(object sender, System.EventArgs e)
		{
			FormWorkShopStuff WSStuff = new FormWorkShopStuff();//生成FormWorkShopStuff窗口
			WSStuff.Owner=this;   //在该窗口打开的FormWorkShopStuff窗口，该窗口显示在该窗口中。
			WSStuff.Show();    //显示FormWorkShopStuff窗口
		}

		private void 收支管理ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			
		}

		/// <summary>
		/// The 收支管理 leaf inside the 财务管理 top-level menu uses this handler. Either the manage right
		/// or the audit right enables it.
		/// </summary>
		private void 收支管理ToolStripMenuItem1_Click(object sender, System.EventArgs e)
		{
			FormExpense expense = new FormExpense();//生成FormExpense窗口
			expense.Owner=this;   //在该窗口打开的FormExpense窗口，该窗口显示在该窗口中。
			expense.Show();    //显示FormExpense窗口
		}

		private void 考勤管理ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			FormWorkTime WorkTime = new FormWorkTime();//生成FormWorkTime窗口
			WorkTime.Owner=this;   //在该窗口打开的FormWorkTime窗口，该窗口显示在该窗口中。
			WorkTime.Show();    //显示FormWorkTime窗口
		}

		private void 奖惩管理ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			FormReward Reward = new FormReward();//生成FormReward窗口
			Reward.Owner=this;   //在该窗口打开的FormReward窗口，该窗口显示在该窗口中。
			Reward.Show();    //显示FormReward窗口
		}

		private void 考勤种类设置_Click(object sender, System.EventArgs e)
		{
			FormWorkTimeCategory WorkTimeC = new FormWorkTimeCategory();//生成FormWorkTimeCategory窗口
			WorkTimeC.Owner=this;     //在该窗口打开的FormWorkTimeCategory窗口，该窗口显示在该窗口中。
			WorkTimeC.Show();      //显示FormWorkTimeCategory窗口
		}

		private void 奖惩种类设置_Click(object sender, System.EventArgs e)
		{
			FormRewardCategory RewardC = new FormRewardCategory();//生成FormRewardCategory窗口
			RewardC.Owner=this;    //在该窗口打开的FormRewardCategory窗口，该窗口显示在该窗口中。
			RewardC.Show();     //显示FormRewardCategory窗口
		}

		private void 安全审计ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			FormAudit Audit = new FormAudit();//生成FormAudit窗口
			Audit.Owner=this;   //在该窗口打开的FormAudit窗口，该窗口显示在该窗口中。
			Audit.Show();    //显示FormAudit窗口
		}

		private void toolStripMenuItem其他设置_Click(object sender, System.EventArgs e)
		{
			FormOtherOption OtherOption = new FormOtherOption();//生成FormOtherOption窗口
			OtherOption.Owner=this;    //在该窗口打开的FormOtherOption窗口，该窗口显示在该窗口中。
			OtherOption.Show();     //显示FormOtherOption窗口
		}

		private void 客户欠款查询ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			FormUnPayFind upf = new FormUnPayFind();//生成FormUnPayFind窗口
			upf.Owner=this;   //在该窗口打开的FormUnPayFind窗口，该窗口显示在该窗口中。
			upf.Show();    //显示FormUnPayFind窗口
		}

		private void 业务员提成查询ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			FormCommisionFind cf = new FormCommisionFind();//生成FormCommisionFind窗口
			cf.Owner=this;     //在该窗口打开的FormCommisionFind窗口，该窗口显示在该窗口中。
			cf.Show();      //显示FormCommisionFind窗口
		}

		private void 生产安排计划表ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			FormProduceShopPlan PSP = new FormProduceShopPlan();//生成FormProduceShopPlan窗口
			PSP.Owner=this;   //在该窗口打开的FormProduceShopPlan窗口，该窗口显示在该窗口中。
			PSP.Show();    //显示FormProduceShopPlan窗口
		}

		private void 机器上纸管理_Click(object sender, System.EventArgs e)
		{
		}

		private void 机器用纸管理_Click(object sender, System.EventArgs e)
		{
		}

		private void 设计日报ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Wired to the 积分管理 item rather than to an item named after the handler.
		/// </summary>
		private void 客户积分_Click(object sender, System.EventArgs e)
		{
			FormCustomerPoint CP = new FormCustomerPoint();//生成FormCustomerPoint窗口
			CP.Owner=this;    //在该窗口打开的FormCustomerPoint窗口，该窗口显示在该窗口中。
			CP.Show();     //显示FormCustomerPoint窗口
		}

		private void 用纸效率分析_Click(object sender, System.EventArgs e)
		{         
			FormPaperEfficiency PE = new FormPaperEfficiency();
			PE.Owner=this;   //在该窗口打开的FormPaperEfficiency窗口，该窗口显示在该窗口中。
			PE.Show();    //显示FormPaperEfficiency窗口			
		}

		private void 当前积分_Click(object sender, System.EventArgs e)
		{
			FormCurrentPoint CP = new FormCurrentPoint();//生成FormCurrentPoint窗口
			CP.Owner=this;    //在该窗口打开的FormCurrentPoint窗口，该窗口显示在该窗口中。
			CP.Show();     //显示FormCurrentPoint窗口
		}

		private void 收支查询ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
		}

		private void 客户账户管理_Click(object sender, System.EventArgs e)
		{
            FormCustomerAccount CA = new FormCustomerAccount();//生成FormCustomerAccount窗口
			CA.Owner=this;   //在该窗口打开的FormCustomerAccount窗口，该窗口显示在该窗口中。
			CA.Show();    //显示FormCustomerAccount窗口
		}

		private void 账户当前余额_Click(object sender, System.EventArgs e)
		{
			FormCurrentAccount CA = new FormCurrentAccount();//生成FormCurrentAccount窗口
			CA.Owner=this;    //在该窗口打开的FormCurrentAccount窗口，该窗口显示在该窗口中。
			CA.Show();     //显示FormCurrentAccount窗口
		}

		/// <summary>
		/// 登录设置 opens FormBackup. The separate 数据备份与恢复 item opens Formlink instead.
		/// </summary>
		private void 登录设置_Click(object sender, System.EventArgs e)
		{
			FormBackup BU = new FormBackup();//生成FormBackup窗口
			BU.Owner=this;   //在该窗口打开的FormBackup窗口，该窗口显示在该窗口中。
			BU.Show();    //显示FormBackup窗口
		}

		private void toolStripMenuItem1_Click_1(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Wired to the 生产计件 item, whose text is 生产计件(工序计件). It opens FormPieceWork.
		/// </summary>
		private void 生产计件查询_Click(object sender, System.EventArgs e)
		{
			FormPieceWork formPieceWork = new FormPieceWork();
			formPieceWork.Owner=this;   
			formPieceWork.Show();    
		}

		/// <summary>
		/// The sales-order items that reach this handler are hidden in editions 1 and 2.
		/// </summary>
		private void 新开销售订单_Click(object sender, System.EventArgs e)
		{
			FormSaleAdd saleAdd = new FormSaleAdd();
			saleAdd.Owner = this;
			saleAdd.Show();

		}

		private void 查询销售订单_Click(object sender, System.EventArgs e)
		{
			FormSaleFind saleFind = new FormSaleFind();
			saleFind.Owner = this;
			saleFind.Show();
		}

		private void 关于_Click(object sender, System.EventArgs e)
		{
            FormAbout About = new FormAbout();
			About.Owner = this;
			About.Show();
		}

		/// <summary>
		/// Process.Start with a bare file name resolves Help.doc against the current working
		/// directory and opens it through its shell file association. Any exception, such as a
		/// missing file or no registered viewer, is caught and replaced by a message box.
		/// </summary>
		private void 帮助_Click(object sender, System.EventArgs e)
		{

            try
            {
                // No process object is kept, so the help viewer runs independently of this form.
                System.Diagnostics.Process.Start("Help.doc");
            }
            catch
            {
                MessageBox.Show("无法打开帮助文件！");
            }
		}

		private void 现金流收支查询_Click(object sender, System.EventArgs e)
		{
			FormCashOutInFind cashFind = new FormCashOutInFind();//生成FormCashOutInFind窗口
			cashFind.Owner=this;   //在该窗口打开的FormCashOutInFind窗口，该窗口显示在该窗口中。
			cashFind.Show();    //显示FormCashOutInFind窗口
		}

		/// <summary>
		/// Opens the unfinished-order list, which GrantMenu enables for every user.
		/// </summary>
		private void toolStripMenuItem未完成订单_Click(object sender, System.EventArgs e)
		{
			FormOrderUndoList unFinish = new FormOrderUndoList();//生成FormOrderUndoList窗口
			unFinish.Owner=this;    //在该窗口打开的FormOrderUndoList窗口，该窗口显示在该窗口中。
			unFinish.Show();     //显示FormOrderUndoList窗口
		}

		private void 客户特定产品价格表1_Click(object sender, System.EventArgs e)
		{
			FormTPrice dis = new FormTPrice();//生成FormTprice窗口
			dis.Owner=this;    //在该窗口打开的FormTprice窗口，该窗口显示在该窗口中。
			dis.Show();     //显示FormTprice窗口
		}

		private void button1_Click(object sender, System.EventArgs e)
		{
			
		}

		/// <summary>
		/// Delegates to CloseAllDocuments so both closing paths share one branch on DocumentStyle.
		/// </summary>
		private void menu_Window_CloseAll_Click(object sender, System.EventArgs e)
		{
			CloseAllDocuments();
		}

		/// <summary>
		/// Keeps the active document and closes the rest. With DocumentStyle set to DockingWindow
		/// in InitializeComponent, the second branch is the one that runs.
		/// </summary>
		private void menu_Window_CloseOther_Click(object sender, System.EventArgs e)
		{
			if (dockPanel1.DocumentStyle == WeifenLuo.WinFormsUI.Docking.DocumentStyle.SystemMdi)
			{
				// The active child is captured once before the loop, so closing other forms does
				// not change which one is kept.
				Form activeMdi = ActiveMdiChild;
				foreach (Form form in MdiChildren)
				{
					if (form != activeMdi)
						form.Close();
				}
			}
			else
			{
				// DocumentsToArray takes a snapshot, so closing documents does not alter the
				// sequence being enumerated.
				foreach (WeifenLuo.WinFormsUI.Docking.IDockContent document in dockPanel1.DocumentsToArray())
				{
					// Only the activated document survives. If none is activated, every document
					// is closed.
					if (!document.DockHandler.IsActivated)
						document.DockHandler.Close();
				}
			}
		}

		/// <summary>
		/// Returns the first document whose caption equals text exactly, comparing Text in MDI
		/// style and TabText in docking style. It returns null when nothing matches, and in MDI
		/// style also when the match is not a DockContent, because of the as cast.
		/// </summary>
		private WeifenLuo.WinFormsUI.Docking.DockContent FindDocument(string text)
		{
			if (dockPanel1.DocumentStyle == WeifenLuo.WinFormsUI.Docking.DocumentStyle.SystemMdi)
			{
				foreach (Form form in MdiChildren)
					if (form.Text == text)
						return form as WeifenLuo.WinFormsUI.Docking.DockContent;

				return null;
			}
			else
			{
				// Iterating Documents directly is fine here because nothing is closed inside the
				// loop.
				foreach (WeifenLuo.WinFormsUI.Docking.DockContent content in dockPanel1.Documents)
				{
					if (content.DockHandler.TabText == text)
						return content;
				}

				return null;
			}
		}

		/// <summary>
		/// Public, so other classes can clear the workspace. It closes every document, with no
		/// exception for the active one.
		/// </summary>
		public void CloseAllDocuments()
		{
			if (dockPanel1.DocumentStyle == WeifenLuo.WinFormsUI.Docking.DocumentStyle.SystemMdi)
			{
				foreach (Form form in MdiChildren)
					form.Close();
			}
			else
			{
				// Uses a snapshot for the same reason as in the close-others path: each Close
				// removes a document from the panel.
				foreach (WeifenLuo.WinFormsUI.Docking.IDockContent content in dockPanel1.DocumentsToArray())
				{
					content.DockHandler.Close();
				}
			}
		}

        /// <summary>
        /// Its menu item is hidden at design time and is enabled only when IsBuy is 1 and the
        /// 报表格式设置 right is held.
        /// </summary>
        private void 报表格式设置_Click(object sender, System.EventArgs e)
        {
            FormReportFormat rf = new FormReportFormat();
            rf.Owner = this;
            rf.Show();
        }

		/// <summary>
		/// Despite the menu text, this opens Formlink. Access depends on the 数据备份 right.
		/// </summary>
		private void 数据备份与恢复_Click(object sender, System.EventArgs e)
		{
			Formlink flin = new Formlink();
			flin.Owner = this;
			flin.Show();
		}

		/// <summary>
		/// The item's text is 典型客户列表. It is always enabled and never hidden.
		/// </summary>
		private void 客户列表_Click(object sender, System.EventArgs e)
		{
            FormCustomerListBuy FCL = new FormCustomerListBuy();
			FCL.Owner=this;
			FCL.Show();
		}

		/// <summary>
		/// Each analysis handler below opens one form. Its menu item's Enabled flag is its single
		/// matching ClassGrant right.
		/// </summary>
		private void 产品销量统计_Click(object sender, System.EventArgs e)
		{
            FormCpxltj FormCpxltj = new FormCpxltj();
			FormCpxltj.Owner=this;
			FormCpxltj.Show();
		}

        private void toolStripMenuItem订单数量走势_Click(object sender, System.EventArgs e)
        {
            Formgdslzs Formgdslzs = new Formgdslzs();
            Formgdslzs.Owner = this;
            Formgdslzs.Show();
        }

        private void 重点客户销售额比重_Click(object sender, System.EventArgs e)
        {
            FormZdkhbz FormZdkhbz = new FormZdkhbz();
            FormZdkhbz.Owner = this;
            FormZdkhbz.Show();
        }

		/// <summary>
		/// Starts the browser executable with a fixed address as its argument. Whether iexplore.exe
		/// is found depends on the system's executable search.
		/// </summary>
		private void 官方网站_Click(object sender, System.EventArgs e)
		{
            SymmetricMethod FormMac = new SymmetricMethod();
			System.Diagnostics.ProcessStartInfo info;
			info=new System.Diagnostics.ProcessStartInfo();
			info.FileName="iexplore.exe";
			info.Arguments="http://www.vendor.example";
			System.Diagnostics.Process.Start(info);
		}

        /// <summary>
        /// Enabled only by the 生产计件 right, without the audit right that also opens 生产计件. Hidden in
        /// edition 1.
        /// </summary>
        private void 生产计件产值分配_Click(object sender, System.EventArgs e)
        {
            FormWorksValue Fwv = new FormWorksValue();
            Fwv.Owner = this;
            Fwv.Show();
        }

		/// <summary>
		/// Uses the same launch pattern as 官方网站_Click, with a longer address that carries query
		/// parameters.
		/// </summary>
		private void 视频演示_Click(object sender, System.EventArgs e)
		{
            SymmetricMethod FormMac = new SymmetricMethod();
			System.Diagnostics.ProcessStartInfo info;
			info=new System.Diagnostics.ProcessStartInfo();
			info.FileName="iexplore.exe";
			info.Arguments="http://www.vendor.example/index.aspx?menuid=6&type=introduct&lanmuid=34&language=cn";
			System.Diagnostics.Process.Start(info);
		}

        /// <summary>
        /// Enabled by the 发票管理 right and shown in every edition.
        /// </summary>
        private void toolStripMenuItem发票管理_Click(object sender, System.EventArgs e)
        {
            FormInvoice FormInvoice = new FormInvoice();
            FormInvoice.Owner = this;
            FormInvoice.Show();
        }

        /// <summary>
        /// The new-customer analysis is never hidden by edition.
        /// </summary>
        private void 新增客户分析_Click(object sender, System.EventArgs e)
        {
            FormCustomerfx FormCustomerfx = new FormCustomerfx();
            FormCustomerfx.Owner = this;
            FormCustomerfx.Show();
        }

        /// <summary>
        /// Like the new-customer analysis, this has its own right and appears in all editions.
        /// </summary>
        private void 流失客户分析_Click(object sender, System.EventArgs e)
        {
            FormCustomerls FormCustomerls = new FormCustomerls();
            FormCustomerls.Owner = this;
            FormCustomerls.Show();
        }

        /// <summary>
        /// Enabled by the 订单销售分析 right.
        /// </summary>
        private void toolStripMenuItem订单销售分析_Click(object sender, System.EventArgs e)
        {
            FormOrderSaleAnalysis FormOrderSaleAnalysis = new FormOrderSaleAnalysis();
            FormOrderSaleAnalysis.Owner = this;
            FormOrderSaleAnalysis.Show();
        }

        /// <summary>
        /// The menu field and handler carry 业务员销售额分析, while the controlling flag is named 业务员销售分析.
        /// </summary>
        private void toolStripMenuItem业务员销售额分析_Click(object sender, System.EventArgs e)
        {
            FormYwyxsefx FormYwyxsefx = new FormYwyxsefx();
            FormYwyxsefx.Owner = this;
            FormYwyxsefx.Show();
        }

        /// <summary>
        /// Hidden in edition 1 together with separator 14.
        /// </summary>
        private void toolStripMenuItem生产产值分析_Click(object sender, System.EventArgs e)
        {
            FormScczfx FormScczfx = new FormScczfx();
            FormScczfx.Owner = this;
            FormScczfx.Show();
        }

        /// <summary>
        /// Hidden in editions 1 and 2, along with the separator above it.
        /// </summary>
        private void toolStripMenuItem库存情况分析_Click(object sender, System.EventArgs e)
        {
            FormKcqkfx FormKcqkfx = new FormKcqkfx();
            FormKcqkfx.Owner = this;
            FormKcqkfx.Show();
        }

        /// <summary>
        /// Hidden in edition 1. Otherwise enabled by the 生产计件分析 right.
        /// </summary>
        private void 生产计件分析_Click(object sender, System.EventArgs e)
        {
            FormScjjfx FormScjjfx = new FormScjjfx();
            FormScjjfx.Owner = this;
            FormScjjfx.Show();
        }

	}
}
