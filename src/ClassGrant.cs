/*
 * Loads one user's rights from the DPSGrant table into static boolean switches that the rest of
 * the program reads. GrantUser queries by user id and clears every switch through ResetGrants. It
 * then copies each column of the first matching row into the field of the same name. The switches
 * are process-wide shared state, so each call replaces whatever the previous call set. A missing,
 * null or mistyped column clears all switches again and shows a message box instead of leaving a
 * partial set.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;

namespace SOLROTIA
{
    /// <summary>
    /// Holds one static bool per right, so the values are shared across the whole process and are
    /// read without creating an instance.
    /// </summary>
    class ClassGrant
    {
        //后台设置的权限
        public static bool 基本信息设置 = false;
        /// <summary>
        /// Each switch starts false, and its name is the same string GrantUser uses as the DPSGrant
        /// column index. Adding a right means adding both the field and its assignment in
        /// GrantUser. ResetGrants picks up the new field by reflection with no change.
        /// </summary>
        public static bool 部门设置 = false;
        public static bool 用户管理 = false;
        public static bool 权限设置 = false;
        public static bool 密码置空 = false;
        public static bool 产品价格表查询 = false;
        public static bool 产品价格表 = false;
        public static bool 产品类别 = false;
        public static bool 材料管理 = false;
        public static bool 材料类别 = false;
        public static bool 材料单位 = false;
        public static bool 材料重量 = false;
        public static bool 材料规格 = false;
        public static bool 机器设置 = false;
        public static bool 客户特定产品价格表 = false;
        public static bool 工序计件设置 = false;
        public static bool 供应商管理 = false;
        public static bool 原料仓库设置 = false;
        public static bool 报表格式设置 = false;
        public static bool 收支种类设置 = false;
        public static bool 考勤种类设置 = false;
        public static bool 奖惩种类设置 = false;
        public static bool 其他设置 = false;
        public static bool 客户基本信息添加 = false;
        public static bool 客户高级信息添加 = false;
        public static bool 客户基本信息修改 = false;
        public static bool 客户高级信息修改 = false;
        public static bool 客户查询 = false;
        public static bool 客户删除 = false;
        public static bool 客户行业 = false;
        public static bool 客户来源 = false;
        public static bool 客户类型 = false;
        public static bool 客户地区 = false;
        public static bool 客户账户管理 = false;
        public static bool 账户当前余额 = false;
        public static bool 积分管理 = false;
        public static bool 当前积分 = false;
        public static bool 新增客户分析 = false;
        public static bool 流失客户分析 = false;
        public static bool 客户账务添加 = false;
        public static bool 客户账务修改 = false;
        public static bool 客户账务删除 = false;
        public static bool 新开生产订单 = false;
        public static bool 查询生产订单 = false;
        public static bool 生产订单收款添加 = false;
        public static bool 生产订单提成修改 = false;
        public static bool 审核生产订单 = false;
        public static bool 修改生产订单 = false;
        public static bool 打印生产订单 = false;
        public static bool 删除生产订单 = false;
        public static bool 新开销售订单 = false;
        public static bool 查询销售订单 = false;
        public static bool 销售订单收款添加 = false;
        public static bool 销售订单提成修改 = false;
        public static bool 审核销售订单 = false;
        public static bool 修改销售订单 = false;
        public static bool 打印销售订单 = false;
        public static bool 删除销售订单 = false;
        public static bool 销售额查询 = false;
        public static bool 业务员提成查询 = false;
        public static bool 客户欠款查询 = false;
        public static bool 订单销售分析 = false;
        public static bool 重点客户销售额比重 = false;
        public static bool 新开发票 = false;
        public static bool 生产调度 = false;
        public static bool 生产调度取消 = false;
        public static bool 生产调度编辑 = false;
        public static bool 生产安排计划表 = false;
        public static bool 生产车间任务 = false;
        public static bool 现金流查询 = false;
        public static bool 快印用料 = false;
        public static bool 生产完成 = false;
        public static bool 生产计件 = false;
        public static bool 生产计件审核 = false;
        public static bool 车间用料管理 = false;
        public static bool 车间用料修改 = false;
        public static bool 车间用料删除 = false;
        public static bool 订单数量走势 = false;
        public static bool 数据备份 = false;
        public static bool 机器上纸删除 = false;
        public static bool 冲印喷绘用纸删除 = false;
        public static bool 用纸效率分析 = false;
        public static bool 外协管理 = false;
        public static bool 外协审核 = false;
        public static bool 外协付款 = false;
        public static bool 送货添加 = false;
        public static bool 送货修改 = false;
        public static bool 送货删除 = false;
        public static bool 机器读数添加 = false;
        public static bool 机器读数修改 = false;
        public static bool 机器读数删除 = false;
        public static bool 计算机器读数 = false;
        public static bool 事故管理 = false;
        public static bool 事故审核 = false;
        public static bool 采购申请 = false;
        public static bool 采购申请审核 = false;
        public static bool 采购管理 = false;
        public static bool 采购管理审核 = false;
        public static bool 采购管理付款 = false;
        public static bool 采购入库 = false;
        public static bool 入库管理 = false;
        public static bool 领料申请 = false;
        public static bool 领料审核 = false;
        public static bool 出库管理 = false;
        public static bool 出入库明细 = false;
        public static bool 成品入库管理 = false;
        public static bool 成品入库添加 = false;
        public static bool 成品入库验收 = false;
        public static bool 成品出库管理 = false;
        public static bool 成品出库添加 = false;
        public static bool 成品出入库明细 = false;
        public static bool 收支管理 = false;
        public static bool 收支审核 = false;
        public static bool 收支查询 = false;
        public static bool 订单收款查询 = false;
        public static bool 发票管理 = false;
        public static bool 考勤管理 = false;
        public static bool 考勤审核 = false;
        public static bool 奖惩管理 = false;
        public static bool 奖惩审核 = false;
        public static bool 安全审计 = false;
        public static bool 安全审计清空 = false;
        public static bool 购买产品 = false;
        public static bool 生产产值分析 = false;
        public static bool 产品销量统计 = false;
        public static bool 业务员销售分析 = false;
        public static bool 生产计件分析 = false;
        public static bool 库存情况分析 = false;

        //根据用户编号获取权限信息
        public static void GrantUser(string userid)
        {
            // A new factory and connection are made on each call, and GrantUser holds no
            // connection between calls.
            DBFactory dbfactory = new DBFactory();
            DBConnect dc = dbfactory.CreatConnect();
            DataSet ds = new DataSet();
            // The user id is compared as a quoted string literal. A null id becomes an empty
            // string, and each single quote is doubled, so an id ab'c is sent as 'ab''c'. The
            // result goes into a table named qxb inside ds, and every read below looks it up by
            // that name.
            dc.FillDataset("select * from DPSGrant where 用户编号='" + (userid ?? "").Replace("'", "''") + "'", "qxb", ds);
            // The try covers only the reset and the copying from the row. An exception raised by
            // the fill above reaches the caller without the switches being cleared or the message
            // being shown.
            try
            {
                // All switches are cleared first, so when no row matches the user id every right
                // stays off.
                ResetGrants();
                // Only Rows[0] is read, so if several rows carry the same user id, the later ones
                // are ignored.
                if (ds.Tables["qxb"].Rows.Count > 0)
                {
                    // Each cast unboxes the cell straight to bool. A DBNull or a non-bool value
                    // such as an int throws InvalidCastException. A column name not present in the
                    // table makes the DataRow indexer throw ArgumentException. Both kinds of
                    // exception land in the catch below.
                    基本信息设置 = (bool)ds.Tables["qxb"].Rows[0]["基本信息设置"];
                    // The assignments run in this order and stop at the first failure. The catch
                    // block then clears every switch, so a bad column leaves all rights off.
                    部门设置 = (bool)ds.Tables["qxb"].Rows[0]["部门设置"];
                    // For example, if 用户管理 holds DBNull, 基本信息设置 and 部门设置 have already been set
                    // from the row when this cast throws. The catch turns those two back off, so
                    // the user ends with no rights at all rather than two.
                    用户管理 = (bool)ds.Tables["qxb"].Rows[0]["用户管理"];
                    权限设置 = (bool)ds.Tables["qxb"].Rows[0]["权限设置"];
                    密码置空 = (bool)ds.Tables["qxb"].Rows[0]["密码置空"];
                    产品价格表查询 = (bool)ds.Tables["qxb"].Rows[0]["产品价格表查询"];
                    产品价格表 = (bool)ds.Tables["qxb"].Rows[0]["产品价格表"];
                    产品类别 = (bool)ds.Tables["qxb"].Rows[0]["产品类别"];
                    材料管理 = (bool)ds.Tables["qxb"].Rows[0]["材料管理"];
                    材料类别 = (bool)ds.Tables["qxb"].Rows[0]["材料类别"];
                    材料单位 = (bool)ds.Tables["qxb"].Rows[0]["材料单位"];
                    材料重量 = (bool)ds.Tables["qxb"].Rows[0]["材料重量"];
                    材料规格 = (bool)ds.Tables["qxb"].Rows[0]["材料规格"];
                    机器设置 = (bool)ds.Tables["qxb"].Rows[0]["机器设置"];
                    客户特定产品价格表 = (bool)ds.Tables["qxb"].Rows[0]["客户特定产品价格表"];
                    工序计件设置 = (bool)ds.Tables["qxb"].Rows[0]["工序计件设置"];
                    供应商管理 = (bool)ds.Tables["qxb"].Rows[0]["供应商管理"];
                    原料仓库设置 = (bool)ds.Tables["qxb"].Rows[0]["原料仓库设置"];
                    报表格式设置 = (bool)ds.Tables["qxb"].Rows[0]["报表格式设置"];
                    收支种类设置 = (bool)ds.Tables["qxb"].Rows[0]["收支种类设置"];
                    考勤种类设置 = (bool)ds.Tables["qxb"].Rows[0]["考勤种类设置"];
                    奖惩种类设置 = (bool)ds.Tables["qxb"].Rows[0]["奖惩种类设置"];
                    其他设置 = (bool)ds.Tables["qxb"].Rows[0]["其他设置"];
                    客户基本信息添加 = (bool)ds.Tables["qxb"].Rows[0]["客户基本信息添加"];
                    客户高级信息添加 = (bool)ds.Tables["qxb"].Rows[0]["客户高级信息添加"];
                    客户基本信息修改 = (bool)ds.Tables["qxb"].Rows[0]["客户基本信息修改"];
                    客户高级信息修改 = (bool)ds.Tables["qxb"].Rows[0]["客户高级信息修改"];
                    客户查询 = (bool)ds.Tables["qxb"].Rows[0]["客户查询"];
                    客户删除 = (bool)ds.Tables["qxb"].Rows[0]["客户删除"];
                    客户行业 = (bool)ds.Tables["qxb"].Rows[0]["客户行业"];
                    客户来源 = (bool)ds.Tables["qxb"].Rows[0]["客户来源"];
                    客户类型 = (bool)ds.Tables["qxb"].Rows[0]["客户类型"];
                    客户地区 = (bool)ds.Tables["qxb"].Rows[0]["客户地区"];
                    客户账户管理 = (bool)ds.Tables["qxb"].Rows[0]["客户账户管理"];
                    账户当前余额 = (bool)ds.Tables["qxb"].Rows[0]["账户当前余额"];
                    积分管理 = (bool)ds.Tables["qxb"].Rows[0]["积分管理"];
                    当前积分 = (bool)ds.Tables["qxb"].Rows[0]["当前积分"];
                    新增客户分析 = (bool)ds.Tables["qxb"].Rows[0]["新增客户分析"];
                    流失客户分析 = (bool)ds.Tables["qxb"].Rows[0]["流失客户分析"];
                    客户账务添加 = (bool)ds.Tables["qxb"].Rows[0]["客户账务添加"];
                    客户账务修改 = (bool)ds.Tables["qxb"].Rows[0]["客户账务修改"];
                    客户账务删除 = (bool)ds.Tables["qxb"].Rows[0]["客户账务删除"];
                    新开生产订单 = (bool)ds.Tables["qxb"].Rows[0]["新开生产订单"];
                    查询生产订单 = (bool)ds.Tables["qxb"].Rows[0]["查询生产订单"];
                    生产订单收款添加 = (bool)ds.Tables["qxb"].Rows[0]["生产订单收款添加"];
                    生产订单提成修改 = (bool)ds.Tables["qxb"].Rows[0]["生产订单提成修改"];
                    审核生产订单 = (bool)ds.Tables["qxb"].Rows[0]["审核生产订单"];
                    修改生产订单 = (bool)ds.Tables["qxb"].Rows[0]["修改生产订单"];
                    打印生产订单 = (bool)ds.Tables["qxb"].Rows[0]["打印生产订单"];
                    删除生产订单 = (bool)ds.Tables["qxb"].Rows[0]["删除生产订单"];
                    新开销售订单 = (bool)ds.Tables["qxb"].Rows[0]["新开销售订单"];
                    查询销售订单 = (bool)ds.Tables["qxb"].Rows[0]["查询销售订单"];
                    销售订单收款添加 = (bool)ds.Tables["qxb"].Rows[0]["销售订单收款添加"];
                    销售订单提成修改 = (bool)ds.Tables["qxb"].Rows[0]["销售订单提成修改"];
                    审核销售订单 = (bool)ds.Tables["qxb"].Rows[0]["审核销售订单"];
                    修改销售订单 = (bool)ds.Tables["qxb"].Rows[0]["修改销售订单"];
                    打印销售订单 = (bool)ds.Tables["qxb"].Rows[0]["打印销售订单"];
                    删除销售订单 = (bool)ds.Tables["qxb"].Rows[0]["删除销售订单"];
                    销售额查询 = (bool)ds.Tables["qxb"].Rows[0]["销售额查询"];
                    业务员提成查询 = (bool)ds.Tables["qxb"].Rows[0]["业务员提成查询"];
                    客户欠款查询 = (bool)ds.Tables["qxb"].Rows[0]["客户欠款查询"];
                    订单销售分析 = (bool)ds.Tables["qxb"].Rows[0]["订单销售分析"];
                    重点客户销售额比重 = (bool)ds.Tables["qxb"].Rows[0]["重点客户销售额比重"];
                    新开发票 = (bool)ds.Tables["qxb"].Rows[0]["新开发票"];
                    生产调度 = (bool)ds.Tables["qxb"].Rows[0]["生产调度"];
                    生产调度取消 = (bool)ds.Tables["qxb"].Rows[0]["生产调度取消"];
                    生产调度编辑 = (bool)ds.Tables["qxb"].Rows[0]["生产调度编辑"];
                    生产安排计划表 = (bool)ds.Tables["qxb"].Rows[0]["生产安排计划表"];
                    生产车间任务 = (bool)ds.Tables["qxb"].Rows[0]["生产车间任务"];
                    现金流查询 = (bool)ds.Tables["qxb"].Rows[0]["现金流查询"];
                    快印用料 = (bool)ds.Tables["qxb"].Rows[0]["快印用料"];
                    生产完成 = (bool)ds.Tables["qxb"].Rows[0]["生产完成"];
                    生产计件 = (bool)ds.Tables["qxb"].Rows[0]["生产计件"];
                    生产计件审核 = (bool)ds.Tables["qxb"].Rows[0]["生产计件审核"];
                    车间用料管理 = (bool)ds.Tables["qxb"].Rows[0]["车间用料管理"];
                    车间用料修改 = (bool)ds.Tables["qxb"].Rows[0]["车间用料修改"];
                    车间用料删除 = (bool)ds.Tables["qxb"].Rows[0]["车间用料删除"];
                    订单数量走势 = (bool)ds.Tables["qxb"].Rows[0]["订单数量走势"];
                    数据备份 = (bool)ds.Tables["qxb"].Rows[0]["数据备份"];
                    机器上纸删除 = (bool)ds.Tables["qxb"].Rows[0]["机器上纸删除"];
                    冲印喷绘用纸删除 = (bool)ds.Tables["qxb"].Rows[0]["冲印喷绘用纸删除"];
                    用纸效率分析 = (bool)ds.Tables["qxb"].Rows[0]["用纸效率分析"];
                    外协管理 = (bool)ds.Tables["qxb"].Rows[0]["外协管理"];
                    外协审核 = (bool)ds.Tables["qxb"].Rows[0]["外协审核"];
                    外协付款 = (bool)ds.Tables["qxb"].Rows[0]["外协付款"];
                    送货添加 = (bool)ds.Tables["qxb"].Rows[0]["送货添加"];
                    送货修改 = (bool)ds.Tables["qxb"].Rows[0]["送货修改"];
                    送货删除 = (bool)ds.Tables["qxb"].Rows[0]["送货删除"];
                    机器读数添加 = (bool)ds.Tables["qxb"].Rows[0]["机器读数添加"];
                    机器读数修改 = (bool)ds.Tables["qxb"].Rows[0]["机器读数修改"];
                    机器读数删除 = (bool)ds.Tables["qxb"].Rows[0]["机器读数删除"];
                    计算机器读数 = (bool)ds.Tables["qxb"].Rows[0]["计算机器读数"];
                    事故管理 = (bool)ds.Tables["qxb"].Rows[0]["事故管理"];
                    事故审核 = (bool)ds.Tables["qxb"].Rows[0]["事故审核"];
                    采购申请 = (bool)ds.Tables["qxb"].Rows[0]["采购申请"];
                    采购申请审核 = (bool)ds.Tables["qxb"].Rows[0]["采购申请审核"];
                    采购管理 = (bool)ds.Tables["qxb"].Rows[0]["采购管理"];
                    采购管理审核 = (bool)ds.Tables["qxb"].Rows[0]["采购管理审核"];
                    采购管理付款 = (bool)ds.Tables["qxb"].Rows[0]["采购管理付款"];
                    采购入库 = (bool)ds.Tables["qxb"].Rows[0]["采购入库"];
                    入库管理 = (bool)ds.Tables["qxb"].Rows[0]["入库管理"];
                    领料申请 = (bool)ds.Tables["qxb"].Rows[0]["领料申请"];
                    领料审核 = (bool)ds.Tables["qxb"].Rows[0]["领料审核"];
                    出库管理 = (bool)ds.Tables["qxb"].Rows[0]["出库管理"];
                    出入库明细 = (bool)ds.Tables["qxb"].Rows[0]["出入库明细"];
                    成品入库管理 = (bool)ds.Tables["qxb"].Rows[0]["成品入库管理"];
                    成品入库添加 = (bool)ds.Tables["qxb"].Rows[0]["成品入库添加"];
                    成品入库验收 = (bool)ds.Tables["qxb"].Rows[0]["成品入库验收"];
                    成品出库管理 = (bool)ds.Tables["qxb"].Rows[0]["成品出库管理"];
                    成品出库添加 = (bool)ds.Tables["qxb"].Rows[0]["成品出库添加"];
                    成品出入库明细 = (bool)ds.Tables["qxb"].Rows[0]["成品出入库明细"];
                    收支管理 = (bool)ds.Tables["qxb"].Rows[0]["收支管理"];
                    收支审核 = (bool)ds.Tables["qxb"].Rows[0]["收支审核"];
                    收支查询 = (bool)ds.Tables["qxb"].Rows[0]["收支查询"];
                    订单收款查询 = (bool)ds.Tables["qxb"].Rows[0]["订单收款查询"];
                    考勤管理 = (bool)ds.Tables["qxb"].Rows[0]["考勤管理"];
                    考勤审核 = (bool)ds.Tables["qxb"].Rows[0]["考勤审核"];
                    奖惩管理 = (bool)ds.Tables["qxb"].Rows[0]["奖惩管理"];
                    // 发票管理 is read here, between 奖惩管理 and 奖惩审核, rather than in its declaration
                    // order. Because any failure clears everything, the order only decides which
                    // faulty column is reached first.
                    发票管理 = (bool)ds.Tables["qxb"].Rows[0]["发票管理"];
                    奖惩审核 = (bool)ds.Tables["qxb"].Rows[0]["奖惩审核"];
                    安全审计 = (bool)ds.Tables["qxb"].Rows[0]["安全审计"];
                    安全审计清空 = (bool)ds.Tables["qxb"].Rows[0]["安全审计清空"];
                    购买产品 = (bool)ds.Tables["qxb"].Rows[0]["购买产品"];
                    产品销量统计 = (bool)ds.Tables["qxb"].Rows[0]["产品销量统计"];
                    业务员销售分析 = (bool)ds.Tables["qxb"].Rows[0]["业务员销售分析"];
                    生产计件分析 = (bool)ds.Tables["qxb"].Rows[0]["生产计件分析"];
                    // 生产产值分析 is read after the other analysis columns although it is declared
                    // before them. The same holds as above: any failure still clears all switches.
                    生产产值分析 = (bool)ds.Tables["qxb"].Rows[0]["生产产值分析"];
                    库存情况分析 = (bool)ds.Tables["qxb"].Rows[0]["库存情况分析"];
                }
            }
            catch (Exception)
            {
                // After this reset the exception is swallowed. The caller gets no return value or
                // exception to check, only the message box, and afterwards finds every switch off.
                ResetGrants();
                // MessageBox.Show is modal, so GrantUser does not return until the user dismisses
                // the message.
                MessageBox.Show("数据结构不符合软件要求，可能版本不一致！");
            }
        }

        //清空所有权限开关
        private static void ResetGrants()
        {
            // Reflection walks every public static field of ClassGrant and sets each bool one to
            // false, passing null as the target because the fields are static. All 128 switches
            // above are public static bool and so are cleared. A field of another type or a
            // non-public one would be skipped.
            foreach (FieldInfo f in typeof(ClassGrant).GetFields(BindingFlags.Public | BindingFlags.Static))
                if (f.FieldType == typeof(bool)) f.SetValue(null, false);
        }
    }
}
