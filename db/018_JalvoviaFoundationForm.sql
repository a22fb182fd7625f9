-- 018_JalvoviaFoundationForm: the base-information screens (page F01 基础信息) and what Jalvovia.FoundationBiz reads
-- and writes for them (database Jalvovia): the company's suppliers (BINF_Supplier of db/008, widened) and a project's
-- suppliers (BINF_Prj_Supplier of db/027), the company's subcontractors (BINF_FenBao of db/008, widened) with their
-- managers, the subcontractors a project registered, owners (BINF_Proprietor), the resource directory (the material
-- classes Binf_MatClass) and its items (Binf_MatInfo), the data dictionary as a tree (DSYS_Data_DictClass/DictInfo)
-- and the template trees. Then the ribbon group and buttons of the screens (database Platform).
USE Jalvovia;

-- suppliers: short name, mnemonic, quality, material classes supplied, registered capital, qualified flag; the
-- company's library also keeps the organisation (department) that registered the supplier
ALTER TABLE BINF_Supplier
  ADD COLUMN IF NOT EXISTS SI_JC       VARCHAR(100)  NULL,
  ADD COLUMN IF NOT EXISTS SI_JM       VARCHAR(50)   NULL,
  ADD COLUMN IF NOT EXISTS SI_Quality  VARCHAR(200)  NULL,
  ADD COLUMN IF NOT EXISTS SI_MatClass VARCHAR(200)  NULL,
  ADD COLUMN IF NOT EXISTS SI_RegMoney DECIMAL(18,2) NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS SI_HeGe     INT           NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS SI_OrgID    VARCHAR(48)   NULL;

ALTER TABLE BINF_Prj_Supplier
  ADD COLUMN IF NOT EXISTS SI_JC       VARCHAR(100)  NULL,
  ADD COLUMN IF NOT EXISTS SI_JM       VARCHAR(50)   NULL,
  ADD COLUMN IF NOT EXISTS SI_Quality  VARCHAR(200)  NULL,
  ADD COLUMN IF NOT EXISTS SI_MatClass VARCHAR(200)  NULL,
  ADD COLUMN IF NOT EXISTS SI_RegMoney DECIMAL(18,2) NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS SI_HeGe     INT           NOT NULL DEFAULT 0;

-- subcontractors: FB_HeGe holds the evaluation (1 qualified, 0 not, -1 black list, 2 applying)
ALTER TABLE BINF_FenBao
  ADD COLUMN IF NOT EXISTS FB_ShortName VARCHAR(100) NULL,
  ADD COLUMN IF NOT EXISTS FB_JM        VARCHAR(50)  NULL,
  ADD COLUMN IF NOT EXISTS FB_Fax       VARCHAR(50)  NULL,
  ADD COLUMN IF NOT EXISTS FB_Email     VARCHAR(100) NULL,
  ADD COLUMN IF NOT EXISTS FB_PatentNo  VARCHAR(100) NULL,
  ADD COLUMN IF NOT EXISTS FB_ZZ        VARCHAR(200) NULL,
  ADD COLUMN IF NOT EXISTS FB_Level     VARCHAR(50)  NULL,
  ADD COLUMN IF NOT EXISTS FB_Level1    VARCHAR(50)  NULL,
  ADD COLUMN IF NOT EXISTS FB_Level2    VARCHAR(50)  NULL,
  ADD COLUMN IF NOT EXISTS FB_Men       VARCHAR(50)  NULL,
  ADD COLUMN IF NOT EXISTS FB_Year      VARCHAR(4)   NULL,
  ADD COLUMN IF NOT EXISTS FB_State     VARCHAR(50)  NULL,
  ADD COLUMN IF NOT EXISTS FB_Memo      VARCHAR(500) NULL,
  ADD COLUMN IF NOT EXISTS FB_IsShare   INT          NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS FB_OrgID     VARCHAR(48)  NULL;

-- the subcontractors a project registered (FB_MID: the subcontractor of the company's library)
CREATE TABLE IF NOT EXISTS BINF_Prj_FenBao (
  FB_ID        VARCHAR(48)  NOT NULL PRIMARY KEY,
  FB_PrjID     VARCHAR(48)  NOT NULL DEFAULT '',
  FB_MID       VARCHAR(48)  NULL,
  FB_Code      VARCHAR(50)  NULL,
  FB_Name      VARCHAR(200) NULL,
  FB_ShortName VARCHAR(100) NULL,
  FB_JM        VARCHAR(50)  NULL,
  FB_Type      INT          NOT NULL DEFAULT 0,
  FB_HeGe      INT          NOT NULL DEFAULT 0,
  FB_Represent VARCHAR(50)  NULL,
  FB_LinkMan   VARCHAR(50)  NULL,
  FB_Tel       VARCHAR(50)  NULL,
  FB_Fax       VARCHAR(50)  NULL,
  FB_Email     VARCHAR(100) NULL,
  FB_Addr      VARCHAR(200) NULL,
  FB_Bank      VARCHAR(100) NULL,
  FB_Account   VARCHAR(100) NULL,
  FB_BssID     VARCHAR(100) NULL,
  FB_PatentNo  VARCHAR(100) NULL,
  FB_ZZ        VARCHAR(200) NULL,
  FB_Level     VARCHAR(50)  NULL,
  FB_Level1    VARCHAR(50)  NULL,
  FB_Level2    VARCHAR(50)  NULL,
  FB_BuildArea VARCHAR(200) NULL,
  FB_Men       VARCHAR(50)  NULL,
  FB_Year      VARCHAR(4)   NULL,
  FB_State     VARCHAR(50)  NULL,
  FB_Memo      VARCHAR(500) NULL,
  FB_IsShare   INT          NOT NULL DEFAULT 0,
  KEY IX_BINF_Prj_FenBao_Prj (FB_PrjID)
);

-- the managers of a subcontractor (team leader, construction, quality and safety managers)
CREATE TABLE IF NOT EXISTS BINF_FenBao_Manager (
  FM_ID                      VARCHAR(48)  NOT NULL PRIMARY KEY,
  FM_MID                     VARCHAR(48)  NOT NULL DEFAULT '',
  FM_TeamManager             VARCHAR(50)  NULL,
  FM_TeamManagerID           VARCHAR(50)  NULL,
  FM_TeamManagerTell         VARCHAR(50)  NULL,
  FM_ConstructionManager     VARCHAR(50)  NULL,
  FM_ConstructionManagerID   VARCHAR(50)  NULL,
  FM_ConstructionManagerTell VARCHAR(50)  NULL,
  FM_QualityManager          VARCHAR(50)  NULL,
  FM_QualityManagerID        VARCHAR(50)  NULL,
  FM_QualityManagerTell      VARCHAR(50)  NULL,
  FM_SafeManager             VARCHAR(50)  NULL,
  FM_SafeManagerID           VARCHAR(50)  NULL,
  FM_SafeManagerTell         VARCHAR(50)  NULL,
  KEY IX_BINF_FenBao_Manager_M (FM_MID)
);

-- owners: contact and memo
ALTER TABLE BINF_Proprietor
  ADD COLUMN IF NOT EXISTS PP_LinkMan VARCHAR(50)  NULL,
  ADD COLUMN IF NOT EXISTS PP_Tel     VARCHAR(50)  NULL,
  ADD COLUMN IF NOT EXISTS PP_Memo    VARCHAR(500) NULL;

-- the items of the resource directory: code of their class (MI_MCode), quality, second code, guide and average
-- prices, mnemonic, class text (材料, 人工, 机械 ...), main-material flag
ALTER TABLE Binf_MatInfo
  ADD COLUMN IF NOT EXISTS MI_MCode         VARCHAR(50)   NULL,
  ADD COLUMN IF NOT EXISTS MI_Quality       VARCHAR(100)  NULL,
  ADD COLUMN IF NOT EXISTS MI_Code1         VARCHAR(50)   NULL,
  ADD COLUMN IF NOT EXISTS MI_CompanyPrice  DECIMAL(18,4) NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS MI_CompanyPrice1 DECIMAL(18,4) NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS MI_AvgPrice      DECIMAL(18,4) NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS MI_ZJCode        VARCHAR(50)   NULL,
  ADD COLUMN IF NOT EXISTS MI_Class         VARCHAR(20)   NULL,
  ADD COLUMN IF NOT EXISTS MI_MainMat       INT           NOT NULL DEFAULT 0;
UPDATE Binf_MatInfo i INNER JOIN Binf_MatClass c ON c.MC_ID = i.MI_MCID SET i.MI_MCode = c.MC_Code WHERE i.MI_MCode IS NULL;
UPDATE Binf_MatInfo SET MI_Price = 0 WHERE MI_Price IS NULL;

-- the data dictionary as trees: classes by DC_WBS, the entries of a class by DI_WBS (rows without a WBS get their id)
ALTER TABLE DSYS_Data_DictClass
  ADD COLUMN IF NOT EXISTS DC_Code VARCHAR(50)  NULL,
  ADD COLUMN IF NOT EXISTS DC_WBS  VARCHAR(100) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS DC_PWBS VARCHAR(100) NOT NULL DEFAULT '';
UPDATE DSYS_Data_DictClass SET DC_WBS = DC_ID WHERE DC_WBS = '';
ALTER TABLE DSYS_Data_DictInfo
  ADD COLUMN IF NOT EXISTS DI_WBS  VARCHAR(100) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS DI_PWBS VARCHAR(100) NOT NULL DEFAULT '';
UPDATE DSYS_Data_DictInfo SET DI_WBS = DI_ID WHERE DI_WBS = '';

-- template trees: custom templates and the directories of the WBS templates (CT_PrjID/WT_PrjID '' for the company)
CREATE TABLE IF NOT EXISTS BINF_CustomTemplate (
  CT_ID    VARCHAR(48)  NOT NULL PRIMARY KEY,
  CT_PrjID VARCHAR(48)  NOT NULL DEFAULT '',
  CT_Code  VARCHAR(50)  NULL,
  CT_Name  VARCHAR(200) NULL,
  CT_WBS   VARCHAR(100) NOT NULL DEFAULT '',
  CT_PWBS  VARCHAR(100) NOT NULL DEFAULT '',
  CT_Memo  VARCHAR(500) NULL,
  KEY IX_BINF_CustomTemplate_Prj (CT_PrjID, CT_WBS)
);

CREATE TABLE IF NOT EXISTS BINF_WBSTemplateDir (
  WT_ID    VARCHAR(48)  NOT NULL PRIMARY KEY,
  WT_PrjID VARCHAR(48)  NOT NULL DEFAULT '',
  WT_Code  VARCHAR(50)  NULL,
  WT_Name  VARCHAR(200) NULL,
  WT_WBS   VARCHAR(100) NOT NULL DEFAULT '',
  WT_PWBS  VARCHAR(100) NOT NULL DEFAULT '',
  WT_Memo  VARCHAR(500) NULL,
  KEY IX_BINF_WBSTemplateDir_Prj (WT_PrjID, WT_WBS)
);

-- the WBS of a project, or of a WBS template directory (PW_PrjID: the project or the directory); PW_Status 1 confirmed
CREATE TABLE IF NOT EXISTS BINF_PrjWBS (
  PW_ID     VARCHAR(48)  NOT NULL PRIMARY KEY,
  PW_PrjID  VARCHAR(48)  NOT NULL DEFAULT '',
  PW_Code   VARCHAR(50)  NULL,
  PW_Name   VARCHAR(200) NULL,
  PW_WBS    VARCHAR(100) NOT NULL DEFAULT '',
  PW_PWBS   VARCHAR(100) NOT NULL DEFAULT '',
  PW_Status INT          NULL,
  PW_Remark VARCHAR(500) NULL,
  KEY IX_BINF_PrjWBS_Prj (PW_PrjID, PW_WBS)
);

UPDATE BINF_Supplier SET SI_HeGe = 1 WHERE SI_ID = 'SI0001';
INSERT IGNORE INTO BINF_CustomTemplate (CT_ID, CT_PrjID, CT_Code, CT_Name, CT_WBS, CT_PWBS) VALUES
  ('CT0001', '', '01', '合同模板', '001', '');

-- 基础信息 / 基础信息维护
-- project details (PrjDetailInfoCtl through PrjBaseInfoBiz): state (PrjState 0 立项 .. 6 终止, the second-level state
-- TwoPrjState 1..8 with its name), tax rate, survey fields and settlement; the time each state was entered
-- (PSYS_PrjStateTime); the units of a project with address, fax and signing bodies (PSYS_PrjUnit, UnitType YZ owner,
-- JL supervisor, SJ and SJ2 designers, JF party A, QT other); the second-level state tree (PSYS_PrjState2j3, empty: the screen
-- then offers the seven first-level states)
ALTER TABLE PSYS_PrjInfo
  ADD COLUMN IF NOT EXISTS PrjStateName    VARCHAR(100)  NULL,
  ADD COLUMN IF NOT EXISTS TwoPrjState     INT           NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS TaxRate         DECIMAL(18,4) NULL,
  ADD COLUMN IF NOT EXISTS PrjQuatity      VARCHAR(1000) NULL,
  ADD COLUMN IF NOT EXISTS Area            VARCHAR(100)  NULL,
  ADD COLUMN IF NOT EXISTS PrjScope        VARCHAR(1000) NULL,
  ADD COLUMN IF NOT EXISTS BidsType        VARCHAR(100)  NULL,
  ADD COLUMN IF NOT EXISTS PrjStyle        VARCHAR(100)  NULL,
  ADD COLUMN IF NOT EXISTS PrjTele         VARCHAR(50)   NULL,
  ADD COLUMN IF NOT EXISTS QualityAim      VARCHAR(200)  NULL,
  ADD COLUMN IF NOT EXISTS DomainType      VARCHAR(100)  NULL,
  ADD COLUMN IF NOT EXISTS SettlementMoney DECIMAL(18,2) NULL,
  ADD COLUMN IF NOT EXISTS SettlementDate  DATETIME      NULL;

CREATE TABLE IF NOT EXISTS PSYS_PrjStateTime (
  PrjID     VARCHAR(48) NOT NULL,
  PrjState  INT         NOT NULL,
  StateTime DATETIME    NOT NULL,
  KEY IX_PSYS_PrjStateTime_Prj (PrjID)
);

CREATE TABLE IF NOT EXISTS PSYS_PrjUnit (
  PrjID         VARCHAR(48)  NOT NULL,
  UnitType      VARCHAR(10)  NOT NULL,
  Name          VARCHAR(200) NULL,
  Contact       VARCHAR(50)  NULL,
  ContactPhone  VARCHAR(50)  NULL,
  Address       VARCHAR(200) NULL,
  Fax           VARCHAR(50)  NULL,
  DoBody        VARCHAR(200) NULL,
  SignBody      VARCHAR(200) NULL,
  UnionSignBody VARCHAR(200) NULL,
  PRIMARY KEY (PrjID, UnitType)
);

CREATE TABLE IF NOT EXISTS PSYS_PrjState2j3 (
  PS_ID       VARCHAR(48)  NOT NULL PRIMARY KEY,
  PS_Code     VARCHAR(50)  NOT NULL DEFAULT '',
  PS_Caption  VARCHAR(100) NOT NULL DEFAULT '',
  PS_RootFlag INT          NOT NULL DEFAULT 0,
  PS_TwoFlag  INT          NOT NULL DEFAULT 0
);

-- the quality acceptance division of a project (ZL_UnitProjectDivide of db/031, ZL_Level 5 unit project .. 10
-- inspection batch) with the quality engineer's acceptance (QualityExamineForm)
ALTER TABLE ZL_UnitProjectDivide
  ADD COLUMN IF NOT EXISTS ZL_Memo       VARCHAR(500) NULL,
  ADD COLUMN IF NOT EXISTS ZL_Receipt    VARCHAR(200) NULL,
  ADD COLUMN IF NOT EXISTS ZL_ReceiptNum INT          NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS ZL_CheckPNum  INT          NOT NULL DEFAULT 0;

-- contacts of an owner (ProprietorContractForm)
CREATE TABLE IF NOT EXISTS BINF_ProprietorContact (
  PC_ID     VARCHAR(48)  NOT NULL PRIMARY KEY,
  PC_PPID   VARCHAR(48)  NOT NULL DEFAULT '',
  PC_Name   VARCHAR(50)  NULL,
  PC_Post   VARCHAR(50)  NULL,
  PC_Tel    VARCHAR(50)  NULL,
  PC_Mobile VARCHAR(50)  NULL,
  PC_Email  VARCHAR(100) NULL,
  PC_Memo   VARCHAR(500) NULL,
  KEY IX_BINF_ProprietorContact_PP (PC_PPID)
);

-- drawings of a project and where each was forwarded (DrawingForm)
CREATE TABLE IF NOT EXISTS GC_Drawing (
  ID           VARCHAR(48)  NOT NULL PRIMARY KEY,
  PrjID        VARCHAR(48)  NOT NULL DEFAULT '',
  PrjCode      VARCHAR(50)  NULL,
  PrjName      VARCHAR(100) NULL,
  DrawingNo    VARCHAR(50)  NOT NULL DEFAULT '',
  SheetNo      VARCHAR(50)  NOT NULL DEFAULT '',
  Edition      VARCHAR(20)  NOT NULL DEFAULT '',
  DrawingName  VARCHAR(200) NULL,
  Major        VARCHAR(50)  NULL,
  ReceiveDate  DATETIME     NULL,
  ReceiveCount INT          NOT NULL DEFAULT 0,
  Memo         VARCHAR(500) NULL,
  KEY IX_GC_Drawing_Prj (PrjID, DrawingNo)
);

CREATE TABLE IF NOT EXISTS GC_DrawingSend (
  ID        VARCHAR(48)  NOT NULL PRIMARY KEY,
  DrawingID VARCHAR(48)  NOT NULL,
  SendUnit  VARCHAR(200) NULL,
  SendDate  DATETIME     NULL,
  SendCount INT          NOT NULL DEFAULT 0,
  Receiver  VARCHAR(50)  NULL,
  KEY IX_GC_DrawingSend_Drawing (DrawingID)
);

USE Platform;
INSERT IGNORE INTO T_E_Sys_FunNode (FunID, FunName, FunPwbs, FunWBS, FunType) VALUES
  ('F01018', '基础信息维护', '01', '01018', 2);
INSERT IGNORE INTO T_E_Sys_FunNode (FunID, FunName, FunPwbs, FunWBS, FunType, DllName, ClassName) VALUES
  ('F01018001', '供应商管理', '01018', '01018001', 0, 'Jalvovia.FoundationForm.dll', 'Jalvovia.FoundationForm.SupplierFormEx'),
  ('F01018002', '工程供应商', '01018', '01018002', 0, 'Jalvovia.FoundationForm.dll', 'Jalvovia.FoundationForm.SupplierForm'),
  ('F01018003', '分包商管理', '01018', '01018003', 0, 'Jalvovia.FoundationForm.dll', 'Jalvovia.FoundationForm.SubContractorFormEx'),
  ('F01018004', '合格分包商', '01018', '01018004', 0, 'Jalvovia.FoundationForm.dll', 'Jalvovia.FoundationForm.PageHeGeFenBaoQueryListForm'),
  ('F01018005', '业主信息', '01018', '01018005', 0, 'Jalvovia.FoundationForm.dll', 'Jalvovia.FoundationForm.ProprietorForm'),
  ('F01018006', '数据字典', '01018', '01018006', 0, 'Jalvovia.FoundationForm.dll', 'Jalvovia.FoundationForm.DictionaryExForm'),
  ('F01018007', '资源目录', '01018', '01018007', 0, 'Jalvovia.FoundationForm.dll', 'Jalvovia.FoundationForm.MatResourceForm'),
  ('F01018008', '自定义模板', '01018', '01018008', 0, 'Jalvovia.FoundationForm.dll', 'Jalvovia.FoundationForm.CustomTemplateForm'),
  ('F01018009', 'WBS模板', '01018', '01018009', 0, 'Jalvovia.FoundationForm.dll', 'Jalvovia.FoundationForm.WBSTemplateForm'),
  ('F01018010', '工程WBS', '01018', '01018010', 0, 'Jalvovia.FoundationForm.dll', 'Jalvovia.FoundationForm.PrjWBSForm'),
  ('F01018011', '合格专业分包商', '01018', '01018011', 0, 'Jalvovia.FoundationForm.dll', 'Jalvovia.FoundationForm.PageHeGeFenBaoQueryListForm_ZY'),
  ('F01018012', '合格劳务分包商', '01018', '01018012', 0, 'Jalvovia.FoundationForm.dll', 'Jalvovia.FoundationForm.PageHeGeFenBaoQueryListForm_Lw'),
  ('F01018013', '工程供应商登记', '01018', '01018013', 0, 'Jalvovia.FoundationForm.dll', 'Jalvovia.FoundationForm.SupplierPrjForm'),
  ('F01018014', '工程基础信息', '01018', '01018014', 0, 'Jalvovia.FoundationForm.dll', 'Jalvovia.FoundationForm.PrjBaseInfoForm'),
  ('F01018015', '费用科目', '01018', '01018015', 0, 'Jalvovia.FoundationForm.dll', 'Jalvovia.FoundationForm.CostSubjectForm'),
  ('F01018016', '图纸管理', '01018', '01018016', 0, 'Jalvovia.FoundationForm.dll', 'Jalvovia.FoundationForm.DrawingForm'),
  ('F01018017', '质量验收划分', '01018', '01018017', 0, 'Jalvovia.FoundationForm.dll', 'Jalvovia.FoundationForm.UnitProjectDivideForm'),
  ('F01018018', '质量验收审核', '01018', '01018018', 0, 'Jalvovia.FoundationForm.dll', 'Jalvovia.FoundationForm.QualityExamineForm'),
  ('F01018019', '分包商支付统计', '01018', '01018019', 0, 'Jalvovia.FoundationForm.dll', 'Jalvovia.FoundationForm.SubContractForm_selranex'),
  ('F01018020', '供应商支付统计', '01018', '01018020', 0, 'Jalvovia.FoundationForm.dll', 'Jalvovia.FoundationForm.MatSupperForm_selranex');
