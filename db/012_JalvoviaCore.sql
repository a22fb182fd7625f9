-- 012_JalvoviaCore: the tables, views and procedures that Jalvovia.Core reads and writes (database Jalvovia).
-- Instances (one business form each) live in PSYS_User_Data: caption, keyword, commit state, attachment count,
-- creator/committer, and the serialized object in PU_DataInfo (BaseInstanceBiz, MyFormatter, InstanceItem,
-- AllInstanceModifyList*). Attachments in psys_user_Accessory (AttachFile, AttachFileEx, AttachFilesList*),
-- their content blocks in psys_user_AccessorySegment (AttachFileEx). Departments (usys_dept) and projects
-- (PSYS_PrjInfo, V_CON_Dept) are read by Platform's department lists.
USE Jalvovia;

CREATE TABLE IF NOT EXISTS PSYS_User_Data (
  PU_KeyID           VARCHAR(48)  NOT NULL PRIMARY KEY,
  PU_PFunID          VARCHAR(48)  NOT NULL DEFAULT '',
  PU_PRJID           VARCHAR(48)  NOT NULL DEFAULT '',
  PU_Caption         VARCHAR(160) NULL,
  PU_DataExt         INT          NULL,
  PU_IsCommit        INT          NOT NULL DEFAULT 0,
  PU_HasAttach       INT          NULL DEFAULT 0,
  PU_CreateUser      VARCHAR(24)  NOT NULL DEFAULT '',
  PU_CreateDate      VARCHAR(30)  NOT NULL DEFAULT '',
  PU_CommitUser      VARCHAR(24)  NULL,
  PU_CommitDate      VARCHAR(30)  NULL,
  PU_Postil          VARCHAR(6000) NULL,
  PU_DataInfo        LONGTEXT     NULL,
  PU_KeyWord         VARCHAR(512) NULL,
  PU_OperateFlowId   VARCHAR(48)  NULL,
  PU_OperateFlowGUID VARCHAR(48)  NULL,
  KEY IX_PSYS_User_Data_Fun (PU_PFunID, PU_PRJID)
);

CREATE TABLE IF NOT EXISTS psys_user_Accessory (
  FJ_AccessoryID        VARCHAR(48)  NOT NULL PRIMARY KEY,
  FJ_DataID             VARCHAR(48)  NOT NULL DEFAULT '',
  FJ_FieldName          VARCHAR(120) NOT NULL DEFAULT '',
  FJ_OperateLinkID      VARCHAR(48)  NULL,
  FJ_OperateFunID       VARCHAR(48)  NULL,
  FJ_OperatePRJID       VARCHAR(100) NULL,
  FJ_AccessoryName      VARCHAR(240) NULL,
  FJ_Ext                VARCHAR(16)  NULL,
  FJ_Date               VARCHAR(30)  NULL,
  FJ_UserID             VARCHAR(120) NULL,
  FJ_UserCaption        VARCHAR(120) NULL,
  FJ_ISOperateAccessory INT          NOT NULL DEFAULT 0,
  FJ_SegmentCount       INT          NOT NULL DEFAULT 0,
  FJ_AccessoryInfo      LONGTEXT     NULL,
  KEY IX_psys_user_Accessory_Data (FJ_DataID)
);

CREATE TABLE IF NOT EXISTS psys_user_AccessorySegment (
  FJ_AccessoryID VARCHAR(48) NOT NULL,
  FJ_Segment     INT         NOT NULL,
  FJ_Offset      BIGINT      NOT NULL,
  FJ_Data        LONGBLOB    NULL,
  PRIMARY KEY (FJ_AccessoryID, FJ_Segment),
  CONSTRAINT FK_AccessorySegment FOREIGN KEY (FJ_AccessoryID) REFERENCES psys_user_Accessory (FJ_AccessoryID) ON DELETE CASCADE
);

-- sign-in/out log, written by CIdentity and LogOutCommand when the table exists
CREATE TABLE IF NOT EXISTS PSYS_User_Log (
  UserID     VARCHAR(48) NOT NULL,
  LoginID    VARCHAR(50) NULL,
  UserName   VARCHAR(50) NULL,
  Action     VARCHAR(20) NULL,
  ActionTime VARCHAR(30) NULL
);

-- departments and projects: dt_deptFlag 1 and 6 companies, 2 not listed (offices), 3 organisations, 4 projects
CREATE TABLE IF NOT EXISTS usys_dept (
  dt_deptID      VARCHAR(48)  NOT NULL PRIMARY KEY,
  dt_deptCaption VARCHAR(100) NOT NULL DEFAULT '',
  Dt_DeptCode    VARCHAR(50)  NOT NULL DEFAULT '',
  dt_wbs         VARCHAR(100) NOT NULL DEFAULT '',
  dt_Pwbs        VARCHAR(100) NOT NULL DEFAULT '',
  dt_deptFlag    INT          NOT NULL DEFAULT 0,
  OrderID        INT          NOT NULL DEFAULT 0,
  KEY IX_usys_dept_wbs (dt_wbs)
);

-- projects: PrjState 1 building, 3 finished, above 3 suspended
CREATE TABLE IF NOT EXISTS PSYS_PrjInfo (
  PrjID          VARCHAR(48)   NOT NULL PRIMARY KEY,
  PrjCode        VARCHAR(50)   NULL,
  PrjName        VARCHAR(100)  NULL,
  PrjState       INT           NOT NULL DEFAULT 1,
  CBStyle        VARCHAR(50)   NULL,
  BuildArea      DECIMAL(18,2) NULL,
  BuildAmount    DECIMAL(18,2) NULL,
  PrjManager     VARCHAR(50)   NULL,
  PlanBeginDate  DATETIME      NULL,
  PlanEndDate    DATETIME      NULL,
  RealBeginDate  DATETIME      NULL,
  RealEndDate    DATETIME      NULL
);

CREATE OR REPLACE VIEW V_CON_Dept AS
  SELECT d.dt_deptID AS Id, d.dt_deptCaption AS Name, d.Dt_DeptCode AS Code, d.dt_wbs AS Wbs, d.dt_Pwbs AS Pwbs,
         d.dt_deptFlag AS Flag, p.PrjState AS PrjState
  FROM usys_dept d INNER JOIN PSYS_PrjInfo p ON p.PrjID = d.dt_deptID
  WHERE d.dt_deptFlag = 4;

DELIMITER //

CREATE OR REPLACE PROCEDURE ST_UserData_Select(IN KeyID VARCHAR(48))
BEGIN
  SELECT PU_KeyID, PU_PFunID, PU_PRJID, PU_Caption, PU_IsCommit, PU_HasAttach, PU_CreateUser, PU_CreateDate,
         PU_CommitUser, PU_CommitDate, PU_DataInfo, PU_KeyWord
  FROM PSYS_User_Data WHERE PU_KeyID = KeyID;
END //

-- a new instance gets both dates, the commit date again when it is committed
CREATE OR REPLACE PROCEDURE ST_UserData_Insert(IN ID VARCHAR(48), IN FunID VARCHAR(48), IN PRJID VARCHAR(48),
  IN Caption VARCHAR(160), IN IsCommit INT, IN HasAttach INT, IN CreateUser VARCHAR(24), IN CommitUser VARCHAR(24),
  IN DataInfo LONGTEXT, IN KeyWord VARCHAR(512))
BEGIN
  DECLARE d VARCHAR(30) DEFAULT DATE_FORMAT(NOW(), '%Y-%m-%d %H:%i:%s');
  INSERT INTO PSYS_User_Data (PU_KeyID, PU_PFunID, PU_PRJID, PU_Caption, PU_IsCommit, PU_HasAttach, PU_CreateUser,
    PU_CreateDate, PU_CommitUser, PU_CommitDate, PU_DataInfo, PU_KeyWord)
  VALUES (ID, IFNULL(FunID, ''), IFNULL(PRJID, ''), Caption, IFNULL(IsCommit, 0), IFNULL(HasAttach, 0),
    IFNULL(CreateUser, ''), d, CommitUser, d, DataInfo, KeyWord);
END //

CREATE OR REPLACE PROCEDURE ST_UserData_Update(IN ID VARCHAR(48), IN FunID VARCHAR(48), IN PRJID VARCHAR(48),
  IN Caption VARCHAR(160), IN IsCommit INT, IN HasAttach INT, IN CommitUser VARCHAR(24), IN ModifyDate VARCHAR(30),
  IN DataInfo LONGTEXT, IN KeyWord VARCHAR(512))
BEGIN
  UPDATE PSYS_User_Data
  SET PU_PFunID = IFNULL(FunID, ''), PU_PRJID = IFNULL(PRJID, ''), PU_Caption = Caption,
      PU_CommitDate = CASE WHEN IFNULL(IsCommit, 0) = 1 AND PU_IsCommit <> 1 THEN ModifyDate ELSE PU_CommitDate END,
      PU_CommitUser = CommitUser, PU_IsCommit = IFNULL(IsCommit, 0), PU_HasAttach = IFNULL(HasAttach, 0),
      PU_DataInfo = DataInfo, PU_KeyWord = KeyWord
  WHERE PU_KeyID = ID;
END //

CREATE OR REPLACE PROCEDURE ST_UserData_Delete(IN ID VARCHAR(48))
BEGIN
  DELETE FROM PSYS_User_Data WHERE PU_KeyID = ID;
END //

-- one page of a table: strWhere continues "WHERE 1=1" (it starts with " and "), StrOrder is a whole ORDER BY;
-- PageIndex counts from 1 (0 gives the first page too); Total is the count of all matching rows
CREATE OR REPLACE PROCEDURE ST_SqlPageQueryList(IN PageIndex INT, IN PageSize INT, IN tbName VARCHAR(1000),
  IN tbFields VARCHAR(4000), IN strWhere VARCHAR(4000), IN StrOrder VARCHAR(1000), OUT Total INT)
BEGIN
  SET @page_sql = CONCAT('SELECT COUNT(*) INTO @page_total FROM ', tbName, ' WHERE 1=1 ', IFNULL(strWhere, ''));
  PREPARE page_stmt FROM @page_sql;
  EXECUTE page_stmt;
  DEALLOCATE PREPARE page_stmt;
  SET Total = @page_total;
  SET @page_sql = CONCAT('SELECT ', tbFields, ' FROM ', tbName, ' WHERE 1=1 ', IFNULL(strWhere, ''), ' ',
    IFNULL(StrOrder, ''), ' LIMIT ', GREATEST(IFNULL(PageIndex, 1) - 1, 0) * IFNULL(PageSize, 0), ',', IFNULL(PageSize, 0));
  PREPARE page_stmt FROM @page_sql;
  EXECUTE page_stmt;
  DEALLOCATE PREPARE page_stmt;
END //

-- the organisations under a department and their finished projects (PrjState 3)
CREATE OR REPLACE PROCEDURE ST_GetFinishedProjectWithOrgList(IN DeptId VARCHAR(48))
BEGIN
  SELECT a.dt_deptID AS Id, a.dt_deptCaption AS Name, a.Dt_DeptCode AS Code, a.dt_wbs AS Wbs, a.dt_Pwbs AS Pwbs,
         a.dt_deptFlag AS Flag
  FROM usys_dept a
  INNER JOIN usys_dept b ON b.dt_deptID = DeptId AND LEFT(a.dt_wbs, CHAR_LENGTH(b.dt_wbs)) = b.dt_wbs
  LEFT JOIN PSYS_PrjInfo c ON c.PrjID = a.dt_deptID
  WHERE (a.dt_deptFlag < 4 AND a.dt_deptFlag <> 2) OR (a.dt_deptFlag = 4 AND c.PrjState = 3)
  ORDER BY a.OrderID;
END //

DELIMITER ;

-- the code also names these tables as FECEPM.dbo.X (FECEPM was this database's name) and reads workflow instances
-- from Pm2j3 (AllInstanceModifyListBizEx relinks records to them)
CREATE OR REPLACE VIEW FECEPM.PSYS_User_Data AS SELECT * FROM Jalvovia.PSYS_User_Data;
CREATE OR REPLACE VIEW FECEPM.usys_dept AS SELECT * FROM Jalvovia.usys_dept;
CREATE TABLE IF NOT EXISTS Pm2j3.T_E_WF_Instance (
  InstanceID   VARCHAR(48)  NOT NULL PRIMARY KEY,
  InstanceCode VARCHAR(48)  NULL
);

-- one company and one project under it, for the administrator (db/029_JalvoviaPlatform.sql)
INSERT IGNORE INTO usys_dept (dt_deptID, dt_deptCaption, Dt_DeptCode, dt_wbs, dt_Pwbs, dt_deptFlag, OrderID) VALUES
  ('D01', '总公司', '01', '01', '', 1, 1),
  ('D0101', '示例项目', '0101', '0101', '01', 4, 2);
INSERT IGNORE INTO PSYS_PrjInfo (PrjID, PrjCode, PrjName, PrjState) VALUES ('D0101', '0101', '示例项目', 1);
