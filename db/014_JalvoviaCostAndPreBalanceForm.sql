-- 014_JalvoviaCostAndPreBalanceForm: what the budget and balance screens read that the Biz file (013) lacks, and the
-- screens' function rows.
USE Jalvovia;

-- the final balance of a subcontract (FenbaoContractFinalBalanceInstanceBiz)
CREATE TABLE IF NOT EXISTS JS_FenbaoFinalBalanceConfirm (
  ID VARCHAR(48) NOT NULL PRIMARY KEY,
  PRJID VARCHAR(48) NULL,
  PRJName VARCHAR(200) NULL,
  ContractID VARCHAR(48) NULL,
  ContractCode VARCHAR(200) NULL,
  ContractName VARCHAR(200) NULL,
  UnitId VARCHAR(48) NULL,
  UnitCode VARCHAR(200) NULL,
  UnitName VARCHAR(200) NULL,
  JiafangProjectValue DECIMAL(18,4) NULL,
  JiafangChangeValue DECIMAL(18,4) NULL,
  JiafangCompensationValue DECIMAL(18,4) NULL,
  TotalJiafangProjectValue DECIMAL(18,4) NULL,
  TotalJiafangChangeValue DECIMAL(18,4) NULL,
  TotalJiafangCompensationValue DECIMAL(18,4) NULL,
  TotalJiaFangShouldPayValue DECIMAL(18,4) NULL,
  MatMoney DECIMAL(18,4) NULL,
  QualityMoney DECIMAL(18,4) NULL,
  QualityPeriod VARCHAR(200) NULL,
  OtherMoney DECIMAL(18,4) NULL,
  TaxMoney DECIMAL(18,4) NULL,
  SubMoney DECIMAL(18,4) NULL,
  FinalBalanceMoney DECIMAL(18,4) NULL,
  ScheduleDescription VARCHAR(2000) NULL,
  Memo VARCHAR(2000) NULL,
  BizDate DATETIME NULL,
  ReportPerson VARCHAR(200) NULL,
  KEY IX_JS_FenbaoFinalBalanceConfirm_Contract (ContractID)
);

-- the month balances of subcontracts, summed by the final balance
ALTER TABLE JS_FenbaoMonthBalanceConfirm
  ADD COLUMN IF NOT EXISTS JiafangProjectValue DECIMAL(18,4) NULL,
  ADD COLUMN IF NOT EXISTS JiafangChangeValue DECIMAL(18,4) NULL,
  ADD COLUMN IF NOT EXISTS JiafangCompensationValue DECIMAL(18,4) NULL,
  ADD COLUMN IF NOT EXISTS MatMoney DECIMAL(18,4) NULL,
  ADD COLUMN IF NOT EXISTS OtherMoney DECIMAL(18,4) NULL;

-- the drawings as the drawing picker (ProjectPaperQueryItemInfo) reads them
ALTER TABLE CB_Drawing
  ADD COLUMN IF NOT EXISTS ClassName VARCHAR(200) NULL,
  ADD COLUMN IF NOT EXISTS PageCode VARCHAR(200) NULL,
  ADD COLUMN IF NOT EXISTS Version VARCHAR(50) NULL,
  ADD COLUMN IF NOT EXISTS FlagName VARCHAR(50) NULL,
  ADD COLUMN IF NOT EXISTS Remark VARCHAR(2000) NULL;

-- the screens: ribbon page F03 成本, group 预算与结算 (03014); bills open from the part's instance list
-- (InstanceListForm) by TransferId, queries directly
USE Platform;
INSERT IGNORE INTO T_E_Sys_FunNode (FunID, FunName, FunPwbs, FunWBS, FunType) VALUES
  ('F03014', '预算与结算', '03', '03014', 2);
INSERT IGNORE INTO T_E_Sys_FunNode (FunID, FunName, FunPwbs, FunWBS, FunType, DllName, ClassName, TransferId) VALUES
  ('F03014001', '合同预算', '03014', '03014001', 0, 'Jalvovia.CostAndPreBalanceForm.dll', 'Jalvovia.CostAndPreBalanceForm.InstanceListForm', 'Jalvovia.CostAndPreBalanceForm.ContractBudgetInstanceForm'),
  ('F03014002', '责任成本预算', '03014', '03014002', 0, 'Jalvovia.CostAndPreBalanceForm.dll', 'Jalvovia.CostAndPreBalanceForm.InstanceListForm', 'Jalvovia.CostAndPreBalanceForm.SubjectBudgetInstanceForm'),
  ('F03014003', '其他合同竣工结算', '03014', '03014003', 0, 'Jalvovia.CostAndPreBalanceForm.dll', 'Jalvovia.CostAndPreBalanceForm.InstanceListForm', 'Jalvovia.CostAndPreBalanceForm.QTContractFinalBalanceInstanceForm'),
  ('F03014004', '租赁合同竣工结算', '03014', '03014004', 0, 'Jalvovia.CostAndPreBalanceForm.dll', 'Jalvovia.CostAndPreBalanceForm.InstanceListForm', 'Jalvovia.CostAndPreBalanceForm.ZLContractFinalBalanceInstanceForm'),
  ('F03014005', '其他合同结算查询', '03014', '03014005', 0, 'Jalvovia.CostAndPreBalanceForm.dll', 'Jalvovia.CostAndPreBalanceForm.QTContractBalanceQueryListForm', NULL),
  ('F03014006', '其他合同竣工结算查询', '03014', '03014006', 0, 'Jalvovia.CostAndPreBalanceForm.dll', 'Jalvovia.CostAndPreBalanceForm.QTContractFinalBalanceQueryListForm', NULL),
  ('F03014007', '业主合同竣工结算查询', '03014', '03014007', 0, 'Jalvovia.CostAndPreBalanceForm.dll', 'Jalvovia.CostAndPreBalanceForm.YZContractFinalBalanceQueryListForm', NULL),
  ('F03014008', '产值上报查询', '03014', '03014008', 0, 'Jalvovia.CostAndPreBalanceForm.dll', 'Jalvovia.CostAndPreBalanceForm.YZContractValueReportQueryListForm', NULL),
  ('F03014009', '机械租赁结算查询', '03014', '03014009', 0, 'Jalvovia.CostAndPreBalanceForm.dll', 'Jalvovia.CostAndPreBalanceForm.ZLMachineBalanceQueryForm', NULL),
  ('F03014010', '预算成本分析', '03014', '03014010', 0, 'Jalvovia.CostAndPreBalanceForm.dll', 'Jalvovia.CostAndPreBalanceForm.Cost4BudgerQueryForm', NULL),
  ('F03014011', '其他合同月结算', '03014', '03014011', 0, 'Jalvovia.CostAndPreBalanceForm.dll', 'Jalvovia.CostAndPreBalanceForm.InstanceListForm', 'Jalvovia.CostAndPreBalanceForm.QTMonthBalanceInstanceForm'),
  ('F03014012', '租赁合同月结算', '03014', '03014012', 0, 'Jalvovia.CostAndPreBalanceForm.dll', 'Jalvovia.CostAndPreBalanceForm.InstanceListForm', 'Jalvovia.CostAndPreBalanceForm.ZLMonthBalanceInstanceForm'),
  ('F03014013', '业主合同月结算', '03014', '03014013', 0, 'Jalvovia.CostAndPreBalanceForm.dll', 'Jalvovia.CostAndPreBalanceForm.InstanceListForm', 'Jalvovia.CostAndPreBalanceForm.YZContractMonthBalanceInstanceSimpleForm'),
  ('F03014014', '分包合同月结算', '03014', '03014014', 0, 'Jalvovia.CostAndPreBalanceForm.dll', 'Jalvovia.CostAndPreBalanceForm.InstanceListForm', 'Jalvovia.CostAndPreBalanceForm.FenbaoMonthBalanceInstanceSimpleForm'),
  ('F03014015', '分包合同竣工结算', '03014', '03014015', 0, 'Jalvovia.CostAndPreBalanceForm.dll', 'Jalvovia.CostAndPreBalanceForm.InstanceListForm', 'Jalvovia.CostAndPreBalanceForm.FenbaoContractFinalBalanceInstanceForm'),
  ('F03014016', '业主合同结算查询', '03014', '03014016', 0, 'Jalvovia.CostAndPreBalanceForm.dll', 'Jalvovia.CostAndPreBalanceForm.YZContractBalanceQueryListForm', NULL),
  ('F03014017', '分包合同结算查询', '03014', '03014017', 0, 'Jalvovia.CostAndPreBalanceForm.dll', 'Jalvovia.CostAndPreBalanceForm.FBContractBalanceQueryListForm', NULL),
  ('F03014018', '租赁合同结算查询', '03014', '03014018', 0, 'Jalvovia.CostAndPreBalanceForm.dll', 'Jalvovia.CostAndPreBalanceForm.ZLContractBalanceQueryListForm', NULL),
  ('F03014019', '成本透视查询', '03014', '03014019', 0, 'Jalvovia.CostAndPreBalanceForm.dll', 'Jalvovia.CostAndPreBalanceForm.CostPivotQueryForm', NULL),
  ('F03014020', '其他合同结算汇总', '03014', '03014020', 0, 'Jalvovia.CostAndPreBalanceForm.dll', 'Jalvovia.CostAndPreBalanceForm.QTContractFinalBalanceQueryListFormEx', NULL);

-- second round: tables/procedures of the real cost input and the owner final balance (JY) screens
USE Jalvovia;
-- the owner contract final balance of YZContractFinalBalanceInstance_JY (YZContractFinalBalanceInstanceBiz1)
CREATE TABLE IF NOT EXISTS JS_JiaFangFinalBalanceConfirm1 (
  ID VARCHAR(48) NOT NULL PRIMARY KEY,
  PRJID VARCHAR(48),
  PRJName VARCHAR(200),
  ContractID VARCHAR(48),
  ContractCode VARCHAR(200),
  ContractName VARCHAR(200),
  UnitId VARCHAR(48),
  UnitCode VARCHAR(200),
  UnitName VARCHAR(200),
  JiafangProjectValue DECIMAL(18,4),
  JiafangChangeValue DECIMAL(18,4),
  JiafangCompensationValue DECIMAL(18,4),
  OtherMoney DECIMAL(18,4),
  SubMoney DECIMAL(18,4),
  JiaFangShouldPayValue DECIMAL(18,4),
  FinalBalanceMoney DECIMAL(18,4),
  ContractMoney DECIMAL(18,4),
  MatMoney DECIMAL(18,4),
  SelfValue DECIMAL(18,4),
  JiafangFenbaoValue DECIMAL(18,4),
  ProjectValue DECIMAL(18,4),
  ChangeValue DECIMAL(18,4),
  CompensationValue DECIMAL(18,4),
  ThisMonthvalue DECIMAL(18,4),
  JiaFangProjectValue1 DECIMAL(18,4),
  JiafangChangeValue1 DECIMAL(18,4),
  JiafangCompensationValue1 DECIMAL(18,4),
  JiafangFenbaoValue1 DECIMAL(18,4),
  SelfValue1 DECIMAL(18,4),
  OtherMoney1 DECIMAL(18,4),
  MatMoney1 DECIMAL(18,4),
  SubMoney1 DECIMAL(18,4),
  JiaFangShouldPayValue1 DECIMAL(18,4),
  PriceType VARCHAR(200),
  BalanceMemo VARCHAR(2000),
  ContentMemo VARCHAR(2000),
  NoConfirmMemo VARCHAR(2000),
  Memo VARCHAR(2000),
  BizDATE DATETIME,
  ReportPerson VARCHAR(200)
);

DELIMITER //
-- the actual cost bills of a project (PrjID, all projects when empty) whose date lies in BeginDate..EndDate, with the
-- amount summed over their subjects
CREATE OR REPLACE PROCEDURE ST_RealCostPrjList(IN BeginDate VARCHAR(10), IN EndDate VARCHAR(10), IN PrjID VARCHAR(48))
BEGIN
  SELECT a.ID AS Id, a.PRJName AS PrjName, a.BizYear, a.BizMonth, a.BizDATE AS BizDate, a.ReportPerson, a.Memo,
         IFNULL((SELECT SUM(b.CostMoney) FROM CB_CostFactFeeInput_Sub b WHERE b.MID = a.ID), 0) AS CostMoney
  FROM CB_CostFactFeeInput a
  WHERE (IFNULL(PrjID, '') = '' OR a.PRJID = PrjID)
    AND a.BizDATE >= BeginDate AND a.BizDATE < DATE_ADD(EndDate, INTERVAL 1 DAY)
  ORDER BY a.BizYear, a.BizMonth, a.PRJName;
END //
DELIMITER ;

USE Platform;
INSERT IGNORE INTO T_E_Sys_FunNode (FunID, FunName, FunPwbs, FunWBS, FunType, DllName, ClassName, TransferId) VALUES
  ('F03014021', '实际成本录入', '03014', '03014021', 0, 'Jalvovia.CostAndPreBalanceForm.dll', 'Jalvovia.CostAndPreBalanceForm.InstanceListForm', 'Jalvovia.CostAndPreBalanceForm.RealCostInputForm'),
  ('F03014022', '实际成本录入(二级)', '03014', '03014022', 0, 'Jalvovia.CostAndPreBalanceForm.dll', 'Jalvovia.CostAndPreBalanceForm.InstanceListForm', 'Jalvovia.CostAndPreBalanceForm.RealCostInputForm_2j1'),
  ('F03014023', '实际成本录入(合同)', '03014', '03014023', 0, 'Jalvovia.CostAndPreBalanceForm.dll', 'Jalvovia.CostAndPreBalanceForm.InstanceListForm', 'Jalvovia.CostAndPreBalanceForm.RealCostInputFormEx'),
  ('F03014024', '实际成本查询', '03014', '03014024', 0, 'Jalvovia.CostAndPreBalanceForm.dll', 'Jalvovia.CostAndPreBalanceForm.RealCostListForm', NULL),
  ('F03014025', '业主合同竣工结算(JY)', '03014', '03014025', 0, 'Jalvovia.CostAndPreBalanceForm.dll', 'Jalvovia.CostAndPreBalanceForm.InstanceListForm', 'Jalvovia.CostAndPreBalanceForm.YZContractFinalBalanceInstance_JY');

-- owner final balance forms: the building type of an owner contract, and contracts finished without a final balance
USE Jalvovia;
ALTER TABLE YWHT_YZPACT
  ADD COLUMN IF NOT EXISTS FA_BuildingType VARCHAR(100) NULL;
CREATE TABLE IF NOT EXISTS JS_JiaFangFinalNoBalance (
  ID VARCHAR(48) NOT NULL PRIMARY KEY,
  PRJID VARCHAR(48),
  PRJName VARCHAR(200),
  ContractID VARCHAR(48),
  ContractCode VARCHAR(200),
  ContractName VARCHAR(200),
  UnitId VARCHAR(48),
  UnitName VARCHAR(200),
  FinishDate DATETIME,
  EstimateMoney DECIMAL(18,4),
  Reason VARCHAR(2000),
  Memo VARCHAR(2000),
  BizDATE DATETIME,
  ReportPerson VARCHAR(50)
);

USE Platform;
INSERT IGNORE INTO T_E_Sys_FunNode (FunID, FunName, FunPwbs, FunWBS, FunType, DllName, ClassName, TransferId) VALUES
  ('F03014026', '业主合同竣工结算', '03014', '03014026', 0, 'Jalvovia.CostAndPreBalanceForm.dll', 'Jalvovia.CostAndPreBalanceForm.InstanceListForm', 'Jalvovia.CostAndPreBalanceForm.YZContractFinalBalanceInstanceSimpleForm'),
  ('F03014027', '业主合同竣工结算(二级)', '03014', '03014027', 0, 'Jalvovia.CostAndPreBalanceForm.dll', 'Jalvovia.CostAndPreBalanceForm.InstanceListForm', 'Jalvovia.CostAndPreBalanceForm.YZContractFinalBalanceInstanceSimpleForm_2j1'),
  ('F03014028', '业主合同竣工结算(集团)', '03014', '03014028', 0, 'Jalvovia.CostAndPreBalanceForm.dll', 'Jalvovia.CostAndPreBalanceForm.InstanceListForm', 'Jalvovia.CostAndPreBalanceForm.YZContractFinalBalanceForm_SM'),
  ('F03014029', '业主合同竣工未结算', '03014', '03014029', 0, 'Jalvovia.CostAndPreBalanceForm.dll', 'Jalvovia.CostAndPreBalanceForm.InstanceListForm', 'Jalvovia.CostAndPreBalanceForm.YZContractFinalNoBalanceInstanceSimpleForm');

USE Platform;
INSERT IGNORE INTO T_E_Sys_FunNode (FunID, FunName, FunPwbs, FunWBS, FunType, DllName, ClassName, TransferId) VALUES
  ('F03014030', '租赁合同月结算(确认)', '03014', '03014030', 0, 'Jalvovia.CostAndPreBalanceForm.dll', 'Jalvovia.CostAndPreBalanceForm.InstanceListForm', 'Jalvovia.CostAndPreBalanceForm.ZLMonthBalanceInstanceFormEx'),
  ('F03014031', '周转材料租赁月结算', '03014', '03014031', 0, 'Jalvovia.CostAndPreBalanceForm.dll', 'Jalvovia.CostAndPreBalanceForm.InstanceListForm', 'Jalvovia.CostAndPreBalanceForm.ZLMonthBalanceInstanceFormEx_ZC'),
  ('F03014032', '机械租赁月结算', '03014', '03014032', 0, 'Jalvovia.CostAndPreBalanceForm.dll', 'Jalvovia.CostAndPreBalanceForm.InstanceListForm', 'Jalvovia.CostAndPreBalanceForm.ZLMachineMonthBalanceInstanceFormEx'),
  ('F03014033', '机械租赁月结算(设备明细)', '03014', '03014033', 0, 'Jalvovia.CostAndPreBalanceForm.dll', 'Jalvovia.CostAndPreBalanceForm.InstanceListForm', 'Jalvovia.CostAndPreBalanceForm.ZLMachineMonthBalanceInstanceFormEx1'),
  ('F03014034', '机械租赁月结算(机械)', '03014', '03014034', 0, 'Jalvovia.CostAndPreBalanceForm.dll', 'Jalvovia.CostAndPreBalanceForm.InstanceListForm', 'Jalvovia.CostAndPreBalanceForm.ZLMachineMonthBalanceInstanceFormEx1_JX'),
  ('F03014035', '监理签证单(结算)', '03014', '03014035', 0, 'Jalvovia.CostAndPreBalanceForm.dll', 'Jalvovia.CostAndPreBalanceForm.InstanceListForm', 'Jalvovia.CostAndPreBalanceForm.YZContractMonthBalanceInstanceForm');

USE Platform;
INSERT IGNORE INTO T_E_Sys_FunNode (FunID, FunName, FunPwbs, FunWBS, FunType, DllName, ClassName, TransferId) VALUES
  ('F03014036', '分包合同月结算', '03014', '03014036', 0, 'Jalvovia.CostAndPreBalanceForm.dll', 'Jalvovia.CostAndPreBalanceForm.InstanceListForm', 'Jalvovia.CostAndPreBalanceForm.FenbaoMonthBalanceInstanceForm'),
  ('F03014037', '分包合同明细修改', '03014', '03014037', 0, 'Jalvovia.CostAndPreBalanceForm.dll', 'Jalvovia.CostAndPreBalanceForm.FenbaoContractDetailListModifyForm', NULL);

-- budgets and plans (h2)
USE Platform;
INSERT IGNORE INTO T_E_Sys_FunNode (FunID, FunName, FunPwbs, FunWBS, FunType, DllName, ClassName, TransferId) VALUES
  ('F03014150', '施工图预算', '03014', '03014150', 0, 'Jalvovia.CostAndPreBalanceForm.dll', 'Jalvovia.CostAndPreBalanceForm.InstanceListForm', 'Jalvovia.CostAndPreBalanceForm.PaperBudgetInstanceForm'),
  ('F03014151', '施工图预算(清单)', '03014', '03014151', 0, 'Jalvovia.CostAndPreBalanceForm.dll', 'Jalvovia.CostAndPreBalanceForm.InstanceListForm', 'Jalvovia.CostAndPreBalanceForm.PaperBudgetInstanceFormEx'),
  ('F03014152', '施工图预算(施工阶段)', '03014', '03014152', 0, 'Jalvovia.CostAndPreBalanceForm.dll', 'Jalvovia.CostAndPreBalanceForm.InstanceListForm', 'Jalvovia.CostAndPreBalanceForm.PaperBudgetInstanceForm_SM'),
  ('F03014153', '交图清单', '03014', '03014153', 0, 'Jalvovia.CostAndPreBalanceForm.dll', 'Jalvovia.CostAndPreBalanceForm.InstanceListForm', 'Jalvovia.CostAndPreBalanceForm.PaperListInstanceForm'),
  ('F03014154', '建安预算', '03014', '03014154', 0, 'Jalvovia.CostAndPreBalanceForm.dll', 'Jalvovia.CostAndPreBalanceForm.InstanceListForm', 'Jalvovia.CostAndPreBalanceForm.BuildBudgetInstanceForm'),
  ('F03014155', '建安成本计划', '03014', '03014155', 0, 'Jalvovia.CostAndPreBalanceForm.dll', 'Jalvovia.CostAndPreBalanceForm.InstanceListForm', 'Jalvovia.CostAndPreBalanceForm.BuildCostPlanModifyInstanceForm'),
  ('F03014156', '工程量清单库', '03014', '03014156', 0, 'Jalvovia.CostAndPreBalanceForm.dll', 'Jalvovia.CostAndPreBalanceForm.BinfProjectAmountListForm', NULL),
  ('F03014157', '工程量清单库(全部)', '03014', '03014157', 0, 'Jalvovia.CostAndPreBalanceForm.dll', 'Jalvovia.CostAndPreBalanceForm.BinfProjectAmountListFormEx', NULL);

-- subcontract balances (h1)
USE Platform;
INSERT IGNORE INTO T_E_Sys_FunNode (FunID, FunName, FunPwbs, FunWBS, FunType, DllName, ClassName, TransferId) VALUES
  ('F03014100', '分包合同月结算(送审)', '03014', '03014100', 0, 'Jalvovia.CostAndPreBalanceForm.dll', 'Jalvovia.CostAndPreBalanceForm.InstanceListForm', 'Jalvovia.CostAndPreBalanceForm.FenbaoMonthBalanceInstanceFormEx'),
  ('F03014101', '分包合同月结算(不含协议)', '03014', '03014101', 0, 'Jalvovia.CostAndPreBalanceForm.dll', 'Jalvovia.CostAndPreBalanceForm.InstanceListForm', 'Jalvovia.CostAndPreBalanceForm.FenbaoMonthBalanceInstanceForm_2J3Ex'),
  ('F03014102', '劳务分包月结算', '03014', '03014102', 0, 'Jalvovia.CostAndPreBalanceForm.dll', 'Jalvovia.CostAndPreBalanceForm.InstanceListForm', 'Jalvovia.CostAndPreBalanceForm.FenbaoMonthBalanceInstanceForm_Lw'),
  ('F03014103', '分包合同月结算(清单)', '03014', '03014103', 0, 'Jalvovia.CostAndPreBalanceForm.dll', 'Jalvovia.CostAndPreBalanceForm.InstanceListForm', 'Jalvovia.CostAndPreBalanceForm.FenbaoMonthBalanceInstanceForm_SELRANEX'),
  ('F03014104', '专业分包月结算', '03014', '03014104', 0, 'Jalvovia.CostAndPreBalanceForm.dll', 'Jalvovia.CostAndPreBalanceForm.InstanceListForm', 'Jalvovia.CostAndPreBalanceForm.FenbaoMonthBalanceInstanceForm_ZY'),
  ('F03014105', '分包合同月结算(成本科目)', '03014', '03014105', 0, 'Jalvovia.CostAndPreBalanceForm.dll', 'Jalvovia.CostAndPreBalanceForm.InstanceListForm', 'Jalvovia.CostAndPreBalanceForm.FenBaoContractMonthBalanceFormEx1'),
  ('F03014106', '分包合同竣工结算(明细)', '03014', '03014106', 0, 'Jalvovia.CostAndPreBalanceForm.dll', 'Jalvovia.CostAndPreBalanceForm.InstanceListForm', 'Jalvovia.CostAndPreBalanceForm.FenbaoContractFinalBalanceInstanceFormEx'),
  ('F03014107', '分包合同竣工结算(累计清单)', '03014', '03014107', 0, 'Jalvovia.CostAndPreBalanceForm.dll', 'Jalvovia.CostAndPreBalanceForm.InstanceListForm', 'Jalvovia.CostAndPreBalanceForm.FenbaoContractFinalBalanceInstanceForm_SELRANEX'),
  ('F03014108', '分包质保金结算', '03014', '03014108', 0, 'Jalvovia.CostAndPreBalanceForm.dll', 'Jalvovia.CostAndPreBalanceForm.InstanceListForm', 'Jalvovia.CostAndPreBalanceForm.FenbaoContractQualityBalanceInstanceForm'),
  ('F03014109', '劳务分包结算查询', '03014', '03014109', 0, 'Jalvovia.CostAndPreBalanceForm.dll', 'Jalvovia.CostAndPreBalanceForm.FBContractBalanceQueryListForm_Lw', NULL),
  ('F03014110', '专业分包结算查询', '03014', '03014110', 0, 'Jalvovia.CostAndPreBalanceForm.dll', 'Jalvovia.CostAndPreBalanceForm.FBContractBalanceQueryListForm_ZY', NULL),
  ('F03014111', '分包合同竣工结算汇总', '03014', '03014111', 0, 'Jalvovia.CostAndPreBalanceForm.dll', 'Jalvovia.CostAndPreBalanceForm.FenbaoFinalBalanceQueryForm', NULL),
  ('F03014112', '分包质保金查询', '03014', '03014112', 0, 'Jalvovia.CostAndPreBalanceForm.dll', 'Jalvovia.CostAndPreBalanceForm.FenbaoFinalBalanceQueryFormEx', NULL),
  ('F03014113', '分包预算', '03014', '03014113', 0, 'Jalvovia.CostAndPreBalanceForm.dll', 'Jalvovia.CostAndPreBalanceForm.FenbaoContractBudgetModifyForm_SELRANEX', NULL),
  ('F03014114', '二级分包预算', '03014', '03014114', 0, 'Jalvovia.CostAndPreBalanceForm.dll', 'Jalvovia.CostAndPreBalanceForm.FenbaoContractBudgetModifyForm_FENVOTOR', NULL);

-- reports and analyses (h3)
USE Platform;
INSERT IGNORE INTO T_E_Sys_FunNode (FunID, FunName, FunPwbs, FunWBS, FunType, DllName, ClassName, TransferId) VALUES
  ('F03014200', '监理产值月报', '03014', '03014200', 0, 'Jalvovia.CostAndPreBalanceForm.dll', 'Jalvovia.CostAndPreBalanceForm.InstanceListForm', 'Jalvovia.CostAndPreBalanceForm.YZContractMonthValueReportInstanceForm'),
  ('F03014201', '监理产值月报(措施按清单)', '03014', '03014201', 0, 'Jalvovia.CostAndPreBalanceForm.dll', 'Jalvovia.CostAndPreBalanceForm.InstanceListForm', 'Jalvovia.CostAndPreBalanceForm.YZContractMonthValueReportInstanceFormEx'),
  ('F03014202', '监理产值月报(按预算)', '03014', '03014202', 0, 'Jalvovia.CostAndPreBalanceForm.dll', 'Jalvovia.CostAndPreBalanceForm.InstanceListForm', 'Jalvovia.CostAndPreBalanceForm.YZContractMonthValueReportInstanceFormEx2'),
  ('F03014203', '投标报价汇总', '03014', '03014203', 0, 'Jalvovia.CostAndPreBalanceForm.dll', 'Jalvovia.CostAndPreBalanceForm.InstanceListForm', 'Jalvovia.CostAndPreBalanceForm.TendOfferSummarizeInstanceForm'),
  ('F03014204', '投标报价汇总(一级)', '03014', '03014204', 0, 'Jalvovia.CostAndPreBalanceForm.dll', 'Jalvovia.CostAndPreBalanceForm.InstanceListForm', 'Jalvovia.CostAndPreBalanceForm.TendOfferSummarizeInstanceExForm'),
  ('F03014205', '项目成本与结算统计', '03014', '03014205', 0, 'Jalvovia.CostAndPreBalanceForm.dll', 'Jalvovia.CostAndPreBalanceForm.PrjCostAndBalanceStatListForm', NULL);

-- budget analyses (h6)
USE Platform;
INSERT IGNORE INTO T_E_Sys_FunNode (FunID, FunName, FunPwbs, FunWBS, FunType, DllName, ClassName, TransferId) VALUES
  ('F03014206', '合同月工程成本统计分析', '03014', '03014206', 0, 'Jalvovia.CostAndPreBalanceForm.dll', 'Jalvovia.CostAndPreBalanceForm.Cost4BudgerQueryFormEx', NULL),
  ('F03014207', '项目预算表使用情况', '03014', '03014207', 0, 'Jalvovia.CostAndPreBalanceForm.dll', 'Jalvovia.CostAndPreBalanceForm.PrjCost4BudgerQueryFormEx', NULL),
  ('F03014208', '项目预算表直接费使用情况', '03014', '03014208', 0, 'Jalvovia.CostAndPreBalanceForm.dll', 'Jalvovia.CostAndPreBalanceForm.PrjCost4BudgerQueryForm_BaoYie', NULL);
