-- 023_JalvoviaMachineManageBiz: the tables that Jalvovia.MachineManageBiz writes and reads (database Jalvovia):
-- the machine ledger (JX_MachineList) kept up by the in and out checks and the transfers, the in/out check bills,
-- the attachment, check (JianDing), maintenance, repair and accident records with their detail rows, the hazard checks, the
-- purchase plans (monthly and yearly), the equipment requests, the acceptance checks, the transfers of machines and of
-- test equipment (SY_*), the scrapping records (a scrapped machine leaves the ledger for JX_MachineBaoFeiCanUse) and
-- the overhaul records that the reports read. Dates that the code writes as ''
-- are text; other business dates are DATETIME. Detail tables whose ID the code may write twice (the transfer rows use
-- the machine's Id, the unit records the bill's Id) have no primary key.
USE Jalvovia;

-- machine ledger: one row a machine; MatState 作业 (at work) or 闲置 (idle); ComeFrom 自有 (own) or 外租 (rented)
CREATE TABLE IF NOT EXISTS JX_MachineList (
  ID             VARCHAR(48)   NOT NULL PRIMARY KEY,
  LinkID         VARCHAR(48)   NULL,
  PrjID          VARCHAR(48)   NULL,
  PrjName        VARCHAR(200)  NULL,
  MatID          VARCHAR(48)   NULL,
  MatCode        VARCHAR(50)   NULL,
  MatName        VARCHAR(200)  NULL,
  MatType        VARCHAR(100)  NULL,
  MatUnit        VARCHAR(20)   NULL,
  MatClass       VARCHAR(100)  NULL,
  Factory        VARCHAR(200)  NULL,
  FactoryID      VARCHAR(48)   NULL,
  FactoryMonth   VARCHAR(30)   NULL,
  Weight         DECIMAL(18,2) NOT NULL DEFAULT 0,
  Power          VARCHAR(50)   NULL,
  Address        VARCHAR(200)  NULL,
  CheckDate      VARCHAR(30)   NULL,
  UnitID         VARCHAR(48)   NULL,
  UnitName       VARCHAR(200)  NULL,
  BuyDate        VARCHAR(30)   NULL,
  BaoFeiDate     VARCHAR(30)   NULL,
  InDate         VARCHAR(30)   NULL,
  UpdateDate     DATETIME      NULL,
  OriginalValue  DECIMAL(18,2) NOT NULL DEFAULT 0,
  NowValue       DECIMAL(18,2) NOT NULL DEFAULT 0,
  ContractID     VARCHAR(48)   NULL,
  ContractCode   VARCHAR(50)   NULL,
  ContractName   VARCHAR(200)  NULL,
  ComeFrom       VARCHAR(20)   NULL,
  MatState       VARCHAR(20)   NULL,
  ChargeDept     VARCHAR(100)  NULL,
  ChargeMan      VARCHAR(50)   NULL,
  Operator       VARCHAR(50)   NULL,
  FinanceCharge  VARCHAR(50)   NULL,
  Memo           VARCHAR(1000) NULL,
  KEY IX_JX_MachineList_Prj (PrjID)
);

-- machines coming in (in checks) and going out (out checks)
CREATE TABLE IF NOT EXISTS JX_MachineINCheck (
  ID                  VARCHAR(48)   NOT NULL,
  LinkID              VARCHAR(48)   NULL,
  PrjID               VARCHAR(48)   NULL,
  PrjName             VARCHAR(200)  NULL,
  MatID               VARCHAR(48)   NULL,
  MatCode             VARCHAR(50)   NULL,
  MatName             VARCHAR(200)  NULL,
  MatType             VARCHAR(100)  NULL,
  MatUnit             VARCHAR(20)   NULL,
  MatClass            VARCHAR(100)  NULL,
  Factory             VARCHAR(200)  NULL,
  FactoryID           VARCHAR(48)   NULL,
  FactoryMonth        VARCHAR(30)   NULL,
  Power               VARCHAR(50)   NULL,
  UnitID              VARCHAR(48)   NULL,
  UnitName            VARCHAR(200)  NULL,
  ContractID          VARCHAR(48)   NULL,
  ContractCode        VARCHAR(50)   NULL,
  ContractName        VARCHAR(200)  NULL,
  BizDate             DATETIME      NULL,
  InDate              DATETIME      NULL,
  OutDate             DATETIME      NULL,
  CheckItems          VARCHAR(1000) NULL,
  CheckResult         VARCHAR(1000) NULL,
  Person              VARCHAR(50)   NULL,
  Memo                VARCHAR(1000) NULL,
  MonthFee            DECIMAL(18,2) NULL,
  MoveFee             DECIMAL(18,2) NULL,
  MonthPrice          DECIMAL(18,2) NULL,
  DayPrice            DECIMAL(18,2) NULL,
  MachinePerTeamPrice DECIMAL(18,2) NULL,
  BalanceType         INT           NULL,
  BalanceUnit         VARCHAR(20)   NULL,
  OtherPrice          DECIMAL(18,2) NULL,
  ZLType              INT           NULL,
  KEY IX_JX_MachineINCheck_Id (ID),
  KEY IX_JX_MachineINCheck_Prj (PrjID)
);

CREATE TABLE IF NOT EXISTS JX_MachineOutCheck (
  ID            VARCHAR(48)   NOT NULL,
  LinkID        VARCHAR(48)   NULL,
  JxId          VARCHAR(48)   NULL,
  PrjID         VARCHAR(48)   NULL,
  PrjName       VARCHAR(200)  NULL,
  MatID         VARCHAR(48)   NULL,
  MatCode       VARCHAR(50)   NULL,
  MatName       VARCHAR(200)  NULL,
  MatType       VARCHAR(100)  NULL,
  MatUnit       VARCHAR(20)   NULL,
  MatClass      VARCHAR(100)  NULL,
  Factory       VARCHAR(200)  NULL,
  FactoryID     VARCHAR(48)   NULL,
  FactoryMonth  VARCHAR(30)   NULL,
  Power         VARCHAR(50)   NULL,
  UnitID        VARCHAR(48)   NULL,
  UnitName      VARCHAR(200)  NULL,
  ContractID    VARCHAR(48)   NULL,
  ContractCode  VARCHAR(50)   NULL,
  ContractName  VARCHAR(200)  NULL,
  BizDate       DATETIME      NULL,
  InDate        DATETIME      NULL,
  OutDate       DATETIME      NULL,
  CheckItems    VARCHAR(1000) NULL,
  CheckResult   VARCHAR(1000) NULL,
  Person        VARCHAR(50)   NULL,
  Memo          VARCHAR(1000) NULL,
  KEY IX_JX_MachineOutCheck_Id (ID)
);

-- attachment record of a machine (LinkID the ledger row) with its attachments, tools and documents
CREATE TABLE IF NOT EXISTS JX_MachineAttachRecord (
  ID            VARCHAR(48)   NOT NULL PRIMARY KEY,
  LinkID        VARCHAR(48)   NULL,
  PrjID         VARCHAR(48)   NULL,
  PrjName       VARCHAR(200)  NULL,
  MatID         VARCHAR(48)   NULL,
  MatCode       VARCHAR(50)   NULL,
  MatName       VARCHAR(200)  NULL,
  MatType       VARCHAR(100)  NULL,
  MatUnit       VARCHAR(20)   NULL,
  MatClass      VARCHAR(100)  NULL,
  Factory       VARCHAR(200)  NULL,
  FactoryID     VARCHAR(48)   NULL,
  FactoryMonth  VARCHAR(30)   NULL,
  Power         VARCHAR(50)   NULL,
  BizDate       DATETIME      NULL,
  PrjManager    VARCHAR(50)   NULL,
  Person        VARCHAR(50)   NULL,
  ReportDate    DATETIME      NULL,
  Memo          VARCHAR(1000) NULL,
  KEY IX_JX_MachineAttachRecord_Link (LinkID)
);

CREATE TABLE IF NOT EXISTS JX_MachineAttachRecord_Attach_Sub (
  ID        VARCHAR(48)   NOT NULL,
  LinkID    VARCHAR(48)   NULL,
  PrjID     VARCHAR(48)   NULL,
  PrjName   VARCHAR(200)  NULL,
  MatID     VARCHAR(48)   NULL,
  MatCode   VARCHAR(50)   NULL,
  MatName   VARCHAR(200)  NULL,
  MatType   VARCHAR(100)  NULL,
  MatUnit   VARCHAR(20)   NULL,
  MatAmount DOUBLE        NOT NULL DEFAULT 0,
  Memo      VARCHAR(1000) NULL,
  KEY IX_JX_MachineAttachRecord_Attach_Sub_Link (LinkID)
);
CREATE TABLE IF NOT EXISTS JX_MachineAttachRecord_Tools_Sub LIKE JX_MachineAttachRecord_Attach_Sub;
CREATE TABLE IF NOT EXISTS JX_MachineAttachRecord_Files_Sub LIKE JX_MachineAttachRecord_Attach_Sub;

-- check (JianDing), maintenance and repair records of a machine; the detail rows of maintenance and repair share
-- JX_MachineMaintainRecord_Sub
CREATE TABLE IF NOT EXISTS JX_MachineMaintainRecord (
  ID              VARCHAR(48)   NOT NULL PRIMARY KEY,
  LinkID          VARCHAR(48)   NULL,
  PrjID           VARCHAR(48)   NULL,
  PrjName         VARCHAR(200)  NULL,
  MatID           VARCHAR(48)   NULL,
  MatCode         VARCHAR(50)   NULL,
  MatName         VARCHAR(200)  NULL,
  MatType         VARCHAR(100)  NULL,
  MatUnit         VARCHAR(20)   NULL,
  MatClass        VARCHAR(100)  NULL,
  Factory         VARCHAR(200)  NULL,
  FactoryID       VARCHAR(48)   NULL,
  FactoryMonth    VARCHAR(30)   NULL,
  Power           VARCHAR(50)   NULL,
  UnitName        VARCHAR(200)  NULL,
  BizDate         DATETIME      NULL,
  PrjManager      VARCHAR(50)   NULL,
  CostManHour     DOUBLE        NOT NULL DEFAULT 0,
  RunManHour      DOUBLE        NOT NULL DEFAULT 0,
  CostMoney       DOUBLE        NOT NULL DEFAULT 0,
  MaintainLevel   VARCHAR(50)   NULL,
  MaintainPerson  VARCHAR(50)   NULL,
  Person          VARCHAR(50)   NULL,
  ReportDate      DATETIME      NULL,
  Memo            VARCHAR(1000) NULL,
  KEY IX_JX_MachineMaintainRecord_Link (LinkID)
);

CREATE TABLE IF NOT EXISTS JX_MachineJianDingRecord LIKE JX_MachineMaintainRecord;
ALTER TABLE JX_MachineJianDingRecord ADD COLUMN IF NOT EXISTS JianDingContent VARCHAR(2000) NULL;

CREATE TABLE IF NOT EXISTS JX_MachineRepairRecord (
  ID              VARCHAR(48)   NOT NULL PRIMARY KEY,
  LinkID          VARCHAR(48)   NULL,
  PrjID           VARCHAR(48)   NULL,
  PrjName         VARCHAR(200)  NULL,
  MatID           VARCHAR(48)   NULL,
  MatCode         VARCHAR(50)   NULL,
  MatName         VARCHAR(200)  NULL,
  MatType         VARCHAR(100)  NULL,
  MatUnit         VARCHAR(20)   NULL,
  MatClass        VARCHAR(100)  NULL,
  Factory         VARCHAR(200)  NULL,
  FactoryID       VARCHAR(48)   NULL,
  FactoryMonth    VARCHAR(30)   NULL,
  Power           VARCHAR(50)   NULL,
  UnitName        VARCHAR(200)  NULL,
  BizDate         DATETIME      NULL,
  PrjManager      VARCHAR(50)   NULL,
  ErrorDeal       VARCHAR(2000) NULL,
  Errormessage    VARCHAR(2000) NULL,
  RepairInfo      VARCHAR(2000) NULL,
  CostMoney       DOUBLE        NOT NULL DEFAULT 0,
  MaintainPerson  VARCHAR(50)   NULL,
  Person          VARCHAR(50)   NULL,
  ReportDate      DATETIME      NULL,
  Memo            VARCHAR(1000) NULL,
  KEY IX_JX_MachineRepairRecord_Link (LinkID)
);

-- accidents of a machine
CREATE TABLE IF NOT EXISTS JX_MachineAccidentRecord (
  ID              VARCHAR(48)   NOT NULL PRIMARY KEY,
  LinkID          VARCHAR(48)   NULL,
  PrjID           VARCHAR(48)   NULL,
  PrjName         VARCHAR(200)  NULL,
  MatID           VARCHAR(48)   NULL,
  MatCode         VARCHAR(50)   NULL,
  MatName         VARCHAR(200)  NULL,
  MatType         VARCHAR(100)  NULL,
  MatUnit         VARCHAR(20)   NULL,
  MatClass        VARCHAR(100)  NULL,
  Factory         VARCHAR(200)  NULL,
  FactoryID       VARCHAR(48)   NULL,
  FactoryMonth    VARCHAR(30)   NULL,
  Power           VARCHAR(50)   NULL,
  BizDate         DATETIME      NULL,
  PrjManager      VARCHAR(50)   NULL,
  CostMoney       DOUBLE        NOT NULL DEFAULT 0,
  Errormessage    VARCHAR(2000) NULL,
  ErrorDeal       VARCHAR(2000) NULL,
  Person          VARCHAR(50)   NULL,
  ReportDate      DATETIME      NULL,
  Memo            VARCHAR(1000) NULL,
  KEY IX_JX_MachineAccidentRecord_Link (LinkID)
);

CREATE TABLE IF NOT EXISTS JX_MachineMaintainRecord_Sub LIKE JX_MachineAttachRecord_Attach_Sub;
CREATE TABLE IF NOT EXISTS JX_MachineJianDingRecord_Sub LIKE JX_MachineAttachRecord_Attach_Sub;

-- hazard checks of machines
CREATE TABLE IF NOT EXISTS jx_MachineDangerItemCheck (
  ID            VARCHAR(48)   NOT NULL PRIMARY KEY,
  PrjID         VARCHAR(48)   NULL,
  PrjName       VARCHAR(200)  NULL,
  Code          VARCHAR(50)   NULL,
  ReportDate    DATETIME      NULL,
  ReportPerson  VARCHAR(50)   NULL,
  ReportDept    VARCHAR(100)  NULL,
  BizDate       DATETIME      NULL,
  CheckMan      VARCHAR(50)   NULL,
  BizManager    VARCHAR(50)   NULL,
  DeptManager   VARCHAR(50)   NULL,
  QualityMan    VARCHAR(50)   NULL,
  SendUnit      VARCHAR(100)  NULL,
  LoanMan       VARCHAR(50)   NULL,
  Memo          VARCHAR(1000) NULL
);

CREATE TABLE IF NOT EXISTS jx_MachineDangerItemCheck_Sub (
  ID                 VARCHAR(48)   NOT NULL,
  MID                VARCHAR(48)   NULL,
  PrjID              VARCHAR(48)   NULL,
  PrjName            VARCHAR(200)  NULL,
  MachineId          VARCHAR(48)   NULL,
  MatName            VARCHAR(200)  NULL,
  MatId              VARCHAR(48)   NULL,
  MatCode            VARCHAR(50)   NULL,
  MatType            VARCHAR(100)  NULL,
  MatUnits           VARCHAR(20)   NULL,
  FactoryCode        VARCHAR(48)   NULL,
  Factory            VARCHAR(200)  NULL,
  FactoryMonth       VARCHAR(30)   NULL,
  ClassName          VARCHAR(100)  NULL,
  ClassCode          VARCHAR(50)   NULL,
  OriginalValue      DOUBLE        NOT NULL DEFAULT 0,
  NowValue           DOUBLE        NOT NULL DEFAULT 0,
  WorkPeriod         VARCHAR(100)  NULL,
  WorkActivity       VARCHAR(200)  NULL,
  DangerLevel        INT           NOT NULL DEFAULT 0,
  DangerDescription  VARCHAR(2000) NULL,
  DangerDeal         VARCHAR(2000) NULL,
  Memo               VARCHAR(1000) NULL,
  KEY IX_jx_MachineDangerItemCheck_Sub_MID (MID)
);

-- purchase plans (by month and by year) and their rows (MId and LinkID the plan)
CREATE TABLE IF NOT EXISTS JX_BuyPlan (
  ID            VARCHAR(48)   NOT NULL PRIMARY KEY,
  LinkID        VARCHAR(48)   NULL,
  PrjID         VARCHAR(48)   NULL,
  PrjName       VARCHAR(200)  NULL,
  BizDate       DATETIME      NULL,
  Code          VARCHAR(50)   NULL,
  UnitActivity  VARCHAR(200)  NULL,
  Deptname      VARCHAR(100)  NULL,
  CheckMan      VARCHAR(50)   NULL,
  Person        VARCHAR(50)   NULL,
  Memo          VARCHAR(1000) NULL
);

CREATE TABLE IF NOT EXISTS JX_BuyPlan_Sub (
  ID             VARCHAR(48)   NOT NULL,
  LinkID         VARCHAR(48)   NULL,
  PrjID          VARCHAR(48)   NULL,
  MId            VARCHAR(48)   NULL,
  MatId          VARCHAR(48)   NULL,
  MatCode        VARCHAR(50)   NULL,
  MatName        VARCHAR(200)  NULL,
  MatType        VARCHAR(100)  NULL,
  MatUnit        VARCHAR(20)   NULL,
  MatAmount      DOUBLE        NOT NULL DEFAULT 0,
  MatPrice       DOUBLE        NOT NULL DEFAULT 0,
  TotalPrice     DOUBLE        NOT NULL DEFAULT 0,
  MoneyComeFrom  VARCHAR(100)  NULL,
  Memo           VARCHAR(1000) NULL,
  KEY IX_JX_BuyPlan_Sub_MId (MId)
);

CREATE TABLE IF NOT EXISTS JX_YearBuyPlan LIKE JX_BuyPlan;
ALTER TABLE JX_YearBuyPlan ADD COLUMN IF NOT EXISTS Year INT NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS Month INT NOT NULL DEFAULT 0;
CREATE TABLE IF NOT EXISTS JX_YearBuyPlan_Sub LIKE JX_BuyPlan_Sub;

-- equipment requests (read by the request report)
CREATE TABLE IF NOT EXISTS Jx_Request_EquipmentRequest (
  ID         VARCHAR(48)   NOT NULL PRIMARY KEY,
  PrjID      VARCHAR(48)   NULL,
  PrjName    VARCHAR(200)  NULL,
  Code       VARCHAR(50)   NULL,
  DeptName   VARCHAR(100)  NULL,
  ReportMan  VARCHAR(50)   NULL,
  BizDate    DATETIME      NULL
);

CREATE TABLE IF NOT EXISTS Jx_Request_EquipmentRequest_Sub (
  ID          VARCHAR(48)   NOT NULL PRIMARY KEY,
  MID         VARCHAR(48)   NULL,
  PrjID       VARCHAR(48)   NULL,
  Name        VARCHAR(200)  NULL,
  Type        VARCHAR(100)  NULL,
  Amount      INT           NOT NULL DEFAULT 0,
  PlaneDate   VARCHAR(30)   NULL,
  PlanePrice  DECIMAL(18,2) NOT NULL DEFAULT 0,
  Memo        VARCHAR(1000) NULL,
  KEY IX_Jx_Request_EquipmentRequest_Sub_MID (MID)
);

-- acceptance checks of machines coming in
CREATE TABLE IF NOT EXISTS JX_AcceptAndCheckBill (
  ID             VARCHAR(48)   NOT NULL PRIMARY KEY,
  PrjID          VARCHAR(48)   NULL,
  PrjName        VARCHAR(200)  NULL,
  UnitId         VARCHAR(48)   NULL,
  UnitName       VARCHAR(200)  NULL,
  Code           VARCHAR(50)   NULL,
  Address        VARCHAR(200)  NULL,
  MatId          VARCHAR(48)   NULL,
  MatName        VARCHAR(200)  NULL,
  MatCode        VARCHAR(50)   NULL,
  MatType        VARCHAR(100)  NULL,
  Factory        VARCHAR(200)  NULL,
  FactoryId      VARCHAR(48)   NULL,
  FactoryDate    VARCHAR(30)   NULL,
  OriginalValue  DECIMAL(18,2) NOT NULL DEFAULT 0,
  InDate         VARCHAR(30)   NULL,
  TechnicalParm  VARCHAR(2000) NULL,
  Attachment     VARCHAR(2000) NULL,
  Installation   VARCHAR(2000) NULL,
  Environmental  VARCHAR(2000) NULL,
  BizDate        DATETIME      NULL
);

-- transfers of machines (Flag 作业 or 闲置), their rows (ID the ledger row) and the units a machine went to
CREATE TABLE IF NOT EXISTS JX_MachineTransfer (
  ID        VARCHAR(48)   NOT NULL PRIMARY KEY,
  LinkID    VARCHAR(48)   NULL,
  PrjID     VARCHAR(48)   NULL,
  PrjName   VARCHAR(200)  NULL,
  BizDate   DATETIME      NULL,
  Code      VARCHAR(50)   NULL,
  UnitID    VARCHAR(48)   NULL,
  UnitName  VARCHAR(200)  NULL,
  Person    VARCHAR(50)   NULL,
  Memo      VARCHAR(1000) NULL,
  Flag      VARCHAR(20)   NULL
);

CREATE TABLE IF NOT EXISTS JX_MachineTransfer_Sub (
  ID       VARCHAR(48)   NOT NULL,
  LinkID   VARCHAR(48)   NULL,
  PrjID    VARCHAR(48)   NULL,
  PrjName  VARCHAR(200)  NULL,
  MatID    VARCHAR(48)   NULL,
  MatCode  VARCHAR(50)   NULL,
  MatName  VARCHAR(200)  NULL,
  MatType  VARCHAR(100)  NULL,
  KEY IX_JX_MachineTransfer_Sub_Id (ID),
  KEY IX_JX_MachineTransfer_Sub_Link (LinkID)
);

CREATE TABLE IF NOT EXISTS Jx_MachineInUnitRecord (
  Id             VARCHAR(48)   NOT NULL,
  JxId           VARCHAR(48)   NULL,
  PrjId          VARCHAR(48)   NULL,
  PrjName        VARCHAR(200)  NULL,
  BizDate        DATETIME      NULL,
  ChargeDept     VARCHAR(100)  NULL,
  ChargeMan      VARCHAR(50)   NULL,
  Operator       VARCHAR(50)   NULL,
  FinanceCharge  VARCHAR(50)   NULL,
  Memo           VARCHAR(1000) NULL,
  KEY IX_Jx_MachineInUnitRecord_JxId (JxId)
);

-- test equipment ledger and its transfers
CREATE TABLE IF NOT EXISTS SY_EquipmentList (
  ID       VARCHAR(48)   NOT NULL PRIMARY KEY,
  PrjID    VARCHAR(48)   NULL,
  PrjName  VARCHAR(200)  NULL
);

CREATE TABLE IF NOT EXISTS SY_EquipmentTransfer (
  ID        VARCHAR(48)   NOT NULL PRIMARY KEY,
  PrjID     VARCHAR(48)   NULL,
  PrjName   VARCHAR(200)  NULL,
  BizDate   DATETIME      NULL,
  Code      VARCHAR(50)   NULL,
  UnitID    VARCHAR(48)   NULL,
  UnitName  VARCHAR(200)  NULL,
  Person    VARCHAR(50)   NULL,
  Memo      VARCHAR(1000) NULL
);

CREATE TABLE IF NOT EXISTS SY_EquipmentTransfer_Sub (
  ID            VARCHAR(48)   NOT NULL PRIMARY KEY,
  MID           VARCHAR(48)   NULL,
  MListID       VARCHAR(48)   NULL,
  PrjID         VARCHAR(48)   NULL,
  PrjName       VARCHAR(200)  NULL,
  UniqueCode    VARCHAR(50)   NULL,
  MatID         VARCHAR(48)   NULL,
  MatCategory   VARCHAR(100)  NULL,
  MatName       VARCHAR(200)  NULL,
  MatPrecision  VARCHAR(50)   NULL,
  MatCode       VARCHAR(50)   NULL,
  MatOutCode    VARCHAR(50)   NULL,
  MatType       VARCHAR(100)  NULL,
  MatFactory    VARCHAR(200)  NULL,
  UseDate       VARCHAR(30)   NULL,
  Amount        INT           NOT NULL DEFAULT 0,
  CheckCycle    INT           NOT NULL DEFAULT 0,
  CheckDate     VARCHAR(30)   NULL,
  UseYear       DECIMAL(18,2) NOT NULL DEFAULT 0,
  Price         DECIMAL(18,2) NOT NULL DEFAULT 0,
  Memo          VARCHAR(1000) NULL,
  KEY IX_SY_EquipmentTransfer_Sub_MID (MID)
);

-- overhauls (read by the report) and scrapping records
CREATE TABLE IF NOT EXISTS JX_MachineOverhaulRecord (
  ID               VARCHAR(48)   NOT NULL PRIMARY KEY,
  LinkID           VARCHAR(48)   NULL,
  PrjID            VARCHAR(48)   NULL,
  PrjName          VARCHAR(200)  NULL,
  Code             VARCHAR(50)   NULL,
  MatCode          VARCHAR(50)   NULL,
  MatName          VARCHAR(200)  NULL,
  MatType          VARCHAR(100)  NULL,
  BizDate          DATETIME      NULL,
  CostTotalMoney   DECIMAL(18,2) NOT NULL DEFAULT 0,
  CostManMoney     DECIMAL(18,2) NOT NULL DEFAULT 0,
  CostAttachMoney  DECIMAL(18,2) NOT NULL DEFAULT 0,
  CostOtherMoney   DECIMAL(18,2) NOT NULL DEFAULT 0,
  RepairUnitName   VARCHAR(200)  NULL,
  CheckUnitName    VARCHAR(200)  NULL,
  Memo             VARCHAR(1000) NULL
);

CREATE TABLE IF NOT EXISTS JX_MachineBaoFeiRecord (
  ID             VARCHAR(48)   NOT NULL PRIMARY KEY,
  LinkID         VARCHAR(48)   NULL,
  PrjID          VARCHAR(48)   NULL,
  PrjName        VARCHAR(200)  NULL,
  MatCode        VARCHAR(50)   NULL,
  MatName        VARCHAR(200)  NULL,
  MatType        VARCHAR(100)  NULL,
  MatUnit        VARCHAR(20)   NULL,
  MatClass       VARCHAR(100)  NULL,
  Factory        VARCHAR(200)  NULL,
  FactoryID      VARCHAR(48)   NULL,
  FactoryMonth   VARCHAR(30)   NULL,
  Power          VARCHAR(50)   NULL,
  BizDate        DATETIME      NULL,
  PrjManager     VARCHAR(50)   NULL,
  OriginalValue  DECIMAL(18,2) NOT NULL DEFAULT 0,
  NowValue       DECIMAL(18,2) NOT NULL DEFAULT 0,
  DealInfo       VARCHAR(2000) NULL,
  Person         VARCHAR(50)   NULL,
  ReportDate     DATETIME      NULL,
  Memo           VARCHAR(1000) NULL,
  KEY IX_JX_MachineBaoFeiRecord_Link (LinkID)
);

-- scrapped machines that can still be used (JxId the ledger row); the ledger report takes their details from the
-- scrapping record
CREATE TABLE IF NOT EXISTS JX_MachineBaoFeiCanUse (
  ID       VARCHAR(48)   NOT NULL PRIMARY KEY,
  JxId     VARCHAR(48)   NULL,
  PrjID    VARCHAR(48)   NULL,
  MatID    VARCHAR(48)   NULL,
  MatName  VARCHAR(200)  NULL
);
