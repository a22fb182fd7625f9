-- 026_JalvoviaMatManageForm: what the material screens (Jalvovia.MatManageForm) and the Biz classes behind them read
-- and write beyond db/025, and the ribbon buttons of the screens (page F04 物资).
-- Tables it creates (database Jalvovia):
--   Mat_Storage: storages of a project (SelectStorageDlg, SelectDiaoboStorageDlg; MatStorageQueryList);
--   Mat_BillNumber: bill numbering rules per project and bill type (MatBillNumMaintForm, BaseMatBillCode);
--   Mat_Plan_Request(_Sub): committed material plans of every kind, PlanType Request/Buy/Rent/Total/Month/Week/SPTWeek
--     (MatRequestPlanBaseBiz.SaveToDb; plan ledgers and the plan pickers read them);
--   Mat_BuyTask(_Sub): committed purchase tasks (MatBuyTaskBiz.SaveToDb), with the views V_MatBuyTaskQueryList and
--     V_MatPlanNoTask that Jalvovia.MatManageBiz's MatBuyTaskQueryListBiz and AllMatBuyPlanQueryListBiz page through;
--   Mat_Out_HZMaterial(_Sub): the terminal's issue bills that HZ pickers read (shape of Mat_Out_JGJMaterial);
--   Mat_Out_BaoFei(_Sub): committed scrap bills, which take their amounts off the stock batches;
--   JS_MatBalanceAndPayConfirm (db/010) gets the columns that MatBalanceAndPayConfirmBiz writes and the balance ledgers read.
-- Bills open from the module's instance list (MatInstanceQueryListFormEx) by TransferId; ledgers and queries directly.
USE Jalvovia;

CREATE TABLE IF NOT EXISTS Mat_Storage (
  MS_ID     VARCHAR(48)  NOT NULL PRIMARY KEY,
  MS_PrjID  VARCHAR(48)  NOT NULL DEFAULT '',
  MS_Code   VARCHAR(50)  NOT NULL DEFAULT '',
  MS_Name   VARCHAR(100) NOT NULL DEFAULT '',
  MS_Memo   VARCHAR(500) NULL,
  KEY IX_Mat_Storage_Prj (MS_PrjID)
);
INSERT IGNORE INTO Mat_Storage (MS_ID, MS_PrjID, MS_Code, MS_Name) VALUES
  ('S0101-01', 'D0101', '01', '主仓库'),
  ('S0101-02', 'D0101', '02', '周转材料库');

CREATE TABLE IF NOT EXISTS Mat_BillNumber (
  MB_ID        VARCHAR(48)  NOT NULL PRIMARY KEY,
  MB_BillType  VARCHAR(10)  NOT NULL DEFAULT '',
  MB_PRJID     VARCHAR(48)  NOT NULL DEFAULT '',
  MB_PRE       VARCHAR(10)  NOT NULL DEFAULT '',
  MB_CorpCode  VARCHAR(10)  NOT NULL DEFAULT '',
  MB_PRJCode   VARCHAR(10)  NOT NULL DEFAULT '',
  MB_OrderCode VARCHAR(12)  NOT NULL DEFAULT '',
  MB_Caption   VARCHAR(60)  NOT NULL DEFAULT '',
  KEY IX_Mat_BillNumber_Prj (MB_PRJID, MB_BillType)
);

CREATE TABLE IF NOT EXISTS Mat_Plan_Request (
  ID               VARCHAR(48)  NOT NULL PRIMARY KEY,
  PrjID            VARCHAR(48)  NOT NULL DEFAULT '',
  PrjName          VARCHAR(200) NULL,
  PlanType         VARCHAR(10)  NOT NULL DEFAULT '',
  Code             VARCHAR(50)  NULL,
  BizDate          VARCHAR(30)  NULL,
  UnitName         VARCHAR(200) NULL,
  UnitActivityName VARCHAR(200) NULL,
  Lister           VARCHAR(50)  NULL,
  Auditor          VARCHAR(50)  NULL,
  Manager          VARCHAR(50)  NULL,
  Memo             VARCHAR(500) NULL,
  KEY IX_Mat_Plan_Request_Prj (PrjID, PlanType)
);

CREATE TABLE IF NOT EXISTS Mat_Plan_Request_Sub (
  ID         VARCHAR(48)   NOT NULL PRIMARY KEY,
  MID        VARCHAR(48)   NOT NULL DEFAULT '',
  MatID      VARCHAR(48)   NULL,
  MatCode    VARCHAR(50)   NULL,
  MatName    VARCHAR(200)  NULL,
  MatType    VARCHAR(100)  NULL,
  MatUnit    VARCHAR(20)   NULL,
  MatQuality VARCHAR(100)  NULL,
  Amount     DECIMAL(18,4) NULL DEFAULT 0,
  Price      DECIMAL(18,4) NULL DEFAULT 0,
  TotalPrice DECIMAL(18,4) NULL DEFAULT 0,
  Memo       VARCHAR(500)  NULL,
  KEY IX_Mat_Plan_Request_Sub_MID (MID)
);

CREATE TABLE IF NOT EXISTS Mat_BuyTask (
  ID           VARCHAR(48)  NOT NULL PRIMARY KEY,
  PrjID        VARCHAR(48)  NOT NULL DEFAULT '',
  PrjName      VARCHAR(200) NULL,
  Code         VARCHAR(50)  NULL,
  Name         VARCHAR(200) NULL,
  BuyType      VARCHAR(50)  NULL,
  TaskState    INT          NOT NULL DEFAULT 0,
  ReportDate   VARCHAR(30)  NULL,
  ReportPerson VARCHAR(50)  NULL,
  Memo         VARCHAR(500) NULL
);

CREATE TABLE IF NOT EXISTS Mat_BuyTask_Sub (
  ID          VARCHAR(48)   NOT NULL PRIMARY KEY,
  MID         VARCHAR(48)   NOT NULL DEFAULT '',
  PlanId      VARCHAR(48)   NULL,
  PlanBizDate VARCHAR(30)   NULL,
  MatID       VARCHAR(48)   NULL,
  MatCode     VARCHAR(50)   NULL,
  MatName     VARCHAR(200)  NULL,
  MatType     VARCHAR(100)  NULL,
  MatUnit     VARCHAR(20)   NULL,
  MatQuality  VARCHAR(100)  NULL,
  Amount      DECIMAL(18,4) NULL DEFAULT 0,
  Memo        VARCHAR(500)  NULL,
  KEY IX_Mat_BuyTask_Sub_MID (MID)
);

-- one row a task line (MatBuyTaskQueryListBiz reads Id, Name, Code, TaskState, BuyType, ReportDate, ReportPerson, the
-- material, MatAmount, PlanBizDate and PrjName)
CREATE OR REPLACE VIEW V_MatBuyTaskQueryList AS
  SELECT s.ID AS Id, t.PrjID AS PrjId, t.PrjName AS PrjName, t.Name AS Name, t.Code AS Code, t.TaskState AS TaskState,
         t.BuyType AS BuyType, t.ReportDate AS ReportDate, t.ReportPerson AS ReportPerson, s.MatID AS MatId,
         s.MatName AS MatName, s.MatCode AS MatCode, s.MatType AS MatType, s.MatUnit AS MatUnit, s.MatQuality AS MatQuality,
         s.Amount AS MatAmount, s.PlanBizDate AS PlanBizDate
  FROM Mat_BuyTask t INNER JOIN Mat_BuyTask_Sub s ON s.MID = t.ID;

-- purchase plans none of whose lines a task has taken yet (AllMatBuyPlanQueryListBiz reads Id, PrjName, Code, BizDate, Person)
CREATE OR REPLACE VIEW V_MatPlanNoTask AS
  SELECT p.LinkID AS Id, p.PrjID AS PrjId, p.PrjName AS PrjName, p.Code AS Code, p.BizDate AS BizDate, p.Person AS Person
  FROM Mat_plan_PrjBuy p
  WHERE NOT EXISTS (SELECT 1 FROM Mat_Plan_prjBuy_sub b INNER JOIN Mat_BuyTask_Sub s ON s.PlanId = b.ID WHERE b.MID = p.ID);

CREATE TABLE IF NOT EXISTS Mat_Out_HZMaterial (
  OS_ID             VARCHAR(48)  NOT NULL PRIMARY KEY,
  OS_LinkID         VARCHAR(48)  NULL,
  OS_PrjID          VARCHAR(48)  NULL,
  OS_PrjName        VARCHAR(200) NULL,
  OS_PrjCode        VARCHAR(50)  NULL,
  OS_Code           VARCHAR(50)  NULL,
  OS_Date           VARCHAR(30)  NULL,
  OS_IsBalance      TINYINT(1)   NOT NULL DEFAULT 0,
  OS_StorageID      VARCHAR(48)  NULL,
  OS_StorageName    VARCHAR(100) NULL,
  OS_StorageCode    VARCHAR(50)  NULL,
  OS_UnitCode       VARCHAR(50)  NULL,
  OS_UnitID         VARCHAR(48)  NULL,
  OS_UnitName       VARCHAR(200) NULL,
  OS_Memo           VARCHAR(500) NULL,
  OS_StorageManager VARCHAR(50)  NULL,
  OS_PRJManager     VARCHAR(50)  NULL,
  OS_StorageMan     VARCHAR(50)  NULL,
  OS_Person         VARCHAR(50)  NULL,
  OS_ReportDate     VARCHAR(30)  NULL,
  OS_LoanName       VARCHAR(50)  NULL,
  KEY IX_Mat_Out_HZMaterial_Prj (OS_PrjID)
);

CREATE TABLE IF NOT EXISTS Mat_Out_HZMaterial_Sub (
  OS_ID          VARCHAR(48)   NOT NULL PRIMARY KEY,
  OS_LinkID      VARCHAR(48)   NULL,
  OS_PrjID       VARCHAR(48)   NULL,
  OS_MID         VARCHAR(48)   NULL,
  OS_BillId      VARCHAR(48)   NULL,
  OS_BillCode    VARCHAR(50)   NULL,
  OS_BillMatId   VARCHAR(48)   NULL,
  OS_BillType    VARCHAR(10)   NULL,
  OS_MatID       VARCHAR(48)   NULL,
  OS_MatCode     VARCHAR(50)   NULL,
  OS_MatName     VARCHAR(200)  NULL,
  OS_MatQuality  VARCHAR(100)  NULL,
  OS_MatType     VARCHAR(100)  NULL,
  OS_MatUnit     VARCHAR(20)   NULL,
  OS_Amount      DECIMAL(18,4) NULL DEFAULT 0,
  OS_Price       DECIMAL(18,4) NULL DEFAULT 0,
  OS_TotalPrice  DECIMAL(18,4) NULL DEFAULT 0,
  OS_Amount1     DECIMAL(18,4) NULL DEFAULT 0,
  OS_Price1      DECIMAL(18,4) NULL DEFAULT 0,
  OS_TotalPrice1 DECIMAL(18,4) NULL DEFAULT 0,
  OS_Memo        VARCHAR(500)  NULL,
  KEY IX_Mat_Out_HZMaterial_Sub_MID (OS_MID)
);


-- scrap bills (MatOutStorageBaofeiBillInstanceBiz.SaveToDb; MatBaoFeiQueryList), shape of Mat_Out_StorageCheck

CREATE TABLE IF NOT EXISTS Mat_Out_BaoFei (
  OS_ID             VARCHAR(48)  NOT NULL PRIMARY KEY,
  OS_LinkID         VARCHAR(48)  NULL,
  OS_PrjID          VARCHAR(48)  NULL,
  OS_PrjName        VARCHAR(200) NULL,
  OS_PrjCode        VARCHAR(50)  NULL,
  OS_Code           VARCHAR(50)  NULL,
  OS_Date           VARCHAR(30)  NULL,
  OS_IsBalance      TINYINT(1)   NOT NULL DEFAULT 0,
  OS_StorageID      VARCHAR(48)  NULL,
  OS_StorageName    VARCHAR(100) NULL,
  OS_StorageCode    VARCHAR(50)  NULL,
  OS_UnitCode       VARCHAR(50)  NULL,
  OS_UnitID         VARCHAR(48)  NULL,
  OS_UnitName       VARCHAR(200) NULL,
  OS_Memo           VARCHAR(500) NULL,
  OS_StorageManager VARCHAR(50)  NULL,
  OS_PRJManager     VARCHAR(50)  NULL,
  OS_StorageMan     VARCHAR(50)  NULL,
  OS_Person         VARCHAR(50)  NULL,
  OS_ReportDate     VARCHAR(30)  NULL,
  OS_Accountant     VARCHAR(50)  NULL,
  KEY IX_Mat_Out_BaoFei_Prj (OS_PrjID)
);

CREATE TABLE IF NOT EXISTS Mat_Out_BaoFei_Sub (
  OS_ID          VARCHAR(48)   NOT NULL PRIMARY KEY,
  OS_LinkID      VARCHAR(48)   NULL,
  OS_PrjID       VARCHAR(48)   NULL,
  OS_MID         VARCHAR(48)   NULL,
  OS_BillId      VARCHAR(48)   NULL,
  OS_BillCode    VARCHAR(50)   NULL,
  OS_BillMatId   VARCHAR(48)   NULL,
  OS_BillType    VARCHAR(10)   NULL,
  OS_MatID       VARCHAR(48)   NULL,
  OS_MatCode     VARCHAR(50)   NULL,
  OS_MatName     VARCHAR(200)  NULL,
  OS_MatQuality  VARCHAR(100)  NULL,
  OS_MatType     VARCHAR(100)  NULL,
  OS_MatUnit     VARCHAR(20)   NULL,
  OS_Amount      DECIMAL(18,4) NULL DEFAULT 0,
  OS_Price       DECIMAL(18,4) NULL DEFAULT 0,
  OS_TotalPrice  DECIMAL(18,4) NULL DEFAULT 0,
  OS_Amount1     DECIMAL(18,4) NULL DEFAULT 0,
  OS_Price1      DECIMAL(18,4) NULL DEFAULT 0,
  OS_TotalPrice1 DECIMAL(18,4) NULL DEFAULT 0,
  OS_Memo        VARCHAR(500)  NULL,
  KEY IX_Mat_Out_BaoFei_Sub_MID (OS_MID)
);

ALTER TABLE JS_MatBalanceAndPayConfirm
  ADD COLUMN IF NOT EXISTS PrjId          VARCHAR(48)   NULL,
  ADD COLUMN IF NOT EXISTS PrjName        VARCHAR(200)  NULL,
  ADD COLUMN IF NOT EXISTS UnitId         VARCHAR(48)   NULL,
  ADD COLUMN IF NOT EXISTS UnitName       VARCHAR(200)  NULL,
  ADD COLUMN IF NOT EXISTS BizYear        INT           NULL,
  ADD COLUMN IF NOT EXISTS BizMonth       INT           NULL,
  ADD COLUMN IF NOT EXISTS ContractCode   VARCHAR(50)   NULL,
  ADD COLUMN IF NOT EXISTS ContractName   VARCHAR(200)  NULL,
  ADD COLUMN IF NOT EXISTS InstorageMoney DECIMAL(18,4) NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS BalanceMoney   DECIMAL(18,4) NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS SubMoney       DECIMAL(18,4) NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS Memo           VARCHAR(500)  NULL,
  ADD COLUMN IF NOT EXISTS BizDate        VARCHAR(30)   NULL;

-- the screens: ribbon page F04 物资, one group a job
USE Platform;

INSERT IGNORE INTO T_E_Sys_FunNode (FunID, FunName, FunPwbs, FunWBS, FunType) VALUES
  ('F04026', '物资计划', '04', '04026', 2),
  ('F04126', '采购与入库', '04', '04126', 2),
  ('F04226', '出库', '04', '04226', 2),
  ('F04326', '库存', '04', '04326', 2),
  ('F04426', '租赁材料', '04', '04426', 2),
  ('F04526', '物资台账', '04', '04526', 2);

INSERT IGNORE INTO T_E_Sys_FunNode (FunID, FunName, FunPwbs, FunWBS, FunType, DllName, ClassName, TransferId) VALUES
  ('F04026001', '材料需用计划', '04026', '04026001', 0, 'Jalvovia.MatManageForm.dll', 'Jalvovia.MatManageForm.MatInstanceQueryListFormEx', 'Jalvovia.MatManageForm.TMatRequestPlanForm'),
  ('F04026002', '材料采购计划', '04026', '04026002', 0, 'Jalvovia.MatManageForm.dll', 'Jalvovia.MatManageForm.MatInstanceQueryListFormEx', 'Jalvovia.MatManageForm.TMatBuyPlanForm_selranex'),
  ('F04026003', '租赁材料需用计划', '04026', '04026003', 0, 'Jalvovia.MatManageForm.dll', 'Jalvovia.MatManageForm.MatInstanceQueryListFormEx', 'Jalvovia.MatManageForm.TMatRentRequestPlanForm'),
  ('F04026004', '材料总控计划', '04026', '04026004', 0, 'Jalvovia.MatManageForm.dll', 'Jalvovia.MatManageForm.MatInstanceQueryListFormEx', 'Jalvovia.MatManageForm.TMatTotalControlPlanForm'),
  ('F04026005', '月需用计划', '04026', '04026005', 0, 'Jalvovia.MatManageForm.dll', 'Jalvovia.MatManageForm.MatInstanceQueryListFormEx', 'Jalvovia.MatManageForm.MatRequestMonthPlanForm_WELNOVEL'),
  ('F04026006', '周需用计划', '04026', '04026006', 0, 'Jalvovia.MatManageForm.dll', 'Jalvovia.MatManageForm.MatInstanceQueryListFormEx', 'Jalvovia.MatManageForm.MatRequestWeekPlanForm_WELNOVEL'),
  ('F04026007', '周需用计划(审批)', '04026', '04026007', 0, 'Jalvovia.MatManageForm.dll', 'Jalvovia.MatManageForm.MatInstanceQueryListFormEx', 'Jalvovia.MatManageForm.MatRequestWeekPlanFormEx_WELNOVEL'),
  ('F04026008', '需用计划台账', '04026', '04026008', 0, 'Jalvovia.MatManageForm.dll', 'Jalvovia.MatManageForm.MatRequestPlanQueryListForm', NULL),
  ('F04026009', '需用计划汇总', '04026', '04026009', 0, 'Jalvovia.MatManageForm.dll', 'Jalvovia.MatManageForm.MatRequestPlanTotalQueryForm', NULL),
  ('F04026010', '采购计划台账', '04026', '04026010', 0, 'Jalvovia.MatManageForm.dll', 'Jalvovia.MatManageForm.MatBuyPlanQueryListForm', NULL),
  ('F04026011', '采购计划汇总', '04026', '04026011', 0, 'Jalvovia.MatManageForm.dll', 'Jalvovia.MatManageForm.MatBuyPlanTotalQueryForm', NULL),
  ('F04026012', '月需用计划明细', '04026', '04026012', 0, 'Jalvovia.MatManageForm.dll', 'Jalvovia.MatManageForm.MatMonthRequestPlanQueryListForm', NULL),
  ('F04026013', '周需用计划明细', '04026', '04026013', 0, 'Jalvovia.MatManageForm.dll', 'Jalvovia.MatManageForm.MatWeekRequestPlanQueryListForm', NULL),
  ('F04026014', '总控计划查询', '04026', '04026014', 0, 'Jalvovia.MatManageForm.dll', 'Jalvovia.MatManageForm.MatTotalControlPlanQueryListForm', NULL),
  ('F04126001', '采购任务', '04126', '04126001', 0, 'Jalvovia.MatManageForm.dll', 'Jalvovia.MatManageForm.MatInstanceQueryListFormEx', 'Jalvovia.MatManageForm.MatBuyTaskForm'),
  ('F04126002', '采购任务查询', '04126', '04126002', 0, 'Jalvovia.MatManageForm.dll', 'Jalvovia.MatManageForm.MatBuyTaskQueryForm', NULL),
  ('F04126003', '材料验收单', '04126', '04126003', 0, 'Jalvovia.MatManageForm.dll', 'Jalvovia.MatManageForm.MatInstanceQueryListFormEx', 'Jalvovia.MatManageForm.TMatInCheckBillFormEx'),
  ('F04126004', '材料收料单', '04126', '04126004', 0, 'Jalvovia.MatManageForm.dll', 'Jalvovia.MatManageForm.MatInstanceQueryListFormEx', 'Jalvovia.MatManageForm.TMatInBuyBillForm_SELRANEX'),
  ('F04126005', '采购退货单', '04126', '04126005', 0, 'Jalvovia.MatManageForm.dll', 'Jalvovia.MatManageForm.MatInstanceQueryListFormEx', 'Jalvovia.MatManageForm.TMatInBackBuyBillForm_SELRANEX'),
  ('F04126006', '公司采购单', '04126', '04126006', 0, 'Jalvovia.MatManageForm.dll', 'Jalvovia.MatManageForm.MatInstanceQueryListFormEx', 'Jalvovia.MatManageForm.TMatCorpBuyBillForm'),
  ('F04126007', '混凝土收料单', '04126', '04126007', 0, 'Jalvovia.MatManageForm.dll', 'Jalvovia.MatManageForm.MatInstanceQueryListFormEx', 'Jalvovia.MatManageForm.ConcreteInBuyBillForm'),
  ('F04126008', '材料进场检验计划', '04126', '04126008', 0, 'Jalvovia.MatManageForm.dll', 'Jalvovia.MatManageForm.MatInstanceQueryListFormEx', 'Jalvovia.MatManageForm.MatInCheckPlanForm'),
  ('F04126009', '调拨入库单', '04126', '04126009', 0, 'Jalvovia.MatManageForm.dll', 'Jalvovia.MatManageForm.MatInstanceQueryListFormEx', 'Jalvovia.MatManageForm.TF_Inner_InDiaoBo'),
  ('F04126010', '盘盈入库单', '04126', '04126010', 0, 'Jalvovia.MatManageForm.dll', 'Jalvovia.MatManageForm.MatInstanceQueryListFormEx', 'Jalvovia.MatManageForm.TF_MatStroageCheckInBill'),
  ('F04126011', '验收单台账', '04126', '04126011', 0, 'Jalvovia.MatManageForm.dll', 'Jalvovia.MatManageForm.MatInCheckBillQueryListForm', NULL),
  ('F04126012', '采购控制汇总', '04126', '04126012', 0, 'Jalvovia.MatManageForm.dll', 'Jalvovia.MatManageForm.MatInstanceQueryListFormEx', 'Jalvovia.MatManageForm.MatBuyControlTotalForm'),
  ('F04126013', '供应商结算确认', '04126', '04126013', 0, 'Jalvovia.MatManageForm.dll', 'Jalvovia.MatManageForm.MatInstanceQueryListFormEx', 'Jalvovia.MatManageForm.TMatBalanceAndPayConfirm'),
  ('F04226001', '分包领料单', '04226', '04226001', 0, 'Jalvovia.MatManageForm.dll', 'Jalvovia.MatManageForm.MatInstanceQueryListFormEx', 'Jalvovia.MatManageForm.TMatOutFenbaoForm_SELRANEX'),
  ('F04226002', '分包退料单', '04226', '04226002', 0, 'Jalvovia.MatManageForm.dll', 'Jalvovia.MatManageForm.MatInstanceQueryListFormEx', 'Jalvovia.MatManageForm.TFenBaoBackStorageForm_SELRANEX'),
  ('F04226003', '内部领用单', '04226', '04226003', 0, 'Jalvovia.MatManageForm.dll', 'Jalvovia.MatManageForm.MatInstanceQueryListFormEx', 'Jalvovia.MatManageForm.TF_MatOut_Loan'),
  ('F04226004', '领用退库单', '04226', '04226004', 0, 'Jalvovia.MatManageForm.dll', 'Jalvovia.MatManageForm.MatInstanceQueryListFormEx', 'Jalvovia.MatManageForm.TF_MatOut_BackLoan'),
  ('F04226005', '调拨出库单', '04226', '04226005', 0, 'Jalvovia.MatManageForm.dll', 'Jalvovia.MatManageForm.MatInstanceQueryListFormEx', 'Jalvovia.MatManageForm.TF_Inner_OutDiaoBo'),
  ('F04226006', '材料报废单', '04226', '04226006', 0, 'Jalvovia.MatManageForm.dll', 'Jalvovia.MatManageForm.MatInstanceQueryListFormEx', 'Jalvovia.MatManageForm.TF_MatConsumeTrash'),
  ('F04226007', '闲置材料出库', '04226', '04226007', 0, 'Jalvovia.MatManageForm.dll', 'Jalvovia.MatManageForm.MatInstanceQueryListFormEx', 'Jalvovia.MatManageForm.TF_OutNotUse'),
  ('F04226008', '盘亏出库单', '04226', '04226008', 0, 'Jalvovia.MatManageForm.dll', 'Jalvovia.MatManageForm.MatInstanceQueryListFormEx', 'Jalvovia.MatManageForm.TF_MatStroageCheckOutBill'),
  ('F04226009', '分包领料明细', '04226', '04226009', 0, 'Jalvovia.MatManageForm.dll', 'Jalvovia.MatManageForm.MatMonthFenBaoQueryListForm', NULL),
  ('F04226010', '分包领料汇总', '04226', '04226010', 0, 'Jalvovia.MatManageForm.dll', 'Jalvovia.MatManageForm.MatMonthFenbaoQueryTotalForm', NULL),
  ('F04226011', '内部领用明细', '04226', '04226011', 0, 'Jalvovia.MatManageForm.dll', 'Jalvovia.MatManageForm.MatMonthInnerLoanQueryListForm', NULL),
  ('F04326001', '废旧材料处理申请', '04326', '04326001', 0, 'Jalvovia.MatManageForm.dll', 'Jalvovia.MatManageForm.MatInstanceQueryListFormEx', 'Jalvovia.MatManageForm.WasteMatAppForm'),
  ('F04326002', '废旧材料处理', '04326', '04326002', 0, 'Jalvovia.MatManageForm.dll', 'Jalvovia.MatManageForm.MatInstanceQueryListFormEx', 'Jalvovia.MatManageForm.WasteMatDealWithForm'),
  ('F04326003', '库存盘点单', '04326', '04326003', 0, 'Jalvovia.MatManageForm.dll', 'Jalvovia.MatManageForm.MatInstanceQueryListFormEx', 'Jalvovia.MatManageForm.TF_Mat_Inner_Check'),
  ('F04326004', '积压材料', '04326', '04326004', 0, 'Jalvovia.MatManageForm.dll', 'Jalvovia.MatManageForm.MatInstanceQueryListFormEx', 'Jalvovia.MatManageForm.TF_MatOverstock'),
  ('F04326005', '库存金额调整', '04326', '04326005', 0, 'Jalvovia.MatManageForm.dll', 'Jalvovia.MatManageForm.MatInstanceQueryListFormEx', 'Jalvovia.MatManageForm.TF_Out_MoneyAdjust'),
  ('F04326006', '周转材料摊销', '04326', '04326006', 0, 'Jalvovia.MatManageForm.dll', 'Jalvovia.MatManageForm.MatInstanceQueryListFormEx', 'Jalvovia.MatManageForm.ZZMatAmortizeForm'),
  ('F04326007', '可调拨材料查询', '04326', '04326007', 0, 'Jalvovia.MatManageForm.dll', 'Jalvovia.MatManageForm.MatCanDiaoBoQueryListForm', NULL),
  ('F04326008', '废旧材料处理申请查询', '04326', '04326008', 0, 'Jalvovia.MatManageForm.dll', 'Jalvovia.MatManageForm.WasteMatAppQueryListForm', NULL),
  ('F04326009', '废旧材料处理查询', '04326', '04326009', 0, 'Jalvovia.MatManageForm.dll', 'Jalvovia.MatManageForm.WasteMatQueryListForm', NULL),
  ('F04326010', '周转材料摊销查询', '04326', '04326010', 0, 'Jalvovia.MatManageForm.dll', 'Jalvovia.MatManageForm.ZZMatAmortizeQueryForm', NULL),
  ('F04326011', '材料单据编号', '04326', '04326011', 0, 'Jalvovia.MatManageForm.dll', 'Jalvovia.MatManageForm.MatBillNumMaintForm', NULL),
  ('F04426001', '租赁材料进场申请', '04426', '04426001', 0, 'Jalvovia.MatManageForm.dll', 'Jalvovia.MatManageForm.MatInstanceQueryListFormEx', 'Jalvovia.MatManageForm.MatInRentApplyForm'),
  ('F04426002', '租赁进场申请查询', '04426', '04426002', 0, 'Jalvovia.MatManageForm.dll', 'Jalvovia.MatManageForm.MatInRentApplyQueryForm', NULL),
  ('F04426003', '租赁材料月结算明细', '04426', '04426003', 0, 'Jalvovia.MatManageForm.dll', 'Jalvovia.MatManageForm.RentMatMonthBalanceDetailQueryListForm', NULL),
  ('F04426004', '租赁材料流水账', '04426', '04426004', 0, 'Jalvovia.MatManageForm.dll', 'Jalvovia.MatManageForm.RentWastebookDetailQueryListForm', NULL),
  ('F04426005', '租赁材料实时分布', '04426', '04426005', 0, 'Jalvovia.MatManageForm.dll', 'Jalvovia.MatManageForm.RentMatRealTimeDistributeForm', NULL),
  ('F04526001', '月度入库汇总', '04526', '04526001', 0, 'Jalvovia.MatManageForm.dll', 'Jalvovia.MatManageForm.MaMonthInStorageTotalQueryForm', NULL),
  ('F04526002', '月度出库汇总', '04526', '04526002', 0, 'Jalvovia.MatManageForm.dll', 'Jalvovia.MatManageForm.MaMonthOutStorageTotalQueryForm', NULL),
  ('F04526003', '收发存明细', '04526', '04526003', 0, 'Jalvovia.MatManageForm.dll', 'Jalvovia.MatManageForm.MatMonthBalanceDetailQueryForm', NULL),
  ('F04526004', '材料类别月报', '04526', '04526004', 0, 'Jalvovia.MatManageForm.dll', 'Jalvovia.MatManageForm.MatMonthClassAccountQueryForm', NULL),
  ('F04526005', '月度收发存总账', '04526', '04526005', 0, 'Jalvovia.MatManageForm.dll', 'Jalvovia.MatManageForm.MatMonthTotalAccountQueryForm', NULL),
  ('F04526006', '材料流水账', '04526', '04526006', 0, 'Jalvovia.MatManageForm.dll', 'Jalvovia.MatManageForm.MatWasteBookDetailQueryForm', NULL),
  ('F04526007', '公司甲供材料', '04526', '04526007', 0, 'Jalvovia.MatManageForm.dll', 'Jalvovia.MatManageForm.MatCorpMonthJiaFangQueryForm', NULL),
  ('F04526008', '项目甲供材料', '04526', '04526008', 0, 'Jalvovia.MatManageForm.dll', 'Jalvovia.MatManageForm.MatPrjMonthJiaFangQueryForm', NULL),
  ('F04526009', '材料报废查询', '04526', '04526009', 0, 'Jalvovia.MatManageForm.dll', 'Jalvovia.MatManageForm.MatBaoFeiQueryForm', NULL),
  ('F04526010', '材料价格分析', '04526', '04526010', 0, 'Jalvovia.MatManageForm.dll', 'Jalvovia.MatManageForm.MatPriceAnalysisQueryForm', NULL),
  ('F04526011', '项目材料采购价格', '04526', '04526011', 0, 'Jalvovia.MatManageForm.dll', 'Jalvovia.MatManageForm.MatPrjBuyPriceQueryForm', NULL),
  ('F04526012', '材料耗用统计', '04526', '04526012', 0, 'Jalvovia.MatManageForm.dll', 'Jalvovia.MatManageForm.MatPivotUseStatQueryForm', NULL),
  ('F04526013', '材料资金汇总', '04526', '04526013', 0, 'Jalvovia.MatManageForm.dll', 'Jalvovia.MatManageForm.MatFundsTotalQueryForm', NULL),
  ('F04526014', '结算确认明细', '04526', '04526014', 0, 'Jalvovia.MatManageForm.dll', 'Jalvovia.MatManageForm.MatBalanceAndPayConfirmQueryListForm', NULL),
  ('F04526015', '结算确认汇总', '04526', '04526015', 0, 'Jalvovia.MatManageForm.dll', 'Jalvovia.MatManageForm.MatBalanceAndPayConfirmTotalQueryListForm', NULL),
  ('F04526016', '多项目材料查询', '04526', '04526016', 0, 'Jalvovia.MatManageForm.dll', 'Jalvovia.MatManageForm.MatMultiSelectPrjQueryForm', NULL);

-- the terminal's (HZ) and hand-over bills, which move stock and had no button
INSERT IGNORE INTO T_E_Sys_FunNode (FunID, FunName, FunPwbs, FunWBS, FunType, DllName, ClassName, TransferId) VALUES
  ('F04126014', '航站材料入库单', '04126', '04126014', 0, 'Jalvovia.MatManageForm.dll', 'Jalvovia.MatManageForm.MatInstanceQueryListFormEx', 'Jalvovia.MatManageForm.MatInStorageHZInstanceForm_WELNOVEL'),
  ('F04126015', '移交入库单', '04126', '04126015', 0, 'Jalvovia.MatManageForm.dll', 'Jalvovia.MatManageForm.MatInstanceQueryListFormEx', 'Jalvovia.MatManageForm.MatInStorageTransferInInstanceForm_WELNOVEL'),
  ('F04226012', '航站材料出库单', '04226', '04226012', 0, 'Jalvovia.MatManageForm.dll', 'Jalvovia.MatManageForm.MatInstanceQueryListFormEx', 'Jalvovia.MatManageForm.MatOutStorageHZMaterialInstanceForm_WELNOVEL'),
  ('F04226013', '调出出库单', '04226', '04226013', 0, 'Jalvovia.MatManageForm.dll', 'Jalvovia.MatManageForm.MatInstanceQueryListFormEx', 'Jalvovia.MatManageForm.MatOutStorageTransferOutInstanceForm_WELNOVEL');
