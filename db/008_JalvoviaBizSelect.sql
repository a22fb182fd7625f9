-- 008_JalvoviaBizSelect: the tables and procedures that the selection lists of Jalvovia.BizSelect read (database
-- Jalvovia): data dictionary (DictCodeSelectList, CheckedDictCodeSelectList), base data (materials and their classes,
-- machine classes, rations, suppliers, owners, subcontractors, WBS activities) and the contracts of a project that the
-- contract pickers list (YWHT_*PACT), with the contract certificates (YWHT_YZFB_Certificate) and the budget books that
-- take them up (CB_BudgetBook). The contract and budget tables hold the columns that these lists read and the parts
-- that write them (Jalvovia.Contract, Jalvovia.CostAndPreBalanceBiz) use; those parts add their further columns to them.
USE Jalvovia;

-- data dictionary: classes and their entries
CREATE TABLE IF NOT EXISTS DSYS_Data_DictClass (
  DC_ID   VARCHAR(48)  NOT NULL PRIMARY KEY,
  DC_Name VARCHAR(100) NOT NULL DEFAULT '',
  DC_Memo VARCHAR(200) NULL
);

CREATE TABLE IF NOT EXISTS DSYS_Data_DictInfo (
  DI_ID     VARCHAR(48)  NOT NULL PRIMARY KEY,
  DI_DCID   VARCHAR(48)  NOT NULL,
  DI_Code   VARCHAR(50)  NOT NULL DEFAULT '',
  DI_Name   VARCHAR(100) NOT NULL DEFAULT '',
  DI_ZJCode VARCHAR(50)  NULL,
  KEY IX_DSYS_Data_DictInfo_Class (DI_DCID)
);

-- WBS activities of a project
CREATE TABLE IF NOT EXISTS Xm_ActivityClass (
  AC_ID    VARCHAR(48)  NOT NULL PRIMARY KEY,
  AC_PrjID VARCHAR(48)  NOT NULL DEFAULT '',
  AC_Code  VARCHAR(50)  NULL,
  AC_Name  VARCHAR(200) NULL,
  AC_WBS   VARCHAR(100) NOT NULL DEFAULT '',
  AC_PWBS  VARCHAR(100) NOT NULL DEFAULT '',
  AC_Note  VARCHAR(500) NULL,
  KEY IX_Xm_ActivityClass_Prj (AC_PrjID, AC_WBS)
);

-- material classes (a tree by MC_WBS/MC_PWBS) and material types (MT_JM holds the type's marks, JX for machines)
CREATE TABLE IF NOT EXISTS Binf_MatClass (
  MC_ID   VARCHAR(48)  NOT NULL PRIMARY KEY,
  MC_Code VARCHAR(50)  NULL,
  MC_Name VARCHAR(100) NULL,
  MC_WBS  VARCHAR(100) NOT NULL DEFAULT '',
  MC_PWBS VARCHAR(100) NOT NULL DEFAULT '',
  MC_JM   VARCHAR(50)  NULL,
  MC_Flag VARCHAR(48)  NULL,
  MC_Memo VARCHAR(500) NULL
);

CREATE TABLE IF NOT EXISTS Binf_MatType (
  MT_ID   VARCHAR(48)  NOT NULL PRIMARY KEY,
  MT_Name VARCHAR(100) NULL,
  MT_JM   VARCHAR(50)  NULL
);

-- materials (also labour and machine items); MI_Flag is the material type (Binf_MatType). Id and MId repeat MI_ID and
-- MI_MCID under the names that the item lists select by (ManInfos, MachineInfo).
CREATE TABLE IF NOT EXISTS Binf_MatInfo (
  MI_ID    VARCHAR(48)   NOT NULL PRIMARY KEY,
  MI_MCID  VARCHAR(48)   NOT NULL DEFAULT '',
  MI_Code  VARCHAR(50)   NULL,
  MI_Name  VARCHAR(200)  NULL,
  MI_Type  VARCHAR(100)  NULL,
  MI_Unit  VARCHAR(20)   NULL,
  MI_Price DECIMAL(18,4) NULL,
  MI_Flag  VARCHAR(48)   NULL,
  MI_Memo  VARCHAR(500)  NULL,
  Id       VARCHAR(48)   AS (MI_ID) VIRTUAL,
  MId      VARCHAR(48)   AS (MI_MCID) VIRTUAL,
  KEY IX_Binf_MatInfo_Class (MI_MCID)
);

-- rations (quota items) under ration classes
CREATE TABLE IF NOT EXISTS Binf_RationClass (
  RC_ID   VARCHAR(48)  NOT NULL PRIMARY KEY,
  RC_Code VARCHAR(50)  NULL,
  RC_Name VARCHAR(100) NULL,
  RC_WBS  VARCHAR(100) NOT NULL DEFAULT '',
  RC_PWBS VARCHAR(100) NOT NULL DEFAULT '',
  RC_Memo VARCHAR(500) NULL
);

CREATE TABLE IF NOT EXISTS Binf_RationInfo (
  RI_ID     VARCHAR(48)   NOT NULL PRIMARY KEY,
  RI_RCID   VARCHAR(48)   NOT NULL DEFAULT '',
  RI_NO     VARCHAR(50)   NULL,
  RI_Name   VARCHAR(200)  NULL,
  RI_Unit   VARCHAR(20)   NULL,
  RI_Amount DECIMAL(18,4) NULL,
  RI_Price  DECIMAL(18,4) NULL,
  RI_Memo   VARCHAR(500)  NULL,
  KEY IX_Binf_RationInfo_Class (RI_RCID)
);

-- suppliers, owners (proprietors) and subcontractors (FB_Type 0 specialist, 1 labour; FB_HeGe 1 when qualified)
CREATE TABLE IF NOT EXISTS BINF_Supplier (
  SI_ID        VARCHAR(48)  NOT NULL PRIMARY KEY,
  SI_Code      VARCHAR(50)  NULL,
  SI_Name      VARCHAR(200) NULL,
  SI_LinkMan   VARCHAR(50)  NULL,
  SI_Tel       VARCHAR(50)  NULL,
  SI_Service   VARCHAR(200) NULL,
  SI_BssID     VARCHAR(100) NULL,
  SI_Represent VARCHAR(50)  NULL,
  SI_Bank      VARCHAR(100) NULL,
  SI_Account   VARCHAR(100) NULL,
  SI_Addr      VARCHAR(200) NULL
);

CREATE TABLE IF NOT EXISTS BINF_Proprietor (
  PP_ID            VARCHAR(48)  NOT NULL PRIMARY KEY,
  PP_Code          VARCHAR(50)  NULL,
  PP_Name          VARCHAR(200) NULL,
  PP_Address       VARCHAR(200) NULL,
  PP_Profession    VARCHAR(100) NULL,
  PP_Qualification VARCHAR(100) NULL
);

CREATE TABLE IF NOT EXISTS BINF_FenBao (
  FB_ID        VARCHAR(48)  NOT NULL PRIMARY KEY,
  FB_Code      VARCHAR(50)  NULL,
  FB_Name      VARCHAR(200) NULL,
  FB_LinkMan   VARCHAR(50)  NULL,
  FB_Tel       VARCHAR(50)  NULL,
  FB_BuildArea VARCHAR(200) NULL,
  FB_BssID     VARCHAR(100) NULL,
  FB_Represent VARCHAR(50)  NULL,
  FB_Bank      VARCHAR(100) NULL,
  FB_Account   VARCHAR(100) NULL,
  FB_Addr      VARCHAR(200) NULL,
  FB_Type      INT          NOT NULL DEFAULT 0,
  FB_HeGe      TINYINT(1)   NOT NULL DEFAULT 0
);

-- contracts of a project: owner (YZ), subcontract (FB), purchase (CG), lease (ZL), main (CB) and service (FW) contracts.
-- FA_PactState 1 signed; FA_ProtocolFlag 1 framework agreement.
CREATE TABLE IF NOT EXISTS YWHT_YZPACT (
  FA_ID           VARCHAR(48)   NOT NULL PRIMARY KEY,
  FA_PrjID        VARCHAR(48)   NOT NULL DEFAULT '',
  FA_PactNo       VARCHAR(50)   NULL,
  FA_PactName     VARCHAR(200)  NULL,
  FA_EndorseDate  DATETIME      NULL,
  FA_JiaFangName  VARCHAR(200)  NULL,
  FA_YiFangName   VARCHAR(200)  NULL,
  FA_PactMoney    DECIMAL(18,2) NULL,
  FA_PactState    INT           NOT NULL DEFAULT 0,
  FA_ProtocolFlag INT           NOT NULL DEFAULT 0,
  FA_Remark       VARCHAR(1000) NULL,
  KEY IX_YWHT_YZPACT_Prj (FA_PrjID)
);

CREATE TABLE IF NOT EXISTS YWHT_FBPACT (
  FA_ID            VARCHAR(48)   NOT NULL PRIMARY KEY,
  FA_PrjID         VARCHAR(48)   NOT NULL DEFAULT '',
  FA_PactNo        VARCHAR(50)   NULL,
  FA_PactName      VARCHAR(200)  NULL,
  FA_EndorseDate   DATETIME      NULL,
  FA_JiaFangName   VARCHAR(200)  NULL,
  FA_YiFangID      VARCHAR(48)   NULL,
  FA_YiFangName    VARCHAR(200)  NULL,
  FA_YiFangLinkMan VARCHAR(50)   NULL,
  FA_PayMode       VARCHAR(200)  NULL,
  FA_FenBaoType    INT           NOT NULL DEFAULT 0,
  FA_PactMoney     DECIMAL(18,2) NULL,
  FA_PactState     INT           NOT NULL DEFAULT 0,
  FA_ProtocolFlag  INT           NOT NULL DEFAULT 0,
  FA_Remark        VARCHAR(1000) NULL,
  KEY IX_YWHT_FBPACT_Prj (FA_PrjID)
);

CREATE TABLE IF NOT EXISTS YWHT_CGPACT (
  FA_ID           VARCHAR(48)   NOT NULL PRIMARY KEY,
  FA_PrjID        VARCHAR(48)   NOT NULL DEFAULT '',
  FA_PactNo       VARCHAR(50)   NULL,
  FA_PactName     VARCHAR(200)  NULL,
  FA_EndorseDate  DATETIME      NULL,
  FA_JiaFangName  VARCHAR(200)  NULL,
  FA_SupplyUnitID VARCHAR(48)   NULL,
  FA_SupplyUnit   VARCHAR(200)  NULL,
  FA_SupplyType   INT           NOT NULL DEFAULT 0,
  FA_PayMode      VARCHAR(200)  NULL,
  FA_PactMoney    DECIMAL(18,2) NULL,
  FA_PactState    INT           NOT NULL DEFAULT 0,
  FA_ProtocolFlag INT           NOT NULL DEFAULT 0,
  FA_Remark       VARCHAR(1000) NULL,
  KEY IX_YWHT_CGPACT_Prj (FA_PrjID)
);

CREATE TABLE IF NOT EXISTS YWHT_ZLPACT (
  FA_ID           VARCHAR(48)   NOT NULL PRIMARY KEY,
  FA_PrjID        VARCHAR(48)   NOT NULL DEFAULT '',
  FA_PactNo       VARCHAR(50)   NULL,
  FA_PactName     VARCHAR(200)  NULL,
  FA_EndorseDate  DATETIME      NULL,
  FA_JiaFangName  VARCHAR(200)  NULL,
  FA_SupplyUnitID VARCHAR(48)   NULL,
  FA_SupplyUnit   VARCHAR(200)  NULL,
  FA_ZLType       INT           NOT NULL DEFAULT 0,
  FA_PayMode      VARCHAR(200)  NULL,
  FA_PactMoney    DECIMAL(18,2) NULL,
  FA_PactState    INT           NOT NULL DEFAULT 0,
  FA_ProtocolFlag INT           NOT NULL DEFAULT 0,
  FA_Remark       VARCHAR(1000) NULL,
  KEY IX_YWHT_ZLPACT_Prj (FA_PrjID)
);

CREATE TABLE IF NOT EXISTS YWHT_CBPACT (
  FA_ID           VARCHAR(48)   NOT NULL PRIMARY KEY,
  FA_PrjID        VARCHAR(48)   NOT NULL DEFAULT '',
  FA_PactNo       VARCHAR(50)   NULL,
  FA_PactName     VARCHAR(200)  NULL,
  FA_EndorseDate  DATETIME      NULL,
  FA_JiaFangName  VARCHAR(200)  NULL,
  FA_YiFangName   VARCHAR(200)  NULL,
  FA_PactMoney    DECIMAL(18,2) NULL,
  FA_PactState    INT           NOT NULL DEFAULT 0,
  FA_ProtocolFlag INT           NOT NULL DEFAULT 0,
  FA_Remark       VARCHAR(1000) NULL,
  KEY IX_YWHT_CBPACT_Prj (FA_PrjID)
);

CREATE TABLE IF NOT EXISTS YWHT_FWPACT (
  FA_ID           VARCHAR(48)   NOT NULL PRIMARY KEY,
  FA_PrjID        VARCHAR(48)   NOT NULL DEFAULT '',
  FA_PactNo       VARCHAR(50)   NULL,
  FA_PactName     VARCHAR(200)  NULL,
  FA_EndorseDate  DATETIME      NULL,
  FA_JiaFangName  VARCHAR(200)  NULL,
  FA_YiFangName   VARCHAR(200)  NULL,
  FA_PactMoney    DECIMAL(18,2) NULL,
  FA_PactState    INT           NOT NULL DEFAULT 0,
  FA_ProtocolFlag INT           NOT NULL DEFAULT 0,
  FA_Remark       VARCHAR(1000) NULL,
  KEY IX_YWHT_FWPACT_Prj (FA_PrjID)
);

-- certificates of a contract (FA_MID the contract; FA_MFlag 1 owner contracts), as Jalvovia.Contract writes them
CREATE TABLE IF NOT EXISTS YWHT_YZFB_Certificate (
  FA_ID          VARCHAR(48)   NOT NULL PRIMARY KEY,
  FA_Code        VARCHAR(50)   NULL,
  FA_Content     VARCHAR(1000) NULL,
  FA_CertClass   VARCHAR(50)   NULL,
  FA_CertState   VARCHAR(50)   NULL,
  FA_CommiteDate DATETIME      NULL,
  FA_ConfirmDate DATETIME      NULL,
  FA_Memo        VARCHAR(1000) NULL,
  FA_Transactor  VARCHAR(50)   NULL,
  FA_MCode       VARCHAR(50)   NULL,
  FA_MID         VARCHAR(48)   NOT NULL DEFAULT '',
  FA_MName       VARCHAR(200)  NULL,
  FA_MFlag       INT           NOT NULL DEFAULT 0,
  KEY IX_YWHT_YZFB_Certificate_Contract (FA_MID)
);

-- budget books; a certificate taken up by one has its id here (Id) under the contract (ContractId), as Jalvovia.CostAndPreBalanceBiz writes them
CREATE TABLE IF NOT EXISTS CB_BudgetBook (
  ID               VARCHAR(48)   NOT NULL PRIMARY KEY,
  MID              VARCHAR(48)   NULL,
  PRJID            VARCHAR(48)   NULL,
  PRJName          VARCHAR(100)  NULL,
  Name             VARCHAR(200)  NULL,
  Code             VARCHAR(50)   NULL,
  Wbs              VARCHAR(100)  NULL,
  Pwbs             VARCHAR(100)  NULL,
  BudgetType       VARCHAR(50)   NULL,
  Money            DECIMAL(18,2) NULL,
  Money1           DECIMAL(18,2) NULL,
  ContractMode     VARCHAR(50)   NULL,
  BudgetDescrition VARCHAR(1000) NULL,
  ContractId       VARCHAR(48)   NULL,
  InstanceId       VARCHAR(48)   NULL,
  CreateDate       DATETIME      NULL,
  CreateUser       VARCHAR(50)   NULL,
  Flag             INT           NULL,
  Memo             VARCHAR(1000) NULL,
  KEY IX_CB_BudgetBook_Contract (ContractId)
);

DELIMITER //

-- one purchase contract with its supplier id under the name that CGContractInfo reads
CREATE OR REPLACE PROCEDURE St_YWHT_CGPACT_SELECT(IN FA_ID VARCHAR(48))
BEGIN
  SELECT c.*, c.FA_SupplyUnitID AS FA_SupplyId FROM YWHT_CGPACT c WHERE c.FA_ID = FA_ID;
END //

-- the signed purchase contracts of a project; Filter is a further where-part (CustomCodeList.Filter), empty for none
CREATE OR REPLACE PROCEDURE St_SelectFromExecCGContract(IN PrjId VARCHAR(48), IN Filter VARCHAR(4000))
BEGIN
  SET @st_sql = CONCAT('SELECT FA_ID AS Id, FA_PactNo AS Code, FA_PactName AS Name, FA_EndorseDate AS BizDate, ',
    'FA_JiaFangName AS JiaFangName, FA_SupplyUnitID AS UnitID, FA_SupplyUnit AS UnitName, FA_Remark AS Memo, ',
    'FA_PactState AS PactState, FA_PactMoney AS PactMoney, FA_ProtocolFlag AS ProtocolFlag, FA_PayMode AS PayMode ',
    'FROM YWHT_CGPACT WHERE FA_PrjID = ? AND FA_PactState = 1',
    IF(IFNULL(Filter, '') = '', '', CONCAT(' AND (', Filter, ')')), ' ORDER BY FA_PactNo');
  SET @st_prj = PrjId;
  PREPARE st_stmt FROM @st_sql;
  EXECUTE st_stmt USING @st_prj;
  DEALLOCATE PREPARE st_stmt;
END //

-- the signed subcontracts of a project
CREATE OR REPLACE PROCEDURE ST_YWHT_JZFB_Select(IN PrjId VARCHAR(48))
BEGIN
  SELECT FA_ID AS Id, FA_PactNo AS Code, FA_PactName AS Name, FA_EndorseDate AS BizDate, FA_YiFangName AS UnitName,
         FA_PactMoney AS TotalMoney
  FROM YWHT_FBPACT WHERE FA_PrjID = PrjId AND FA_PactState = 1 ORDER BY FA_PactNo;
END //

-- the qualified subcontractors that a department (project) may choose
CREATE OR REPLACE PROCEDURE ST_GetHeGeFenbao(IN DeptId VARCHAR(100))
BEGIN
  SELECT * FROM BINF_FenBao WHERE FB_HeGe = 1 ORDER BY FB_Code;
END //

DELIMITER ;

-- seed rows for the sample project D0101 (db/012_JalvoviaCore.sql)
INSERT IGNORE INTO DSYS_Data_DictClass (DC_ID, DC_Name) VALUES
  ('C000001000000001522173', '计量单位'),
  ('C000002000000001033208', '文档类别');
INSERT IGNORE INTO DSYS_Data_DictInfo (DI_ID, DI_DCID, DI_Code, DI_Name, DI_ZJCode) VALUES
  ('DI0001', 'C000001000000001522173', '01', '米', 'M'),
  ('DI0002', 'C000001000000001522173', '02', '平方米', 'M2'),
  ('DI0003', 'C000001000000001522173', '03', '吨', 'T'),
  ('DI0004', 'C000002000000001033208', '01', '技术文档', '1'),
  ('DI0005', 'C000002000000001033208', '02', '管理文档', '2');

-- the other dictionary classes that the code names by id, after their field's label (with the screen's where two share
-- one label); those of required fields with entries
INSERT IGNORE INTO DSYS_Data_DictClass (DC_ID, DC_Name) VALUES
  ('C000001000000000153506', '合同类型'),
  ('000001000000000178094', '专业类别'),
  ('C000001000000001033208', '支付方式'),
  ('C000001000000001032651', '结算方式'),
  ('C000001000000001105058', '租赁结算方式'),
  ('C000001000000001266868', '工程量计量方式'),
  ('C000001000000001524099', '结构类型'),
  ('C000001000000001032655', '承包方式'),
  ('C000001000000001037503', '质量标准'),
  ('C000001000000001249566', '付款类型'),
  ('F000000000002018', '变更类型'),
  ('F000000000002021', '索赔类型'),
  ('14191d21-7269-42ce-ae97-20f85c3acde4', '业主签证类别'),
  ('6ee722ff-3908-4ce9-9110-09e23a2531c8', '业主签证状态'),
  ('c6f31300-fa71-4d58-b190-d7e9d4c3eebd', '分包签证类别'),
  ('49078a73-87dc-407b-b3ce-68b741cea628', '分包签证状态'),
  ('511042cd-b4c4-4f45-8d24-a1341ac6c8e4', '项目编码'),
  ('C000001000000001032715', '管理区域划分'),
  ('000001000000000178098', '工程规模'),
  ('D000000000000036', '招标方式'),
  ('43224b14-6ebe-4b9b-9645-9fa064975713', '省份'),
  ('b14707ea-2cd2-4674-92ec-7eb452b7fa46', '项目结构类型'),
  ('000001000000000178086', '建设用途'),
  ('44248370-a26f-4eda-8ee9-23908d2b2450', '行业类别'),
  ('c95e92ab-742e-4950-a744-74cc5b0bbbfa', '项目类别'),
  ('1cede931-aa6c-40fd-b2d2-8dc9905dd7a0', '项目承包方式'),
  ('C000001000000004578355', '专业'),
  ('C000001000000004578357', '资料分类'),
  ('1a0d1c92-2eff-4277-ad34-8a4dcf19f97a', '项目属性'),
  ('a22efe7c-c466-4803-a395-7fec6e1d82da', '规模分类'),
  ('7421e766-be6e-468f-8020-547002fc86cb', '功能分类'),
  ('f6a8d4dd-a2b9-46f5-aff6-5ac630fdb558', '投资分类'),
  ('5d477144-2620-42c9-b168-b90517f5ef81', '工程性质'),
  ('96c72dc3-d83b-44fb-a058-baa171df77c3', '施工技术'),
  ('7c373105-65cc-47eb-8919-34281d0c37bf', '承建模式'),
  ('57c607f0-ecfc-414d-a367-ab266b42c4e4', '实施阶段');
INSERT IGNORE INTO DSYS_Data_DictInfo (DI_ID, DI_DCID, DI_Code, DI_Name, DI_ZJCode) VALUES
  ('DI0006', 'C000001000000000153506', '01', '施工总承包', 'SGZCB'),
  ('DI0007', 'C000001000000000153506', '02', '专业承包', 'ZYCB'),
  ('DI0008', 'C000001000000000153506', '03', '劳务分包', 'LWFB'),
  ('DI0009', '000001000000000178094', '01', '房屋建筑工程', 'FWJZ'),
  ('DI0010', '000001000000000178094', '02', '市政公用工程', 'SZGY'),
  ('DI0011', '000001000000000178094', '03', '机电安装工程', 'JDAZ'),
  ('DI0012', 'F000000000002021', '01', '工期索赔', 'GQSP'),
  ('DI0013', 'F000000000002021', '02', '费用索赔', 'FYSP');

INSERT IGNORE INTO Xm_ActivityClass (AC_ID, AC_PrjID, AC_Code, AC_Name, AC_WBS, AC_PWBS, AC_Note) VALUES
  ('AC0001', 'D0101', '01', '基础工程', '01', '', NULL),
  ('AC0002', 'D0101', '0101', '土方开挖', '0101', '01', '机械开挖');

INSERT IGNORE INTO Binf_MatType (MT_ID, MT_Name, MT_JM) VALUES ('MT01', '材料', 'CL'), ('MT02', '机械', 'JX'), ('MT03', '人工', 'RG');
INSERT IGNORE INTO Binf_MatClass (MC_ID, MC_Code, MC_Name, MC_WBS, MC_PWBS, MC_JM, MC_Flag, MC_Memo) VALUES
  ('MC01', '01', '机械设备', '01', '', 'JXSB', NULL, NULL),
  ('MC0101', '0101', '土方机械', '0101', '01', 'TFJX', NULL, NULL),
  ('MC02', '02', '建筑材料', '02', '', 'JZCL', NULL, NULL),
  ('MC03', '03', '人工', '03', '', 'RG', NULL, NULL);
INSERT IGNORE INTO Binf_MatInfo (MI_ID, MI_MCID, MI_Code, MI_Name, MI_Type, MI_Unit, MI_Price, MI_Flag) VALUES
  ('MI0001', 'MC0101', 'JX001', '挖掘机', '1m3', '台班', 1200, 'MT02'),
  ('MI0002', 'MC02', 'CL001', '水泥', 'P.O42.5', '吨', 450, 'MT01'),
  ('MI0003', 'MC03', 'RG001', '普工', NULL, '工日', 150, 'MT03');

INSERT IGNORE INTO Binf_RationClass (RC_ID, RC_Code, RC_Name, RC_WBS, RC_PWBS) VALUES ('RC01', '01', '土石方工程', '01', '');
INSERT IGNORE INTO Binf_RationInfo (RI_ID, RI_RCID, RI_NO, RI_Name, RI_Unit, RI_Amount, RI_Price, RI_Memo) VALUES
  ('RI0001', 'RC01', '1-1', '人工挖土方', 'm3', 100, 12.5, NULL),
  ('RI0002', 'RC01', '1-2', '机械挖土方', 'm3', 1000, 6.25, NULL);

INSERT IGNORE INTO BINF_Supplier (SI_ID, SI_Code, SI_Name, SI_LinkMan, SI_Tel, SI_Service, SI_BssID, SI_Represent, SI_Bank, SI_Account, SI_Addr) VALUES
  ('SI0001', 'GY001', '华建建材公司', '李明', '010-1234567', '水泥钢材', 'YY001', '王强', '工商银行', '6222000011112222', '北京');
INSERT IGNORE INTO BINF_Proprietor (PP_ID, PP_Code, PP_Name, PP_Address, PP_Profession, PP_Qualification) VALUES
  ('PP0001', 'YZ001', '市城投公司', '市中心路1号', '城建', '甲级');
INSERT IGNORE INTO BINF_FenBao (FB_ID, FB_Code, FB_Name, FB_LinkMan, FB_Tel, FB_BuildArea, FB_BssID, FB_Represent, FB_Bank, FB_Account, FB_Addr, FB_Type, FB_HeGe) VALUES
  ('FB0001', 'FB001', '宏达劳务公司', '张三', '13800000001', '土方', 'YY101', '张总', '建设银行', '6227000011110001', '天津', 1, 1),
  ('FB0002', 'FB002', '中安专业分包公司', '李四', '13800000002', '钢结构', 'YY102', '李总', '农业银行', '6228000011110002', '河北', 0, 1),
  ('FB0003', 'FB003', '未审分包公司', '王五', '13800000003', '装饰', 'YY103', '王总', '中国银行', '6216000011110003', '山东', 0, 0);

INSERT IGNORE INTO YWHT_YZPACT (FA_ID, FA_PrjID, FA_PactNo, FA_PactName, FA_EndorseDate, FA_JiaFangName, FA_YiFangName, FA_PactMoney, FA_PactState, FA_ProtocolFlag) VALUES
  ('YZ0001', 'D0101', 'YZHT-001', '施工总承包合同', '2024-03-01', '市城投公司', '本公司', 50000000, 1, 0),
  ('YZ0002', 'D0101', 'YZHT-002', '框架协议', '2024-01-10', '市城投公司', '本公司', 0, 1, 1),
  ('YZ0003', 'D0101', 'YZHT-003', '未签合同', NULL, '市城投公司', '本公司', 100, 0, 0);
INSERT IGNORE INTO YWHT_FBPACT (FA_ID, FA_PrjID, FA_PactNo, FA_PactName, FA_EndorseDate, FA_JiaFangName, FA_YiFangID, FA_YiFangName, FA_YiFangLinkMan, FA_PayMode, FA_FenBaoType, FA_PactMoney, FA_PactState, FA_ProtocolFlag) VALUES
  ('FBHT0001', 'D0101', 'FBHT-001', '土方劳务分包合同', '2024-04-01', '本公司', 'FB0001', '宏达劳务公司', '张三', '按月支付', 1, 800000, 1, 0),
  ('FBHT0002', 'D0101', 'FBHT-002', '钢结构专业分包合同', '2024-05-01', '本公司', 'FB0002', '中安专业分包公司', '李四', '按进度', 0, 3000000, 1, 1);
INSERT IGNORE INTO YWHT_CGPACT (FA_ID, FA_PrjID, FA_PactNo, FA_PactName, FA_EndorseDate, FA_JiaFangName, FA_SupplyUnitID, FA_SupplyUnit, FA_SupplyType, FA_PayMode, FA_PactMoney, FA_PactState, FA_ProtocolFlag) VALUES
  ('CGHT0001', 'D0101', 'CGHT-001', '水泥采购合同', '2024-04-15', '本公司', 'SI0001', '华建建材公司', 1, '货到付款', 450000, 1, 0),
  ('CGHT0002', 'D0101', 'CGHT-002', '钢材采购框架协议', '2024-02-01', '本公司', 'SI0001', '华建建材公司', 2, '月结', 0, 1, 1);
INSERT IGNORE INTO YWHT_ZLPACT (FA_ID, FA_PrjID, FA_PactNo, FA_PactName, FA_EndorseDate, FA_JiaFangName, FA_SupplyUnitID, FA_SupplyUnit, FA_ZLType, FA_PayMode, FA_PactMoney, FA_PactState, FA_ProtocolFlag) VALUES
  ('ZLHT0001', 'D0101', 'ZLHT-001', '挖掘机租赁合同', '2024-04-20', '本公司', 'SI0001', '华建建材公司', 1, '按月', 120000, 1, 0),
  ('ZLHT0002', 'D0101', 'ZLHT-002', '脚手架租赁合同', '2024-04-22', '本公司', 'SI0001', '华建建材公司', 2, '按月', 60000, 1, 0);
INSERT IGNORE INTO YWHT_CBPACT (FA_ID, FA_PrjID, FA_PactNo, FA_PactName, FA_EndorseDate, FA_JiaFangName, FA_YiFangName, FA_PactMoney, FA_PactState, FA_ProtocolFlag) VALUES
  ('CBHT0001', 'D0101', 'CBHT-001', '项目承包合同', '2024-03-05', '本公司', '项目部', 45000000, 1, 0);
INSERT IGNORE INTO YWHT_FWPACT (FA_ID, FA_PrjID, FA_PactNo, FA_PactName, FA_EndorseDate, FA_JiaFangName, FA_YiFangName, FA_PactMoney, FA_PactState, FA_ProtocolFlag) VALUES
  ('FWHT0001', 'D0101', 'FWHT-001', '检测服务合同', '2024-06-01', '本公司', '质检中心', 30000, 1, 0);

INSERT IGNORE INTO YWHT_YZFB_Certificate (FA_ID, FA_Code, FA_Content, FA_CommiteDate, FA_ConfirmDate, FA_Transactor, FA_MCode, FA_MID, FA_MName, FA_MFlag) VALUES
  ('CE0001', 'QZ-001', '设计变更签证', '2024-06-10', '2024-06-20', '赵六', 'YZHT-001', 'YZ0001', '施工总承包合同', 1),
  ('CE0002', 'QZ-002', '工程量增加签证', '2024-07-01', NULL, '赵六', 'YZHT-001', 'YZ0001', '施工总承包合同', 1),
  ('CE0003', 'FB-QZ-001', '分包现场签证', '2024-07-05', '2024-07-08', '孙七', 'FBHT-001', 'FBHT0001', '土方劳务分包合同', 0);
INSERT IGNORE INTO CB_BudgetBook (ID, PRJID, Name, ContractId) VALUES ('CE0002', 'D0101', '工程量增加签证', 'YZ0001');
