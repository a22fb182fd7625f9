-- 024_JalvoviaMachineManageForm: what the machine screens (Jalvovia.MachineManageForm) and the Biz classes of
-- Jalvovia.MachineManageBiz that serve them read and write beyond db/023, and the ribbon buttons of the screens (page F05 机械).
-- Tables created here (database Jalvovia):
--   JX_MachineBill(_Sub): committed machine bills of the kinds without a table of their own, BillType = bill class
--     (BaseMachineBill<,>.SaveToDb: rent requests, request plans, in-check plans, acceptance, maintenance plans,
--     overhaul, provide, intact rate, deal-with and scrap requests, SY/WX equipment bills); the bill queries read them;
--   WX_EquipmentList/WX_EquipmentPlan, JC_EquipmentList/JC_EquipmentPlan/JC_EquipmentCheck/JC_EquipmentRequest,
--   SY_EquipmentPlan/SY_EquipmentCheck: the equipment ledgers that the equipment pickers and queries read;
--   SY_EquipmentList (db/023) gets the columns that SYEquipmentListBiz writes and the pickers read.
-- Bills open from the module's instance list (InstanceListForm) by TransferId; ledgers and queries directly.
USE Jalvovia;

CREATE TABLE IF NOT EXISTS JX_MachineBill (
  ID           VARCHAR(48)  NOT NULL PRIMARY KEY,
  BillType     VARCHAR(60)  NOT NULL DEFAULT '',
  BillKind     VARCHAR(20)  NOT NULL DEFAULT '',
  PrjID        VARCHAR(48)  NOT NULL DEFAULT '',
  PrjName      VARCHAR(200) NULL,
  Code         VARCHAR(50)  NULL,
  BizDate      VARCHAR(30)  NULL,
  UnitName     VARCHAR(200) NULL,
  ReportPerson VARCHAR(50)  NULL,
  ReportDate   VARCHAR(30)  NULL,
  Memo         VARCHAR(500) NULL,
  KEY IX_JX_MachineBill_Prj (PrjID, BillType)
);

CREATE TABLE IF NOT EXISTS JX_MachineBill_Sub (
  ID         VARCHAR(48)   NOT NULL PRIMARY KEY,
  MID        VARCHAR(48)   NOT NULL DEFAULT '',
  MachineID  VARCHAR(48)   NULL,
  MatID      VARCHAR(48)   NULL,
  MatCode    VARCHAR(50)   NULL,
  MatName    VARCHAR(200)  NULL,
  MatType    VARCHAR(200)  NULL,
  MatUnit    VARCHAR(20)   NULL,
  Amount     DECIMAL(18,4) NULL DEFAULT 0,
  Price      DECIMAL(18,4) NULL DEFAULT 0,
  Money      DECIMAL(18,4) NULL DEFAULT 0,
  InDate     VARCHAR(30)   NULL,
  OutDate    VARCHAR(30)   NULL,
  Memo       VARCHAR(500)  NULL,
  KEY IX_JX_MachineBill_Sub_MID (MID)
);

ALTER TABLE SY_EquipmentList
  ADD COLUMN IF NOT EXISTS MatID    VARCHAR(48)   NULL,
  ADD COLUMN IF NOT EXISTS MatCode  VARCHAR(50)   NULL,
  ADD COLUMN IF NOT EXISTS MatName  VARCHAR(200)  NULL,
  ADD COLUMN IF NOT EXISTS MatType  VARCHAR(200)  NULL,
  ADD COLUMN IF NOT EXISTS MatUnit  VARCHAR(20)   NULL,
  ADD COLUMN IF NOT EXISTS Amount   DECIMAL(18,4) NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS BizDate  VARCHAR(30)   NULL,
  ADD COLUMN IF NOT EXISTS Memo     VARCHAR(500)  NULL;

CREATE TABLE IF NOT EXISTS SY_EquipmentCheck LIKE SY_EquipmentList;
CREATE TABLE IF NOT EXISTS SY_EquipmentPlan LIKE SY_EquipmentList;
CREATE TABLE IF NOT EXISTS JC_EquipmentList LIKE SY_EquipmentList;
CREATE TABLE IF NOT EXISTS JC_EquipmentPlan LIKE SY_EquipmentList;
CREATE TABLE IF NOT EXISTS JC_EquipmentCheck LIKE SY_EquipmentList;
CREATE TABLE IF NOT EXISTS JC_EquipmentRequest LIKE SY_EquipmentList;
CREATE TABLE IF NOT EXISTS WX_EquipmentPlan LIKE SY_EquipmentList;

CREATE TABLE IF NOT EXISTS WX_EquipmentList (
  ID          VARCHAR(48)   NOT NULL PRIMARY KEY,
  PrjID       VARCHAR(48)   NULL,
  PrjName     VARCHAR(200)  NULL,
  MatID       VARCHAR(48)   NULL,
  MatCode     VARCHAR(50)   NULL,
  MatName     VARCHAR(200)  NULL,
  MatType     VARCHAR(200)  NULL,
  MatUnit     VARCHAR(20)   NULL,
  RequestID   VARCHAR(48)   NULL,
  UniqueCode  VARCHAR(50)   NULL,
  BuyDate     DATETIME      NULL,
  Keeper      VARCHAR(50)   NULL,
  Price       DECIMAL(18,4) NULL DEFAULT 0,
  Address     VARCHAR(200)  NULL,
  Memo        VARCHAR(500)  NULL,
  KEY IX_WX_EquipmentList_Prj (PrjID)
);

-- sample machines of the sample project, so that the ledgers and pickers show rows
INSERT IGNORE INTO JX_MachineList (ID, LinkID, PrjID, PrjName, MatID, MatCode, MatName, MatType, MatUnit, Factory, FactoryMonth,
  OriginalValue, NowValue, InDate, ComeFrom, MatState, Memo) VALUES
  ('JX-D0101-01', 'JX-D0101-01', 'D0101', '示例项目', 'MI0101', 'JX001', '塔式起重机', 'QTZ80', '台', '示例机械厂', '2020-05', 450000, 320000, '2026-01-10', '自有', '在用', ''),
  ('JX-D0101-02', 'JX-D0101-02', 'D0101', '示例项目', 'MI0102', 'JX002', '挖掘机', 'PC200', '台', '示例机械厂', '2021-03', 800000, 600000, '2026-02-15', '自有', '闲置', '');
INSERT IGNORE INTO SY_EquipmentList (ID, PrjID, PrjName, MatID, MatCode, MatName, MatType, MatUnit, Amount, BizDate, Memo) VALUES
  ('SY-D0101-01', 'D0101', '示例项目', '', 'SY001', '压力试验机', 'YA-2000', '台', 1, '2026-01-20', '');

-- the screens: ribbon page F05 机械, one group a job
USE Platform;

INSERT IGNORE INTO T_E_Sys_FunNode (FunID, FunName, FunPwbs, FunWBS, FunType) VALUES
  ('F05024', '机械台账', '05', '05024', 2),
  ('F05124', '购置与租赁', '05', '05124', 2),
  ('F05224', '进出场验收', '05', '05224', 2),
  ('F05324', '调拨', '05', '05324', 2),
  ('F05424', '保养维修', '05', '05424', 2),
  ('F05524', '报废', '05', '05524', 2),
  ('F05624', '事故与隐患', '05', '05624', 2),
  ('F05724', '统计月报', '05', '05724', 2),
  ('F05824', '仪器设备', '05', '05824', 2);

INSERT IGNORE INTO T_E_Sys_FunNode (FunID, FunName, FunPwbs, FunWBS, FunType, DllName, ClassName, TransferId) VALUES
  ('F05024001', '自有机械登记', '05024', '05024001', 0, 'Jalvovia.MachineManageForm.dll', 'Jalvovia.MachineManageForm.InstanceListForm', 'Jalvovia.MachineManageForm.OwnMachineInCheckForm'),
  ('F05024002', '固定资产登记', '05024', '05024002', 0, 'Jalvovia.MachineManageForm.dll', 'Jalvovia.MachineManageForm.InstanceListForm', 'Jalvovia.MachineManageForm.FixedMachineInCheckForm'),
  ('F05024003', '机械台账', '05024', '05024003', 0, 'Jalvovia.MachineManageForm.dll', 'Jalvovia.MachineManageForm.MachineListAllQueryForm', NULL),
  ('F05024004', '项目机械台账', '05024', '05024004', 0, 'Jalvovia.MachineManageForm.dll', 'Jalvovia.MachineManageForm.MachineListReportQueryForm', NULL),
  ('F05024005', '资产增加记录', '05024', '05024005', 0, 'Jalvovia.MachineManageForm.dll', 'Jalvovia.MachineManageForm.MachineAddRecordQueryListForm', NULL),
  ('F05024006', '资产减少记录', '05024', '05024006', 0, 'Jalvovia.MachineManageForm.dll', 'Jalvovia.MachineManageForm.MachineReduceRecordQueryListForm', NULL),
  ('F05024007', '随机附件资料工具', '05024', '05024007', 0, 'Jalvovia.MachineManageForm.dll', 'Jalvovia.MachineManageForm.InstanceListForm', 'Jalvovia.MachineManageForm.MachineAttachRecordForm'),
  ('F05024008', '机械实时分布', '05024', '05024008', 0, 'Jalvovia.MachineManageForm.dll', 'Jalvovia.MachineManageForm.MachineRealTimeDistributionForm', NULL),
  ('F05024009', '闲置机械分布', '05024', '05024009', 0, 'Jalvovia.MachineManageForm.dll', 'Jalvovia.MachineManageForm.MachineFreeDistributionForm', NULL),
  ('F05124001', '机械需用计划', '05124', '05124001', 0, 'Jalvovia.MachineManageForm.dll', 'Jalvovia.MachineManageForm.InstanceListForm', 'Jalvovia.MachineManageForm.TMachineRequestPlanForm'),
  ('F05124002', '机械需用总计划', '05124', '05124002', 0, 'Jalvovia.MachineManageForm.dll', 'Jalvovia.MachineManageForm.InstanceListForm', 'Jalvovia.MachineManageForm.TMachineRequestPlanFormEx'),
  ('F05124003', '需用计划查询', '05124', '05124003', 0, 'Jalvovia.MachineManageForm.dll', 'Jalvovia.MachineManageForm.TMachineRequestPlanQueryForm', NULL),
  ('F05124004', '需用计划汇总', '05124', '05124004', 0, 'Jalvovia.MachineManageForm.dll', 'Jalvovia.MachineManageForm.MachineRequestPlanTotalQueryForm', NULL),
  ('F05124005', '机械购置计划', '05124', '05124005', 0, 'Jalvovia.MachineManageForm.dll', 'Jalvovia.MachineManageForm.InstanceListForm', 'Jalvovia.MachineManageForm.MachinePurchasePlanForm'),
  ('F05124006', '年度购置计划', '05124', '05124006', 0, 'Jalvovia.MachineManageForm.dll', 'Jalvovia.MachineManageForm.InstanceListForm', 'Jalvovia.MachineManageForm.MachineYearPurchasePlanForm'),
  ('F05124007', '购置计划查询', '05124', '05124007', 0, 'Jalvovia.MachineManageForm.dll', 'Jalvovia.MachineManageForm.MachinePurchasePlanQueryForm', NULL),
  ('F05124008', '购置计划汇总', '05124', '05124008', 0, 'Jalvovia.MachineManageForm.dll', 'Jalvovia.MachineManageForm.MachineBuyPlanTotalQueryForm', NULL),
  ('F05124009', '机械租赁申请', '05124', '05124009', 0, 'Jalvovia.MachineManageForm.dll', 'Jalvovia.MachineManageForm.InstanceListForm', 'Jalvovia.MachineManageForm.MachineRentApplyForm'),
  ('F05124010', '租赁申请查询', '05124', '05124010', 0, 'Jalvovia.MachineManageForm.dll', 'Jalvovia.MachineManageForm.MachineApplyQueryForm', NULL),
  ('F05124011', '机械配置情况', '05124', '05124011', 0, 'Jalvovia.MachineManageForm.dll', 'Jalvovia.MachineManageForm.InstanceListForm', 'Jalvovia.MachineManageForm.MachineProvideForm'),
  ('F05124012', '配置情况查询', '05124', '05124012', 0, 'Jalvovia.MachineManageForm.dll', 'Jalvovia.MachineManageForm.MachineProvideQueryListForm', NULL),
  ('F05224001', '机械进场计划', '05224', '05224001', 0, 'Jalvovia.MachineManageForm.dll', 'Jalvovia.MachineManageForm.InstanceListForm', 'Jalvovia.MachineManageForm.MachineInCheckPlanForm'),
  ('F05224002', '机械进场验收', '05224', '05224002', 0, 'Jalvovia.MachineManageForm.dll', 'Jalvovia.MachineManageForm.InstanceListForm', 'Jalvovia.MachineManageForm.MachineInCheckForm'),
  ('F05224003', '租赁机械进场', '05224', '05224003', 0, 'Jalvovia.MachineManageForm.dll', 'Jalvovia.MachineManageForm.InstanceListForm', 'Jalvovia.MachineManageForm.TMachineInCheckForm'),
  ('F05224004', '租赁机械出场', '05224', '05224004', 0, 'Jalvovia.MachineManageForm.dll', 'Jalvovia.MachineManageForm.InstanceListForm', 'Jalvovia.MachineManageForm.TMachineOutCheckForm'),
  ('F05224005', '进场验收查询', '05224', '05224005', 0, 'Jalvovia.MachineManageForm.dll', 'Jalvovia.MachineManageForm.TMachineInCheckQueryForm', NULL),
  ('F05224006', '出场验收查询', '05224', '05224006', 0, 'Jalvovia.MachineManageForm.dll', 'Jalvovia.MachineManageForm.TMachineOutCheckQueryForm', NULL),
  ('F05224007', '机械验收单', '05224', '05224007', 0, 'Jalvovia.MachineManageForm.dll', 'Jalvovia.MachineManageForm.InstanceListForm', 'Jalvovia.MachineManageForm.MachineAcceptForm'),
  ('F05224008', '验收单查询', '05224', '05224008', 0, 'Jalvovia.MachineManageForm.dll', 'Jalvovia.MachineManageForm.MachineAcceptQueryForm', NULL),
  ('F05224009', '验收及检查', '05224', '05224009', 0, 'Jalvovia.MachineManageForm.dll', 'Jalvovia.MachineManageForm.InstanceListForm', 'Jalvovia.MachineManageForm.MachineAcceptAndCheckForm'),
  ('F05224010', '验收及检查查询', '05224', '05224010', 0, 'Jalvovia.MachineManageForm.dll', 'Jalvovia.MachineManageForm.MachineAcceptAndCheckQueryForm', NULL),
  ('F05324001', '机械调拨单', '05324', '05324001', 0, 'Jalvovia.MachineManageForm.dll', 'Jalvovia.MachineManageForm.InstanceListForm', 'Jalvovia.MachineManageForm.JXTransferBillForm'),
  ('F05324002', '机械调出', '05324', '05324002', 0, 'Jalvovia.MachineManageForm.dll', 'Jalvovia.MachineManageForm.InstanceListForm', 'Jalvovia.MachineManageForm.TMachineTransferOutForm'),
  ('F05424001', '保养维修计划', '05424', '05424001', 0, 'Jalvovia.MachineManageForm.dll', 'Jalvovia.MachineManageForm.InstanceListForm', 'Jalvovia.MachineManageForm.MachineMaintainPlanForm'),
  ('F05424002', '保养维修计划查询', '05424', '05424002', 0, 'Jalvovia.MachineManageForm.dll', 'Jalvovia.MachineManageForm.MachineMaintainPlanQueryForm', NULL),
  ('F05424003', '保养记录', '05424', '05424003', 0, 'Jalvovia.MachineManageForm.dll', 'Jalvovia.MachineManageForm.InstanceListForm', 'Jalvovia.MachineManageForm.MachineMaintainRecordForm'),
  ('F05424004', '维修记录', '05424', '05424004', 0, 'Jalvovia.MachineManageForm.dll', 'Jalvovia.MachineManageForm.InstanceListForm', 'Jalvovia.MachineManageForm.MachineRepairRecordForm'),
  ('F05424005', '大修记录', '05424', '05424005', 0, 'Jalvovia.MachineManageForm.dll', 'Jalvovia.MachineManageForm.InstanceListForm', 'Jalvovia.MachineManageForm.MachineOverhaulRecordForm'),
  ('F05424006', '大修查询', '05424', '05424006', 0, 'Jalvovia.MachineManageForm.dll', 'Jalvovia.MachineManageForm.MachineOverhaulQueryForm', NULL),
  ('F05424007', '检定记录', '05424', '05424007', 0, 'Jalvovia.MachineManageForm.dll', 'Jalvovia.MachineManageForm.InstanceListForm', 'Jalvovia.MachineManageForm.MachineJianDingRecordForm'),
  ('F05424008', '检定查询', '05424', '05424008', 0, 'Jalvovia.MachineManageForm.dll', 'Jalvovia.MachineManageForm.MachineJianDingQueryForm', NULL),
  ('F05524001', '机械报废申请', '05524', '05524001', 0, 'Jalvovia.MachineManageForm.dll', 'Jalvovia.MachineManageForm.InstanceListForm', 'Jalvovia.MachineManageForm.WasteMachineAppForm'),
  ('F05524002', '报废申请查询', '05524', '05524002', 0, 'Jalvovia.MachineManageForm.dll', 'Jalvovia.MachineManageForm.WasteMachineAppQueryListForm', NULL),
  ('F05524003', '机械报废记录', '05524', '05524003', 0, 'Jalvovia.MachineManageForm.dll', 'Jalvovia.MachineManageForm.InstanceListForm', 'Jalvovia.MachineManageForm.MachineBaoFeiRecordForm'),
  ('F05524004', '报废查询', '05524', '05524004', 0, 'Jalvovia.MachineManageForm.dll', 'Jalvovia.MachineManageForm.MachineBaoFeiQueryForm', NULL),
  ('F05524005', '报废可利用查询', '05524', '05524005', 0, 'Jalvovia.MachineManageForm.dll', 'Jalvovia.MachineManageForm.MachineBaoFeiCanUseQueryForm', NULL),
  ('F05524006', '机械处置申请', '05524', '05524006', 0, 'Jalvovia.MachineManageForm.dll', 'Jalvovia.MachineManageForm.InstanceListForm', 'Jalvovia.MachineManageForm.MachineDealWithApplyForm'),
  ('F05624001', '事故记录', '05624', '05624001', 0, 'Jalvovia.MachineManageForm.dll', 'Jalvovia.MachineManageForm.InstanceListForm', 'Jalvovia.MachineManageForm.MachineAccidentRecordForm'),
  ('F05624002', '隐患排查', '05624', '05624002', 0, 'Jalvovia.MachineManageForm.dll', 'Jalvovia.MachineManageForm.InstanceListForm', 'Jalvovia.MachineManageForm.MachineDangerItemCheckForm'),
  ('F05624003', '隐患排查查询', '05624', '05624003', 0, 'Jalvovia.MachineManageForm.dll', 'Jalvovia.MachineManageForm.MachineDangerItemCheckQueryListForm', NULL),
  ('F05624004', '隐患预警分析', '05624', '05624004', 0, 'Jalvovia.MachineManageForm.dll', 'Jalvovia.MachineManageForm.MachineDangerItemWarningForm', NULL),
  ('F05724001', '完好率及利用率月报', '05724', '05724001', 0, 'Jalvovia.MachineManageForm.dll', 'Jalvovia.MachineManageForm.InstanceListForm', 'Jalvovia.MachineManageForm.MachineIntactRateForm'),
  ('F05724002', '机械月度统计', '05724', '05724002', 0, 'Jalvovia.MachineManageForm.dll', 'Jalvovia.MachineManageForm.MachinePivotMonthStatQueryForm', NULL),
  ('F05824001', '仪器设备登记', '05824', '05824001', 0, 'Jalvovia.MachineManageForm.dll', 'Jalvovia.MachineManageForm.InstanceListForm', 'Jalvovia.MachineManageForm.SYEquipmentListForm'),
  ('F05824002', '仪器设备检定', '05824', '05824002', 0, 'Jalvovia.MachineManageForm.dll', 'Jalvovia.MachineManageForm.InstanceListForm', 'Jalvovia.MachineManageForm.SYEquipmentCheckListForm'),
  ('F05824003', '仪器设备报废', '05824', '05824003', 0, 'Jalvovia.MachineManageForm.dll', 'Jalvovia.MachineManageForm.InstanceListForm', 'Jalvovia.MachineManageForm.SYEquipmentBaofeiForm'),
  ('F05824004', '仪器设备综合查询', '05824', '05824004', 0, 'Jalvovia.MachineManageForm.dll', 'Jalvovia.MachineManageForm.SYEquipmentQueryAllForm', NULL),
  ('F05824005', '仪器设备检定查询', '05824', '05824005', 0, 'Jalvovia.MachineManageForm.dll', 'Jalvovia.MachineManageForm.TSYEquipmentCheckQueryForm', NULL),
  ('F05824006', '仪器设备报废查询', '05824', '05824006', 0, 'Jalvovia.MachineManageForm.dll', 'Jalvovia.MachineManageForm.SYEquipmentBaoFeiQueryForm', NULL),
  ('F05824007', '铁路专业设备查询', '05824', '05824007', 0, 'Jalvovia.MachineManageForm.dll', 'Jalvovia.MachineManageForm.WXEquipmentQueryForm', NULL),
  ('F05824008', '检测设备综合查询', '05824', '05824008', 0, 'Jalvovia.MachineManageForm.dll', 'Jalvovia.MachineManageForm.JCEquipmentQueryAllForm', NULL);
