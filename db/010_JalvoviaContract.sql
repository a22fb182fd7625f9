-- 010_JalvoviaContract: the tables and procedures that Jalvovia.Contract reads and writes (database Jalvovia):
-- owner (YZ), main (CB), subcontract (FB), purchase (CG), lease (ZL) and other (FW) contracts with their extension
-- rows (*PactEx) and detail lines (*PactChild, FB material and machine lists, CB_FenbaoItemList work items), the
-- payments (YWHT_ContractPay), certificates, briefings, reviews, changes, claims and final reviews of a contract,
-- contract breaks and terminations, and the ledger and attachment-list procedures. The contract tables are created by
-- db/008_JalvoviaBizSelect.sql with the columns its pickers read; the further columns are added here. The monthly
-- balance confirmations (JS_*) are written by Jalvovia.CostAndPreBalanceBiz; here they hold the columns that the payment checks read.
USE Jalvovia;

ALTER TABLE YWHT_YZPACT
  ADD COLUMN IF NOT EXISTS FA_PactName              VARCHAR(200) NULL,
  ADD COLUMN IF NOT EXISTS FA_PactNo                VARCHAR(200) NULL,
  ADD COLUMN IF NOT EXISTS FA_PactState             INT NULL,
  ADD COLUMN IF NOT EXISTS FA_JiaFangName           VARCHAR(200) NULL,
  ADD COLUMN IF NOT EXISTS FA_YiFangName            VARCHAR(200) NULL,
  ADD COLUMN IF NOT EXISTS FA_ProjectName           VARCHAR(200) NULL,
  ADD COLUMN IF NOT EXISTS FA_ProjectNum            VARCHAR(200) NULL,
  ADD COLUMN IF NOT EXISTS FA_ProjectPlace          VARCHAR(200) NULL,
  ADD COLUMN IF NOT EXISTS FA_EndorseDate           DATETIME NULL,
  ADD COLUMN IF NOT EXISTS FA_StartDate             DATETIME NULL,
  ADD COLUMN IF NOT EXISTS FA_FinishDate            DATETIME NULL,
  ADD COLUMN IF NOT EXISTS FA_PrjTerm               INT NULL,
  ADD COLUMN IF NOT EXISTS FA_PactMoney             DECIMAL(18,4) NULL,
  ADD COLUMN IF NOT EXISTS FA_Imprest               DECIMAL(18,4) NULL,
  ADD COLUMN IF NOT EXISTS FA_JobContent            TEXT NULL,
  ADD COLUMN IF NOT EXISTS FA_Quality               TEXT NULL,
  ADD COLUMN IF NOT EXISTS FA_PrjManager            VARCHAR(200) NULL,
  ADD COLUMN IF NOT EXISTS FA_PactType              VARCHAR(200) NULL,
  ADD COLUMN IF NOT EXISTS FA_PayMode               VARCHAR(200) NULL,
  ADD COLUMN IF NOT EXISTS FA_Attach                TEXT NULL,
  ADD COLUMN IF NOT EXISTS FA_Remark                TEXT NULL,
  ADD COLUMN IF NOT EXISTS FA_LinkID                VARCHAR(200) NULL,
  ADD COLUMN IF NOT EXISTS FA_ProtocolFlag          INT NULL,
  ADD COLUMN IF NOT EXISTS FA_CompanyID             VARCHAR(200) NULL,
  ADD COLUMN IF NOT EXISTS FA_PrjID                 VARCHAR(200) NULL,
  ADD COLUMN IF NOT EXISTS FA_MPactID               VARCHAR(200) NULL,
  ADD COLUMN IF NOT EXISTS FA_MPactName             VARCHAR(200) NULL,
  ADD COLUMN IF NOT EXISTS FA_MPactNo               VARCHAR(200) NULL,
  ADD COLUMN IF NOT EXISTS FA_WarnFlag              INT NULL,
  ADD COLUMN IF NOT EXISTS FA_WarnDate              INT NULL,
  ADD COLUMN IF NOT EXISTS FA_FatherPactID          VARCHAR(200) NULL,
  ADD COLUMN IF NOT EXISTS FA_JiaFangCode           VARCHAR(200) NULL,
  ADD COLUMN IF NOT EXISTS FA_YiFangCode            VARCHAR(200) NULL,
  ADD COLUMN IF NOT EXISTS FA_JiaFangID             VARCHAR(200) NULL,
  ADD COLUMN IF NOT EXISTS FA_YiFangID              VARCHAR(200) NULL,
  ADD COLUMN IF NOT EXISTS FA_MajorCode             VARCHAR(200) NULL,
  ADD COLUMN IF NOT EXISTS FA_MajorName             VARCHAR(200) NULL,
  ADD COLUMN IF NOT EXISTS FA_IfBackupCon           INT NULL,
  ADD COLUMN IF NOT EXISTS FA_CommitDate            DATETIME NULL,
  ADD COLUMN IF NOT EXISTS FA_WarnDealInfo          TEXT NULL;

CREATE TABLE IF NOT EXISTS YWHT_YZPactEx (
  FA_ID                    VARCHAR(48) NOT NULL,
  FA_HouseNum              INT NULL,
  FA_BuildArea             DECIMAL(18,4) NULL,
  FA_UpBuildArea           DECIMAL(18,4) NULL,
  FA_DownBuildArea         DECIMAL(18,4) NULL,
  FA_FrameProject          DECIMAL(18,4) NULL,
  FA_JiaFangPrjManage      VARCHAR(200) NULL,
  FA_JiaFangPhone          VARCHAR(200) NULL,
  FA_CountMode             VARCHAR(200) NULL,
  FA_PlanPayMoneyScale     DECIMAL(18,4) NULL,
  FA_CountPayMoneyScale    DECIMAL(18,4) NULL,
  FA_BaoZhiMoneyScale      DECIMAL(18,4) NULL,
  FA_RecordChangeField     VARCHAR(200) NULL,
  FA_FloorNum              VARCHAR(200) NULL,
  FA_RepairPeriod          DECIMAL(18,4) NULL,
  FA_AssistMatRate         VARCHAR(200) NULL,
  FA_OffRate               DECIMAL(18,4) NULL,
  FA_ConstructStyle        VARCHAR(200) NULL,
  FA_Signatory             VARCHAR(200) NULL,
  FA_SafeFee               DECIMAL(18,4) NULL,
  FA_ProvinceArea          VARCHAR(200) NULL,
  FA_SafeRate              DECIMAL(18,4) NULL,
  PRIMARY KEY (FA_ID)
);

ALTER TABLE YWHT_CBPACT
  ADD COLUMN IF NOT EXISTS FA_PactName              VARCHAR(200) NULL,
  ADD COLUMN IF NOT EXISTS FA_PactNo                VARCHAR(200) NULL,
  ADD COLUMN IF NOT EXISTS FA_JiaFangName           VARCHAR(200) NULL,
  ADD COLUMN IF NOT EXISTS FA_YiFangName            VARCHAR(200) NULL,
  ADD COLUMN IF NOT EXISTS FA_ProjectName           VARCHAR(200) NULL,
  ADD COLUMN IF NOT EXISTS FA_ProjectNum            VARCHAR(200) NULL,
  ADD COLUMN IF NOT EXISTS FA_ProjectPlace          VARCHAR(200) NULL,
  ADD COLUMN IF NOT EXISTS FA_EndorseDate           DATETIME NULL,
  ADD COLUMN IF NOT EXISTS FA_StartDate             DATETIME NULL,
  ADD COLUMN IF NOT EXISTS FA_FinishDate            DATETIME NULL,
  ADD COLUMN IF NOT EXISTS FA_PrjTerm               INT NULL,
  ADD COLUMN IF NOT EXISTS FA_PactMoney             DECIMAL(18,4) NULL,
  ADD COLUMN IF NOT EXISTS FA_Imprest               DECIMAL(18,4) NULL,
  ADD COLUMN IF NOT EXISTS FA_JobContent            TEXT NULL,
  ADD COLUMN IF NOT EXISTS FA_Quality               TEXT NULL,
  ADD COLUMN IF NOT EXISTS FA_PrjManager            VARCHAR(200) NULL,
  ADD COLUMN IF NOT EXISTS FA_PactType              VARCHAR(200) NULL,
  ADD COLUMN IF NOT EXISTS FA_PayMode               VARCHAR(200) NULL,
  ADD COLUMN IF NOT EXISTS FA_Attach                TEXT NULL,
  ADD COLUMN IF NOT EXISTS FA_Remark                TEXT NULL,
  ADD COLUMN IF NOT EXISTS FA_PactState             INT NULL,
  ADD COLUMN IF NOT EXISTS FA_LinkID                VARCHAR(200) NULL,
  ADD COLUMN IF NOT EXISTS FA_ProtocolFlag          INT NULL,
  ADD COLUMN IF NOT EXISTS FA_ProtocolFatherID      VARCHAR(200) NULL,
  ADD COLUMN IF NOT EXISTS FA_MPactID               VARCHAR(200) NULL,
  ADD COLUMN IF NOT EXISTS FA_MPactName             VARCHAR(200) NULL,
  ADD COLUMN IF NOT EXISTS FA_MPactNo               VARCHAR(200) NULL,
  ADD COLUMN IF NOT EXISTS FA_WarnFlag              INT NULL,
  ADD COLUMN IF NOT EXISTS FA_WarnDate              INT NULL,
  ADD COLUMN IF NOT EXISTS FA_SafeAim               VARCHAR(200) NULL,
  ADD COLUMN IF NOT EXISTS FA_BenefitAim            VARCHAR(200) NULL,
  ADD COLUMN IF NOT EXISTS FA_RiskPledge            VARCHAR(200) NULL,
  ADD COLUMN IF NOT EXISTS FA_JiangFaManage         VARCHAR(200) NULL,
  ADD COLUMN IF NOT EXISTS FA_CompanyID             VARCHAR(200) NULL,
  ADD COLUMN IF NOT EXISTS FA_PrjID                 VARCHAR(200) NULL,
  ADD COLUMN IF NOT EXISTS FA_FatherPactID          VARCHAR(200) NULL,
  ADD COLUMN IF NOT EXISTS FA_MajorName             VARCHAR(200) NULL,
  ADD COLUMN IF NOT EXISTS FA_CommitDate            DATETIME NULL,
  ADD COLUMN IF NOT EXISTS FA_WarnDealInfo          TEXT NULL;

CREATE TABLE IF NOT EXISTS YWHT_CBPactEx (
  FA_ID                    VARCHAR(48) NOT NULL,
  FA_HouseNum              INT NULL,
  FA_BuildArea             DECIMAL(18,4) NULL,
  FA_UpBuildArea           DECIMAL(18,4) NULL,
  FA_DownBuildArea         DECIMAL(18,4) NULL,
  FA_FrameProject          DECIMAL(18,4) NULL,
  FA_CountMode             VARCHAR(200) NULL,
  FA_CBStyle               VARCHAR(200) NULL,
  FA_ManageRate            DECIMAL(18,4) NULL,
  FA_ManageFee             DECIMAL(18,4) NULL,
  PRIMARY KEY (FA_ID)
);

ALTER TABLE YWHT_FBPACT
  ADD COLUMN IF NOT EXISTS FA_PactName              VARCHAR(200) NULL,
  ADD COLUMN IF NOT EXISTS FA_PactNo                VARCHAR(200) NULL,
  ADD COLUMN IF NOT EXISTS FA_JiaFangName           VARCHAR(200) NULL,
  ADD COLUMN IF NOT EXISTS FA_YiFangName            VARCHAR(200) NULL,
  ADD COLUMN IF NOT EXISTS FA_YiFangID              VARCHAR(200) NULL,
  ADD COLUMN IF NOT EXISTS FA_ProjectName           VARCHAR(200) NULL,
  ADD COLUMN IF NOT EXISTS FA_ProjectNum            VARCHAR(200) NULL,
  ADD COLUMN IF NOT EXISTS FA_ProjectPlace          VARCHAR(200) NULL,
  ADD COLUMN IF NOT EXISTS FA_JobContent            TEXT NULL,
  ADD COLUMN IF NOT EXISTS FA_EndorseDate           DATETIME NULL,
  ADD COLUMN IF NOT EXISTS FA_StartDate             DATETIME NULL,
  ADD COLUMN IF NOT EXISTS FA_FinishDate            DATETIME NULL,
  ADD COLUMN IF NOT EXISTS FA_PrjTerm               INT NULL,
  ADD COLUMN IF NOT EXISTS FA_PrjManager            VARCHAR(200) NULL,
  ADD COLUMN IF NOT EXISTS FA_PactMoney             DECIMAL(18,4) NULL,
  ADD COLUMN IF NOT EXISTS FA_Imprest               DECIMAL(18,4) NULL,
  ADD COLUMN IF NOT EXISTS FA_PayMode               VARCHAR(200) NULL,
  ADD COLUMN IF NOT EXISTS FA_Quality               TEXT NULL,
  ADD COLUMN IF NOT EXISTS FA_PactType              VARCHAR(200) NULL,
  ADD COLUMN IF NOT EXISTS FA_Remark                TEXT NULL,
  ADD COLUMN IF NOT EXISTS FA_Attach                TEXT NULL,
  ADD COLUMN IF NOT EXISTS FA_LinkID                VARCHAR(200) NULL,
  ADD COLUMN IF NOT EXISTS FA_PrjID                 VARCHAR(200) NULL,
  ADD COLUMN IF NOT EXISTS FA_CompanyID             VARCHAR(200) NULL,
  ADD COLUMN IF NOT EXISTS FA_PactState             INT NULL,
  ADD COLUMN IF NOT EXISTS FA_ProtocolFlag          INT NULL,
  ADD COLUMN IF NOT EXISTS FA_ProtocolFatherID      VARCHAR(200) NULL,
  ADD COLUMN IF NOT EXISTS FA_MPactID               VARCHAR(200) NULL,
  ADD COLUMN IF NOT EXISTS FA_MPactName             VARCHAR(200) NULL,
  ADD COLUMN IF NOT EXISTS FA_MPactNo               VARCHAR(200) NULL,
  ADD COLUMN IF NOT EXISTS FA_FenBaoType            INT NULL,
  ADD COLUMN IF NOT EXISTS FA_WarnFlag              INT NULL,
  ADD COLUMN IF NOT EXISTS FA_WarnDate              INT NULL,
  ADD COLUMN IF NOT EXISTS FA_FatherPactID          VARCHAR(200) NULL,
  ADD COLUMN IF NOT EXISTS FA_IfBackupCon           INT NULL,
  ADD COLUMN IF NOT EXISTS FA_CommitDate            DATETIME NULL,
  ADD COLUMN IF NOT EXISTS FA_YiFangLinkMan         VARCHAR(200) NULL,
  ADD COLUMN IF NOT EXISTS FA_WarnDealInfo          TEXT NULL;

CREATE TABLE IF NOT EXISTS YWHT_FBPactEx (
  FA_ID                    VARCHAR(48) NOT NULL,
  FA_CountMode             VARCHAR(200) NULL,
  FA_BaoZhiMoneyScale      DECIMAL(18,4) NULL,
  FA_PlanPayMoneyScale     DECIMAL(18,4) NULL,
  FA_CountPayMoneyScale    DECIMAL(18,4) NULL,
  FA_UnitProjectID         VARCHAR(200) NULL,
  FA_UnitProjectName       VARCHAR(200) NULL,
  FA_UnitProjectNo         VARCHAR(200) NULL,
  FA_SFZNumber             VARCHAR(200) NULL,
  FA_YiFangPhone           VARCHAR(200) NULL,
  FA_PactGetMoneyNum       VARCHAR(200) NULL,
  FA_SpecialityType        VARCHAR(200) NULL,
  FA_SpecialityTypeID      VARCHAR(200) NULL,
  FA_FenBaoTypeID          VARCHAR(200) NULL,
  FA_YearFlag              INT NULL,
  FA_FloorNum              DECIMAL(18,4) NULL,
  FA_AmountFormula         TEXT NULL,
  FA_SafeRate              DECIMAL(18,4) NULL,
  FA_SafeFee               DECIMAL(18,4) NULL,
  PRIMARY KEY (FA_ID)
);

CREATE TABLE IF NOT EXISTS YWHT_FBPactChild (
  FB_ID                    VARCHAR(48) NOT NULL,
  FB_MID                   VARCHAR(48) NULL,
  FB_Code                  VARCHAR(200) NULL,
  FB_Kind                  VARCHAR(200) NULL,
  FB_Content               TEXT NULL,
  FB_Major                 VARCHAR(200) NULL,
  FB_Unit                  VARCHAR(200) NULL,
  FB_Price                 DECIMAL(18,4) NULL,
  FB_Num                   DECIMAL(18,4) NULL,
  FB_TotalPrice            DECIMAL(18,4) NULL,
  FB_Memo                  TEXT NULL,
  FB_RGF                   DECIMAL(18,4) NULL,
  FB_GLF                   DECIMAL(18,4) NULL,
  FB_JJF                   DECIMAL(18,4) NULL,
  FB_CLF                   DECIMAL(18,4) NULL,
  FB_SJ                    DECIMAL(18,4) NULL,
  PRIMARY KEY (FB_ID),
  KEY IX_YWHT_FBPactChild_FB_MID (FB_MID)
);

CREATE TABLE IF NOT EXISTS YWHT_FBPactMatList (
  FB_ID                    VARCHAR(48) NOT NULL,
  FB_MID                   VARCHAR(48) NULL,
  FB_Variety               VARCHAR(200) NULL,
  FB_Specification         VARCHAR(200) NULL,
  FB_Unit                  VARCHAR(200) NULL,
  FB_PaperNum              DECIMAL(18,4) NULL,
  FB_LossNum               DECIMAL(18,4) NULL,
  FB_RatedConsum           DECIMAL(18,4) NULL,
  FB_Memo                  TEXT NULL,
  PRIMARY KEY (FB_ID),
  KEY IX_YWHT_FBPactMatList_FB_MID (FB_MID)
);

CREATE TABLE IF NOT EXISTS YWHT_FBPactMachList (
  FB_ID                    VARCHAR(48) NOT NULL,
  FB_MID                   VARCHAR(48) NULL,
  FB_Variety               VARCHAR(200) NULL,
  FB_Specification         VARCHAR(200) NULL,
  FB_Unit                  VARCHAR(200) NULL,
  FB_Num                   DECIMAL(18,4) NULL,
  FB_Value                 DECIMAL(18,4) NULL,
  FB_Rent                  DECIMAL(18,4) NULL,
  FB_ContractLoss          DECIMAL(18,4) NULL,
  FB_Memo                  TEXT NULL,
  PRIMARY KEY (FB_ID),
  KEY IX_YWHT_FBPactMachList_FB_MID (FB_MID)
);

CREATE TABLE IF NOT EXISTS CB_FenbaoItemList (
  ID                       VARCHAR(48) NOT NULL,
  PrjId                    VARCHAR(48) NULL,
  PRJName                  VARCHAR(200) NULL,
  ContractId               VARCHAR(48) NULL,
  InstanceId               VARCHAR(48) NULL,
  Code                     VARCHAR(200) NULL,
  Name                     VARCHAR(200) NULL,
  Units                    VARCHAR(200) NULL,
  Amount                   DECIMAL(18,4) NULL,
  Price                    DECIMAL(18,4) NULL,
  TotalPrice               DECIMAL(18,4) NULL,
  WorkContent              TEXT NULL,
  Memo                     TEXT NULL,
  IsCommited               INT NULL,
  DataFrom                 VARCHAR(200) NULL,
  MId                      VARCHAR(48) NULL,
  ResId                    VARCHAR(200) NULL,
  ResType                  VARCHAR(200) NULL,
  WorkType                 VARCHAR(200) NULL,
  PaperId                  VARCHAR(200) NULL,
  PaperVersion             VARCHAR(200) NULL,
  RGF                      DECIMAL(18,4) NULL,
  GLF                      DECIMAL(18,4) NULL,
  JJF                      DECIMAL(18,4) NULL,
  CLF                      DECIMAL(18,4) NULL,
  SJ                       DECIMAL(18,4) NULL,
  PRIMARY KEY (ID),
  KEY IX_CB_FenbaoItemList_ContractId (ContractId)
);

ALTER TABLE YWHT_CGPACT
  ADD COLUMN IF NOT EXISTS FA_PactName              VARCHAR(200) NULL,
  ADD COLUMN IF NOT EXISTS FA_PactNo                VARCHAR(200) NULL,
  ADD COLUMN IF NOT EXISTS FA_EndorseDate           DATETIME NULL,
  ADD COLUMN IF NOT EXISTS FA_StartDate             DATETIME NULL,
  ADD COLUMN IF NOT EXISTS FA_FinishDate            DATETIME NULL,
  ADD COLUMN IF NOT EXISTS FA_PrjTerm               INT NULL,
  ADD COLUMN IF NOT EXISTS FA_PactMoney             DECIMAL(18,4) NULL,
  ADD COLUMN IF NOT EXISTS FA_Imprest               DECIMAL(18,4) NULL,
  ADD COLUMN IF NOT EXISTS FA_JiaFangName           VARCHAR(200) NULL,
  ADD COLUMN IF NOT EXISTS FA_SupplyUnit            VARCHAR(200) NULL,
  ADD COLUMN IF NOT EXISTS FA_SupplyUnitID          VARCHAR(200) NULL,
  ADD COLUMN IF NOT EXISTS FA_PayMode               VARCHAR(200) NULL,
  ADD COLUMN IF NOT EXISTS FA_Remark                TEXT NULL,
  ADD COLUMN IF NOT EXISTS FA_Attach                TEXT NULL,
  ADD COLUMN IF NOT EXISTS FA_PactType              VARCHAR(200) NULL,
  ADD COLUMN IF NOT EXISTS FA_LinkID                VARCHAR(200) NULL,
  ADD COLUMN IF NOT EXISTS FA_PrjID                 VARCHAR(200) NULL,
  ADD COLUMN IF NOT EXISTS FA_CompanyID             VARCHAR(200) NULL,
  ADD COLUMN IF NOT EXISTS FA_PactState             INT NULL,
  ADD COLUMN IF NOT EXISTS FA_ProtocolFlag          INT NULL,
  ADD COLUMN IF NOT EXISTS FA_MPactID               VARCHAR(200) NULL,
  ADD COLUMN IF NOT EXISTS FA_MPactName             VARCHAR(200) NULL,
  ADD COLUMN IF NOT EXISTS FA_MPactNo               VARCHAR(200) NULL,
  ADD COLUMN IF NOT EXISTS FA_WarnFlag              INT NULL,
  ADD COLUMN IF NOT EXISTS FA_WarnDate              INT NULL,
  ADD COLUMN IF NOT EXISTS FA_Flag                  INT NULL,
  ADD COLUMN IF NOT EXISTS FA_FatherPactID          VARCHAR(200) NULL,
  ADD COLUMN IF NOT EXISTS FA_CountMode             VARCHAR(200) NULL,
  ADD COLUMN IF NOT EXISTS FA_SupplyCode            VARCHAR(200) NULL,
  ADD COLUMN IF NOT EXISTS FA_PrjName               VARCHAR(200) NULL,
  ADD COLUMN IF NOT EXISTS FA_PrjCode               VARCHAR(200) NULL,
  ADD COLUMN IF NOT EXISTS FA_CommitDate            DATETIME NULL,
  ADD COLUMN IF NOT EXISTS FA_SupplyType            INT NULL,
  ADD COLUMN IF NOT EXISTS FA_WarnDealInfo          TEXT NULL;

CREATE TABLE IF NOT EXISTS YWHT_CGPactEx (
  FA_ID                    VARCHAR(48) NOT NULL,
  FA_SupplyPlace           VARCHAR(200) NULL,
  FA_BaoZhiMoneyScale      DECIMAL(18,4) NULL,
  FA_ZhaoBiaoMode          VARCHAR(200) NULL,
  FA_Area                  VARCHAR(200) NULL,
  FA_CountMode             VARCHAR(200) NULL,
  FA_LinkMan               VARCHAR(200) NULL,
  FA_LinkPhone             VARCHAR(200) NULL,
  FA_YearFlag              INT NULL,
  FA_FinishExplain         TEXT NULL,
  FA_MatClass              VARCHAR(200) NULL,
  PRIMARY KEY (FA_ID)
);

CREATE TABLE IF NOT EXISTS YWHT_CGPactChild (
  FB_ID                    VARCHAR(48) NOT NULL,
  FB_MID                   VARCHAR(48) NULL,
  FB_MatID                 VARCHAR(200) NULL,
  FB_MaterialCode          VARCHAR(200) NULL,
  FB_MaterialName          VARCHAR(200) NULL,
  FB_MatGuiGe              VARCHAR(200) NULL,
  FB_CaiZhi                VARCHAR(200) NULL,
  FB_MatUnit               VARCHAR(200) NULL,
  FB_MatPrice              DECIMAL(18,4) NULL,
  FB_MatNumber             DECIMAL(18,4) NULL,
  FB_MatFactNumber         DECIMAL(18,4) NULL,
  FB_MatJinE               DECIMAL(18,4) NULL,
  FB_MatDate               DATETIME NULL,
  FB_MatMemo               TEXT NULL,
  FB_MatMemoCode           TEXT NULL,
  PRIMARY KEY (FB_ID),
  KEY IX_YWHT_CGPactChild_FB_MID (FB_MID)
);

ALTER TABLE YWHT_ZLPACT
  ADD COLUMN IF NOT EXISTS FA_PactName              VARCHAR(200) NULL,
  ADD COLUMN IF NOT EXISTS FA_PactNo                VARCHAR(200) NULL,
  ADD COLUMN IF NOT EXISTS FA_EndorseDate           DATETIME NULL,
  ADD COLUMN IF NOT EXISTS FA_StartDate             DATETIME NULL,
  ADD COLUMN IF NOT EXISTS FA_FinishDate            DATETIME NULL,
  ADD COLUMN IF NOT EXISTS FA_PrjTerm               INT NULL,
  ADD COLUMN IF NOT EXISTS FA_PactMoney             DECIMAL(18,4) NULL,
  ADD COLUMN IF NOT EXISTS FA_Imprest               DECIMAL(18,4) NULL,
  ADD COLUMN IF NOT EXISTS FA_JiaFangName           VARCHAR(200) NULL,
  ADD COLUMN IF NOT EXISTS FA_SupplyUnit            VARCHAR(200) NULL,
  ADD COLUMN IF NOT EXISTS FA_SupplyUnitID          VARCHAR(200) NULL,
  ADD COLUMN IF NOT EXISTS FA_SupplyUnitLinkMan     VARCHAR(200) NULL,
  ADD COLUMN IF NOT EXISTS FA_SupplyUnitTel         VARCHAR(200) NULL,
  ADD COLUMN IF NOT EXISTS FA_PayMode               VARCHAR(200) NULL,
  ADD COLUMN IF NOT EXISTS FA_Remark                TEXT NULL,
  ADD COLUMN IF NOT EXISTS FA_Attach                TEXT NULL,
  ADD COLUMN IF NOT EXISTS FA_PactType              VARCHAR(200) NULL,
  ADD COLUMN IF NOT EXISTS FA_LinkID                VARCHAR(200) NULL,
  ADD COLUMN IF NOT EXISTS FA_PrjID                 VARCHAR(200) NULL,
  ADD COLUMN IF NOT EXISTS FA_CompanyID             VARCHAR(200) NULL,
  ADD COLUMN IF NOT EXISTS FA_PactState             INT NULL,
  ADD COLUMN IF NOT EXISTS FA_ProtocolFlag          INT NULL,
  ADD COLUMN IF NOT EXISTS FA_MPactID               VARCHAR(200) NULL,
  ADD COLUMN IF NOT EXISTS FA_MPactName             VARCHAR(200) NULL,
  ADD COLUMN IF NOT EXISTS FA_MPactNo               VARCHAR(200) NULL,
  ADD COLUMN IF NOT EXISTS FA_WarnFlag              INT NULL,
  ADD COLUMN IF NOT EXISTS FA_WarnDate              INT NULL,
  ADD COLUMN IF NOT EXISTS FA_FatherPactID          VARCHAR(200) NULL,
  ADD COLUMN IF NOT EXISTS FA_CommitDate            DATETIME NULL,
  ADD COLUMN IF NOT EXISTS FA_WarnDealInfo          TEXT NULL;

CREATE TABLE IF NOT EXISTS YWHT_ZLPactEx (
  FA_ID                    VARCHAR(48) NOT NULL,
  FA_SupplyPlace           VARCHAR(200) NULL,
  FA_ZhaoBiaoMode          VARCHAR(200) NULL,
  FA_Area                  VARCHAR(200) NULL,
  FA_CountMode             VARCHAR(200) NULL,
  FA_TenancyMode           VARCHAR(200) NULL,
  FA_ZLCountMode           VARCHAR(200) NULL,
  PRIMARY KEY (FA_ID)
);

CREATE TABLE IF NOT EXISTS YWHT_ZLPactChild (
  FB_ID                    VARCHAR(48) NOT NULL,
  FB_MatID                 VARCHAR(200) NULL,
  FB_MachineNo             VARCHAR(200) NULL,
  FB_MachineName           VARCHAR(200) NULL,
  FB_Type                  VARCHAR(200) NULL,
  FB_Unit                  VARCHAR(200) NULL,
  FB_Number                INT NULL,
  FB_DayTenancyFee         DECIMAL(18,4) NULL,
  FB_MonthTenancyFee       DECIMAL(18,4) NULL,
  FB_InFactoryDate         VARCHAR(200) NULL,
  FB_OutFactoryDate        VARCHAR(200) NULL,
  FB_Memo                  TEXT NULL,
  FB_MID                   VARCHAR(48) NULL,
  FB_MatMemoCode           TEXT NULL,
  PRIMARY KEY (FB_ID),
  KEY IX_YWHT_ZLPactChild_FB_MID (FB_MID)
);

ALTER TABLE YWHT_FWPACT
  ADD COLUMN IF NOT EXISTS FA_LinkID                VARCHAR(200) NULL,
  ADD COLUMN IF NOT EXISTS FA_CompanyID             VARCHAR(200) NULL,
  ADD COLUMN IF NOT EXISTS FA_PrjID                 VARCHAR(200) NULL,
  ADD COLUMN IF NOT EXISTS FA_PactName              VARCHAR(200) NULL,
  ADD COLUMN IF NOT EXISTS FA_PactNo                VARCHAR(200) NULL,
  ADD COLUMN IF NOT EXISTS FA_PactType              VARCHAR(200) NULL,
  ADD COLUMN IF NOT EXISTS FA_PactState             INT NULL,
  ADD COLUMN IF NOT EXISTS FA_EndorseDate           DATETIME NULL,
  ADD COLUMN IF NOT EXISTS FA_StartDate             DATETIME NULL,
  ADD COLUMN IF NOT EXISTS FA_FinishDate            DATETIME NULL,
  ADD COLUMN IF NOT EXISTS FA_JiaFangName           VARCHAR(200) NULL,
  ADD COLUMN IF NOT EXISTS FA_YiFangName            VARCHAR(200) NULL,
  ADD COLUMN IF NOT EXISTS FA_YiFangTel             VARCHAR(200) NULL,
  ADD COLUMN IF NOT EXISTS FA_PactMoney             DECIMAL(18,4) NULL,
  ADD COLUMN IF NOT EXISTS FA_Imprest               DECIMAL(18,4) NULL,
  ADD COLUMN IF NOT EXISTS FA_PayMode               VARCHAR(200) NULL,
  ADD COLUMN IF NOT EXISTS FA_CountMode             VARCHAR(200) NULL,
  ADD COLUMN IF NOT EXISTS FA_Remark                TEXT NULL,
  ADD COLUMN IF NOT EXISTS FA_WarnFlag              INT NULL,
  ADD COLUMN IF NOT EXISTS FA_WarnDate              INT NULL,
  ADD COLUMN IF NOT EXISTS FA_Attach                TEXT NULL,
  ADD COLUMN IF NOT EXISTS FA_ProtocolFlag          INT NULL,
  ADD COLUMN IF NOT EXISTS FA_FatherPactID          VARCHAR(200) NULL,
  ADD COLUMN IF NOT EXISTS FA_MPactID               VARCHAR(200) NULL,
  ADD COLUMN IF NOT EXISTS FA_MPactName             VARCHAR(200) NULL,
  ADD COLUMN IF NOT EXISTS FA_MPactNo               VARCHAR(200) NULL,
  ADD COLUMN IF NOT EXISTS FA_CommitDate            DATETIME NULL,
  ADD COLUMN IF NOT EXISTS FA_WarnDealInfo          TEXT NULL;

ALTER TABLE YWHT_YZFB_Certificate
  ADD COLUMN IF NOT EXISTS FA_Code                  VARCHAR(200) NULL,
  ADD COLUMN IF NOT EXISTS FA_Content               TEXT NULL,
  ADD COLUMN IF NOT EXISTS FA_CertClass             VARCHAR(200) NULL,
  ADD COLUMN IF NOT EXISTS FA_CertState             VARCHAR(200) NULL,
  ADD COLUMN IF NOT EXISTS FA_CommiteDate           DATETIME NULL,
  ADD COLUMN IF NOT EXISTS FA_ConfirmDate           DATETIME NULL,
  ADD COLUMN IF NOT EXISTS FA_Memo                  TEXT NULL,
  ADD COLUMN IF NOT EXISTS FA_Transactor            VARCHAR(200) NULL,
  ADD COLUMN IF NOT EXISTS FA_MCode                 VARCHAR(200) NULL,
  ADD COLUMN IF NOT EXISTS FA_MID                   VARCHAR(200) NULL,
  ADD COLUMN IF NOT EXISTS FA_MName                 VARCHAR(200) NULL,
  ADD COLUMN IF NOT EXISTS FA_MFlag                 INT NULL,
  ADD COLUMN IF NOT EXISTS FA_YiFangID              VARCHAR(200) NULL,
  ADD COLUMN IF NOT EXISTS FA_YiFangCode            VARCHAR(200) NULL,
  ADD COLUMN IF NOT EXISTS FA_YiFangName            VARCHAR(200) NULL,
  ADD COLUMN IF NOT EXISTS FA_NeedCertFromOutSide   INT NULL;

CREATE TABLE IF NOT EXISTS YWHT_ContractPay (
  ID                       VARCHAR(48) NOT NULL,
  LinkID                   VARCHAR(200) NULL,
  PRjID                    VARCHAR(48) NULL,
  PrjCode                  VARCHAR(200) NULL,
  PrjName                  VARCHAR(200) NULL,
  Code                     VARCHAR(200) NULL,
  Accountid                VARCHAR(200) NULL,
  AccountCode              VARCHAR(200) NULL,
  AccountName              VARCHAR(200) NULL,
  PayStyle                 VARCHAR(200) NULL,
  Subject                  VARCHAR(200) NULL,
  BizDate                  DATETIME NULL,
  PayMoney                 DECIMAL(18,4) NULL,
  ContractID               VARCHAR(48) NULL,
  ContractCode             VARCHAR(200) NULL,
  ContractName             VARCHAR(200) NULL,
  MyUnitID                 VARCHAR(200) NULL,
  MyUnitCode               VARCHAR(200) NULL,
  MyUnitName               VARCHAR(200) NULL,
  UnitID                   VARCHAR(200) NULL,
  UnitCode                 VARCHAR(200) NULL,
  UnitName                 VARCHAR(200) NULL,
  Memo                     TEXT NULL,
  Person                   VARCHAR(200) NULL,
  ReportDate               DATETIME NULL,
  ContractType             VARCHAR(200) NULL,
  MoneyStyle               VARCHAR(200) NULL,
  CorpReceiveMoney         VARCHAR(200) NULL,
  ManReceiveMoney          VARCHAR(200) NULL,
  ManContact               VARCHAR(200) NULL,
  PRIMARY KEY (ID),
  KEY IX_YWHT_ContractPay_ContractID (ContractID)
);

CREATE TABLE IF NOT EXISTS YWHT_PactIntentionRegist (
  FC_ID                    VARCHAR(200) NULL,
  FC_PrjID                 VARCHAR(200) NULL,
  _LinkID                  VARCHAR(200) NULL,
  FC_MID                   VARCHAR(200) NULL,
  FC_PactName              VARCHAR(200) NULL,
  FC_PactID                VARCHAR(200) NULL,
  FC_PactIntentionMan      VARCHAR(200) NULL,
  FC_PrjAddr               VARCHAR(200) NULL,
  FC_PactRegistMan         VARCHAR(200) NULL,
  FC_IntentionDate         DATETIME NULL,
  FC_Man                   VARCHAR(200) NULL,
  FC_PactCompose           TEXT NULL,
  FC_PactLaw               TEXT NULL,
  FC_PactBorder            TEXT NULL,
  FC_PactPrice             VARCHAR(200) NULL,
  FC_SecendPrice           VARCHAR(200) NULL,
  FC_MaterialServe         TEXT NULL,
  FC_PrjTime               TEXT NULL,
  FC_Qulity                TEXT NULL,
  FC_SafetyAndQulity       TEXT NULL,
  FC_PrjMoneyPay           TEXT NULL,
  FC_PactChange            TEXT NULL,
  FC_Flag                  INT NULL,
  username                 VARCHAR(200) NULL,
  FC_CompanyID             VARCHAR(200) NULL,
  FC_Remark1               TEXT NULL,
  FC_Remark2               TEXT NULL,
  KEY IX_YWHT_PactIntentionRegist_FC_ID (FC_ID),
  KEY IX_YWHT_PactIntentionRegist_MID (FC_MID)
);

CREATE TABLE IF NOT EXISTS YWHT_PactJudgeRegister (
  FB_ID                    VARCHAR(48) NULL,
  FB_PrjID                 VARCHAR(200) NULL,
  _LinkID                  VARCHAR(200) NULL,
  FB_MID                   VARCHAR(48) NULL,
  FB_PactName              VARCHAR(200) NULL,
  FB_PactID                VARCHAR(200) NULL,
  FB_JingYingIdea          TEXT NULL,
  FB_JingYingDate          DATETIME NULL,
  FB_BudgetIdea            TEXT NULL,
  FB_BudgetDate            DATETIME NULL,
  FB_TechnicIdea           TEXT NULL,
  FB_TechnicDate           DATETIME NULL,
  FB_SafetyIdea            TEXT NULL,
  FB_SafetyDate            DATETIME NULL,
  FB_RatifyIdea            TEXT NULL,
  FB_RatifyDate            DATETIME NULL,
  FB_Flag                  INT NULL,
  username                 VARCHAR(200) NULL,
  FB_CompanyID             VARCHAR(200) NULL,
  KEY IX_YWHT_PactJudgeRegister_FB_ID (FB_ID),
  KEY IX_YWHT_PactJudgeRegister_MID (FB_MID)
);

CREATE TABLE IF NOT EXISTS YWHT_PactChangeRegist (
  FE_ID                    VARCHAR(200) NULL,
  FE_PrjID                 VARCHAR(200) NULL,
  _LinkID                  VARCHAR(200) NULL,
  FE_MID                   VARCHAR(200) NULL,
  FE_PactName              VARCHAR(200) NULL,
  FE_PactID                VARCHAR(200) NULL,
  FE_ChangeCode            VARCHAR(200) NULL,
  FE_ChangeDutyParty       VARCHAR(200) NULL,
  FE_ChangePlanMoney       DECIMAL(18,4) NULL,
  FE_ChangeType            VARCHAR(200) NULL,
  FE_OwnerAcceptMoney      DECIMAL(18,4) NULL,
  FE_DeclarePassMan        VARCHAR(200) NULL,
  FE_DeclareMan            VARCHAR(200) NULL,
  FE_DeclareDate           DATETIME NULL,
  FE_ChangeMan             VARCHAR(200) NULL,
  FE_ChangeDate            DATETIME NULL,
  FE_PassDate              DATETIME NULL,
  FE_EffectDate            DATETIME NULL,
  FE_ChangeExplain         TEXT NULL,
  FE_Flag                  INT NULL,
  username                 VARCHAR(200) NULL,
  FE_CompanyID             VARCHAR(200) NULL,
  KEY IX_YWHT_PactChangeRegist_FE_ID (FE_ID),
  KEY IX_YWHT_PactChangeRegist_MID (FE_MID)
);

CREATE TABLE IF NOT EXISTS YWHT_PactCompensation (
  FF_ID                    VARCHAR(200) NULL,
  FF_PrjID                 VARCHAR(200) NULL,
  _LinkID                  VARCHAR(200) NULL,
  FF_MID                   VARCHAR(200) NULL,
  FF_PactName              VARCHAR(200) NULL,
  FF_PactID                VARCHAR(200) NULL,
  FF_CompensationCode      VARCHAR(200) NULL,
  FF_CompensationType      VARCHAR(200) NULL,
  FF_BringParty            VARCHAR(200) NULL,
  FF_DeclateMan            VARCHAR(200) NULL,
  FF_PassDate              DATETIME NULL,
  FF_DeclateDate           DATETIME NULL,
  FF_DeclateMoney          DECIMAL(18,4) NULL,
  FF_PassMoney             DECIMAL(18,4) NULL,
  FF_Description           TEXT NULL,
  FF_Node                  TEXT NULL,
  FF_Flag                  INT NULL,
  username                 VARCHAR(200) NULL,
  FF_CompanyID             VARCHAR(200) NULL,
  KEY IX_YWHT_PactCompensation_FF_ID (FF_ID),
  KEY IX_YWHT_PactCompensation_MID (FF_MID)
);

CREATE TABLE IF NOT EXISTS YWHT_PactFinalJudgeRegister (
  FB_ID                    VARCHAR(48) NULL,
  FB_PrjID                 VARCHAR(200) NULL,
  _LinkID                  VARCHAR(200) NULL,
  FB_MID                   VARCHAR(48) NULL,
  FB_PactName              VARCHAR(200) NULL,
  FB_PactID                VARCHAR(200) NULL,
  FB_JingYingIdea          TEXT NULL,
  FB_JingYingDate          DATETIME NULL,
  FB_BudgetIdea            TEXT NULL,
  FB_BudgetDate            DATETIME NULL,
  FB_TechnicIdea           TEXT NULL,
  FB_TechnicDate           DATETIME NULL,
  FB_SafetyIdea            TEXT NULL,
  FB_SafetyDate            DATETIME NULL,
  FB_RatifyIdea            TEXT NULL,
  FB_RatifyDate            DATETIME NULL,
  FB_Flag                  INT NULL,
  username                 VARCHAR(200) NULL,
  FB_CompanyID             VARCHAR(200) NULL,
  FB_BalanceMode           VARCHAR(200) NULL,
  FB_ContractMoney         DECIMAL(18,4) NULL,
  FB_ConPreMoney           DECIMAL(18,4) NULL,
  FB_PayMode               VARCHAR(200) NULL,
  FB_ContractProtol        INT NULL,
  FA_PactState             INT NULL,
  KEY IX_YWHT_PactFinalJudgeRegister_FB_ID (FB_ID),
  KEY IX_YWHT_PactFinalJudgeRegister_MID (FB_MID)
);

-- contract breaks (ContractBreakBiz; ContractType is MContractClass) and owner-contract terminations
CREATE TABLE IF NOT EXISTS YWHT_ContractBreak (
  Id           VARCHAR(48)  NOT NULL PRIMARY KEY,
  ContractId   VARCHAR(48)  NULL,
  ContractName VARCHAR(200) NULL,
  ContractCode VARCHAR(100) NULL,
  Code         VARCHAR(100) NULL,
  BreakParty   VARCHAR(200) NULL,
  BreakUnit    VARCHAR(200) NULL,
  BizDate      DATETIME     NULL,
  BreakPerson  VARCHAR(100) NULL,
  BreakMemo    TEXT         NULL,
  ContractType INT          NULL,
  Memo         TEXT         NULL,
  KEY IX_YWHT_ContractBreak_Contract (ContractId)
);

CREATE TABLE IF NOT EXISTS YZHT_CBTermination (
  Id             VARCHAR(48)   NOT NULL PRIMARY KEY,
  PrjId          VARCHAR(48)   NULL,
  PrjName        VARCHAR(200)  NULL,
  ContractId     VARCHAR(48)   NULL,
  ContractCode   VARCHAR(100)  NULL,
  ContractName   VARCHAR(200)  NULL,
  JiaFangName    VARCHAR(200)  NULL,
  Address        VARCHAR(400)  NULL,
  ContractMoney  DECIMAL(18,4) NULL,
  PayType        VARCHAR(200)  NULL,
  Floor          VARCHAR(100)  NULL,
  BuildArea      DECIMAL(18,4) NULL,
  ContractDate   DATETIME      NULL,
  BuildType      VARCHAR(200)  NULL,
  Quailty        TEXT          NULL,
  warrantType    VARCHAR(200)  NULL,
  SignAddress    VARCHAR(400)  NULL,
  CBContent      TEXT          NULL,
  CBType         VARCHAR(100)  NULL,
  ContractText   TEXT          NULL,
  ContractAmount VARCHAR(200)  NULL,
  Reason         TEXT          NULL,
  BizDate        DATETIME      NULL,
  KEY IX_YZHT_CBTermination_Contract (ContractId)
);

-- state changes of a contract (ContractStateChangeBiz): the contract's FA_PactState before and after
CREATE TABLE IF NOT EXISTS YWHT_ContractStateChange (
  Id           VARCHAR(48)  NOT NULL PRIMARY KEY,
  PrjId        VARCHAR(48)  NULL,
  ContractId   VARCHAR(48)  NULL,
  ContractCode VARCHAR(100) NULL,
  ContractName VARCHAR(200) NULL,
  ContractType INT          NULL,
  OldState     INT          NULL,
  NewState     INT          NULL,
  Reason       TEXT         NULL,
  BizDate      DATETIME     NULL,
  Memo         TEXT         NULL,
  KEY IX_YWHT_ContractStateChange_Contract (ContractId)
);

-- monthly balance confirmations and the purchase balance: what is due on a contract (CountMustPayMoneyBiz)
CREATE TABLE IF NOT EXISTS JS_JiaFangMonthBalanceConfirm (
  Id                    VARCHAR(48)   NOT NULL PRIMARY KEY,
  ContractId            VARCHAR(48)   NULL,
  JiaFangShouldPayValue DECIMAL(18,4) NULL,
  KEY IX_JS_JiaFangMonthBalanceConfirm_Contract (ContractId)
);
CREATE TABLE IF NOT EXISTS JS_FenbaoMonthBalanceConfirm (
  Id                    VARCHAR(48)   NOT NULL PRIMARY KEY,
  ContractId            VARCHAR(48)   NULL,
  JiaFangShouldPayValue DECIMAL(18,4) NULL,
  KEY IX_JS_FenbaoMonthBalanceConfirm_Contract (ContractId)
);
CREATE TABLE IF NOT EXISTS JS_ZLContractMonthBalanceConfirm (
  Id                    VARCHAR(48)   NOT NULL PRIMARY KEY,
  ContractId            VARCHAR(48)   NULL,
  JiaFangShouldPayValue DECIMAL(18,4) NULL,
  KEY IX_JS_ZLContractMonthBalanceConfirm_Contract (ContractId)
);
CREATE TABLE IF NOT EXISTS JS_OtherContractMonthBalanceConfirm (
  Id                    VARCHAR(48)   NOT NULL PRIMARY KEY,
  ContractId            VARCHAR(48)   NULL,
  JiaFangShouldPayValue DECIMAL(18,4) NULL,
  KEY IX_JS_OtherContractMonthBalanceConfirm_Contract (ContractId)
);
CREATE TABLE IF NOT EXISTS JS_MatBalanceAndPayConfirm (
  Id           VARCHAR(48)   NOT NULL PRIMARY KEY,
  ContractId   VARCHAR(48)   NULL,
  ConfirmMoney DECIMAL(18,4) NULL,
  KEY IX_JS_MatBalanceAndPayConfirm_Contract (ContractId)
);

DELIMITER //

-- attachments of one contract (ConAttachListBiz): certificates, payments, supplementary agreements, claims, reviews;
-- claims and reviews also by project and contract class (FF_Flag / FB_Flag hold the class, MContractClass)
CREATE OR REPLACE PROCEDURE ContractCertificateList(IN ConID VARCHAR(48))
BEGIN
  SELECT c.FA_ID AS ID, c.FA_MCode AS "合同编码", c.FA_MName AS "合同名称", c.FA_Code AS "签证编号", c.FA_Content AS "签证内容",
         c.FA_CertClass AS "签证类别", c.FA_CertState AS "签证状态", c.FA_CommiteDate AS "提交日期", c.FA_ConfirmDate AS "确认日期",
         c.FA_Transactor AS "经办人", c.FA_Memo AS "备注"
  FROM YWHT_YZFB_Certificate c
  WHERE c.FA_MID = ConID
  ORDER BY c.FA_CommiteDate, c.FA_Code;
END //

CREATE OR REPLACE PROCEDURE ContractPayList(IN ConID VARCHAR(48))
BEGIN
  SELECT p.ID, p.ContractCode AS "合同编码", p.ContractName AS "合同名称", p.MyUnitName AS "付款单位", p.CorpReceiveMoney AS "收款单位",
         p.ManReceiveMoney AS "收款人", p.PayStyle AS "支付方式", p.MoneyStyle AS "付款类型", p.PayMoney AS "支付金额",
         p.BizDate AS "支付日期", p.Memo AS "备注"
  FROM YWHT_ContractPay p
  WHERE p.ContractID = ConID
  ORDER BY p.BizDate, p.Code;
END //

CREATE OR REPLACE PROCEDURE ContractProtocolList(IN ConID VARCHAR(48), IN ContractClass INT)
BEGIN
  SELECT a.FA_ID AS ID, a.FA_PactNo AS "协议编码", a.FA_PactName AS "合同名称", a.FA_MPactNo AS "主合同编码", a.FA_EndorseDate AS "签订日期",
         a.FA_PactMoney AS "合同价款", a.FA_Remark AS "备注"
  FROM (SELECT 1 AS Cls, y.FA_ID, y.FA_PactNo, y.FA_PactName, y.FA_MPactID, y.FA_MPactNo, y.FA_EndorseDate, y.FA_PactMoney, y.FA_Remark, y.FA_ProtocolFlag FROM YWHT_YZPact y
        UNION ALL SELECT 2, c.FA_ID, c.FA_PactNo, c.FA_PactName, c.FA_MPactID, c.FA_MPactNo, c.FA_EndorseDate, c.FA_PactMoney, c.FA_Remark, c.FA_ProtocolFlag FROM YWHT_CBPact c
        UNION ALL SELECT 3, f.FA_ID, f.FA_PactNo, f.FA_PactName, f.FA_MPactID, f.FA_MPactNo, f.FA_EndorseDate, f.FA_PactMoney, f.FA_Remark, f.FA_ProtocolFlag FROM YWHT_FBPact f
        UNION ALL SELECT 4, g.FA_ID, g.FA_PactNo, g.FA_PactName, g.FA_MPactID, g.FA_MPactNo, g.FA_EndorseDate, g.FA_PactMoney, g.FA_Remark, g.FA_ProtocolFlag FROM YWHT_CGPact g
        UNION ALL SELECT 5, z.FA_ID, z.FA_PactNo, z.FA_PactName, z.FA_MPactID, z.FA_MPactNo, z.FA_EndorseDate, z.FA_PactMoney, z.FA_Remark, z.FA_ProtocolFlag FROM YWHT_ZLPact z
        UNION ALL SELECT 6, w.FA_ID, w.FA_PactNo, w.FA_PactName, w.FA_MPactID, w.FA_MPactNo, w.FA_EndorseDate, w.FA_PactMoney, w.FA_Remark, w.FA_ProtocolFlag FROM YWHT_FWPact w) a
  WHERE a.FA_ProtocolFlag = 1 AND a.FA_MPactID = ConID
    AND (ContractClass IS NULL OR a.Cls = CASE WHEN ContractClass IN (7, 8, 9) THEN 3 ELSE ContractClass END)
  ORDER BY a.FA_EndorseDate, a.FA_PactNo;
END //

CREATE OR REPLACE PROCEDURE ContractShuoPeiList(IN ConID VARCHAR(48))
BEGIN
  SELECT r.FF_ID AS ID, r.FF_PactID AS "合同编码", r.FF_PactName AS "合同名称", r.FF_CompensationCode AS "索赔编号",
         r.FF_CompensationType AS "索赔类型", r.FF_BringParty AS "提出方", r.FF_DeclateMoney AS "申报金额", r.FF_PassMoney AS "批准金额",
         r.FF_DeclateDate AS "申报日期", r.FF_PassDate AS "批准日期", r.FF_Description AS "索赔说明"
  FROM YWHT_PactCompensation r
  WHERE r.FF_MID = ConID
  ORDER BY r.FF_DeclateDate, r.FF_CompensationCode;
END //

CREATE OR REPLACE PROCEDURE ContractShuoPeiPrjList(IN PrjId VARCHAR(48), IN ContractClass INT)
BEGIN
  SELECT r.FF_ID AS ID, r.FF_PactID AS "合同编码", r.FF_PactName AS "合同名称", r.FF_CompensationCode AS "索赔编号",
         r.FF_CompensationType AS "索赔类型", r.FF_BringParty AS "提出方", r.FF_DeclateMoney AS "申报金额", r.FF_PassMoney AS "批准金额",
         r.FF_DeclateDate AS "申报日期", r.FF_PassDate AS "批准日期", r.FF_Description AS "索赔说明"
  FROM YWHT_PactCompensation r
  WHERE r.FF_PrjID = PrjId AND (ContractClass IS NULL OR r.FF_Flag = ContractClass)
  ORDER BY r.FF_DeclateDate, r.FF_CompensationCode;
END //

CREATE OR REPLACE PROCEDURE ContractPingShengList(IN ConID VARCHAR(48))
BEGIN
  SELECT r.FB_ID AS ID, r.FB_PactID AS "合同编码", r.FB_PactName AS "合同名称", r.FB_JingYingIdea AS "经营意见", r.FB_BudgetIdea AS "预算意见",
         r.FB_TechnicIdea AS "技术意见", r.FB_SafetyIdea AS "安全意见", r.FB_RatifyIdea AS "审批意见", r.FB_RatifyDate AS "审批日期"
  FROM YWHT_PactJudgeRegister r
  WHERE r.FB_MID = ConID
  ORDER BY r.FB_RatifyDate;
END //

CREATE OR REPLACE PROCEDURE ContractPingShengPrjList(IN PrjId VARCHAR(48), IN ContractClass INT)
BEGIN
  SELECT r.FB_ID AS ID, r.FB_PactID AS "合同编码", r.FB_PactName AS "合同名称", r.FB_JingYingIdea AS "经营意见", r.FB_BudgetIdea AS "预算意见",
         r.FB_TechnicIdea AS "技术意见", r.FB_SafetyIdea AS "安全意见", r.FB_RatifyIdea AS "审批意见", r.FB_RatifyDate AS "审批日期"
  FROM YWHT_PactJudgeRegister r
  WHERE r.FB_PrjID = PrjId AND (ContractClass IS NULL OR r.FB_Flag = ContractClass)
  ORDER BY r.FB_RatifyDate;
END //

-- changes and briefings of one contract, or of a project by contract class (FE_Flag / FC_Flag)
CREATE OR REPLACE PROCEDURE ContractBianGengList(IN ConID VARCHAR(48))
BEGIN
  SELECT r.FE_ID AS ID, r.FE_PactID AS "合同编码", r.FE_PactName AS "合同名称", r.FE_ChangeCode AS "变更编码", r.FE_ChangeType AS "变更类型",
         r.FE_ChangeDutyParty AS "变更责任方", r.FE_ChangePlanMoney AS "变更价款", r.FE_OwnerAcceptMoney AS "业主认可金额",
         r.FE_DeclareDate AS "申报日期", r.FE_ChangeDate AS "变更日期", r.FE_ChangeExplain AS "变更说明"
  FROM YWHT_PactChangeRegist r
  WHERE r.FE_MID = ConID
  ORDER BY r.FE_ChangeDate, r.FE_ChangeCode;
END //

CREATE OR REPLACE PROCEDURE ContractBianGengPrjList(IN PrjId VARCHAR(48), IN ContractClass INT)
BEGIN
  SELECT r.FE_ID AS ID, r.FE_PactID AS "合同编码", r.FE_PactName AS "合同名称", r.FE_ChangeCode AS "变更编码", r.FE_ChangeType AS "变更类型",
         r.FE_ChangeDutyParty AS "变更责任方", r.FE_ChangePlanMoney AS "变更价款", r.FE_OwnerAcceptMoney AS "业主认可金额",
         r.FE_DeclareDate AS "申报日期", r.FE_ChangeDate AS "变更日期", r.FE_ChangeExplain AS "变更说明"
  FROM YWHT_PactChangeRegist r
  WHERE r.FE_PrjID = PrjId AND (ContractClass IS NULL OR r.FE_Flag = ContractClass)
  ORDER BY r.FE_ChangeDate, r.FE_ChangeCode;
END //

CREATE OR REPLACE PROCEDURE ContractJiaoDiList(IN ConID VARCHAR(48))
BEGIN
  SELECT r.FC_ID AS ID, r.FC_PactID AS "合同编码", r.FC_PactName AS "合同名称", r.FC_PactIntentionMan AS "交底人", r.FC_IntentionDate AS "交底日期",
         r.FC_PactRegistMan AS "记录人", r.FC_Man AS "参加人员", r.FC_PactBorder AS "承包范围", r.FC_PactPrice AS "合同价格"
  FROM YWHT_PactIntentionRegist r
  WHERE r.FC_MID = ConID
  ORDER BY r.FC_IntentionDate;
END //

CREATE OR REPLACE PROCEDURE ContractJiaoDiPrjList(IN PrjId VARCHAR(48), IN ContractClass INT)
BEGIN
  SELECT r.FC_ID AS ID, r.FC_PactID AS "合同编码", r.FC_PactName AS "合同名称", r.FC_PactIntentionMan AS "交底人", r.FC_IntentionDate AS "交底日期",
         r.FC_PactRegistMan AS "记录人", r.FC_Man AS "参加人员", r.FC_PactBorder AS "承包范围", r.FC_PactPrice AS "合同价格"
  FROM YWHT_PactIntentionRegist r
  WHERE r.FC_PrjID = PrjId AND (ContractClass IS NULL OR r.FC_Flag = ContractClass)
  ORDER BY r.FC_IntentionDate;
END //

-- contract summary of a project, one row a contract class (ContractTotalListBiz): main contracts, agreements, changes,
-- claims, reviews, briefings, amounts in units of 10 000 (balance: the confirmed monthly balances, purchases: the
-- confirmed purchase balances)
CREATE OR REPLACE PROCEDURE ContractTotalList(IN PrjID VARCHAR(48))
BEGIN
  SELECT t.Cls AS "序号", t.ClsName AS "合同类别",
         SUM(CASE WHEN IFNULL(t.FA_ProtocolFlag, 0) = 0 THEN 1 ELSE 0 END) AS "主合同数",
         SUM(CASE WHEN t.FA_ProtocolFlag = 1 THEN 1 ELSE 0 END) AS "协议",
         SUM((SELECT COUNT(*) FROM YWHT_PactChangeRegist r WHERE r.FE_MID = t.FA_ID)) AS "合同变更",
         SUM((SELECT COUNT(*) FROM YWHT_PactCompensation r WHERE r.FF_MID = t.FA_ID)) AS "合同索赔",
         SUM((SELECT COUNT(*) FROM YWHT_PactJudgeRegister r WHERE r.FB_MID = t.FA_ID)) AS "合同评审",
         SUM((SELECT COUNT(*) FROM YWHT_PactIntentionRegist r WHERE r.FC_MID = t.FA_ID)) AS "合同交底",
         ROUND(SUM(IFNULL(t.FA_PactMoney, 0)) / 10000, 4) AS "合同额(万)",
         ROUND(SUM(CASE t.Cls
             WHEN 1 THEN IFNULL((SELECT SUM(b.JiaFangShouldPayValue) FROM JS_JiaFangMonthBalanceConfirm b WHERE b.ContractId = t.FA_ID), 0)
             WHEN 3 THEN IFNULL((SELECT SUM(b.JiaFangShouldPayValue) FROM JS_FenbaoMonthBalanceConfirm b WHERE b.ContractId = t.FA_ID), 0)
             WHEN 4 THEN IFNULL((SELECT SUM(b.ConfirmMoney) FROM JS_MatBalanceAndPayConfirm b WHERE b.ContractId = t.FA_ID), 0)
             WHEN 5 THEN IFNULL((SELECT SUM(b.JiaFangShouldPayValue) FROM JS_ZLContractMonthBalanceConfirm b WHERE b.ContractId = t.FA_ID), 0)
             WHEN 6 THEN IFNULL((SELECT SUM(b.JiaFangShouldPayValue) FROM JS_OtherContractMonthBalanceConfirm b WHERE b.ContractId = t.FA_ID), 0)
             ELSE 0 END) / 10000, 4) AS "结算金额(万)",
         ROUND(SUM(IFNULL((SELECT SUM(p.PayMoney) FROM YWHT_ContractPay p WHERE p.ContractID = t.FA_ID), 0)) / 10000, 4) AS "已付(万)"
  FROM (SELECT 1 AS Cls, '业主合同' AS ClsName, y.FA_ID, y.FA_PrjID, y.FA_ProtocolFlag, y.FA_PactMoney FROM YWHT_YZPact y
        UNION ALL SELECT 2, '承包合同', c.FA_ID, c.FA_PrjID, c.FA_ProtocolFlag, c.FA_PactMoney FROM YWHT_CBPact c
        UNION ALL SELECT 3, '分包合同', f.FA_ID, f.FA_PrjID, f.FA_ProtocolFlag, f.FA_PactMoney FROM YWHT_FBPact f
        UNION ALL SELECT 4, '采购合同', g.FA_ID, g.FA_PrjID, g.FA_ProtocolFlag, g.FA_PactMoney FROM YWHT_CGPact g
        UNION ALL SELECT 5, '租赁合同', z.FA_ID, z.FA_PrjID, z.FA_ProtocolFlag, z.FA_PactMoney FROM YWHT_ZLPact z
        UNION ALL SELECT 6, '其它合同', w.FA_ID, w.FA_PrjID, w.FA_ProtocolFlag, w.FA_PactMoney FROM YWHT_FWPact w) t
  WHERE t.FA_PrjID = PrjID
  GROUP BY t.Cls, t.ClsName
  ORDER BY t.Cls;
END //
-- contract ledgers of a project: main contracts (not supplementary agreements) signed in the period, with their
-- payments and the counts of their agreements, payments, certificates, changes, briefings, reviews and claims
-- (the link columns of the ledger screens); amounts in units of 10 000
CREATE OR REPLACE PROCEDURE YZContractList(IN PrjID VARCHAR(48), IN Endorse_StartDate DATETIME, IN Endorse_EndDate DATETIME)
BEGIN
  SELECT a.FA_ID AS ID, a.FA_PactNo AS "合同编码", a.FA_PactName AS "合同名称", a.FA_JiaFangName AS "甲方", a.FA_YiFangName AS "乙方",
    a.FA_PactType AS "合同类别", a.FA_EndorseDate AS "签订日期",
    CASE a.FA_PactState WHEN 1 THEN '履行中' WHEN 2 THEN '已终止' WHEN 3 THEN '已结算' ELSE '登记' END AS "合同状态",
    ROUND(IFNULL(a.FA_PactMoney, 0) / 10000, 4) AS "合同额(万)",
    ROUND(IFNULL((SELECT SUM(p.PayMoney) FROM YWHT_ContractPay p WHERE p.ContractID = a.FA_ID), 0) / 10000, 4) AS "已付(万)",
    a.FA_WarnDealInfo AS "预警处置",
    (SELECT COUNT(*) FROM YWHT_YZPact x WHERE x.FA_ProtocolFlag = 1 AND x.FA_MPactID = a.FA_ID) AS "协议",
    (SELECT COUNT(*) FROM YWHT_ContractPay p WHERE p.ContractID = a.FA_ID) AS "支付",
    (SELECT COUNT(*) FROM YWHT_YZFB_Certificate c WHERE c.FA_MID = a.FA_ID) AS "签证",
    (SELECT COUNT(*) FROM YWHT_PactChangeRegist r WHERE r.FE_MID = a.FA_ID) AS "变更",
    (SELECT COUNT(*) FROM YWHT_PactIntentionRegist r WHERE r.FC_MID = a.FA_ID) AS "交底",
    (SELECT COUNT(*) FROM YWHT_PactJudgeRegister r WHERE r.FB_MID = a.FA_ID) AS "评审",
    (SELECT COUNT(*) FROM YWHT_PactCompensation r WHERE r.FF_MID = a.FA_ID) AS "索赔",
    IFNULL((SELECT u.PU_HasAttach FROM PSYS_User_Data u WHERE u.PU_KeyID = a.FA_ID), 0) AS "附件"
  FROM YWHT_YZPact a
  WHERE a.FA_PrjID = PrjID AND IFNULL(a.FA_ProtocolFlag, 0) = 0
    AND a.FA_EndorseDate >= Endorse_StartDate AND a.FA_EndorseDate <= Endorse_EndDate
  ORDER BY a.FA_EndorseDate, a.FA_PactNo;
END //

CREATE OR REPLACE PROCEDURE CBContractList(IN PrjID VARCHAR(48), IN Endorse_StartDate DATETIME, IN Endorse_EndDate DATETIME)
BEGIN
  SELECT a.FA_ID AS ID, a.FA_PactNo AS "合同编码", a.FA_PactName AS "合同名称", a.FA_JiaFangName AS "甲方", a.FA_YiFangName AS "乙方",
    a.FA_PactType AS "合同类别", a.FA_EndorseDate AS "签订日期",
    CASE a.FA_PactState WHEN 1 THEN '履行中' WHEN 2 THEN '已终止' WHEN 3 THEN '已结算' ELSE '登记' END AS "合同状态",
    ROUND(IFNULL(a.FA_PactMoney, 0) / 10000, 4) AS "合同额(万)",
    ROUND(IFNULL((SELECT SUM(p.PayMoney) FROM YWHT_ContractPay p WHERE p.ContractID = a.FA_ID), 0) / 10000, 4) AS "已付(万)",
    a.FA_WarnDealInfo AS "预警处置",
    (SELECT COUNT(*) FROM YWHT_CBPact x WHERE x.FA_ProtocolFlag = 1 AND x.FA_MPactID = a.FA_ID) AS "协议",
    (SELECT COUNT(*) FROM YWHT_ContractPay p WHERE p.ContractID = a.FA_ID) AS "支付",
    (SELECT COUNT(*) FROM YWHT_YZFB_Certificate c WHERE c.FA_MID = a.FA_ID) AS "签证",
    (SELECT COUNT(*) FROM YWHT_PactChangeRegist r WHERE r.FE_MID = a.FA_ID) AS "变更",
    (SELECT COUNT(*) FROM YWHT_PactIntentionRegist r WHERE r.FC_MID = a.FA_ID) AS "交底",
    (SELECT COUNT(*) FROM YWHT_PactJudgeRegister r WHERE r.FB_MID = a.FA_ID) AS "评审",
    (SELECT COUNT(*) FROM YWHT_PactCompensation r WHERE r.FF_MID = a.FA_ID) AS "索赔",
    IFNULL((SELECT u.PU_HasAttach FROM PSYS_User_Data u WHERE u.PU_KeyID = a.FA_ID), 0) AS "附件"
  FROM YWHT_CBPact a
  WHERE a.FA_PrjID = PrjID AND IFNULL(a.FA_ProtocolFlag, 0) = 0
    AND a.FA_EndorseDate >= Endorse_StartDate AND a.FA_EndorseDate <= Endorse_EndDate
  ORDER BY a.FA_EndorseDate, a.FA_PactNo;
END //

CREATE OR REPLACE PROCEDURE FBContractList(IN PrjID VARCHAR(48), IN Endorse_StartDate DATETIME, IN Endorse_EndDate DATETIME)
BEGIN
  SELECT a.FA_ID AS ID, a.FA_PactNo AS "合同编码", a.FA_PactName AS "合同名称", a.FA_JiaFangName AS "甲方", a.FA_YiFangName AS "乙方",
    a.FA_PactType AS "合同类别", a.FA_EndorseDate AS "签订日期",
    CASE a.FA_PactState WHEN 1 THEN '履行中' WHEN 2 THEN '已终止' WHEN 3 THEN '已结算' ELSE '登记' END AS "合同状态",
    ROUND(IFNULL(a.FA_PactMoney, 0) / 10000, 4) AS "合同额(万)",
    ROUND(IFNULL((SELECT SUM(p.PayMoney) FROM YWHT_ContractPay p WHERE p.ContractID = a.FA_ID), 0) / 10000, 4) AS "已付(万)",
    a.FA_WarnDealInfo AS "预警处置",
    (SELECT COUNT(*) FROM YWHT_FBPact x WHERE x.FA_ProtocolFlag = 1 AND x.FA_MPactID = a.FA_ID) AS "协议",
    (SELECT COUNT(*) FROM YWHT_ContractPay p WHERE p.ContractID = a.FA_ID) AS "支付",
    (SELECT COUNT(*) FROM YWHT_YZFB_Certificate c WHERE c.FA_MID = a.FA_ID) AS "签证",
    (SELECT COUNT(*) FROM YWHT_PactChangeRegist r WHERE r.FE_MID = a.FA_ID) AS "变更",
    (SELECT COUNT(*) FROM YWHT_PactIntentionRegist r WHERE r.FC_MID = a.FA_ID) AS "交底",
    (SELECT COUNT(*) FROM YWHT_PactJudgeRegister r WHERE r.FB_MID = a.FA_ID) AS "评审",
    (SELECT COUNT(*) FROM YWHT_PactCompensation r WHERE r.FF_MID = a.FA_ID) AS "索赔",
    IFNULL((SELECT u.PU_HasAttach FROM PSYS_User_Data u WHERE u.PU_KeyID = a.FA_ID), 0) AS "附件"
  FROM YWHT_FBPact a
  WHERE a.FA_PrjID = PrjID AND IFNULL(a.FA_ProtocolFlag, 0) = 0
    AND a.FA_EndorseDate >= Endorse_StartDate AND a.FA_EndorseDate <= Endorse_EndDate
  ORDER BY a.FA_EndorseDate, a.FA_PactNo;
END //

CREATE OR REPLACE PROCEDURE FBContractList_GC(IN PrjID VARCHAR(48), IN Endorse_StartDate DATETIME, IN Endorse_EndDate DATETIME)
BEGIN
  SELECT a.FA_ID AS ID, a.FA_PactNo AS "合同编码", a.FA_PactName AS "合同名称", a.FA_JiaFangName AS "甲方", a.FA_YiFangName AS "乙方",
    a.FA_PactType AS "合同类别", a.FA_EndorseDate AS "签订日期",
    CASE a.FA_PactState WHEN 1 THEN '履行中' WHEN 2 THEN '已终止' WHEN 3 THEN '已结算' ELSE '登记' END AS "合同状态",
    ROUND(IFNULL(a.FA_PactMoney, 0) / 10000, 4) AS "合同额(万)",
    ROUND(IFNULL((SELECT SUM(p.PayMoney) FROM YWHT_ContractPay p WHERE p.ContractID = a.FA_ID), 0) / 10000, 4) AS "已付(万)",
    a.FA_WarnDealInfo AS "预警处置",
    (SELECT COUNT(*) FROM YWHT_FBPact x WHERE x.FA_ProtocolFlag = 1 AND x.FA_MPactID = a.FA_ID) AS "协议",
    (SELECT COUNT(*) FROM YWHT_ContractPay p WHERE p.ContractID = a.FA_ID) AS "支付",
    (SELECT COUNT(*) FROM YWHT_YZFB_Certificate c WHERE c.FA_MID = a.FA_ID) AS "签证",
    (SELECT COUNT(*) FROM YWHT_PactChangeRegist r WHERE r.FE_MID = a.FA_ID) AS "变更",
    (SELECT COUNT(*) FROM YWHT_PactIntentionRegist r WHERE r.FC_MID = a.FA_ID) AS "交底",
    (SELECT COUNT(*) FROM YWHT_PactJudgeRegister r WHERE r.FB_MID = a.FA_ID) AS "评审",
    (SELECT COUNT(*) FROM YWHT_PactCompensation r WHERE r.FF_MID = a.FA_ID) AS "索赔",
    IFNULL((SELECT u.PU_HasAttach FROM PSYS_User_Data u WHERE u.PU_KeyID = a.FA_ID), 0) AS "附件"
  FROM YWHT_FBPact a
  WHERE a.FA_PrjID = PrjID AND IFNULL(a.FA_ProtocolFlag, 0) = 0 AND a.FA_FenBaoType = 0
    AND a.FA_EndorseDate >= Endorse_StartDate AND a.FA_EndorseDate <= Endorse_EndDate
  ORDER BY a.FA_EndorseDate, a.FA_PactNo;
END //

CREATE OR REPLACE PROCEDURE FBContractList_LW(IN PrjID VARCHAR(48), IN Endorse_StartDate DATETIME, IN Endorse_EndDate DATETIME)
BEGIN
  SELECT a.FA_ID AS ID, a.FA_PactNo AS "合同编码", a.FA_PactName AS "合同名称", a.FA_JiaFangName AS "甲方", a.FA_YiFangName AS "乙方",
    a.FA_PactType AS "合同类别", a.FA_EndorseDate AS "签订日期",
    CASE a.FA_PactState WHEN 1 THEN '履行中' WHEN 2 THEN '已终止' WHEN 3 THEN '已结算' ELSE '登记' END AS "合同状态",
    ROUND(IFNULL(a.FA_PactMoney, 0) / 10000, 4) AS "合同额(万)",
    ROUND(IFNULL((SELECT SUM(p.PayMoney) FROM YWHT_ContractPay p WHERE p.ContractID = a.FA_ID), 0) / 10000, 4) AS "已付(万)",
    a.FA_WarnDealInfo AS "预警处置",
    (SELECT COUNT(*) FROM YWHT_FBPact x WHERE x.FA_ProtocolFlag = 1 AND x.FA_MPactID = a.FA_ID) AS "协议",
    (SELECT COUNT(*) FROM YWHT_ContractPay p WHERE p.ContractID = a.FA_ID) AS "支付",
    (SELECT COUNT(*) FROM YWHT_YZFB_Certificate c WHERE c.FA_MID = a.FA_ID) AS "签证",
    (SELECT COUNT(*) FROM YWHT_PactChangeRegist r WHERE r.FE_MID = a.FA_ID) AS "变更",
    (SELECT COUNT(*) FROM YWHT_PactIntentionRegist r WHERE r.FC_MID = a.FA_ID) AS "交底",
    (SELECT COUNT(*) FROM YWHT_PactJudgeRegister r WHERE r.FB_MID = a.FA_ID) AS "评审",
    (SELECT COUNT(*) FROM YWHT_PactCompensation r WHERE r.FF_MID = a.FA_ID) AS "索赔",
    IFNULL((SELECT u.PU_HasAttach FROM PSYS_User_Data u WHERE u.PU_KeyID = a.FA_ID), 0) AS "附件"
  FROM YWHT_FBPact a
  WHERE a.FA_PrjID = PrjID AND IFNULL(a.FA_ProtocolFlag, 0) = 0 AND a.FA_FenBaoType = 1
    AND a.FA_EndorseDate >= Endorse_StartDate AND a.FA_EndorseDate <= Endorse_EndDate
  ORDER BY a.FA_EndorseDate, a.FA_PactNo;
END //

CREATE OR REPLACE PROCEDURE CGContractList(IN PrjID VARCHAR(48), IN Endorse_StartDate DATETIME, IN Endorse_EndDate DATETIME)
BEGIN
  SELECT a.FA_ID AS ID, a.FA_PactNo AS "合同编码", a.FA_PactName AS "合同名称", a.FA_JiaFangName AS "甲方", a.FA_SupplyUnit AS "乙方",
    a.FA_PactType AS "合同类别", a.FA_EndorseDate AS "签订日期",
    CASE a.FA_PactState WHEN 1 THEN '履行中' WHEN 2 THEN '已终止' WHEN 3 THEN '已结算' ELSE '登记' END AS "合同状态",
    ROUND(IFNULL(a.FA_PactMoney, 0) / 10000, 4) AS "合同额(万)",
    ROUND(IFNULL((SELECT SUM(p.PayMoney) FROM YWHT_ContractPay p WHERE p.ContractID = a.FA_ID), 0) / 10000, 4) AS "已付(万)",
    a.FA_WarnDealInfo AS "预警处置",
    (SELECT COUNT(*) FROM YWHT_CGPact x WHERE x.FA_ProtocolFlag = 1 AND x.FA_MPactID = a.FA_ID) AS "协议",
    (SELECT COUNT(*) FROM YWHT_ContractPay p WHERE p.ContractID = a.FA_ID) AS "支付",
    (SELECT COUNT(*) FROM YWHT_YZFB_Certificate c WHERE c.FA_MID = a.FA_ID) AS "签证",
    (SELECT COUNT(*) FROM YWHT_PactChangeRegist r WHERE r.FE_MID = a.FA_ID) AS "变更",
    (SELECT COUNT(*) FROM YWHT_PactIntentionRegist r WHERE r.FC_MID = a.FA_ID) AS "交底",
    (SELECT COUNT(*) FROM YWHT_PactJudgeRegister r WHERE r.FB_MID = a.FA_ID) AS "评审",
    (SELECT COUNT(*) FROM YWHT_PactCompensation r WHERE r.FF_MID = a.FA_ID) AS "索赔",
    IFNULL((SELECT u.PU_HasAttach FROM PSYS_User_Data u WHERE u.PU_KeyID = a.FA_ID), 0) AS "附件"
  FROM YWHT_CGPact a
  WHERE a.FA_PrjID = PrjID AND IFNULL(a.FA_ProtocolFlag, 0) = 0
    AND a.FA_EndorseDate >= Endorse_StartDate AND a.FA_EndorseDate <= Endorse_EndDate
  ORDER BY a.FA_EndorseDate, a.FA_PactNo;
END //

CREATE OR REPLACE PROCEDURE ZLContractList(IN PrjID VARCHAR(48), IN Endorse_StartDate DATETIME, IN Endorse_EndDate DATETIME)
BEGIN
  SELECT a.FA_ID AS ID, a.FA_PactNo AS "合同编码", a.FA_PactName AS "合同名称", a.FA_JiaFangName AS "甲方", a.FA_SupplyUnit AS "乙方",
    a.FA_PactType AS "合同类别", a.FA_EndorseDate AS "签订日期",
    CASE a.FA_PactState WHEN 1 THEN '履行中' WHEN 2 THEN '已终止' WHEN 3 THEN '已结算' ELSE '登记' END AS "合同状态",
    ROUND(IFNULL(a.FA_PactMoney, 0) / 10000, 4) AS "合同额(万)",
    ROUND(IFNULL((SELECT SUM(p.PayMoney) FROM YWHT_ContractPay p WHERE p.ContractID = a.FA_ID), 0) / 10000, 4) AS "已付(万)",
    a.FA_WarnDealInfo AS "预警处置",
    (SELECT COUNT(*) FROM YWHT_ZLPact x WHERE x.FA_ProtocolFlag = 1 AND x.FA_MPactID = a.FA_ID) AS "协议",
    (SELECT COUNT(*) FROM YWHT_ContractPay p WHERE p.ContractID = a.FA_ID) AS "支付",
    (SELECT COUNT(*) FROM YWHT_YZFB_Certificate c WHERE c.FA_MID = a.FA_ID) AS "签证",
    (SELECT COUNT(*) FROM YWHT_PactChangeRegist r WHERE r.FE_MID = a.FA_ID) AS "变更",
    (SELECT COUNT(*) FROM YWHT_PactIntentionRegist r WHERE r.FC_MID = a.FA_ID) AS "交底",
    (SELECT COUNT(*) FROM YWHT_PactJudgeRegister r WHERE r.FB_MID = a.FA_ID) AS "评审",
    (SELECT COUNT(*) FROM YWHT_PactCompensation r WHERE r.FF_MID = a.FA_ID) AS "索赔",
    IFNULL((SELECT u.PU_HasAttach FROM PSYS_User_Data u WHERE u.PU_KeyID = a.FA_ID), 0) AS "附件"
  FROM YWHT_ZLPact a
  WHERE a.FA_PrjID = PrjID AND IFNULL(a.FA_ProtocolFlag, 0) = 0
    AND a.FA_EndorseDate >= Endorse_StartDate AND a.FA_EndorseDate <= Endorse_EndDate
  ORDER BY a.FA_EndorseDate, a.FA_PactNo;
END //

CREATE OR REPLACE PROCEDURE FWContractList(IN PrjID VARCHAR(48), IN Endorse_StartDate DATETIME, IN Endorse_EndDate DATETIME)
BEGIN
  SELECT a.FA_ID AS ID, a.FA_PactNo AS "合同编码", a.FA_PactName AS "合同名称", a.FA_JiaFangName AS "甲方", a.FA_YiFangName AS "乙方",
    a.FA_PactType AS "合同类别", a.FA_EndorseDate AS "签订日期",
    CASE a.FA_PactState WHEN 1 THEN '履行中' WHEN 2 THEN '已终止' WHEN 3 THEN '已结算' ELSE '登记' END AS "合同状态",
    ROUND(IFNULL(a.FA_PactMoney, 0) / 10000, 4) AS "合同额(万)",
    ROUND(IFNULL((SELECT SUM(p.PayMoney) FROM YWHT_ContractPay p WHERE p.ContractID = a.FA_ID), 0) / 10000, 4) AS "已付(万)",
    a.FA_WarnDealInfo AS "预警处置",
    (SELECT COUNT(*) FROM YWHT_FWPact x WHERE x.FA_ProtocolFlag = 1 AND x.FA_MPactID = a.FA_ID) AS "协议",
    (SELECT COUNT(*) FROM YWHT_ContractPay p WHERE p.ContractID = a.FA_ID) AS "支付",
    (SELECT COUNT(*) FROM YWHT_YZFB_Certificate c WHERE c.FA_MID = a.FA_ID) AS "签证",
    (SELECT COUNT(*) FROM YWHT_PactChangeRegist r WHERE r.FE_MID = a.FA_ID) AS "变更",
    (SELECT COUNT(*) FROM YWHT_PactIntentionRegist r WHERE r.FC_MID = a.FA_ID) AS "交底",
    (SELECT COUNT(*) FROM YWHT_PactJudgeRegister r WHERE r.FB_MID = a.FA_ID) AS "评审",
    (SELECT COUNT(*) FROM YWHT_PactCompensation r WHERE r.FF_MID = a.FA_ID) AS "索赔",
    IFNULL((SELECT u.PU_HasAttach FROM PSYS_User_Data u WHERE u.PU_KeyID = a.FA_ID), 0) AS "附件"
  FROM YWHT_FWPact a
  WHERE a.FA_PrjID = PrjID AND IFNULL(a.FA_ProtocolFlag, 0) = 0
    AND a.FA_EndorseDate >= Endorse_StartDate AND a.FA_EndorseDate <= Endorse_EndDate
  ORDER BY a.FA_EndorseDate, a.FA_PactNo;
END //

-- one owner contract by its id, with the ledger's columns
CREATE OR REPLACE PROCEDURE YZContractList_ById(IN ContractId VARCHAR(48))
BEGIN
  SELECT a.FA_ID AS ID, a.FA_PactNo AS "合同编码", a.FA_PactName AS "合同名称", a.FA_JiaFangName AS "甲方", a.FA_YiFangName AS "乙方",
    a.FA_PactType AS "合同类别", a.FA_EndorseDate AS "签订日期",
    CASE a.FA_PactState WHEN 1 THEN '履行中' WHEN 2 THEN '已终止' WHEN 3 THEN '已结算' ELSE '登记' END AS "合同状态",
    ROUND(IFNULL(a.FA_PactMoney, 0) / 10000, 4) AS "合同额(万)",
    ROUND(IFNULL((SELECT SUM(p.PayMoney) FROM YWHT_ContractPay p WHERE p.ContractID = a.FA_ID), 0) / 10000, 4) AS "已付(万)",
    a.FA_WarnDealInfo AS "预警处置",
    (SELECT COUNT(*) FROM YWHT_YZPact x WHERE x.FA_ProtocolFlag = 1 AND x.FA_MPactID = a.FA_ID) AS "协议",
    (SELECT COUNT(*) FROM YWHT_ContractPay p WHERE p.ContractID = a.FA_ID) AS "支付",
    (SELECT COUNT(*) FROM YWHT_YZFB_Certificate c WHERE c.FA_MID = a.FA_ID) AS "签证",
    (SELECT COUNT(*) FROM YWHT_PactChangeRegist r WHERE r.FE_MID = a.FA_ID) AS "变更",
    (SELECT COUNT(*) FROM YWHT_PactIntentionRegist r WHERE r.FC_MID = a.FA_ID) AS "交底",
    (SELECT COUNT(*) FROM YWHT_PactJudgeRegister r WHERE r.FB_MID = a.FA_ID) AS "评审",
    (SELECT COUNT(*) FROM YWHT_PactCompensation r WHERE r.FF_MID = a.FA_ID) AS "索赔",
    IFNULL((SELECT u.PU_HasAttach FROM PSYS_User_Data u WHERE u.PU_KeyID = a.FA_ID), 0) AS "附件"
  FROM YWHT_YZPact a
  WHERE a.FA_ID = ContractId;
END //
DELIMITER ;
