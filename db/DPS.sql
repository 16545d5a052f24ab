create table DPSUser (
用户编号 nvarchar(20) primary key,姓名 nvarchar(50),密码 nvarchar(64),性别 nvarchar(10),部门 int,职务 nvarchar(50),岗位 nvarchar(50),
手机 nvarchar(30),身份证号 nvarchar(30),出生日期 datetime not null,婚否 nvarchar(10),毕业院校 nvarchar(100),专业 nvarchar(50),
学历 nvarchar(20),籍贯 nvarchar(50),民族 nvarchar(20),爱好 nvarchar(100),家庭电话 nvarchar(30),家庭地址 nvarchar(200),
合同开始 datetime not null,合同结束 datetime not null,在职状态 nvarchar(10),入职日期 datetime not null,离职日期 datetime not null,
养老保险号 nvarchar(50),失业保险号 nvarchar(50),医疗保险号 nvarchar(50),公积金号 nvarchar(50),起薪 nvarchar(20),是否发放 nvarchar(10),
银行名称 nvarchar(100),银行账号 nvarchar(50),备注 nvarchar(500))
GO
create table DPSDepartment (
部门编号 int identity(1,1) primary key,部门名称 nvarchar(50),上级部门编号 int,生产 bit not null default 0,分店 bit not null default 0,
分店地址 nvarchar(200),分店电话 nvarchar(50))
GO
create table DPSGrant (
用户编号 nvarchar(20) primary key,
基本信息设置 bit not null default 0,部门设置 bit not null default 0,用户管理 bit not null default 0,权限设置 bit not null default 0,密码置空 bit not null default 0,产品价格表查询 bit not null default 0,
产品价格表 bit not null default 0,产品类别 bit not null default 0,材料管理 bit not null default 0,材料类别 bit not null default 0,材料单位 bit not null default 0,材料重量 bit not null default 0,
材料规格 bit not null default 0,机器设置 bit not null default 0,客户特定产品价格表 bit not null default 0,工序计件设置 bit not null default 0,供应商管理 bit not null default 0,原料仓库设置 bit not null default 0,
报表格式设置 bit not null default 0,收支种类设置 bit not null default 0,考勤种类设置 bit not null default 0,奖惩种类设置 bit not null default 0,其他设置 bit not null default 0,客户基本信息添加 bit not null default 0,
客户高级信息添加 bit not null default 0,客户基本信息修改 bit not null default 0,客户高级信息修改 bit not null default 0,客户查询 bit not null default 0,客户删除 bit not null default 0,客户行业 bit not null default 0,
客户来源 bit not null default 0,客户类型 bit not null default 0,客户地区 bit not null default 0,客户账户管理 bit not null default 0,账户当前余额 bit not null default 0,积分管理 bit not null default 0,
当前积分 bit not null default 0,新增客户分析 bit not null default 0,客户账务添加 bit not null default 0,客户账务修改 bit not null default 0,客户账务删除 bit not null default 0,新开生产订单 bit not null default 0,
查询生产订单 bit not null default 0,生产订单收款添加 bit not null default 0,生产订单提成修改 bit not null default 0,审核生产订单 bit not null default 0,修改生产订单 bit not null default 0,打印生产订单 bit not null default 0,
删除生产订单 bit not null default 0,新开销售订单 bit not null default 0,查询销售订单 bit not null default 0,销售订单收款添加 bit not null default 0,销售订单提成修改 bit not null default 0,审核销售订单 bit not null default 0,
修改销售订单 bit not null default 0,打印销售订单 bit not null default 0,删除销售订单 bit not null default 0,销售额查询 bit not null default 0,业务员提成查询 bit not null default 0,客户欠款查询 bit not null default 0,
订单销售分析 bit not null default 0,重点客户销售额比重 bit not null default 0,生产调度 bit not null default 0,生产调度取消 bit not null default 0,生产调度编辑 bit not null default 0,生产安排计划表 bit not null default 0,
生产车间任务 bit not null default 0,现金流查询 bit not null default 0,快印用料 bit not null default 0,生产完成 bit not null default 0,生产计件 bit not null default 0,生产计件审核 bit not null default 0,
生产产值分析 bit not null default 0,车间用料管理 bit not null default 0,车间用料修改 bit not null default 0,车间用料删除 bit not null default 0,订单数量走势 bit not null default 0,数据备份 bit not null default 0,
机器上纸删除 bit not null default 0,流失客户分析 bit not null default 0,冲印喷绘用纸删除 bit not null default 0,用纸效率分析 bit not null default 0,外协管理 bit not null default 0,外协审核 bit not null default 0,
外协付款 bit not null default 0,送货添加 bit not null default 0,送货修改 bit not null default 0,送货删除 bit not null default 0,机器读数添加 bit not null default 0,机器读数修改 bit not null default 0,
机器读数删除 bit not null default 0,计算机器读数 bit not null default 0,事故管理 bit not null default 0,事故审核 bit not null default 0,采购申请 bit not null default 0,采购申请审核 bit not null default 0,
采购管理 bit not null default 0,采购管理审核 bit not null default 0,采购管理付款 bit not null default 0,采购入库 bit not null default 0,入库管理 bit not null default 0,领料申请 bit not null default 0,
领料审核 bit not null default 0,出库管理 bit not null default 0,出入库明细 bit not null default 0,成品入库管理 bit not null default 0,成品入库添加 bit not null default 0,成品入库验收 bit not null default 0,
成品出库管理 bit not null default 0,成品出库添加 bit not null default 0,成品出入库明细 bit not null default 0,收支管理 bit not null default 0,收支审核 bit not null default 0,收支查询 bit not null default 0,
订单收款查询 bit not null default 0,考勤管理 bit not null default 0,考勤审核 bit not null default 0,奖惩管理 bit not null default 0,奖惩审核 bit not null default 0,安全审计 bit not null default 0,
购买产品 bit not null default 0,安全审计清空 bit not null default 0,新开发票 bit not null default 0,发票管理 bit not null default 0,产品销量统计 bit not null default 0,业务员销售分析 bit not null default 0,
生产计件分析 bit not null default 0,库存情况分析 bit not null default 0)
GO
create table DPSOption (项目 nvarchar(50) primary key,值 nvarchar(255))
GO
create table SOLROTIAAbout (公司名称 nvarchar(100),序列号 nvarchar(100),版本类型 nvarchar(50),公司地址 nvarchar(200),公司电话 nvarchar(50),
公司传真 nvarchar(50),公司网址 nvarchar(100),公司Email nvarchar(100))
GO
create table DPSAudit (编号 int identity(1,1) primary key,日期 datetime,操作者 nvarchar(50),窗体 nvarchar(50),动作 nvarchar(50),语句 ntext)
GO
create table DPSCustomer (
客户编号 nvarchar(20) primary key,客户名称 nvarchar(100),部门 nvarchar(50),联系人 nvarchar(50),性别 nvarchar(10),职务 nvarchar(50),
生日 datetime not null,电话 nvarchar(30),手机 nvarchar(30),传真 nvarchar(30),地址 nvarchar(200),email nvarchar(100),业务员 nvarchar(20),
信用 nvarchar(20),账号 nvarchar(50),客户级别 nvarchar(10),公司性质 nvarchar(20),客户来源 nvarchar(50),行业类别 nvarchar(50),省市地区 int,
客户状态 nvarchar(20),客户类型 nvarchar(20),记录日期 datetime not null,客户折扣 decimal(4,1),还款期 int,分店 int,备注 nvarchar(500))
GO
create table DPSCustomerAccount (
账务编号 int identity(1,1) primary key,客户编号 nvarchar(20),操作 nvarchar(10),金额 decimal(18,2),记录人 nvarchar(20),记录日期 datetime,
备注 nvarchar(200))
GO
create table DPSCustomerLinkMan (客户编号 nvarchar(20),联系人 nvarchar(50),电话 nvarchar(30),手机 nvarchar(30),primary key (客户编号,联系人))
GO
create table DPSCustomerPoint (
积分编号 int identity(1,1) primary key,客户编号 nvarchar(20),操作 nvarchar(10),积分 decimal(18,2),记录人 nvarchar(20),记录日期 datetime,
备注 nvarchar(200))
GO
create table DPSSaleOpportunity (编号 int identity(1,1) primary key,客户编号 nvarchar(20))
GO
create table DPSRegion (地区编号 int identity(1,1) primary key,地区名称 nvarchar(50),上级编号 int)
GO
create table DPSCustomerFrom (客户来源 nvarchar(50) primary key)
GO
create table DPSIndustry (行业类别 nvarchar(50) primary key)
GO
create table DPSCustomerStatus (客户状态 nvarchar(50) primary key)
GO
create table DPSCustomerCategory (客户类型 nvarchar(50) primary key)
GO
create table DPSTPrice (客户编号 nvarchar(20),产品编号 nvarchar(20),特定单价 decimal(18,2),primary key (客户编号,产品编号))
GO
create table DPSProductPrice (
产品编号 nvarchar(20) primary key,产品名称 nvarchar(100),产品类别 int,规格 nvarchar(50),颜色 nvarchar(50),单双面 nvarchar(20),
单价 decimal(18,2),单位 nvarchar(20),成本单价 decimal(18,2),加急单价 decimal(18,2),允许打折 bit not null default 0,
一星单价 decimal(18,2),二星单价 decimal(18,2),三星单价 decimal(18,2),四星单价 decimal(18,2),五星单价 decimal(18,2))
GO
create table DPSProductCategory (类别编号 int primary key,类别名称 nvarchar(50),上级编号 int,产值系数 decimal(9,4))
GO
create table DPSOrder (
订单号 int identity(1,1) primary key,客户 nvarchar(20),联系人 nvarchar(50),电话 nvarchar(30),手机 nvarchar(30),客户折扣 decimal(4,1),
业务员 nvarchar(20),部门 int,订单名称 nvarchar(100),成品数量 decimal(18,2),成品尺寸 nvarchar(50),随单资料 nvarchar(100),
交货日期 datetime not null,交货方式 nvarchar(20),接单日期 datetime not null,付款期限 datetime not null,订单总价 decimal(18,2),
报价总价 decimal(18,2),报价单价 decimal(18,4),是否审核 bit not null default 0,审核人 nvarchar(20),票据类型 nvarchar(20),开单人 nvarchar(50),
税金 decimal(18,2),税金比例 decimal(9,2),电子文件 nvarchar(200),备注 nvarchar(500),生产部门 int,应计提成 decimal(18,2),扣款 decimal(18,2),
实际提成 decimal(18,2),提成修改人 nvarchar(20))
GO
create table DPSOrderDetail (
工单号 int identity(1,1) primary key,订单号 int,产品编号 nvarchar(20),产品名称 nvarchar(100),规格 nvarchar(50),颜色 nvarchar(50),
单双面 nvarchar(20),单价 decimal(18,4),加急 bit not null default 0,打折 bit not null default 0,数 nvarchar(50),数量 decimal(18,2),
工艺说明 nvarchar(500))
GO
create table DPSOrderPay (
订单收款编号 int identity(1,1) primary key,订单号 int,实结金额 decimal(18,2),付款方式 nvarchar(20),已结清 bit not null default 0,
收款日期 datetime,收款人 nvarchar(20),收款说明 nvarchar(200))
GO
create table DPSSale (
订单号 int identity(1,1) primary key,客户 nvarchar(20),客户折扣 decimal(4,1),业务员 nvarchar(20),部门 int,订单名称 nvarchar(100),
交货日期 datetime not null,交货方式 nvarchar(20),接单日期 datetime not null,付款期限 datetime not null,订单总价 decimal(18,2),
报价总价 decimal(18,2),是否审核 bit not null default 0,审核人 nvarchar(20),票据类型 nvarchar(20),备注 nvarchar(500),应计提成 decimal(18,2),
扣款 decimal(18,2),实际提成 decimal(18,2),提成修改人 nvarchar(20))
GO
create table DPSSaleDetail (
销售明细号 int identity(1,1) primary key,订单号 int,材料编号 int,材料名称 nvarchar(100),规格 nvarchar(50),重量 nvarchar(50),
单位 nvarchar(20),单价 decimal(18,4),打折 bit not null default 0,数量 decimal(18,2))
GO
create table DPSSalePay (
订单收款编号 int identity(1,1) primary key,订单号 int,实结金额 decimal(18,2),付款方式 nvarchar(20),已结清 bit not null default 0,
收款日期 datetime,收款人 nvarchar(20),收款说明 nvarchar(200))
GO
create table DPSOrderDeliver (
送货编号 int identity(1,1) primary key,订单号 int,订单类型 nvarchar(10),发货时间 datetime,数量 decimal(18,2),单价 decimal(18,2),
总价 decimal(18,2),发货人 nvarchar(50),送货地点 nvarchar(200),服务评分 nvarchar(20),迟交 bit not null default 0,
缺数 bit not null default 0,质量差 bit not null default 0,到货时间 datetime,收货人 nvarchar(50),备注 nvarchar(500))
GO
create table DPSInvoice (发票号 nvarchar(50) primary key,客户编号 nvarchar(20),票据类型 nvarchar(20),金额 decimal(18,2),开票日期 datetime,开票人 nvarchar(20),
备注 nvarchar(500))
GO
create table DPSInvoiceOrder (发票号 nvarchar(50),订单号 int,订单类型 nvarchar(10),分配金额 decimal(18,2),primary key (发票号,订单类型,订单号))
GO
create table DPSFinishDepotOut (编号 int identity(1,1) primary key,订单号 int)
GO
create table DPSOrderOut (
外协单号 int identity(1,1) primary key,供应商 nvarchar(100),外协名称 nvarchar(100),数量 decimal(18,2),成品尺寸 nvarchar(50),
工作内容 nvarchar(500),发单日期 datetime,订单号 int,交货日期 datetime,交货方式 nvarchar(20),票据类型 nvarchar(20),总价 decimal(18,2),
发单人 nvarchar(20),审核 bit not null default 0,审核人 nvarchar(20),完成 bit not null default 0,完成人 nvarchar(20),扣款 decimal(18,2),
实结金额 decimal(18,2),结账状态 nvarchar(10),结款人 nvarchar(20),实结日期 datetime,备注 nvarchar(500))
GO
create table SOLROTIAOrderOutDetail (
工单号 int,外协单号 int,产品编号 nvarchar(20),产品名称 nvarchar(100),规格 nvarchar(50),颜色 nvarchar(50),单双面 nvarchar(20),
数量 decimal(18,2),工艺说明 nvarchar(500),primary key (外协单号,工单号))
GO
create table DPSBuy (
采购编号 int identity(1,1) primary key,采购名称 nvarchar(100),供应商 nvarchar(100),采购人 nvarchar(20),采购日期 datetime,到货日期 datetime,
总价 decimal(18,2),支付方式 nvarchar(20),票据类型 nvarchar(20),审核 bit not null default 0,审核人 nvarchar(20),结账状态 nvarchar(10),
实结金额 decimal(18,2),实结日期 datetime,结款人 nvarchar(20),备注 nvarchar(500))
GO
create table DPSBuyDetail (
采购编号 int,申请编号 int,材料编号 int,数量 decimal(18,2),单价 decimal(18,4),运费 decimal(18,2),说明 nvarchar(200),
是否入库 bit not null default 0)
GO
create table SOLROTIABuyRequisition (
采购申请编号 int identity(1,1) primary key,材料编号 int,数量 decimal(18,2),单价 decimal(18,4),运费 decimal(18,2),总价 decimal(18,2),
申请人 nvarchar(20),申请部门 int,申请日期 datetime,到货日期 datetime,审核 bit not null default 0,审核人 nvarchar(20),备注 nvarchar(500))
GO
create table DPSSupply (
供应商名称 nvarchar(100) primary key,部门 nvarchar(50),联系人 nvarchar(50),电话 nvarchar(30),传真 nvarchar(30),地址 nvarchar(200),
email nvarchar(100),开户行 nvarchar(100),账号 nvarchar(50),公司性质 nvarchar(20),信用 nvarchar(20),启用日期 datetime not null,
禁用 bit not null default 0,备注 nvarchar(500))
GO
create table DPSStuff (
材料编号 int identity(1,1) primary key,材料名称 nvarchar(100),规格 nvarchar(50),重量 nvarchar(50),品牌 nvarchar(50),单位 nvarchar(20),
类别 int,单价 decimal(18,4),允许打折 bit not null default 0,库存上限 decimal(18,2),库存下限 decimal(18,2),备注 nvarchar(500))
GO
create table DPSStuffCategory (类别编号 int identity(1,1) primary key,类别名称 nvarchar(50),上级编号 int)
GO
create table DPSStuffWeight (重量 nvarchar(50) primary key)
GO
create table DPSStuffUnit (单位 nvarchar(20) primary key)
GO
create table SOLROTIAStuffSize (规格 nvarchar(50) primary key)
GO
create table DPSDepotName (仓库名称 nvarchar(50) primary key,部门 int)
GO
create table DPSDepotIn (
入库编号 int identity(1,1) primary key,材料编号 int,数量 decimal(18,2),单价 decimal(18,4),原因 nvarchar(50),采购编号 int,
发生日期 datetime,验收人 nvarchar(20),仓库 nvarchar(50),备注 nvarchar(500))
GO
create table DPSDepotOut (
出库编号 int identity(1,1) primary key,材料编号 int,数量 decimal(18,2),单价 decimal(18,4),原因 nvarchar(50),订单号 int,发生日期 datetime,
领料人 nvarchar(20),领料部门 int,发料人 nvarchar(20),仓库 nvarchar(50),备注 nvarchar(500))
GO
create table SOLROTIAStuffRequisition (
申请编号 int identity(1,1) primary key,材料编号 int,数量 decimal(18,2),申请日期 datetime,原因 nvarchar(50),订单号 int,领料部门 int,
领料人 nvarchar(20),仓库 nvarchar(50),审核 bit not null default 0,审核人 nvarchar(20),已出库 bit not null default 0,备注 nvarchar(500))
GO
create table SOLROTIATempku (材料编号 int,数量 decimal(18,2),发生日期 datetime,出入库 int,单价 decimal(18,4))
GO
create table DPSWorkShopStuff (
编号 int identity(1,1) primary key,材料编号 int,数量 decimal(18,2),单价 decimal(18,4),作废数量 decimal(18,2),作废原因 nvarchar(100),
工单号 int,发生日期 datetime,操作员 nvarchar(20),机器名称 nvarchar(50),记录人 nvarchar(20),备注 nvarchar(500))
GO
create table DPSDispatch (
调度编号 int identity(1,1) primary key,工单号 int,生产车间 int,机器名称 nvarchar(50),操作员 nvarchar(20),要求时间 datetime,
操作说明 nvarchar(500),优先级 int,调度人 nvarchar(20),调度时间 datetime,是否完成 bit not null default 0,完成时间 datetime,完成人 nvarchar(20))
GO
create table DPSWorks (工单号 int,用户编号 nvarchar(20),姓名 nvarchar(50),分配数量 decimal(18,2),产值系数 decimal(9,4))
GO
create table DPSPieceRate (工序名称 nvarchar(50) primary key,计件单价 decimal(18,4),部门 int)
GO
create table DPSPieceWork (
编号 int identity(1,1) primary key,订单号 int,工单号 int,工序 nvarchar(50),计件单价 decimal(18,4),数量 decimal(18,2),部门 int,
机器 nvarchar(50),操作员 nvarchar(20),工作日期 datetime,记录人 nvarchar(20),审核 bit not null default 0,审核人 nvarchar(20),
备注 nvarchar(500))
GO
create table DPSMachine (机器名称 nvarchar(50) primary key,机器类型 nvarchar(20),部门 int)
GO
create table DPSMachineNum (
编号 int identity(1,1) primary key,机器名称 nvarchar(50),发生日期 datetime,mastera nvarchar(50),masterb nvarchar(50),masterc nvarchar(50),
masterd nvarchar(50),记录人 nvarchar(20),备注 nvarchar(500))
GO
create table DPSMachinePaperType (机器名称 nvarchar(50),纸槽类型 nvarchar(50),primary key (机器名称,纸槽类型))
GO
create table DPSMachinePaperSet (
上纸编号 int identity(1,1) primary key,机器名称 nvarchar(50),纸槽类型 nvarchar(50),纸张长度 decimal(18,2),是否用完 bit not null default 0)
GO
create table DPSMachinePaperUsed (编号 int identity(1,1) primary key,上纸编号 int,数量 decimal(18,2))
GO
create table DPSAccident (
事故编号 int identity(1,1) primary key,订单号 int,事故名称 nvarchar(100),发生日期 datetime,事故概述 nvarchar(500),解决措施 nvarchar(500),
预防措施 nvarchar(500),损失金额 decimal(18,2),部门 int,责任人 nvarchar(20),记录人 nvarchar(20),审核 bit not null default 0,
审核人 nvarchar(20),备注 nvarchar(500),原因分析 nvarchar(20),解决日期 datetime)
GO
create table DPSExpense (
编号 int identity(1,1) primary key,名称 nvarchar(100),种类 nvarchar(50),收入支出 nvarchar(10),金额 decimal(18,2),部门 int,发生日期 datetime,
记录人 nvarchar(20),审核 bit not null default 0,审核人 nvarchar(20),审核日期 datetime,备注 nvarchar(500))
GO
create table SOLROTIAExpenseCategory (类别 nvarchar(50) primary key)
GO
create table DPSReward (
编号 int identity(1,1) primary key,部门 int,员工 nvarchar(20),奖励惩罚 nvarchar(10),种类 nvarchar(50),金额 decimal(18,2),发生日期 datetime,
记录人 nvarchar(20),审核 bit not null default 0,审核人 nvarchar(20),审核日期 datetime,备注 nvarchar(500))
GO
create table DPSRewardCategory (奖惩类别 nvarchar(50) primary key)
GO
create table DPSWorkTime (
编号 int identity(1,1) primary key,部门 int,员工 nvarchar(20),考勤类别 nvarchar(50),天数 decimal(9,2),发生日期 datetime,
是否带薪 bit not null default 0,记录人 nvarchar(20),审核 bit not null default 0,审核人 nvarchar(20),审核日期 datetime,备注 nvarchar(500))
GO
create table DPSWorkTimeCategory (考勤类别 nvarchar(50) primary key)
GO
create view SOLROTIAUser as select * from DPSUser
GO
create view SOLROTIADepartment as select * from DPSDepartment
GO
create view SOLROTIACustomer as select * from DPSCustomer
GO
create view SOLROTIACustomerAccount as select * from DPSCustomerAccount
GO
create view SOLROTIACustomerPoint as select * from DPSCustomerPoint
GO
create view SOLROTIADepotName as select * from DPSDepotName
GO
create view SOLROTIADepotOut as select * from DPSDepotOut
GO
create view SOLROTIADispatch as select * from DPSDispatch
GO
create view SOLROTIAExpense as select * from DPSExpense
GO
create view SOLROTIAOrder as select * from DPSOrder
GO
create view SOLROTIAOrderDetail as select * from DPSOrderDetail
GO
create view SOLROTIAOrderOut as select * from DPSOrderOut
GO
create view SOLROTIAOrderPay as select * from DPSOrderPay
GO
create view SOLROTIAProductCategory as select * from DPSProductCategory
GO
create view SOLROTIAProductPrice as select * from DPSProductPrice
GO
create view SOLROTIARewardCategory as select * from DPSRewardCategory
GO
create view SOLROTIASale as select * from DPSSale
GO
create view SOLROTIASaleDetail as select * from DPSSaleDetail
GO
create view SOLROTIASalePay as select * from DPSSalePay
GO
create view SOLROTIAStuff as select * from DPSStuff
GO
create view SOLROTIAStuffCategory as select * from DPSStuffCategory
GO
create view SOLROTIASupply as select * from DPSSupply
GO
create view SOLROTIAWorks as select * from DPSWorks
GO
create view VDPSOrder as
select o.订单号,c.客户名称,c.部门 as 客户部门,o.联系人,c.地址,o.电话,o.手机,o.客户折扣,u1.姓名 as 业务员,
coalesce(dp.部门名称,ds.部门名称) as 生产部门,o.订单名称,o.成品数量,o.成品尺寸,o.随单资料,o.交货日期,o.交货方式,o.接单日期,o.付款期限,
o.订单总价,o.报价总价,o.报价单价,o.是否审核,u2.姓名 as 审核人,o.票据类型,
isnull((select sum(p.实结金额) from DPSOrderPay p where p.订单号=o.订单号),0) as 实结金额,o.备注,o.税金,o.税金比例
from DPSOrder o
left join DPSCustomer c on o.客户=c.客户编号
left join DPSUser u1 on o.业务员=u1.用户编号
left join DPSUser u2 on o.审核人=u2.用户编号
left join DPSDepartment dp on o.生产部门=dp.部门编号
left join DPSDepartment ds on o.部门=ds.部门编号
GO
create view VDPSOrderDetail as
select d.订单号,d.工单号,d.产品编号,d.产品名称,d.规格,d.颜色,d.单双面,d.单价,d.加急,d.打折,d.数,d.数量,d.工艺说明,pc.类别名称
from DPSOrderDetail d
left join DPSProductPrice p on d.产品编号=p.产品编号
left join DPSProductCategory pc on p.产品类别=pc.类别编号
GO
create view VDPSSale as
select s.订单号,c.客户名称,c.部门 as 客户部门,c.联系人,c.地址,c.电话,c.手机,s.客户折扣,u1.姓名 as 业务员,d.部门名称 as 生产部门,
s.订单名称,s.交货日期,s.交货方式,s.接单日期,s.付款期限,s.订单总价,s.报价总价,s.是否审核,u2.姓名 as 审核人,s.票据类型,
isnull((select sum(p.实结金额) from DPSSalePay p where p.订单号=s.订单号),0) as 实结金额,s.备注
from DPSSale s
left join DPSCustomer c on s.客户=c.客户编号
left join DPSUser u1 on s.业务员=u1.用户编号
left join DPSUser u2 on s.审核人=u2.用户编号
left join DPSDepartment d on s.部门=d.部门编号
GO
create view VDPSSaleDetail as
select sd.订单号,sd.销售明细号,sd.材料编号,sd.材料名称,sd.规格,sd.重量,sd.单位,sd.单价,sd.打折,sd.数量,sc.类别名称
from DPSSaleDetail sd
left join DPSStuff st on sd.材料编号=st.材料编号
left join DPSStuffCategory sc on st.类别=sc.类别编号
GO
create view VDPSOrderSalePay as
select N'生产订单' as 订单类型,p.订单号,p.订单收款编号,o.订单名称,o.客户 as 客户编号,c.客户名称,o.报价总价,p.实结金额,p.付款方式,p.已结清,
p.收款日期,u.姓名 as 收款人,p.收款说明,o.票据类型,d.部门名称
from DPSOrderPay p
left join DPSOrder o on p.订单号=o.订单号
left join DPSCustomer c on o.客户=c.客户编号
left join DPSUser u on p.收款人=u.用户编号
left join DPSDepartment d on o.部门=d.部门编号
union all
select N'销售订单',p.订单号,p.订单收款编号,s.订单名称,s.客户,c.客户名称,s.报价总价,p.实结金额,p.付款方式,p.已结清,
p.收款日期,u.姓名,p.收款说明,s.票据类型,d.部门名称
from DPSSalePay p
left join DPSSale s on p.订单号=s.订单号
left join DPSCustomer c on s.客户=c.客户编号
left join DPSUser u on p.收款人=u.用户编号
left join DPSDepartment d on s.部门=d.部门编号
GO
create view VDPSSaleStatus as
select s.订单号,case when s.是否审核=1 then N'已审核' else N'未审核' end as 审核状态,u.姓名 as 审核人,
case when exists (select 1 from DPSSalePay p where p.订单号=s.订单号 and p.已结清=1) then N'已结清' else N'未结清' end as 结账状态,
isnull((select sum(p.实结金额) from DPSSalePay p where p.订单号=s.订单号),0) as 已结金额
from DPSSale s left join DPSUser u on s.审核人=u.用户编号
GO
create view VDPSStuffPrice as
select 仓库,材料编号,数量,单价,发生日期,1 as 出入库 from DPSDepotIn
union all
select 仓库,材料编号,-数量,单价,发生日期,-1 from DPSDepotOut
GO
create view DPSTempku as
select 材料编号,数量,发生日期,出入库,单价 from VDPSStuffPrice
GO
create view VDPSDispatchOrderOut as
select d.工单号,od.订单号,N'生产调度' as 方式,d.是否完成 as 完成
from DPSDispatch d join DPSOrderDetail od on d.工单号=od.工单号
union all
select x.工单号,o.订单号,N'外协',o.完成
from SOLROTIAOrderOutDetail x join DPSOrderOut o on x.外协单号=o.外协单号
GO
create view VDPSDispatchOrderOutUnComplete as
select 工单号,订单号,方式,完成 from VDPSDispatchOrderOut where isnull(完成,0)=0
GO
create view VDPSOrderStatusUn as
select c.客户名称,o.订单号,o.订单名称,u.姓名 as 业务员,o.接单日期,o.交货日期,o.成品数量,o.交货方式,o.备注
from DPSOrder o
left join DPSCustomer c on o.客户=c.客户编号
left join DPSUser u on o.业务员=u.用户编号
where o.是否审核=1
and not exists (select 1 from DPSOrderDeliver v where v.订单号=o.订单号 and v.订单类型=N'生产订单')
and not exists (select 1 from DPSFinishDepotOut f where f.订单号=o.订单号)
GO
create view VDPSOrderStatusUnDispatch as
select od.订单号,od.工单号 from DPSOrderDetail od
where od.订单号 in (select 订单号 from VDPSOrderStatusUn)
and not exists (select 1 from VDPSDispatchOrderOut v where v.工单号=od.工单号)
GO
create view VDPSOrderStatusUnDetail as
select od.订单号,od.工单号,od.产品名称,od.规格,od.颜色,od.单双面,od.数量,dep.部门名称 as 生产车间,d.机器名称,u.姓名 as 操作员,
d.要求时间,d.是否完成,d.完成时间,u2.姓名 as 完成人
from DPSOrderDetail od
left join DPSDispatch d on od.工单号=d.工单号
left join DPSDepartment dep on d.生产车间=dep.部门编号
left join DPSUser u on d.操作员=u.用户编号
left join DPSUser u2 on d.完成人=u2.用户编号
GO
create view VDPSMachineNum as
select 编号,机器名称,发生日期 as 完成时间,mastera,masterb,masterc,masterd,
cast(mastera as decimal(18,2))-lag(cast(mastera as decimal(18,2))) over (partition by 机器名称 order by 发生日期,编号) as A读数,
cast(masterb as decimal(18,2))-lag(cast(masterb as decimal(18,2))) over (partition by 机器名称 order by 发生日期,编号) as B读数,
cast(masterc as decimal(18,2))-lag(cast(masterc as decimal(18,2))) over (partition by 机器名称 order by 发生日期,编号) as C读数,
cast(masterd as decimal(18,2))-lag(cast(masterd as decimal(18,2))) over (partition by 机器名称 order by 发生日期,编号) as D读数,
记录人,备注
from DPSMachineNum
GO
insert into DPSDepartment (部门名称,上级部门编号,生产,分店,分店地址,分店电话) values (N'总部',0,0,1,N'',N'');
insert into DPSUser (用户编号,姓名,密码,性别,部门,职务,岗位,手机,身份证号,出生日期,婚否,毕业院校,专业,学历,籍贯,民族,爱好,家庭电话,家庭地址,
合同开始,合同结束,在职状态,入职日期,离职日期,养老保险号,失业保险号,医疗保险号,公积金号,起薪,是否发放,银行名称,银行账号,备注)
values (N'0001',N'admin',N'D41D8CD98F00B204E9800998ECF8427E',N'男',1,N'管理员',N'',N'',N'','1900-1-1',N'',N'',N'',N'',N'',N'',N'',N'',N'',
'1900-1-1','1900-1-1',N'在职','1900-1-1','1900-1-1',N'',N'',N'',N'',N'',N'',N'',N'',N'');
insert into DPSGrant values (N'0001',1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1);
insert into DPSOption values (N'审核前订单允许打印',N'是');
insert into DPSOption values (N'业务员提成比例',N'0');
insert into DPSOption values (N'数据自动备份目录',N'D:\dps数据库');
insert into DPSOption values (N'数据自动备份',N'禁止');
insert into DPSOption values (N'开单时允许修改单价',N'是');
insert into DPSOption values (N'开单时启用客户折扣',N'是');
insert into DPSOption values (N'开单时启用加急单价',N'是');
insert into DPSOption values (N'操作员计件方式',N'产值分配');
insert into DPSOption values (N'启用自定义订单格式',N'停用');
insert into SOLROTIAAbout (公司名称,序列号,版本类型) values (N'印刷公司',N'',N'网络专业版');
insert into DPSDepotName values (N'原料仓库',1);
insert into DPSRegion (地区名称,上级编号) values (N'全部地区',0);
insert into DPSStuffCategory (类别名称,上级编号) values (N'全部材料',0);
insert into DPSProductCategory values (1,N'全部产品',-1,1);
GO
