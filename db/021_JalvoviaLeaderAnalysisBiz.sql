-- 021_JalvoviaLeaderAnalysisBiz: what Jalvovia.LeaderAnalysisBiz reads beyond other parts' tables.
-- It reads the schedules of db/027_Jalvovia.sql (PKPT_*), the people of db/029_JalvoviaPlatform.sql (T_E_Sys_*), the
-- departments as FECEPM.usys_dept (db/012_JalvoviaCore.sql) and its project record from PSYS_User_Data (012).
--
-- The dashboard lists (EisTecInfoListBiz, EisProjectPlanInfoListBiz) show the functions under a node of the function
-- tree (T_E_Sys_FunNode) with, for those that keep their records in a table of the platform, how many records the
-- project has there and who entered them: the table of a function is T_E_EIS_FunTable.TblName (text after '&' is
-- not read), whose rows carry the project in C_BizRangeId and the person who entered them in C_tbr.
USE Platform;

CREATE TABLE IF NOT EXISTS T_E_EIS_FunTable (
  FunID   VARCHAR(48)  NOT NULL PRIMARY KEY,
  TblName VARCHAR(200) NOT NULL DEFAULT ''
);

DELIMITER //

-- the functions under FunId in tree order: name, record count and people (filled in by the code), id, tree keys,
-- link, tree number, table, assembly and FunType (0 a screen)
CREATE OR REPLACE PROCEDURE ST_GetSubFunctionsByLeaderAnalysis(IN UserName VARCHAR(50), IN FunId VARCHAR(48))
BEGIN
  SELECT f.FunName, CAST('' AS CHAR(50)) AS LinkCount, CAST('' AS CHAR(500)) AS UserNameList, f.FunID,
         f.FunWBS AS Wbs, f.FunPwbs AS Pwbs, IFNULL(f.LinkFile, '') AS LinkFile, f.FunWBS AS TreeNo,
         IFNULL(t.TblName, '') AS TblName, IFNULL(f.DllName, '') AS DllName, f.FunType
  FROM T_E_Sys_FunNode h
  INNER JOIN T_E_Sys_FunNode f ON LEFT(f.FunWBS, CHAR_LENGTH(h.FunWBS)) = h.FunWBS AND f.FunID <> h.FunID
  LEFT JOIN T_E_EIS_FunTable t ON t.FunID = f.FunID
  WHERE h.FunID = FunId AND IFNULL(f.DispState, 1) <> 0
  ORDER BY f.FunWBS;
END //

DELIMITER ;

-- Data entry statistics (CountModuleBillAmountQueryBiz and its drill-down levels): the business forms entered, as
-- the instances of PSYS_User_Data (db/012) with their creation date, per project, per module (a head node of the
-- function tree: FunPwbs '') of one project, and per function under one module. PreAmount counts what was entered
-- before EndDate, Amount what was entered from BeginDate to before EndDate.
USE Jalvovia;

DELIMITER //

CREATE OR REPLACE PROCEDURE ST_CountModuleBillAmount(IN BeginDate DATETIME, IN EndDate DATETIME)
BEGIN
  SELECT p.PrjID AS PrjId, p.PrjName,
         SUM(CASE WHEN CAST(d.PU_CreateDate AS DATETIME) < EndDate THEN 1 ELSE 0 END) AS PreAmount,
         SUM(CASE WHEN CAST(d.PU_CreateDate AS DATETIME) >= BeginDate AND CAST(d.PU_CreateDate AS DATETIME) < EndDate THEN 1 ELSE 0 END) AS Amount
  FROM PSYS_PrjInfo p
  LEFT JOIN PSYS_User_Data d ON d.PU_PRJID = p.PrjID
  GROUP BY p.PrjID, p.PrjName, p.PrjCode
  ORDER BY p.PrjCode;
END //

CREATE OR REPLACE PROCEDURE ST_CountPrjModuleBillAmount(IN PrjId VARCHAR(48), IN BeginDate DATETIME, IN EndDate DATETIME)
BEGIN
  SELECT m.FunID AS FunId, m.FunName, PrjId AS PrjId,
         SUM(CASE WHEN CAST(d.PU_CreateDate AS DATETIME) < EndDate THEN 1 ELSE 0 END) AS PreAmount,
         SUM(CASE WHEN CAST(d.PU_CreateDate AS DATETIME) >= BeginDate AND CAST(d.PU_CreateDate AS DATETIME) < EndDate THEN 1 ELSE 0 END) AS Amount
  FROM PSYS_User_Data d
  INNER JOIN Platform.T_E_Sys_FunNode f ON f.FunID = d.PU_PFunID
  INNER JOIN Platform.T_E_Sys_FunNode m ON m.FunPwbs = '' AND LEFT(f.FunWBS, CHAR_LENGTH(m.FunWBS)) = m.FunWBS
  WHERE d.PU_PRJID = PrjId
  GROUP BY m.FunID, m.FunName, m.FunWBS
  ORDER BY m.FunWBS;
END //

CREATE OR REPLACE PROCEDURE ST_CountPrjFunNodeBillAmount(IN PrjId VARCHAR(48), IN FunId VARCHAR(48), IN BeginDate DATETIME,
  IN EndDate DATETIME)
BEGIN
  SELECT f.FunID AS FunId, f.FunName, PrjId AS PrjId,
         SUM(CASE WHEN CAST(d.PU_CreateDate AS DATETIME) < EndDate THEN 1 ELSE 0 END) AS PreAmount,
         SUM(CASE WHEN CAST(d.PU_CreateDate AS DATETIME) >= BeginDate AND CAST(d.PU_CreateDate AS DATETIME) < EndDate THEN 1 ELSE 0 END) AS Amount
  FROM PSYS_User_Data d
  INNER JOIN Platform.T_E_Sys_FunNode f ON f.FunID = d.PU_PFunID
  INNER JOIN Platform.T_E_Sys_FunNode m ON m.FunID = FunId AND LEFT(f.FunWBS, CHAR_LENGTH(m.FunWBS)) = m.FunWBS
  WHERE d.PU_PRJID = PrjId
  GROUP BY f.FunID, f.FunName, f.FunWBS
  ORDER BY f.FunWBS;
END //

DELIMITER ;
