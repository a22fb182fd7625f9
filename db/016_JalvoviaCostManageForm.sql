-- 016_JalvoviaCostManageForm: the cost screens (ribbon page F03 成本) and what their bills and reports read and write
-- beyond db/015 (database Jalvovia).
-- Amortization lists of a month: low-value consumables (CB_CostFactDZZCTXList) and fixed-asset depreciation
-- (CB_CostFactGDZCZJList); template lists filled in per month: unplanned capital works (CB_CostFactJJFTemplate ->
-- CB_CostFactJJFList) and reward/penalty risk money (CB_CostFactQTZJFTemplate of db/015 -> CB_CostFactQTZJFList).
-- Monthly adjustments (CB_CostMonthBalanceActualFact, Kind LW labour / ZY specialist subcontracts, Machine rentals,
-- RentMat turnover material rentals, Mat material subjects): the ledger's amount of the month against the actual one.
-- Project cost summary of a month (CB_PrjTotalCostMonth, Kind SJ actual / YS budget) by the lines of
-- CB_PrjTotalCostTemplate; staff wages (CB_StaffWageMonthInput) and the wage/labour input (CB_StaffWageAndLWCostMonth);
-- material and rebar details of the actual cost (CB_CostFactFeeInputMatDetail, Kind CL / GJ).
USE Jalvovia;

CREATE TABLE IF NOT EXISTS CB_CostFactDZZCTXList (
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
  KEY IX_CB_CostFactDZZCTXList_Instance (InstanceId)
);

CREATE TABLE IF NOT EXISTS CB_CostFactGDZCZJList LIKE CB_CostFactDZZCTXList;

CREATE TABLE IF NOT EXISTS CB_CostFactJJFTemplate (
  Id   INT          NOT NULL PRIMARY KEY,
  Name VARCHAR(200) NOT NULL DEFAULT ''
);

CREATE TABLE IF NOT EXISTS CB_CostFactJJFList (
  ID           VARCHAR(48)   NOT NULL PRIMARY KEY,
  InstanceId   VARCHAR(48)   NOT NULL,
  PRJID        VARCHAR(48)   NULL,
  PRJName      VARCHAR(100)  NULL,
  BizYear      INT           NOT NULL DEFAULT 0,
  BizMonth     INT           NOT NULL DEFAULT 0,
  NO           INT           NOT NULL DEFAULT 0,
  Name         VARCHAR(200)  NULL,
  CostMoney    DECIMAL(18,2) NOT NULL DEFAULT 0,
  Memo         VARCHAR(1000) NULL,
  ReportPerson VARCHAR(50)   NULL,
  KEY IX_CB_CostFactJJFList_Instance (InstanceId)
);

CREATE TABLE IF NOT EXISTS CB_CostFactQTZJFList LIKE CB_CostFactJJFList;

CREATE TABLE IF NOT EXISTS CB_CostMonthBalanceActualFact (
  ID           VARCHAR(48)   NOT NULL PRIMARY KEY,
  InstanceId   VARCHAR(48)   NOT NULL,
  Kind         VARCHAR(20)   NOT NULL DEFAULT '',
  PRJID        VARCHAR(48)   NULL,
  PRJName      VARCHAR(100)  NULL,
  BizYear      INT           NOT NULL DEFAULT 0,
  BizMonth     INT           NOT NULL DEFAULT 0,
  ContractId   VARCHAR(48)   NULL,
  ContractCode VARCHAR(200)  NULL,
  ContractName VARCHAR(200)  NULL,
  UnitName     VARCHAR(200)  NULL,
  BalanceMoney DECIMAL(18,2) NOT NULL DEFAULT 0,
  FactMoney    DECIMAL(18,2) NOT NULL DEFAULT 0,
  DiffMoney    DECIMAL(18,2) NOT NULL DEFAULT 0,
  Memo         VARCHAR(1000) NULL,
  ReportPerson VARCHAR(50)   NULL,
  KEY IX_CB_CostMonthBalanceActualFact_Instance (InstanceId),
  KEY IX_CB_CostMonthBalanceActualFact_Prj (PRJID, Kind, BizYear, BizMonth)
);

-- the lines of the project cost summary: 一 income, 1-6 direct costs, 二 their subtotal, 三-六 other costs, 七 balance,
-- 八 balance rate (%); a line with a SubjectCode sums the cost subjects whose code starts with it
CREATE TABLE IF NOT EXISTS CB_PrjTotalCostTemplate (
  CostCode    VARCHAR(10)  NOT NULL PRIMARY KEY,
  CostName    VARCHAR(100) NOT NULL DEFAULT '',
  SubjectCode VARCHAR(50)  NULL,
  Sort        INT          NOT NULL DEFAULT 0
);

CREATE TABLE IF NOT EXISTS CB_PrjTotalCostMonth (
  ID           VARCHAR(48)   NOT NULL PRIMARY KEY,
  InstanceId   VARCHAR(48)   NOT NULL,
  Kind         VARCHAR(10)   NOT NULL DEFAULT '',
  PRJID        VARCHAR(48)   NULL,
  PRJName      VARCHAR(100)  NULL,
  BizYear      INT           NOT NULL DEFAULT 0,
  BizMonth     INT           NOT NULL DEFAULT 0,
  CostCode     VARCHAR(10)   NULL,
  CostName     VARCHAR(100)  NULL,
  YSTheMoney   DECIMAL(18,4) NOT NULL DEFAULT 0,
  YSTotalMoney DECIMAL(18,4) NOT NULL DEFAULT 0,
  MBTheMoney   DECIMAL(18,4) NOT NULL DEFAULT 0,
  MBTotalMoney DECIMAL(18,4) NOT NULL DEFAULT 0,
  SJTheMoney   DECIMAL(18,4) NOT NULL DEFAULT 0,
  SJTotalMoney DECIMAL(18,4) NOT NULL DEFAULT 0,
  ReportPerson VARCHAR(50)   NULL,
  KEY IX_CB_PrjTotalCostMonth_Instance (InstanceId)
);

CREATE TABLE IF NOT EXISTS CB_StaffWageMonthInput (
  ID           VARCHAR(48)   NOT NULL PRIMARY KEY,
  InstanceId   VARCHAR(48)   NOT NULL,
  PRJID        VARCHAR(48)   NULL,
  PRJName      VARCHAR(100)  NULL,
  BizYear      INT           NOT NULL DEFAULT 0,
  BizMonth     INT           NOT NULL DEFAULT 0,
  StaffName    VARCHAR(50)   NULL,
  Post         VARCHAR(50)   NULL,
  BaseWage     DECIMAL(18,2) NOT NULL DEFAULT 0,
  Bonus        DECIMAL(18,2) NOT NULL DEFAULT 0,
  Allowance    DECIMAL(18,2) NOT NULL DEFAULT 0,
  TotalWage    DECIMAL(18,2) NOT NULL DEFAULT 0,
  Memo         VARCHAR(1000) NULL,
  ReportPerson VARCHAR(50)   NULL,
  KEY IX_CB_StaffWageMonthInput_Instance (InstanceId),
  KEY IX_CB_StaffWageMonthInput_Prj (PRJID, BizYear, BizMonth)
);

CREATE TABLE IF NOT EXISTS CB_StaffWageAndLWCostMonth (
  ID            VARCHAR(48)   NOT NULL PRIMARY KEY,
  PRJID         VARCHAR(48)   NULL,
  PRJName       VARCHAR(100)  NULL,
  BizYear       INT           NOT NULL DEFAULT 0,
  BizMonth      INT           NOT NULL DEFAULT 0,
  RGF           DECIMAL(18,2) NOT NULL DEFAULT 0,
  JXRGF         DECIMAL(18,2) NOT NULL DEFAULT 0,
  CLRGF         DECIMAL(18,2) NOT NULL DEFAULT 0,
  XCGLF         DECIMAL(18,2) NOT NULL DEFAULT 0,
  QT            DECIMAL(18,2) NOT NULL DEFAULT 0,
  LRGF          DECIMAL(18,2) NOT NULL DEFAULT 0,
  LCLF          DECIMAL(18,2) NOT NULL DEFAULT 0,
  LJXF          DECIMAL(18,2) NOT NULL DEFAULT 0,
  LSF           DECIMAL(18,2) NOT NULL DEFAULT 0,
  LGLF          DECIMAL(18,2) NOT NULL DEFAULT 0,
  SafeMoney     DECIMAL(18,2) NOT NULL DEFAULT 0,
  ScheduleMoney DECIMAL(18,2) NOT NULL DEFAULT 0,
  QualityMoney  DECIMAL(18,2) NOT NULL DEFAULT 0,
  TempMoney     DECIMAL(18,2) NOT NULL DEFAULT 0,
  ReportPerson  VARCHAR(50)   NULL,
  KEY IX_CB_StaffWageAndLWCostMonth_Prj (PRJID, BizYear, BizMonth)
);

CREATE TABLE IF NOT EXISTS CB_CostFactFeeInputMatDetail (
  ID           VARCHAR(48)   NOT NULL PRIMARY KEY,
  PRJID        VARCHAR(48)   NOT NULL DEFAULT '',
  PRJName      VARCHAR(100)  NULL,
  Kind         VARCHAR(10)   NOT NULL DEFAULT '',
  BizYear      INT           NOT NULL DEFAULT 0,
  BizMonth     INT           NOT NULL DEFAULT 0,
  SubjectCode  VARCHAR(50)   NOT NULL DEFAULT '',
  SubjectName  VARCHAR(100)  NULL,
  Code         VARCHAR(50)   NULL,
  Name         VARCHAR(200)  NULL,
  Spec         VARCHAR(100)  NULL,
  Unit         VARCHAR(20)   NULL,
  MatAmount    DECIMAL(18,4) NOT NULL DEFAULT 0,
  MatPrice     DECIMAL(18,4) NOT NULL DEFAULT 0,
  MatTotal     DECIMAL(18,2) NOT NULL DEFAULT 0,
  Memo         VARCHAR(1000) NULL,
  ReportPerson VARCHAR(50)   NULL,
  KEY IX_CB_CostFactFeeInputMatDetail_Prj (PRJID, Kind, BizYear, BizMonth)
);

-- the cost subjects (db/015's table): a small tree to start from
INSERT IGNORE INTO YWCB_CostSubject (Ja_Id, Ja_Code, Ja_CostSubjectName, Ja_CostType, Ja_CostSubjectType, Ja_Wbs, Ja_Pwbs) VALUES
  ('CS1001', '1001', '直接成本', '成本', '成本', '1001', ''),
  ('CS1001001', '1001.0001', '人工费', '劳务分包', '成本', '1001.0001', '1001'),
  ('CS1001002', '1001.0002', '材料费', '材料费', '成本', '1001.0002', '1001'),
  ('CS1001003', '1001.0003', '机械使用费', '租赁费', '成本', '1001.0003', '1001'),
  ('CS1001004', '1001.0004', '周转材料费', '周转材租赁费', '成本', '1001.0004', '1001'),
  ('CS1001005', '1001.0005', '专业分包费', '专业分包', '成本', '1001.0005', '1001'),
  ('CS1001006', '1001.0006', '其他直接费', '其他直接费', '成本', '1001.0006', '1001'),
  ('CS1002', '1002', '间接费用', '成本', '成本', '1002', ''),
  ('CS1002001', '1002.0001', '现场管理费', '成本', '成本', '1002.0001', '1002'),
  ('CS1002002', '1002.0002', '临时设施费', '成本', '成本', '1002.0002', '1002'),
  ('CS1002003', '1002.0003', '安全文明施工费', '成本', '成本', '1002.0003', '1002'),
  ('CS2001', '2001', '工程收入', '收入', '收入', '2001', '');

INSERT IGNORE INTO CB_CostFactJJFTemplate (Id, Name) VALUES
  (1, '临时道路'), (2, '临时房屋'), (3, '临时水电'), (4, '其他临时设施');
INSERT IGNORE INTO CB_CostFactQTZJFTemplate (Id, Name) VALUES
  (1, '安全风险金'), (2, '质量风险金'), (3, '进度风险金'), (4, '其他奖罚');

INSERT IGNORE INTO CB_PrjTotalCostTemplate (CostCode, CostName, SubjectCode, Sort) VALUES
  ('一', '工程收入', '2001', 1),
  ('二', '直接成本', NULL, 2),
  ('1', '人工费', '1001.0001', 3),
  ('2', '材料费', '1001.0002', 4),
  ('3', '机械使用费', '1001.0003', 5),
  ('4', '周转材料费', '1001.0004', 6),
  ('5', '专业分包费', '1001.0005', 7),
  ('6', '其他直接费', '1001.0006', 8),
  ('三', '现场管理费', '1002.0001', 9),
  ('四', '临时设施费', '1002.0002', 10),
  ('五', '安全文明施工费', '1002.0003', 11),
  ('六', '其他', NULL, 12),
  ('七', '利润', NULL, 13),
  ('八', '利润率(%)', NULL, 14);

DELIMITER //

-- the ledger amount of a month that a cost subject of each kind collects (labour and specialist subcontracts,
-- machine and turnover material rentals: the owner-confirmed values; material: the entered material details)
CREATE OR REPLACE FUNCTION FN_CostSubjectCalMoney(CostType VARCHAR(50), SubjectCode VARCHAR(50), PrjId VARCHAR(48),
  BizYear INT, BizMonth INT) RETURNS DECIMAL(18,2) READS SQL DATA
BEGIN
  RETURN CASE CostType
    WHEN '劳务分包' THEN (SELECT IFNULL(SUM(IFNULL(b.JiafangProjectValue,0) + IFNULL(b.JiafangChangeValue,0) + IFNULL(b.JiafangCompensationValue,0)), 0)
      FROM JS_FenbaoMonthBalanceConfirm b INNER JOIN YWHT_FBPACT c ON c.FA_ID = b.ContractID
      WHERE b.PRJID = PrjId AND b.BizYear = BizYear AND b.BizMonth = BizMonth AND c.FA_FenBaoType = 1)
    WHEN '专业分包' THEN (SELECT IFNULL(SUM(IFNULL(b.JiafangProjectValue,0) + IFNULL(b.JiafangChangeValue,0) + IFNULL(b.JiafangCompensationValue,0)), 0)
      FROM JS_FenbaoMonthBalanceConfirm b INNER JOIN YWHT_FBPACT c ON c.FA_ID = b.ContractID
      WHERE b.PRJID = PrjId AND b.BizYear = BizYear AND b.BizMonth = BizMonth AND c.FA_FenBaoType = 0)
    WHEN '租赁费' THEN (SELECT IFNULL(SUM(IFNULL(b.JiafangProjectValue,0) + IFNULL(b.JiafangChangeValue,0) + IFNULL(b.JiafangCompensationValue,0)), 0)
      FROM JS_ZLMachineMonthBalanceConfirm b WHERE b.PRJID = PrjId AND b.BizYear = BizYear AND b.BizMonth = BizMonth)
    WHEN '周转材租赁费' THEN (SELECT IFNULL(SUM(IFNULL(b.JiafangProjectValue,0) + IFNULL(b.JiafangChangeValue,0) + IFNULL(b.JiafangCompensationValue,0)), 0)
      FROM JS_ZLContractMonthBalanceConfirm b WHERE b.PRJID = PrjId AND b.BizYear = BizYear AND b.BizMonth = BizMonth)
    WHEN '材料费' THEN (SELECT IFNULL(SUM(d.MatTotal), 0) FROM CB_CostFactFeeInputMatDetail d
      WHERE d.PRJID = PrjId AND d.BizYear = BizYear AND d.BizMonth = BizMonth AND d.SubjectCode = SubjectCode)
    ELSE 0 END;
END //

-- the subjects of a monthly actual cost bill: every cost subject, with the amount and memo that bill Id holds and
-- the ledger amount collected for the project's month
CREATE OR REPLACE PROCEDURE ST_RealCostSubjectInput_Get(IN Id VARCHAR(48), IN PrjId VARCHAR(48), IN ContractId VARCHAR(48),
  IN BizYear INT, IN BizMonth INT)
BEGIN
  SELECT s.Ja_Id AS CostId, s.Ja_Code AS Code, s.Ja_CostSubjectName AS Name, IFNULL(s.Ja_Wbs, s.Ja_Code) AS Wbs,
         IFNULL(s.Ja_Pwbs, '') AS Pwbs, s.Ja_CostType AS CostType,
         IFNULL(b.CostMoney, 0) AS CostMoney, b.Memo AS Memo,
         FN_CostSubjectCalMoney(s.Ja_CostType, s.Ja_Code, PrjId, BizYear, BizMonth) AS CalMoney
  FROM YWCB_CostSubject s
  LEFT JOIN CB_CostFactFeeInput_Sub b ON b.MID = Id AND b.CostID = s.Ja_Id
  WHERE IFNULL(s.Ja_CostSubjectType, '') <> '收入'
  ORDER BY s.Ja_Code;
END //

-- the ledger rows of a project's month for a monthly adjustment (Kind: LW, ZY, Machine, RentMat, Mat)
CREATE OR REPLACE PROCEDURE ST_CostMonthBalanceActualFact_Get(IN Kind VARCHAR(20), IN PrjId VARCHAR(48), IN BizYear INT,
  IN BizMonth INT)
BEGIN
  IF Kind IN ('LW', 'ZY') THEN
    SELECT b.ContractID AS ContractId, b.ContractCode, b.ContractName, IFNULL(b.BuildUnit, b.UnitName) AS UnitName,
           IFNULL(b.JiafangProjectValue,0) + IFNULL(b.JiafangChangeValue,0) + IFNULL(b.JiafangCompensationValue,0) AS BalanceMoney
    FROM JS_FenbaoMonthBalanceConfirm b INNER JOIN YWHT_FBPACT c ON c.FA_ID = b.ContractID
    WHERE b.PRJID = PrjId AND b.BizYear = BizYear AND b.BizMonth = BizMonth AND c.FA_FenBaoType = IF(Kind = 'LW', 1, 0)
    ORDER BY b.ContractCode;
  ELSEIF Kind = 'Machine' THEN
    SELECT b.ContractID AS ContractId, b.ContractCode, b.ContractName, b.UnitName,
           IFNULL(b.JiafangProjectValue,0) + IFNULL(b.JiafangChangeValue,0) + IFNULL(b.JiafangCompensationValue,0) AS BalanceMoney
    FROM JS_ZLMachineMonthBalanceConfirm b
    WHERE b.PRJID = PrjId AND b.BizYear = BizYear AND b.BizMonth = BizMonth ORDER BY b.ContractCode;
  ELSEIF Kind = 'RentMat' THEN
    SELECT b.ContractID AS ContractId, b.ContractCode, b.ContractName, b.UnitName,
           IFNULL(b.JiafangProjectValue,0) + IFNULL(b.JiafangChangeValue,0) + IFNULL(b.JiafangCompensationValue,0) AS BalanceMoney
    FROM JS_ZLContractMonthBalanceConfirm b
    WHERE b.PRJID = PrjId AND b.BizYear = BizYear AND b.BizMonth = BizMonth ORDER BY b.ContractCode;
  ELSE
    SELECT '' AS ContractId, b.CostCode AS ContractCode, b.CostName AS ContractName, '' AS UnitName, SUM(b.CostMoney) AS BalanceMoney
    FROM CB_CostFactFeeInput a INNER JOIN CB_CostFactFeeInput_Sub b ON b.MID = a.ID
    INNER JOIN YWCB_CostSubject s ON s.Ja_Id = b.CostID
    WHERE a.PRJID = PrjId AND a.BizYear = BizYear AND a.BizMonth = BizMonth AND s.Ja_CostType = '材料费'
    GROUP BY b.CostCode, b.CostName ORDER BY b.CostCode;
  END IF;
END //

-- the project cost summary lines of a month: budget (monthly contract budgets), target (monthly plans) and actual
-- (monthly actual cost) of the month and cumulated up to it, for the subjects under each line's SubjectCode
CREATE OR REPLACE PROCEDURE ST_PrjTotalCost_Get(IN PrjId VARCHAR(48), IN BizYear INT, IN BizMonth INT)
BEGIN
  DECLARE ym INT DEFAULT BizYear * 100 + BizMonth;
  SELECT t.CostCode, t.CostName,
    (SELECT IFNULL(SUM(b.CostMoney), 0) FROM CB_CostFeeMonthContractBudget a INNER JOIN CB_CostFeeMonthContractBudget_Sub b ON b.MID = a.ID
      WHERE t.SubjectCode IS NOT NULL AND a.PRJID = PrjId AND a.BizYear * 100 + a.BizMonth = ym AND b.CostCode LIKE CONCAT(t.SubjectCode, '%')) AS YSTheMoney,
    (SELECT IFNULL(SUM(b.CostMoney), 0) FROM CB_CostFeeMonthContractBudget a INNER JOIN CB_CostFeeMonthContractBudget_Sub b ON b.MID = a.ID
      WHERE t.SubjectCode IS NOT NULL AND a.PRJID = PrjId AND a.BizYear * 100 + a.BizMonth <= ym AND b.CostCode LIKE CONCAT(t.SubjectCode, '%')) AS YSTotalMoney,
    (SELECT IFNULL(SUM(b.CostMoney), 0) FROM CB_CostFeeMonthPlan a INNER JOIN CB_CostFeeMonthPlan_Sub b ON b.MID = a.ID
      WHERE t.SubjectCode IS NOT NULL AND a.PRJID = PrjId AND a.BizYear * 100 + a.BizMonth = ym AND b.CostCode LIKE CONCAT(t.SubjectCode, '%')) AS MBTheMoney,
    (SELECT IFNULL(SUM(b.CostMoney), 0) FROM CB_CostFeeMonthPlan a INNER JOIN CB_CostFeeMonthPlan_Sub b ON b.MID = a.ID
      WHERE t.SubjectCode IS NOT NULL AND a.PRJID = PrjId AND a.BizYear * 100 + a.BizMonth <= ym AND b.CostCode LIKE CONCAT(t.SubjectCode, '%')) AS MBTotalMoney,
    (SELECT IFNULL(SUM(b.CostMoney), 0) FROM CB_CostFactFeeInput a INNER JOIN CB_CostFactFeeInput_Sub b ON b.MID = a.ID
      WHERE t.SubjectCode IS NOT NULL AND a.PRJID = PrjId AND a.BizYear * 100 + a.BizMonth = ym AND b.CostCode LIKE CONCAT(t.SubjectCode, '%')) AS SJTheMoney,
    (SELECT IFNULL(SUM(b.CostMoney), 0) FROM CB_CostFactFeeInput a INNER JOIN CB_CostFactFeeInput_Sub b ON b.MID = a.ID
      WHERE t.SubjectCode IS NOT NULL AND a.PRJID = PrjId AND a.BizYear * 100 + a.BizMonth <= ym AND b.CostCode LIKE CONCAT(t.SubjectCode, '%')) AS SJTotalMoney
  FROM CB_PrjTotalCostTemplate t
  ORDER BY t.Sort;
END //

-- the starting figures of a wage/labour input: the project's latest earlier input, with the staff wages and the
-- labour adjustments of the month itself
CREATE OR REPLACE PROCEDURE ST_StaffWageAndLWCostMonth_Get(IN PrjId VARCHAR(48), IN BizYear INT, IN BizMonth INT)
BEGIN
  DECLARE ym INT DEFAULT BizYear * 100 + BizMonth;
  SELECT (SELECT IFNULL(SUM(w.TotalWage), 0) FROM CB_StaffWageMonthInput w WHERE w.PRJID = PrjId AND w.BizYear * 100 + w.BizMonth = ym) AS RGF,
         IFNULL(p.JXRGF, 0) AS JXRGF, IFNULL(p.CLRGF, 0) AS CLRGF, IFNULL(p.XCGLF, 0) AS XCGLF, IFNULL(p.QT, 0) AS QT,
         (SELECT IFNULL(SUM(f.FactMoney), 0) FROM CB_CostMonthBalanceActualFact f WHERE f.Kind = 'LW' AND f.PRJID = PrjId AND f.BizYear * 100 + f.BizMonth = ym) AS LRGF,
         IFNULL(p.LCLF, 0) AS LCLF, IFNULL(p.LJXF, 0) AS LJXF, IFNULL(p.LSF, 0) AS LSF, IFNULL(p.LGLF, 0) AS LGLF,
         IFNULL(p.SafeMoney, 0) AS SafeMoney, IFNULL(p.ScheduleMoney, 0) AS ScheduleMoney,
         IFNULL(p.QualityMoney, 0) AS QualityMoney, IFNULL(p.TempMoney, 0) AS TempMoney
  FROM (SELECT 1 AS one) x
  LEFT JOIN (SELECT c.* FROM CB_StaffWageAndLWCostMonth c WHERE c.PRJID = PrjId AND c.BizYear * 100 + c.BizMonth < ym
             ORDER BY c.BizYear DESC, c.BizMonth DESC LIMIT 1) p ON 1 = 1;
END //

-- ledgers of the cost fee bills of a project up to the end of a period (contract budget / overall plan)
CREATE OR REPLACE PROCEDURE ST_CostFeeBillQuery_ContractBudget(IN PrjId VARCHAR(48), IN BeginDate VARCHAR(10), IN EndDate VARCHAR(10))
BEGIN
  SELECT a.ID AS Id, a.PRJID AS PrjId, a.PRJName AS PrjName, a.UnitActivityName AS UnitName, a.ContractCode, a.ContractName,
         IF(a.ChangeFlag = 1, '修订', '原始') AS ChangeType, DATE_FORMAT(a.BizDATE, '%Y-%m-%d') AS BizDate,
         (SELECT IFNULL(SUM(b.CostMoney), 0) FROM CB_CostFeeContractBudget_Sub b WHERE b.MID = a.ID) AS PlanMoney, a.Memo
  FROM CB_CostFeeContractBudget a
  WHERE a.PRJID = PrjId AND (a.BizDATE IS NULL OR a.BizDATE < DATE_ADD(EndDate, INTERVAL 1 DAY))
  ORDER BY a.BizDATE;
END //

CREATE OR REPLACE PROCEDURE ST_CostFeeBillQuery_TotalPlan(IN PrjId VARCHAR(48), IN BeginDate VARCHAR(10), IN EndDate VARCHAR(10))
BEGIN
  SELECT a.ID AS Id, a.PRJID AS PrjId, a.PRJName AS PrjName, a.UnitActivityName AS UnitName, a.ContractCode, a.ContractName,
         IF(a.ChangeFlag = 1, '修订', '原始') AS ChangeType, DATE_FORMAT(a.BizDATE, '%Y-%m-%d') AS BizDate,
         (SELECT IFNULL(SUM(b.CostMoney), 0) FROM CB_CostFeeTotalPlan_Sub b WHERE b.MID = a.ID) AS PlanMoney, a.Memo
  FROM CB_CostFeeTotalPlan a
  WHERE a.PRJID = PrjId AND (a.BizDATE IS NULL OR a.BizDATE < DATE_ADD(EndDate, INTERVAL 1 DAY))
  ORDER BY a.BizDATE;
END //

-- per project: original, revised and total amounts up to the end of a period
CREATE OR REPLACE PROCEDURE ST_CostFeeBillQueryTotal_ContractBudget(IN BeginDate VARCHAR(10), IN EndDate VARCHAR(10))
BEGIN
  SELECT x.PRJID AS PrjId, MAX(x.PRJName) AS PrjName, SUM(IF(x.ChangeFlag = 1, 0, x.m)) AS PlanMoney,
         SUM(IF(x.ChangeFlag = 1, x.m, 0)) AS ChangeMoney, SUM(x.m) AS PlanTotal
  FROM (SELECT a.PRJID, a.PRJName, a.ChangeFlag, (SELECT IFNULL(SUM(b.CostMoney), 0) FROM CB_CostFeeContractBudget_Sub b WHERE b.MID = a.ID) AS m
        FROM CB_CostFeeContractBudget a WHERE a.BizDATE IS NULL OR a.BizDATE < DATE_ADD(EndDate, INTERVAL 1 DAY)) x
  GROUP BY x.PRJID ORDER BY MAX(x.PRJName);
END //

CREATE OR REPLACE PROCEDURE ST_CostFeeBillQueryTotal_TotalPlan(IN BeginDate VARCHAR(10), IN EndDate VARCHAR(10))
BEGIN
  SELECT x.PRJID AS PrjId, MAX(x.PRJName) AS PrjName, SUM(IF(x.ChangeFlag = 1, 0, x.m)) AS PlanMoney,
         SUM(IF(x.ChangeFlag = 1, x.m, 0)) AS ChangeMoney, SUM(x.m) AS PlanTotal
  FROM (SELECT a.PRJID, a.PRJName, a.ChangeFlag, (SELECT IFNULL(SUM(b.CostMoney), 0) FROM CB_CostFeeTotalPlan_Sub b WHERE b.MID = a.ID) AS m
        FROM CB_CostFeeTotalPlan a WHERE a.BizDATE IS NULL OR a.BizDATE < DATE_ADD(EndDate, INTERVAL 1 DAY)) x
  GROUP BY x.PRJID ORDER BY MAX(x.PRJName);
END //

-- ledgers of the monthly bills within a period (an empty PrjId: every project)
CREATE OR REPLACE PROCEDURE ST_CostFeeMonthBillQuery_ContractBudget(IN PrjId VARCHAR(48), IN BeginDate VARCHAR(10), IN EndDate VARCHAR(10))
BEGIN
  SELECT a.ID AS Id, a.PRJID AS PrjId, a.PRJName AS PrjName, a.UnitActivityName AS UnitName, a.ContractCode,
         CONCAT(a.BizYear, '年', LPAD(a.BizMonth, 2, '0'), '月') AS DisplayMonth,
         (SELECT IFNULL(SUM(b.CostMoney), 0) FROM CB_CostFeeMonthContractBudget_Sub b WHERE b.MID = a.ID) AS PlanMoney, a.Memo
  FROM CB_CostFeeMonthContractBudget a
  WHERE (PrjId = '' OR a.PRJID = PrjId) AND a.MonthDate BETWEEN BeginDate AND EndDate
  ORDER BY a.PRJName, a.BizYear, a.BizMonth;
END //

CREATE OR REPLACE PROCEDURE ST_CostFeeMonthBillQuery_Plan(IN PrjId VARCHAR(48), IN BeginDate VARCHAR(10), IN EndDate VARCHAR(10))
BEGIN
  SELECT a.ID AS Id, a.PRJID AS PrjId, a.PRJName AS PrjName, a.UnitActivityName AS UnitName, a.ContractCode,
         CONCAT(a.BizYear, '年', LPAD(a.BizMonth, 2, '0'), '月') AS DisplayMonth,
         (SELECT IFNULL(SUM(b.CostMoney), 0) FROM CB_CostFeeMonthPlan_Sub b WHERE b.MID = a.ID) AS PlanMoney, a.Memo
  FROM CB_CostFeeMonthPlan a
  WHERE (PrjId = '' OR a.PRJID = PrjId) AND a.MonthDate BETWEEN BeginDate AND EndDate
  ORDER BY a.PRJName, a.BizYear, a.BizMonth;
END //

-- monthly plans per project and unit: all, up to the period end (1), within the period (2), from the start of the
-- end year to the period end (3); plan = original bills, change = revisions
CREATE OR REPLACE PROCEDURE ST_CostPrjMonthBidTotal(IN BeginDate VARCHAR(10), IN EndDate VARCHAR(10))
BEGIN
  SELECT MAX(x.PRJName) AS PrjName, x.UnitName,
    SUM(IF(x.ChangeFlag = 1, 0, x.m)) AS PlanCost, SUM(IF(x.ChangeFlag = 1, x.m, 0)) AS ChangeCost, SUM(x.m) AS TotalCost,
    SUM(IF(x.MonthDate <= EndDate AND x.ChangeFlag <> 1, x.m, 0)) AS PlanCost1, SUM(IF(x.MonthDate <= EndDate AND x.ChangeFlag = 1, x.m, 0)) AS ChangeCost1,
    SUM(IF(x.MonthDate <= EndDate, x.m, 0)) AS TotalCost1,
    SUM(IF(x.MonthDate BETWEEN BeginDate AND EndDate AND x.ChangeFlag <> 1, x.m, 0)) AS PlanCost2,
    SUM(IF(x.MonthDate BETWEEN BeginDate AND EndDate AND x.ChangeFlag = 1, x.m, 0)) AS ChangeCost2,
    SUM(IF(x.MonthDate BETWEEN BeginDate AND EndDate, x.m, 0)) AS TotalCost2,
    SUM(IF(x.MonthDate BETWEEN MAKEDATE(YEAR(EndDate), 1) AND EndDate AND x.ChangeFlag <> 1, x.m, 0)) AS PlanCost3,
    SUM(IF(x.MonthDate BETWEEN MAKEDATE(YEAR(EndDate), 1) AND EndDate AND x.ChangeFlag = 1, x.m, 0)) AS ChangeCost3,
    SUM(IF(x.MonthDate BETWEEN MAKEDATE(YEAR(EndDate), 1) AND EndDate, x.m, 0)) AS TotalCost3
  FROM (SELECT a.PRJID, a.PRJName, IFNULL(a.UnitActivityName, '') AS UnitName, a.ChangeFlag, a.MonthDate,
          (SELECT IFNULL(SUM(b.CostMoney), 0) FROM CB_CostFeeMonthPlan_Sub b WHERE b.MID = a.ID) AS m
        FROM CB_CostFeeMonthPlan a) x
  GROUP BY x.PRJID, x.UnitName ORDER BY MAX(x.PRJName), x.UnitName;
END //

-- actual cost of a project's material subjects: within the period and up to its end
CREATE OR REPLACE PROCEDURE ST_MatFeeFactCostAnalysis(IN PrjId VARCHAR(48), IN BeginDate VARCHAR(10), IN EndDate VARCHAR(10))
BEGIN
  SELECT s.Ja_Code AS Code, s.Ja_CostSubjectName AS Name,
    (SELECT IFNULL(SUM(b.CostMoney), 0) FROM CB_CostFactFeeInput a INNER JOIN CB_CostFactFeeInput_Sub b ON b.MID = a.ID
      WHERE a.PRJID = PrjId AND b.CostID = s.Ja_Id AND a.MonthDate BETWEEN BeginDate AND EndDate) AS TheMoney,
    (SELECT IFNULL(SUM(b.CostMoney), 0) FROM CB_CostFactFeeInput a INNER JOIN CB_CostFactFeeInput_Sub b ON b.MID = a.ID
      WHERE a.PRJID = PrjId AND b.CostID = s.Ja_Id AND a.MonthDate <= EndDate) AS TotalMoney
  FROM YWCB_CostSubject s WHERE s.Ja_CostType = '材料费' ORDER BY s.Ja_Code;
END //

-- per project: contract budget and overall plan (original, revised, total), and the monthly budget, plan and actual
-- cost before the period, within it and from the start of its end year
CREATE OR REPLACE PROCEDURE ST_CostCorpAnalyze(IN BeginDate VARCHAR(10), IN EndDate VARCHAR(10))
BEGIN
  SELECT p.PrjId, p.PrjName, p.PrjBudgetMoney, p.PrjBudgetChangeMoney, p.PrjBudgetMoney + p.PrjBudgetChangeMoney AS PrjBudgetTotalMoney,
         p.PrjPlanMoney, p.PrjChangeMoney, p.PrjPlanMoney + p.PrjChangeMoney AS PrjTotalMoney,
         IF(p.PrjBudgetMoney + p.PrjBudgetChangeMoney = 0, 0, ROUND((p.PrjPlanMoney + p.PrjChangeMoney) * 100 / (p.PrjBudgetMoney + p.PrjBudgetChangeMoney), 2)) AS PrjTotalRate,
         p.PreBalanceMoney, p.PreFactMoney, p.PreBalanceMoney - p.PreFactMoney AS PreTotalMoney,
         p.BalanceMoney, p.PlanMoney, p.FactMoney, p.BalanceMoney - p.FactMoney AS TotalMoney,
         p.YearBalanceMoney, p.YearFactMoney, p.YearBalanceMoney - p.YearFactMoney AS YearTotalMoney
  FROM (SELECT j.PRJID AS PrjId, MAX(j.PRJName) AS PrjName,
          SUM(IF(j.src = 'CB' AND j.ChangeFlag <> 1, j.m, 0)) AS PrjBudgetMoney, SUM(IF(j.src = 'CB' AND j.ChangeFlag = 1, j.m, 0)) AS PrjBudgetChangeMoney,
          SUM(IF(j.src = 'TP' AND j.ChangeFlag <> 1, j.m, 0)) AS PrjPlanMoney, SUM(IF(j.src = 'TP' AND j.ChangeFlag = 1, j.m, 0)) AS PrjChangeMoney,
          SUM(IF(j.src = 'MB' AND j.MonthDate < BeginDate, j.m, 0)) AS PreBalanceMoney,
          SUM(IF(j.src = 'SJ' AND j.MonthDate < BeginDate, j.m, 0)) AS PreFactMoney,
          SUM(IF(j.src = 'MB' AND j.MonthDate BETWEEN BeginDate AND EndDate, j.m, 0)) AS BalanceMoney,
          SUM(IF(j.src = 'MP' AND j.MonthDate BETWEEN BeginDate AND EndDate, j.m, 0)) AS PlanMoney,
          SUM(IF(j.src = 'SJ' AND j.MonthDate BETWEEN BeginDate AND EndDate, j.m, 0)) AS FactMoney,
          SUM(IF(j.src = 'MB' AND j.MonthDate BETWEEN MAKEDATE(YEAR(EndDate), 1) AND EndDate, j.m, 0)) AS YearBalanceMoney,
          SUM(IF(j.src = 'SJ' AND j.MonthDate BETWEEN MAKEDATE(YEAR(EndDate), 1) AND EndDate, j.m, 0)) AS YearFactMoney
        FROM (SELECT 'CB' AS src, a.PRJID, a.PRJName, a.ChangeFlag, NULL AS MonthDate, (SELECT IFNULL(SUM(b.CostMoney), 0) FROM CB_CostFeeContractBudget_Sub b WHERE b.MID = a.ID) AS m FROM CB_CostFeeContractBudget a
              UNION ALL SELECT 'TP', a.PRJID, a.PRJName, a.ChangeFlag, NULL, (SELECT IFNULL(SUM(b.CostMoney), 0) FROM CB_CostFeeTotalPlan_Sub b WHERE b.MID = a.ID) FROM CB_CostFeeTotalPlan a
              UNION ALL SELECT 'MB', a.PRJID, a.PRJName, a.ChangeFlag, a.MonthDate, (SELECT IFNULL(SUM(b.CostMoney), 0) FROM CB_CostFeeMonthContractBudget_Sub b WHERE b.MID = a.ID) FROM CB_CostFeeMonthContractBudget a
              UNION ALL SELECT 'MP', a.PRJID, a.PRJName, a.ChangeFlag, a.MonthDate, (SELECT IFNULL(SUM(b.CostMoney), 0) FROM CB_CostFeeMonthPlan_Sub b WHERE b.MID = a.ID) FROM CB_CostFeeMonthPlan a
              UNION ALL SELECT 'SJ', a.PRJID, a.PRJName, 0, a.MonthDate, (SELECT IFNULL(SUM(b.CostMoney), 0) FROM CB_CostFactFeeInput_Sub b WHERE b.MID = a.ID) FROM CB_CostFactFeeInput a) j
        GROUP BY j.PRJID) p
  ORDER BY p.PrjName;
END //

-- per cost subject of a project: target (overall plans), actual within the period and up to its end
CREATE OR REPLACE PROCEDURE ST_CostTargetFinishAnalysis(IN PrjId VARCHAR(48), IN BeginDate VARCHAR(10), IN EndDate VARCHAR(10))
BEGIN
  SELECT x.Code, x.Name, x.PlanMoney, x.TheMoney, x.TotalMoney,
         IF(x.PlanMoney = 0, 0, ROUND(x.TotalMoney * 100 / x.PlanMoney, 2)) AS FinishRate
  FROM (SELECT s.Ja_Code AS Code, s.Ja_CostSubjectName AS Name,
          (SELECT IFNULL(SUM(b.CostMoney), 0) FROM CB_CostFeeTotalPlan a INNER JOIN CB_CostFeeTotalPlan_Sub b ON b.MID = a.ID
            WHERE a.PRJID = PrjId AND b.CostID = s.Ja_Id) AS PlanMoney,
          (SELECT IFNULL(SUM(b.CostMoney), 0) FROM CB_CostFactFeeInput a INNER JOIN CB_CostFactFeeInput_Sub b ON b.MID = a.ID
            WHERE a.PRJID = PrjId AND b.CostID = s.Ja_Id AND a.MonthDate BETWEEN BeginDate AND EndDate) AS TheMoney,
          (SELECT IFNULL(SUM(b.CostMoney), 0) FROM CB_CostFactFeeInput a INNER JOIN CB_CostFactFeeInput_Sub b ON b.MID = a.ID
            WHERE a.PRJID = PrjId AND b.CostID = s.Ja_Id AND a.MonthDate <= EndDate) AS TotalMoney
        FROM YWCB_CostSubject s WHERE IFNULL(s.Ja_CostSubjectType, '') <> '收入') x
  ORDER BY x.Code;
END //

-- actual cost of a project per unit activity and contract within a period
CREATE OR REPLACE PROCEDURE ST_UnitActivityFactCostAnalysis(IN PrjId VARCHAR(48), IN BeginDate VARCHAR(10), IN EndDate VARCHAR(10))
BEGIN
  SELECT a.PRJID AS PrjId, a.ContractID AS ContractId, a.UnitActivityName, a.ContractCode, MAX(a.ContractName) AS ContractName,
         SUM((SELECT IFNULL(SUM(b.CostMoney), 0) FROM CB_CostFactFeeInput_Sub b WHERE b.MID = a.ID)) AS FactMoney
  FROM CB_CostFactFeeInput a
  WHERE a.PRJID = PrjId AND a.MonthDate BETWEEN BeginDate AND EndDate
  GROUP BY a.PRJID, a.ContractID, a.UnitActivityName, a.ContractCode
  ORDER BY a.UnitActivityName, a.ContractCode;
END //

-- the subject amounts of one unit activity and contract month by month within a period
CREATE OR REPLACE PROCEDURE ST_MonthInputFactCostList(IN PrjId VARCHAR(48), IN ContractId VARCHAR(48), IN UnitActivityName VARCHAR(200),
  IN BeginDate VARCHAR(10), IN EndDate VARCHAR(10))
BEGIN
  SELECT b.ID AS Id, CONCAT(a.BizYear, '年', LPAD(a.BizMonth, 2, '0'), '月') AS DisplayMonth, a.ContractCode, a.UnitActivityName,
         b.CostCode, b.CostName, b.CostMoney, b.Memo
  FROM CB_CostFactFeeInput a INNER JOIN CB_CostFactFeeInput_Sub b ON b.MID = a.ID
  WHERE a.PRJID = PrjId AND IFNULL(a.ContractID, '') = IFNULL(ContractId, '') AND IFNULL(a.UnitActivityName, '') = IFNULL(UnitActivityName, '')
    AND a.MonthDate BETWEEN BeginDate AND EndDate AND b.CostMoney <> 0
  ORDER BY a.BizYear, a.BizMonth, b.CostCode;
END //

-- per cost subject of a project within a period: the entered actual amount against the ledger amount collected
CREATE OR REPLACE PROCEDURE ST_CostFactInput2CalcAnalysis(IN PrjId VARCHAR(48), IN BeginDate VARCHAR(10), IN EndDate VARCHAR(10))
BEGIN
  SELECT x.Id, x.Wbs, x.Pwbs, x.Code, x.Name, x.CostSubjectType, x.DP_FactMoney, x.DP_CalcMoney, x.DP_FactMoney - x.DP_CalcMoney AS DP_SubMoney
  FROM (SELECT s.Ja_Id AS Id, IFNULL(s.Ja_Wbs, s.Ja_Code) AS Wbs, IFNULL(s.Ja_Pwbs, '') AS Pwbs, s.Ja_Code AS Code,
          s.Ja_CostSubjectName AS Name, s.Ja_CostType AS CostSubjectType,
          (SELECT IFNULL(SUM(b.CostMoney), 0) FROM CB_CostFactFeeInput a INNER JOIN CB_CostFactFeeInput_Sub b ON b.MID = a.ID
            WHERE a.PRJID = PrjId AND b.CostID = s.Ja_Id AND a.MonthDate BETWEEN BeginDate AND EndDate) AS DP_FactMoney,
          (SELECT IFNULL(SUM(IFNULL(b.CalMoney, 0)), 0) FROM CB_CostFactFeeInput a INNER JOIN CB_CostFactFeeInput_Sub b ON b.MID = a.ID
            WHERE a.PRJID = PrjId AND b.CostID = s.Ja_Id AND a.MonthDate BETWEEN BeginDate AND EndDate) AS DP_CalcMoney
        FROM YWCB_CostSubject s WHERE IFNULL(s.Ja_CostSubjectType, '') <> '收入') x
  ORDER BY x.Code;
END //

-- the monthly actual cost bills of a project within a period that hold an amount under a cost subject
CREATE OR REPLACE PROCEDURE ST_CostFactInput2Calc_Subject(IN PrjId VARCHAR(48), IN BeginDate VARCHAR(10), IN EndDate VARCHAR(10),
  IN Code VARCHAR(50))
BEGIN
  SELECT a.ID AS Id, a.UnitActivityName AS UnitName, a.BizYear, a.BizMonth, a.ContractID AS ContractId, a.ContractName,
         b.CostMoney AS JiafangProjectValue, 0 AS JiafangChangeValue, 0 AS JiafangCompensationValue, b.CostMoney AS JiafangAffirmValue,
         0 AS OtherMoney, 0 AS TaxMoney, '' AS ScheduleDescription, b.Memo
  FROM CB_CostFactFeeInput a INNER JOIN CB_CostFactFeeInput_Sub b ON b.MID = a.ID
  WHERE a.PRJID = PrjId AND b.CostCode = Code AND a.MonthDate BETWEEN BeginDate AND EndDate AND b.CostMoney <> 0
  ORDER BY a.BizYear, a.BizMonth, a.ContractCode;
END //

-- the material details entered under a cost subject of a project within a period
CREATE OR REPLACE PROCEDURE ST_MatFeeInOutQuery(IN PrjId VARCHAR(48), IN BeginDate VARCHAR(10), IN EndDate VARCHAR(10),
  IN Code VARCHAR(50))
BEGIN
  SELECT d.ID AS Id, d.Code, CONCAT(d.BizYear, '-', LPAD(d.BizMonth, 2, '0')) AS BizDate, d.Name AS MatName, d.Spec, d.Unit,
         d.MatAmount, d.MatPrice, d.MatTotal
  FROM CB_CostFactFeeInputMatDetail d
  WHERE d.PRJID = PrjId AND (Code = '' OR d.SubjectCode = Code)
    AND DATE_ADD(MAKEDATE(d.BizYear, 1), INTERVAL d.BizMonth - 1 MONTH) BETWEEN BeginDate AND EndDate
  ORDER BY d.BizYear, d.BizMonth, d.Code;
END //

DELIMITER ;

-- the screens: ribbon page F03 成本, groups 成本录入 (03016) and 成本分析 (03160); bills open from the instance list
-- of this part (InstanceListForm) by TransferId, reports and queries directly
USE Platform;
INSERT IGNORE INTO T_E_Sys_FunNode (FunID, FunName, FunPwbs, FunWBS, FunType) VALUES
  ('F03016', '成本录入', '03', '03016', 2),
  ('F03160', '成本分析', '03', '03160', 2);
INSERT IGNORE INTO T_E_Sys_FunNode (FunID, FunName, FunPwbs, FunWBS, FunType, DllName, ClassName, TransferId) VALUES
  ('F03016001', '实际成本录入', '03016', '03016001', 0, 'Jalvovia.CostManageForm.dll', 'Jalvovia.CostManageForm.InstanceListForm', 'Jalvovia.CostManageForm.RealCostInputFormEx_SM'),
  ('F03016002', '劳务费月补差', '03016', '03016002', 0, 'Jalvovia.CostManageForm.dll', 'Jalvovia.CostManageForm.InstanceListForm', 'Jalvovia.CostManageForm.LwCostMonthBalanceActualFactForm'),
  ('F03016003', '专业分包月补差', '03016', '03016003', 0, 'Jalvovia.CostManageForm.dll', 'Jalvovia.CostManageForm.InstanceListForm', 'Jalvovia.CostManageForm.ZYFenBaoMatMonthBalanceInstanceForm'),
  ('F03016004', '机械费月补差', '03016', '03016004', 0, 'Jalvovia.CostManageForm.dll', 'Jalvovia.CostManageForm.InstanceListForm', 'Jalvovia.CostManageForm.MachineMonthBalanceActualFactForm'),
  ('F03016005', '周转材料费月补差', '03016', '03016005', 0, 'Jalvovia.CostManageForm.dll', 'Jalvovia.CostManageForm.InstanceListForm', 'Jalvovia.CostManageForm.RentMatMonthBalanceInstanceForm'),
  ('F03016006', '材料费月补差', '03016', '03016006', 0, 'Jalvovia.CostManageForm.dll', 'Jalvovia.CostManageForm.InstanceListForm', 'Jalvovia.CostManageForm.MatMonthBalanceCostForm'),
  ('F03016007', '项目成本月汇总', '03016', '03016007', 0, 'Jalvovia.CostManageForm.dll', 'Jalvovia.CostManageForm.InstanceListForm', 'Jalvovia.CostManageForm.PrjCostTotalMonthForm'),
  ('F03016008', '项目预算成本月汇总', '03016', '03016008', 0, 'Jalvovia.CostManageForm.dll', 'Jalvovia.CostManageForm.InstanceListForm', 'Jalvovia.CostManageForm.PrjBudgetCostTotalMonthForm'),
  ('F03016009', '自制材料摊销', '03016', '03016009', 0, 'Jalvovia.CostManageForm.dll', 'Jalvovia.CostManageForm.InstanceListForm', 'Jalvovia.CostManageForm.CostFacZZCLTXInstanceForm'),
  ('F03016010', '低值易耗品摊销', '03016', '03016010', 0, 'Jalvovia.CostManageForm.dll', 'Jalvovia.CostManageForm.InstanceListForm', 'Jalvovia.CostManageForm.CostFactDZZCTXInstanceForm'),
  ('F03016011', '固定资产折旧', '03016', '03016011', 0, 'Jalvovia.CostManageForm.dll', 'Jalvovia.CostManageForm.InstanceListForm', 'Jalvovia.CostManageForm.CostFactGDZCZJInstanceForm'),
  ('F03016012', '临建费用摊销', '03016', '03016012', 0, 'Jalvovia.CostManageForm.dll', 'Jalvovia.CostManageForm.InstanceListForm', 'Jalvovia.CostManageForm.CostFactLJFYTXInstanceForm'),
  ('F03016013', '计划外基建费', '03016', '03016013', 0, 'Jalvovia.CostManageForm.dll', 'Jalvovia.CostManageForm.InstanceListForm', 'Jalvovia.CostManageForm.CostFactJJFInstanceForm'),
  ('F03016014', '奖罚风险金', '03016', '03016014', 0, 'Jalvovia.CostManageForm.dll', 'Jalvovia.CostManageForm.InstanceListForm', 'Jalvovia.CostManageForm.CostFactQTZJFInstanceForm'),
  ('F03016015', '单位人员工资录入', '03016', '03016015', 0, 'Jalvovia.CostManageForm.dll', 'Jalvovia.CostManageForm.InstanceListForm', 'Jalvovia.CostManageForm.StaffWageMonthInPutForm'),
  ('F03016016', '工资及劳务月投入', '03016', '03016016', 0, 'Jalvovia.CostManageForm.dll', 'Jalvovia.CostManageForm.InstanceListForm', 'Jalvovia.CostManageForm.StaffWageAndLWCostMonthForm'),
  ('F03016017', '其他外包费合同预算', '03016', '03016017', 0, 'Jalvovia.CostManageForm.dll', 'Jalvovia.CostManageForm.InstanceListForm', 'Jalvovia.CostManageForm.CostFeeContractBudgetInstanceForm'),
  ('F03016018', '合同预算修订', '03016', '03016018', 0, 'Jalvovia.CostManageForm.dll', 'Jalvovia.CostManageForm.InstanceListForm', 'Jalvovia.CostManageForm.CostFeeContractBudgetChangeInstanceForm'),
  ('F03016019', '总体成本计划', '03016', '03016019', 0, 'Jalvovia.CostManageForm.dll', 'Jalvovia.CostManageForm.InstanceListForm', 'Jalvovia.CostManageForm.CostFeeTotalPlanInstanceForm'),
  ('F03016020', '月度合同预算', '03016', '03016020', 0, 'Jalvovia.CostManageForm.dll', 'Jalvovia.CostManageForm.InstanceListForm', 'Jalvovia.CostManageForm.CostFeeMonthContractBudgetInstanceForm'),
  ('F03016021', '月筹划', '03016', '03016021', 0, 'Jalvovia.CostManageForm.dll', 'Jalvovia.CostManageForm.InstanceListForm', 'Jalvovia.CostManageForm.CostFeeMonthPlanInstanceForm'),
  ('F03016022', '月投入', '03016', '03016022', 0, 'Jalvovia.CostManageForm.dll', 'Jalvovia.CostManageForm.CBInPutInstanceListForm', 'Jalvovia.CostManageForm.CostFeeMonthInPutInstanceForm'),
  ('F03160001', '专项费用预算分析', '03160', '03160001', 0, 'Jalvovia.CostManageForm.dll', 'Jalvovia.CostManageForm.InstanceListForm', 'Jalvovia.CostManageForm.CostFee3BudgetAnalysisForm'),
  ('F03160002', '实际发生额与归集额比对', '03160', '03160002', 0, 'Jalvovia.CostManageForm.dll', 'Jalvovia.CostManageForm.InstanceListForm', 'Jalvovia.CostManageForm.CostFactInput2CalcAnalysisForm'),
  ('F03160003', '劳务费月补差查询', '03160', '03160003', 0, 'Jalvovia.CostManageForm.dll', 'Jalvovia.CostManageForm.InstanceListForm', 'Jalvovia.CostManageForm.LwCostBalanceQueryForm_Obvanor'),
  ('F03160004', '合同预算台账', '03160', '03160004', 0, 'Jalvovia.CostManageForm.dll', 'Jalvovia.CostManageForm.CostFeeContractBudgetQueryListForm', NULL),
  ('F03160005', '目标成本台账', '03160', '03160005', 0, 'Jalvovia.CostManageForm.dll', 'Jalvovia.CostManageForm.CostFeeContractPlanQueryListForm', NULL),
  ('F03160006', '月度预算台账', '03160', '03160006', 0, 'Jalvovia.CostManageForm.dll', 'Jalvovia.CostManageForm.CostFeeMonthContractBudgetQueryListForm', NULL),
  ('F03160007', '月筹划台账', '03160', '03160007', 0, 'Jalvovia.CostManageForm.dll', 'Jalvovia.CostManageForm.CostFeeMonthPlanQueryListForm', NULL),
  ('F03160008', '合同预算汇总', '03160', '03160008', 0, 'Jalvovia.CostManageForm.dll', 'Jalvovia.CostManageForm.CostFeeContractBudgetTotalQueryListForm', NULL),
  ('F03160009', '目标成本汇总', '03160', '03160009', 0, 'Jalvovia.CostManageForm.dll', 'Jalvovia.CostManageForm.CostFeeTotalPlanTotalQueryListForm', NULL),
  ('F03160010', '项目月筹划汇总', '03160', '03160010', 0, 'Jalvovia.CostManageForm.dll', 'Jalvovia.CostManageForm.CostPrjMonthBidTotalQueryListForm', NULL),
  ('F03160011', '材料费实际成本分析', '03160', '03160011', 0, 'Jalvovia.CostManageForm.dll', 'Jalvovia.CostManageForm.MatFeeFactCostAnalysisForm', NULL),
  ('F03160012', '公司成本分析', '03160', '03160012', 0, 'Jalvovia.CostManageForm.dll', 'Jalvovia.CostManageForm.CostCorpAnalyzeQueryListForm', NULL),
  ('F03160013', '成本目标执行分析', '03160', '03160013', 0, 'Jalvovia.CostManageForm.dll', 'Jalvovia.CostManageForm.CostTargetAnalysisListForm_2j1', NULL),
  ('F03160014', '单元工程实际成本分析', '03160', '03160014', 0, 'Jalvovia.CostManageForm.dll', 'Jalvovia.CostManageForm.UnitActivityFactCostAnalysisListForm', NULL);
