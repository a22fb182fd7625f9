-- 027_Jalvovia: what Jalvovia.PKPTBiz (schedules: plans, their tasks, monthly progress reports, the construction
-- diary) and Jalvovia.FoundationBiz.Query (qualified suppliers of a project) read.
--
-- Database Platform: plans (PKPT_PlanInfo; a plan is in use when PlanType > 0 and IfPlanUseValid = '1'; C_BizRangeId
-- is the department/project of Jalvovia.usys_dept), their tasks (PKPT_WorkInfo), the monthly progress reports
-- (PKPT_PlanInfo_Month, plan_month as yyyyMM, one row a task in PKPT_PlanInfo_Month_Sub), the diary (T_P_Plan_sgrz).
-- Database Jalvovia: the suppliers of the company (BINF_Supplier of db/008, widened here) and of each project
-- (BINF_Prj_Supplier).
--
-- The code reads two table-valued functions of SQL Server, dbo.F_CCP_Plan_GetPkptData(@PlanGID) and
-- dbo.fn_getAllDeptIdbyUserName(@username). MariaDB has none: the Data stand-in turns "FROM fn(args)" into
-- "CALL fn(args); ... FROM fn", and the procedure of that name fills a temporary table of the same name.
USE Platform;

CREATE TABLE IF NOT EXISTS PKPT_PlanInfo (
  autoid          INT           NOT NULL AUTO_INCREMENT PRIMARY KEY,
  PlanGID         VARCHAR(48)   NOT NULL,
  username        VARCHAR(50)   NULL,
  orgcode         VARCHAR(50)   NULL,
  pjCode          VARCHAR(50)   NULL,
  pjName          VARCHAR(200)  NULL,
  prjname         VARCHAR(200)  NULL,
  PlanDescription VARCHAR(1000) NULL,
  startdate       DATETIME      NULL,
  enddate         DATETIME      NULL,
  PlanSuperior    VARCHAR(48)   NULL,
  pjtime          DECIMAL(18,2) NULL,
  httime          DECIMAL(18,2) NULL,
  factS           DATETIME      NULL,
  factE           DATETIME      NULL,
  Version         VARCHAR(50)   NULL,
  PlandDate       DATETIME      NULL,
  PlanStyleID     VARCHAR(50)   NULL,
  PlanType        INT           NOT NULL DEFAULT 0,
  IfPlanUseValid  VARCHAR(1)    NOT NULL DEFAULT '1',
  c_year          VARCHAR(4)    NULL,
  c_month         VARCHAR(2)    NULL,
  c_djrq          DATETIME      NULL,
  C_BizRangeId    VARCHAR(48)   NULL,
  C_BizRangeName  VARCHAR(200)  NULL,
  WorkFlowEnd     INT           NULL DEFAULT 0,
  otherXml        LONGTEXT      NOT NULL DEFAULT '',
  mark            LONGTEXT      NOT NULL DEFAULT '',
  UNIQUE KEY UX_PKPT_PlanInfo_GID (PlanGID),
  KEY IX_PKPT_PlanInfo_Range (C_BizRangeId)
);

-- the tasks of a plan: id within the plan, wbs gives the tree order
CREATE TABLE IF NOT EXISTS PKPT_WorkInfo (
  PlanGID   VARCHAR(48)   NOT NULL,
  id        INT           NOT NULL,
  name      VARCHAR(200)  NULL,
  wbs       VARCHAR(100)  NULL,
  plansdate DATETIME      NULL,
  planedate DATETIME      NULL,
  plantime  DECIMAL(18,2) NULL DEFAULT 0,
  PRIMARY KEY (PlanGID, id)
);

-- a monthly progress report of a plan (version: the PlanGID of the plan revision reported against)
CREATE TABLE IF NOT EXISTS PKPT_PlanInfo_Month (
  autoid     INT          NOT NULL AUTO_INCREMENT PRIMARY KEY,
  PlanGID    VARCHAR(48)  NOT NULL,
  plan_month VARCHAR(6)   NOT NULL,
  version    VARCHAR(48)  NULL,
  c_tbrq     DATETIME     NULL,
  c_tbr      VARCHAR(50)  NULL,
  KEY IX_PKPT_PlanInfo_Month_Plan (PlanGID, plan_month)
);

-- a task's line of a monthly report: actual start/end and the part done this month (bywc)
CREATE TABLE IF NOT EXISTS PKPT_PlanInfo_Month_Sub (
  autoid  INT           NOT NULL AUTO_INCREMENT PRIMARY KEY,
  mainid  INT           NOT NULL,
  PlanGID VARCHAR(48)   NOT NULL,
  ID      INT           NOT NULL,
  bywc    DECIMAL(18,2) NULL DEFAULT 0,
  facts   DATETIME      NULL,
  facte   DATETIME      NULL,
  remark  VARCHAR(500)  NULL,
  KEY IX_PKPT_PlanInfo_Month_Sub_Main (mainid)
);

-- the construction diary of a project: V1 recorder, V2 weekday, V3 weather, V4/V5 lowest/highest temperature,
-- V6 wind, V7 place, V8 work done; C_tbr/C_tbrq who entered it and when (as the platform's forms keep them)
CREATE TABLE IF NOT EXISTS T_P_Plan_sgrz (
  autoid         INT           NOT NULL AUTO_INCREMENT PRIMARY KEY,
  C_BizRangeId   VARCHAR(48)   NOT NULL,
  C_BizRangeName VARCHAR(200)  NULL,
  ReportDate     DATETIME      NOT NULL,
  V1             VARCHAR(50)   NULL,
  V2             VARCHAR(10)   NULL,
  V3             VARCHAR(50)   NULL,
  V4             INT           NULL,
  V5             INT           NULL,
  V6             VARCHAR(50)   NULL,
  V7             VARCHAR(200)  NULL,
  V8             VARCHAR(2000) NULL,
  C_tbr          VARCHAR(50)   NULL,
  C_tbrq         DATETIME      NULL,
  KEY IX_T_P_Plan_sgrz_Range (C_BizRangeId, ReportDate)
);

DELIMITER //

-- the plans in use of a project with their latest monthly report (ProjectPlanListBiz)
CREATE OR REPLACE PROCEDURE St_ProjectPlanQueryList(IN PrjId VARCHAR(48))
BEGIN
  SELECT p.autoid AS Autoid, p.PlanGID, p.pjName AS PjName, p.pjCode AS PjCode, p.PlanStyleID, p.Version,
         m.plan_month AS Plan_month, m.c_tbrq AS C_tbrq, m.c_tbr AS C_tbr, p.C_BizRangeId
  FROM PKPT_PlanInfo p
  LEFT JOIN PKPT_PlanInfo_Month m ON m.PlanGID = p.PlanGID
    AND m.autoid = (SELECT MAX(m2.autoid) FROM PKPT_PlanInfo_Month m2 WHERE m2.PlanGID = p.PlanGID
                    AND m2.plan_month = (SELECT MAX(m3.plan_month) FROM PKPT_PlanInfo_Month m3 WHERE m3.PlanGID = p.PlanGID))
  WHERE p.C_BizRangeId = PrjId AND p.PlanType > 0 AND p.IfPlanUseValid = '1'
  ORDER BY p.pjCode DESC, p.PlandDate DESC, p.Version DESC;
END //

-- dbo.F_CCP_Plan_GetPkptData(@PlanGID): the tasks of a plan for the schedule chart, with their actual start and end
-- and the part done so far from the monthly reports
CREATE OR REPLACE PROCEDURE F_CCP_Plan_GetPkptData(IN PlanGID VARCHAR(48))
BEGIN
  DROP TEMPORARY TABLE IF EXISTS F_CCP_Plan_GetPkptData;
  CREATE TEMPORARY TABLE F_CCP_Plan_GetPkptData AS
    SELECT w.id, w.name, w.wbs, w.plansdate, w.planedate, w.plantime,
           MIN(s.facts) AS facts, MAX(s.facte) AS facte, IFNULL(SUM(s.bywc), 0) AS ljwc
    FROM PKPT_WorkInfo w
    LEFT JOIN PKPT_PlanInfo_Month_Sub s ON s.PlanGID = w.PlanGID AND s.ID = w.id
    WHERE w.PlanGID = PlanGID
    GROUP BY w.id, w.name, w.wbs, w.plansdate, w.planedate, w.plantime;
END //

-- dbo.fn_getAllDeptIdbyUserName(@username): the departments where the user holds a role and all under them
CREATE OR REPLACE PROCEDURE fn_getAllDeptIdbyUserName(IN username VARCHAR(50))
BEGIN
  DROP TEMPORARY TABLE IF EXISTS fn_getAllDeptIdbyUserName;
  CREATE TEMPORARY TABLE fn_getAllDeptIdbyUserName AS
    SELECT DISTINCT d.dt_deptID AS deptid
    FROM T_E_Sys_User u
    INNER JOIN T_E_Sys_DeptEmployeeRole r ON r.EmployeeID = u.EmployeeID
    INNER JOIN Jalvovia.usys_dept rd ON rd.dt_deptID = r.DeptID
    INNER JOIN Jalvovia.usys_dept d ON LEFT(d.dt_wbs, CHAR_LENGTH(rd.dt_wbs)) = rd.dt_wbs
    WHERE u.UserName = username AND u.IsDel = 0;
END //

DELIMITER ;

USE Jalvovia;

-- PrjQueryListBiz reads the project's id and name of PSYS_PrjInfo (db/012) as PJ_PRjID and PJ_PRJName
ALTER TABLE PSYS_PrjInfo
  ADD COLUMN IF NOT EXISTS PJ_PRjID   VARCHAR(48)  AS (PrjID) VIRTUAL,
  ADD COLUMN IF NOT EXISTS PJ_PRJName VARCHAR(100) AS (PrjName) VIRTUAL;

-- what the qualified-supplier query reads beyond db/008's columns: SI_isShare 1 when all projects may use the supplier
ALTER TABLE BINF_Supplier
  ADD COLUMN IF NOT EXISTS SI_Type    INT          NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS SI_BussID  VARCHAR(100) NULL,
  ADD COLUMN IF NOT EXISTS SI_Fax     VARCHAR(50)  NULL,
  ADD COLUMN IF NOT EXISTS SI_Mail    VARCHAR(100) NULL,
  ADD COLUMN IF NOT EXISTS SI_DocID   VARCHAR(100) NULL,
  ADD COLUMN IF NOT EXISTS SI_TC      VARCHAR(100) NULL,
  ADD COLUMN IF NOT EXISTS SI_EC      VARCHAR(100) NULL,
  ADD COLUMN IF NOT EXISTS SI_3C      VARCHAR(100) NULL,
  ADD COLUMN IF NOT EXISTS SI_Memo    VARCHAR(500) NULL,
  ADD COLUMN IF NOT EXISTS SI_ORGName VARCHAR(200) NULL,
  ADD COLUMN IF NOT EXISTS SI_isShare INT          NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS SI_Year    VARCHAR(4)   NULL;

-- the suppliers a project registered itself (SI_PrjID: the project of usys_dept)
CREATE TABLE IF NOT EXISTS BINF_Prj_Supplier (
  SI_ID        VARCHAR(48)  NOT NULL PRIMARY KEY,
  SI_PrjID     VARCHAR(48)  NOT NULL,
  SI_Code      VARCHAR(50)  NULL,
  SI_Name      VARCHAR(200) NULL,
  SI_Type      INT          NOT NULL DEFAULT 0,
  SI_LinkMan   VARCHAR(50)  NULL,
  SI_Represent VARCHAR(50)  NULL,
  SI_BssID     VARCHAR(100) NULL,
  SI_BussID    VARCHAR(100) NULL,
  SI_Bank      VARCHAR(100) NULL,
  SI_Account   VARCHAR(100) NULL,
  SI_Addr      VARCHAR(200) NULL,
  SI_Tel       VARCHAR(50)  NULL,
  SI_Fax       VARCHAR(50)  NULL,
  SI_Mail      VARCHAR(100) NULL,
  SI_DocID     VARCHAR(100) NULL,
  SI_TC        VARCHAR(100) NULL,
  SI_EC        VARCHAR(100) NULL,
  SI_3C        VARCHAR(100) NULL,
  SI_Service   VARCHAR(200) NULL,
  SI_Memo      VARCHAR(500) NULL,
  SI_ORGName   VARCHAR(200) NULL,
  SI_isShare   INT          NOT NULL DEFAULT 0,
  SI_Year      VARCHAR(4)   NULL,
  KEY IX_BINF_Prj_Supplier_Prj (SI_PrjID)
);

DELIMITER //

-- the qualified suppliers of a project: its own (IsInPlace '是') and the company's shared ones ('否')
CREATE OR REPLACE PROCEDURE ST_GetHeGeSupplierEx(IN PrjID VARCHAR(48))
BEGIN
  SELECT s.SI_ID, s.SI_Name, s.SI_Type, s.SI_LinkMan, s.SI_Represent, s.SI_BssID, s.SI_BussID, s.SI_Bank,
         s.SI_Account, s.SI_Addr, s.SI_Tel, s.SI_Fax, s.SI_Mail, s.SI_DocID, s.SI_TC, s.SI_EC, s.SI_3C, s.SI_Service,
         s.SI_Memo, s.SI_Code, s.SI_ORGName, s.SI_isShare, s.SI_Year, '是' AS IsInPlace
  FROM BINF_Prj_Supplier s
  WHERE s.SI_PrjID = PrjID
  UNION ALL
  SELECT c.SI_ID, c.SI_Name, c.SI_Type, c.SI_LinkMan, c.SI_Represent, c.SI_BssID, c.SI_BussID, c.SI_Bank,
         c.SI_Account, c.SI_Addr, c.SI_Tel, c.SI_Fax, c.SI_Mail, c.SI_DocID, c.SI_TC, c.SI_EC, c.SI_3C, c.SI_Service,
         c.SI_Memo, c.SI_Code, c.SI_ORGName, c.SI_isShare, c.SI_Year, '否' AS IsInPlace
  FROM BINF_Supplier c
  WHERE c.SI_isShare <> 0
  ORDER BY IsInPlace DESC, SI_Code;
END //

DELIMITER ;
