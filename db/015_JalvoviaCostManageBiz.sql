-- 015_JalvoviaCostManageBiz: what Jalvovia.CostManageBiz reads and writes (database Jalvovia).
-- Cost bills of a project: the contract cost budget (CB_CostFeeContractBudget), the overall cost plan
-- (CB_CostFeeTotalPlan), the monthly contract budget (CB_CostFeeMonthContractBudget), the monthly plan
-- (CB_CostFeeMonthPlan) and the monthly actual cost (CB_CostFactFeeInput): a header row each and one _Sub row per
-- cost subject (YWCB_CostSubject). The _Old tables keep the bills of the earlier (installation) records that a new
-- bill takes over. MonthDate (the first day of BizYear/BizMonth) is what the three-way cost analysis filters by.
-- Amortization lists of a month: self-made materials (CB_CostFactZZCLTXList) and temporary works
-- (CB_CostFactLJFYTXList); the template rows of the other quality money list (CB_CostFactQTZJFTemplate).
-- The contract measurement ledgers read the monthly balance confirmations of db/013 (JS_*MonthBalanceConfirm).
USE Jalvovia;

CREATE TABLE IF NOT EXISTS CB_CostFeeContractBudget (
  ID               VARCHAR(48)   NOT NULL PRIMARY KEY,
  LinkID           VARCHAR(48)   NULL,
  PRJID            VARCHAR(48)   NOT NULL DEFAULT '',
  PRJName          VARCHAR(100)  NULL,
  ContractID       VARCHAR(48)   NULL,
  ContractCode     VARCHAR(50)   NULL,
  ContractName     VARCHAR(200)  NULL,
  UnitName         VARCHAR(200)  NULL,
  UnitActivityID   VARCHAR(48)   NULL,
  UnitActivityName VARCHAR(200)  NULL,
  UnitActivityCode VARCHAR(50)   NULL,
  Memo             VARCHAR(2000) NULL,
  BizDATE          DATETIME      NULL,
  ChangeCode       VARCHAR(50)   NULL,
  ChangeFlag       INT           NOT NULL DEFAULT 0,
  ReportPerson     VARCHAR(50)   NULL,
  KEY IX_CB_CostFeeContractBudget_Prj (PRJID)
);

CREATE TABLE IF NOT EXISTS CB_CostFeeContractBudget_Sub (
  ID        VARCHAR(48)   NOT NULL PRIMARY KEY,
  LinkID    VARCHAR(48)   NULL,
  MID       VARCHAR(48)   NOT NULL,
  PRJID     VARCHAR(48)   NULL,
  CostID    VARCHAR(48)   NULL,
  CostName  VARCHAR(200)  NULL,
  CostCode  VARCHAR(50)   NULL,
  Memo      VARCHAR(1000) NULL,
  CostMoney DECIMAL(18,2) NOT NULL DEFAULT 0,
  KEY IX_CB_CostFeeContractBudget_Sub_M (MID)
);

CREATE TABLE IF NOT EXISTS CB_CostFeeTotalPlan (
  ID               VARCHAR(48)   NOT NULL PRIMARY KEY,
  LinkID           VARCHAR(48)   NULL,
  PRJID            VARCHAR(48)   NOT NULL DEFAULT '',
  PRJName          VARCHAR(100)  NULL,
  ContractID       VARCHAR(48)   NULL,
  ContractCode     VARCHAR(50)   NULL,
  ContractName     VARCHAR(200)  NULL,
  UnitName         VARCHAR(200)  NULL,
  UnitActivityID   VARCHAR(48)   NULL,
  UnitActivityName VARCHAR(200)  NULL,
  UnitActivityCode VARCHAR(50)   NULL,
  Memo             VARCHAR(2000) NULL,
  BizDATE          DATETIME      NULL,
  ChangeCode       VARCHAR(50)   NULL,
  ChangeFlag       INT           NOT NULL DEFAULT 0,
  ReportPerson     VARCHAR(50)   NULL,
  KEY IX_CB_CostFeeTotalPlan_Prj (PRJID)
);

CREATE TABLE IF NOT EXISTS CB_CostFeeTotalPlan_Sub (
  ID        VARCHAR(48)   NOT NULL PRIMARY KEY,
  LinkID    VARCHAR(48)   NULL,
  MID       VARCHAR(48)   NOT NULL,
  PRJID     VARCHAR(48)   NULL,
  CostID    VARCHAR(48)   NULL,
  CostName  VARCHAR(200)  NULL,
  CostCode  VARCHAR(50)   NULL,
  Memo      VARCHAR(1000) NULL,
  CostMoney DECIMAL(18,2) NOT NULL DEFAULT 0,
  KEY IX_CB_CostFeeTotalPlan_Sub_M (MID)
);

CREATE TABLE IF NOT EXISTS CB_CostFeeMonthContractBudget (
  ID               VARCHAR(48)   NOT NULL PRIMARY KEY,
  LinkID           VARCHAR(48)   NULL,
  PRJID            VARCHAR(48)   NOT NULL DEFAULT '',
  PRJName          VARCHAR(100)  NULL,
  ContractID       VARCHAR(48)   NULL,
  ContractCode     VARCHAR(50)   NULL,
  ContractName     VARCHAR(200)  NULL,
  UnitName         VARCHAR(200)  NULL,
  UnitActivityID   VARCHAR(48)   NULL,
  UnitActivityName VARCHAR(200)  NULL,
  UnitActivityCode VARCHAR(50)   NULL,
  Memo             VARCHAR(2000) NULL,
  BizDATE          DATETIME      NULL,
  BizYear          INT           NOT NULL DEFAULT 0,
  BizMonth         INT           NOT NULL DEFAULT 0,
  MonthDate        DATE          AS (DATE_ADD(MAKEDATE(BizYear, 1), INTERVAL BizMonth - 1 MONTH)) VIRTUAL,
  ChangeCode       VARCHAR(50)   NULL,
  ChangeFlag       INT           NOT NULL DEFAULT 0,
  ReportPerson     VARCHAR(50)   NULL,
  KEY IX_CB_CostFeeMonthContractBudget_Prj (PRJID)
);

CREATE TABLE IF NOT EXISTS CB_CostFeeMonthContractBudget_Sub (
  ID        VARCHAR(48)   NOT NULL PRIMARY KEY,
  LinkID    VARCHAR(48)   NULL,
  MID       VARCHAR(48)   NOT NULL,
  PRJID     VARCHAR(48)   NULL,
  CostID    VARCHAR(48)   NULL,
  CostName  VARCHAR(200)  NULL,
  CostCode  VARCHAR(50)   NULL,
  Memo      VARCHAR(1000) NULL,
  CostMoney DECIMAL(18,2) NOT NULL DEFAULT 0,
  KEY IX_CB_CostFeeMonthContractBudget_Sub_M (MID)
);

CREATE TABLE IF NOT EXISTS CB_CostFeeMonthContractBudget_Old (
  ID               VARCHAR(48)   NOT NULL PRIMARY KEY,
  LinkID           VARCHAR(48)   NULL,
  PRJID            VARCHAR(48)   NOT NULL DEFAULT '',
  PRJName          VARCHAR(100)  NULL,
  ContractID       VARCHAR(48)   NULL,
  ContractCode     VARCHAR(50)   NULL,
  ContractName     VARCHAR(200)  NULL,
  UnitName         VARCHAR(200)  NULL,
  UnitActivityID   VARCHAR(48)   NULL,
  UnitActivityName VARCHAR(200)  NULL,
  UnitActivityCode VARCHAR(50)   NULL,
  Memo             VARCHAR(2000) NULL,
  BizDATE          DATETIME      NULL,
  BizYear          INT           NOT NULL DEFAULT 0,
  BizMonth         INT           NOT NULL DEFAULT 0,
  MonthDate        DATE          AS (DATE_ADD(MAKEDATE(BizYear, 1), INTERVAL BizMonth - 1 MONTH)) VIRTUAL,
  ChangeCode       VARCHAR(50)   NULL,
  ChangeFlag       INT           NOT NULL DEFAULT 0,
  ReportPerson     VARCHAR(50)   NULL,
  KEY IX_CB_CostFeeMonthContractBudget_Old_Prj (PRJID)
);

CREATE TABLE IF NOT EXISTS CB_CostFeeMonthContractBudget_Sub_Old (
  ID        VARCHAR(48)   NOT NULL PRIMARY KEY,
  LinkID    VARCHAR(48)   NULL,
  MID       VARCHAR(48)   NOT NULL,
  PRJID     VARCHAR(48)   NULL,
  CostID    VARCHAR(48)   NULL,
  CostName  VARCHAR(200)  NULL,
  CostCode  VARCHAR(50)   NULL,
  Memo      VARCHAR(1000) NULL,
  CostMoney DECIMAL(18,2) NOT NULL DEFAULT 0,
  KEY IX_CB_CostFeeMonthContractBudget_Sub_Old_M (MID)
);

CREATE TABLE IF NOT EXISTS CB_CostFeeMonthPlan (
  ID               VARCHAR(48)   NOT NULL PRIMARY KEY,
  LinkID           VARCHAR(48)   NULL,
  PRJID            VARCHAR(48)   NOT NULL DEFAULT '',
  PRJName          VARCHAR(100)  NULL,
  ContractID       VARCHAR(48)   NULL,
  ContractCode     VARCHAR(50)   NULL,
  ContractName     VARCHAR(200)  NULL,
  UnitName         VARCHAR(200)  NULL,
  UnitActivityID   VARCHAR(48)   NULL,
  UnitActivityName VARCHAR(200)  NULL,
  UnitActivityCode VARCHAR(50)   NULL,
  Memo             VARCHAR(2000) NULL,
  BizDATE          DATETIME      NULL,
  BizYear          INT           NOT NULL DEFAULT 0,
  BizMonth         INT           NOT NULL DEFAULT 0,
  MonthDate        DATE          AS (DATE_ADD(MAKEDATE(BizYear, 1), INTERVAL BizMonth - 1 MONTH)) VIRTUAL,
  ChangeCode       VARCHAR(50)   NULL,
  ChangeFlag       INT           NOT NULL DEFAULT 0,
  ReportPerson     VARCHAR(50)   NULL,
  KEY IX_CB_CostFeeMonthPlan_Prj (PRJID)
);

CREATE TABLE IF NOT EXISTS CB_CostFeeMonthPlan_Sub (
  ID        VARCHAR(48)   NOT NULL PRIMARY KEY,
  LinkID    VARCHAR(48)   NULL,
  MID       VARCHAR(48)   NOT NULL,
  PRJID     VARCHAR(48)   NULL,
  CostID    VARCHAR(48)   NULL,
  CostName  VARCHAR(200)  NULL,
  CostCode  VARCHAR(50)   NULL,
  Memo      VARCHAR(1000) NULL,
  CostMoney DECIMAL(18,2) NOT NULL DEFAULT 0,
  KEY IX_CB_CostFeeMonthPlan_Sub_M (MID)
);

CREATE TABLE IF NOT EXISTS CB_CostFeeMonthPlan_Old (
  ID               VARCHAR(48)   NOT NULL PRIMARY KEY,
  LinkID           VARCHAR(48)   NULL,
  PRJID            VARCHAR(48)   NOT NULL DEFAULT '',
  PRJName          VARCHAR(100)  NULL,
  ContractID       VARCHAR(48)   NULL,
  ContractCode     VARCHAR(50)   NULL,
  ContractName     VARCHAR(200)  NULL,
  UnitName         VARCHAR(200)  NULL,
  UnitActivityID   VARCHAR(48)   NULL,
  UnitActivityName VARCHAR(200)  NULL,
  UnitActivityCode VARCHAR(50)   NULL,
  Memo             VARCHAR(2000) NULL,
  BizDATE          DATETIME      NULL,
  BizYear          INT           NOT NULL DEFAULT 0,
  BizMonth         INT           NOT NULL DEFAULT 0,
  MonthDate        DATE          AS (DATE_ADD(MAKEDATE(BizYear, 1), INTERVAL BizMonth - 1 MONTH)) VIRTUAL,
  ChangeCode       VARCHAR(50)   NULL,
  ChangeFlag       INT           NOT NULL DEFAULT 0,
  ReportPerson     VARCHAR(50)   NULL,
  KEY IX_CB_CostFeeMonthPlan_Old_Prj (PRJID)
);

CREATE TABLE IF NOT EXISTS CB_CostFeeMonthPlan_Sub_Old (
  ID        VARCHAR(48)   NOT NULL PRIMARY KEY,
  LinkID    VARCHAR(48)   NULL,
  MID       VARCHAR(48)   NOT NULL,
  PRJID     VARCHAR(48)   NULL,
  CostID    VARCHAR(48)   NULL,
  CostName  VARCHAR(200)  NULL,
  CostCode  VARCHAR(50)   NULL,
  Memo      VARCHAR(1000) NULL,
  CostMoney DECIMAL(18,2) NOT NULL DEFAULT 0,
  KEY IX_CB_CostFeeMonthPlan_Sub_Old_M (MID)
);

CREATE TABLE IF NOT EXISTS CB_CostFactFeeInput_Old (
  ID               VARCHAR(48)   NOT NULL PRIMARY KEY,
  LinkID           VARCHAR(48)   NULL,
  PRJID            VARCHAR(48)   NOT NULL DEFAULT '',
  PRJName          VARCHAR(100)  NULL,
  ContractID       VARCHAR(48)   NULL,
  ContractCode     VARCHAR(50)   NULL,
  ContractName     VARCHAR(200)  NULL,
  UnitName         VARCHAR(200)  NULL,
  UnitActivityID   VARCHAR(48)   NULL,
  UnitActivityName VARCHAR(200)  NULL,
  UnitActivityCode VARCHAR(50)   NULL,
  Memo             VARCHAR(2000) NULL,
  BizDATE          DATETIME      NULL,
  BizYear          INT           NOT NULL DEFAULT 0,
  BizMonth         INT           NOT NULL DEFAULT 0,
  MonthDate        DATE          AS (DATE_ADD(MAKEDATE(BizYear, 1), INTERVAL BizMonth - 1 MONTH)) VIRTUAL,
  ChangeCode       VARCHAR(50)   NULL,
  ChangeFlag       INT           NOT NULL DEFAULT 0,
  ReportPerson     VARCHAR(50)   NULL,
  KEY IX_CB_CostFactFeeInput_Old_Prj (PRJID)
);

CREATE TABLE IF NOT EXISTS CB_CostFactFeeInput_Sub_Old (
  ID        VARCHAR(48)   NOT NULL PRIMARY KEY,
  LinkID    VARCHAR(48)   NULL,
  MID       VARCHAR(48)   NOT NULL,
  PRJID     VARCHAR(48)   NULL,
  CostID    VARCHAR(48)   NULL,
  CostName  VARCHAR(200)  NULL,
  CostCode  VARCHAR(50)   NULL,
  Memo      VARCHAR(1000) NULL,
  CostMoney DECIMAL(18,2) NOT NULL DEFAULT 0,
  KEY IX_CB_CostFactFeeInput_Sub_Old_M (MID)
);

-- the monthly actual cost and the cost subjects are also db/013's: the columns read and written here are added to
-- whichever file creates them first
CREATE TABLE IF NOT EXISTS CB_CostFactFeeInput (ID VARCHAR(48) NOT NULL PRIMARY KEY);
ALTER TABLE CB_CostFactFeeInput
  ADD COLUMN IF NOT EXISTS LinkID           VARCHAR(48)   NULL,
  ADD COLUMN IF NOT EXISTS PRJID            VARCHAR(48)   NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS PRJName          VARCHAR(100)  NULL,
  ADD COLUMN IF NOT EXISTS ContractID       VARCHAR(48)   NULL,
  ADD COLUMN IF NOT EXISTS ContractCode     VARCHAR(50)   NULL,
  ADD COLUMN IF NOT EXISTS ContractName     VARCHAR(200)  NULL,
  ADD COLUMN IF NOT EXISTS UnitName         VARCHAR(200)  NULL,
  ADD COLUMN IF NOT EXISTS UnitActivityID   VARCHAR(48)   NULL,
  ADD COLUMN IF NOT EXISTS UnitActivityName VARCHAR(200)  NULL,
  ADD COLUMN IF NOT EXISTS UnitActivityCode VARCHAR(50)   NULL,
  ADD COLUMN IF NOT EXISTS Memo             VARCHAR(2000) NULL,
  ADD COLUMN IF NOT EXISTS BizDATE          DATETIME      NULL,
  ADD COLUMN IF NOT EXISTS BizYear          INT           NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS BizMonth         INT           NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS ReportPerson     VARCHAR(50)   NULL;
ALTER TABLE CB_CostFactFeeInput
  ADD COLUMN IF NOT EXISTS MonthDate DATE AS (DATE_ADD(MAKEDATE(BizYear, 1), INTERVAL BizMonth - 1 MONTH)) VIRTUAL;
-- the code also names this table as Daldetra.dbo.CB_CostFactFeeInput (Daldetra was this database's name)
CREATE OR REPLACE VIEW Daldetra.CB_CostFactFeeInput AS SELECT * FROM Jalvovia.CB_CostFactFeeInput;

CREATE TABLE IF NOT EXISTS CB_CostFactFeeInput_Sub (ID VARCHAR(48) NOT NULL PRIMARY KEY);
ALTER TABLE CB_CostFactFeeInput_Sub
  ADD COLUMN IF NOT EXISTS LinkID    VARCHAR(48)   NULL,
  ADD COLUMN IF NOT EXISTS MID       VARCHAR(48)   NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS PRJID     VARCHAR(48)   NULL,
  ADD COLUMN IF NOT EXISTS CostID    VARCHAR(48)   NULL,
  ADD COLUMN IF NOT EXISTS CostName  VARCHAR(200)  NULL,
  ADD COLUMN IF NOT EXISTS CostCode  VARCHAR(50)   NULL,
  ADD COLUMN IF NOT EXISTS Memo      VARCHAR(1000) NULL,
  ADD COLUMN IF NOT EXISTS CostMoney DECIMAL(18,2) NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS CalMoney  DECIMAL(18,2) NULL;

-- cost subjects: Ja_Wbs/Ja_Pwbs the tree, Ja_CostType the kind of cost that decides which ledger a subject opens
-- ('成本', '劳务分包', '专业分包', '租赁费', '周转材租赁费' ...)
CREATE TABLE IF NOT EXISTS YWCB_CostSubject (Ja_Id VARCHAR(48) NOT NULL PRIMARY KEY);
ALTER TABLE YWCB_CostSubject
  ADD COLUMN IF NOT EXISTS Ja_Code            VARCHAR(50)  NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS Ja_CostSubjectName VARCHAR(100) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS Ja_CostType        VARCHAR(50)  NULL,
  ADD COLUMN IF NOT EXISTS Ja_CostSubjectType VARCHAR(50)  NULL,
  ADD COLUMN IF NOT EXISTS Ja_Wbs             VARCHAR(100) NULL,
  ADD COLUMN IF NOT EXISTS Ja_Pwbs            VARCHAR(100) NULL,
  ADD COLUMN IF NOT EXISTS Ja_Memo            VARCHAR(500) NULL;

CREATE TABLE IF NOT EXISTS CB_CostFactZZCLTXList (
  ID                VARCHAR(48)   NOT NULL PRIMARY KEY,
  InstanceId        VARCHAR(48)   NOT NULL,
  PRJID             VARCHAR(48)   NULL,
  PRJName           VARCHAR(100)  NULL,
  BizYear           INT           NOT NULL DEFAULT 0,
  BizMonth          INT           NOT NULL DEFAULT 0,
  Name              VARCHAR(200)  NULL,
  OriginalValue     DECIMAL(18,2) NOT NULL DEFAULT 0,
  HasSubValue       DECIMAL(18,2) NOT NULL DEFAULT 0,
  ThisMonthSubValue DECIMAL(18,2) NOT NULL DEFAULT 0,
  TotalSubValue     DECIMAL(18,2) NOT NULL DEFAULT 0,
  NowValue          DECIMAL(18,2) NOT NULL DEFAULT 0,
  UseMonths         INT           NOT NULL DEFAULT 0,
  Memo              VARCHAR(1000) NULL,
  ReportPerson      VARCHAR(50)   NULL,
  ReportDate        DATETIME      NULL,
  KEY IX_CB_CostFactZZCLTXList_Instance (InstanceId)
);

CREATE TABLE IF NOT EXISTS CB_CostFactLJFYTXList (
  ID                VARCHAR(48)   NOT NULL PRIMARY KEY,
  InstanceId        VARCHAR(48)   NOT NULL,
  PRJID             VARCHAR(48)   NULL,
  PRJName           VARCHAR(100)  NULL,
  BizYear           INT           NOT NULL DEFAULT 0,
  BizMonth          INT           NOT NULL DEFAULT 0,
  NO                INT           NOT NULL DEFAULT 0,
  Name              VARCHAR(200)  NULL,
  OriginalValue     DECIMAL(18,2) NOT NULL DEFAULT 0,
  HasSubValue       DECIMAL(18,2) NOT NULL DEFAULT 0,
  ThisMonthSubValue DECIMAL(18,2) NOT NULL DEFAULT 0,
  TotalSubValue     DECIMAL(18,2) NOT NULL DEFAULT 0,
  NowValue          DECIMAL(18,2) NOT NULL DEFAULT 0,
  UseMonths         INT           NOT NULL DEFAULT 0,
  Memo              VARCHAR(1000) NULL,
  ReportPerson      VARCHAR(50)   NULL,
  ReportDate        DATETIME      NULL,
  KEY IX_CB_CostFactLJFYTXList_Instance (InstanceId)
);

CREATE TABLE IF NOT EXISTS CB_CostFactQTZJFTemplate (
  Id   INT          NOT NULL PRIMARY KEY,
  Name VARCHAR(200) NOT NULL DEFAULT ''
);

DELIMITER //

-- the measurement ledgers of a project's contracts over a period (by BizYear/BizMonth, both ends included): the
-- owner-confirmed value is project + change + compensation value. Code (the cost subject) names no column of the
-- confirmations: the kind of cost already chose the procedure.
-- machine rental contracts
CREATE OR REPLACE PROCEDURE ST_CostFactInput2Calc_Machine(IN PrjId VARCHAR(48), IN BeginDate VARCHAR(10),
  IN EndDate VARCHAR(10), IN Code VARCHAR(50))
BEGIN
  SELECT b.ID AS Id, b.UnitName, b.BizYear, b.BizMonth, b.ContractID AS ContractId, b.ContractName,
         b.JiafangProjectValue, b.JiafangChangeValue, b.JiafangCompensationValue,
         IFNULL(b.JiafangProjectValue, 0) + IFNULL(b.JiafangChangeValue, 0) + IFNULL(b.JiafangCompensationValue, 0) AS JiafangAffirmValue,
         b.OtherMoney, b.TaxMoney, b.ScheduleDescription, b.Memo
  FROM JS_ZLMachineMonthBalanceConfirm b
  WHERE b.PRJID = PrjId
    AND b.BizYear * 100 + b.BizMonth BETWEEN YEAR(BeginDate) * 100 + MONTH(BeginDate) AND YEAR(EndDate) * 100 + MONTH(EndDate)
  ORDER BY b.BizYear, b.BizMonth, b.ContractCode;
END //

-- rental contracts of turnover materials
CREATE OR REPLACE PROCEDURE ST_CostFactInput2Calc_ZZC(IN PrjId VARCHAR(48), IN BeginDate VARCHAR(10),
  IN EndDate VARCHAR(10), IN Code VARCHAR(50))
BEGIN
  SELECT b.ID AS Id, b.UnitName, b.BizYear, b.BizMonth, b.ContractID AS ContractId, b.ContractName,
         b.JiafangProjectValue, b.JiafangChangeValue, b.JiafangCompensationValue,
         IFNULL(b.JiafangProjectValue, 0) + IFNULL(b.JiafangChangeValue, 0) + IFNULL(b.JiafangCompensationValue, 0) AS JiafangAffirmValue,
         b.OtherMoney, b.TaxMoney, b.ScheduleDescription, b.Memo
  FROM JS_ZLContractMonthBalanceConfirm b
  WHERE b.PRJID = PrjId
    AND b.BizYear * 100 + b.BizMonth BETWEEN YEAR(BeginDate) * 100 + MONTH(BeginDate) AND YEAR(EndDate) * 100 + MONTH(EndDate)
  ORDER BY b.BizYear, b.BizMonth, b.ContractCode;
END //

-- subcontracts of one kind (FenBaoType: YWHT_FBPACT.FA_FenBaoType, 0 specialist, 1 labour)
CREATE OR REPLACE PROCEDURE ST_CostFactInput2Calc_FenBao(IN PrjId VARCHAR(48), IN BeginDate VARCHAR(10),
  IN EndDate VARCHAR(10), IN FenBaoType INT, IN Code VARCHAR(50))
BEGIN
  SELECT b.ID AS Id, b.BuildUnit AS UnitName, b.BizYear, b.BizMonth, b.ContractID AS ContractId, b.ContractName,
         b.JiafangProjectValue, b.JiafangChangeValue, b.JiafangCompensationValue,
         IFNULL(b.JiafangProjectValue, 0) + IFNULL(b.JiafangChangeValue, 0) + IFNULL(b.JiafangCompensationValue, 0) AS JiafangAffirmValue,
         b.OtherMoney, b.TaxMoney, b.ScheduleDescription, b.Memo
  FROM JS_FenbaoMonthBalanceConfirm b
  INNER JOIN YWHT_FBPACT c ON c.FA_ID = b.ContractID
  WHERE b.PRJID = PrjId AND c.FA_FenBaoType = FenBaoType
    AND b.BizYear * 100 + b.BizMonth BETWEEN YEAR(BeginDate) * 100 + MONTH(BeginDate) AND YEAR(EndDate) * 100 + MONTH(EndDate)
  ORDER BY b.BizYear, b.BizMonth, b.ContractCode;
END //

DELIMITER ;
