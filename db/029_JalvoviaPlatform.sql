-- 029_JalvoviaPlatform: users, employees, roles, departments and the function tree the ribbon is built from
-- (database Platform), the procedures that Jalvovia.Platform calls, and the administrator.
--
-- Function tree (T_E_Sys_FunNode): a head node (FunPwbs '') is a ribbon page, FunWBS two digits; under it a node
-- of FunType 2 is a group and any other node a button (DllName + ClassName open the screen), FunWBS three more
-- digits each level. FunID is 'F' + FunWBS. A role granted a node (T_E_Sys_RoleFunNode) has every node under it.
-- A user holds roles in a department (T_E_Sys_DeptEmployeeRole, through the employee); the roles apply to that
-- department and every department under it (Jalvovia.usys_dept, by dt_wbs).
--
-- Administrator: user name admin, password admin123, stored as Crypt.CryptStr gives it (Base64 of the MD5 of the
-- UTF-8 bytes), as ST_Login compares it.
USE Platform;

CREATE TABLE IF NOT EXISTS T_E_Sys_FunNode (
  FunID           VARCHAR(48)  NOT NULL PRIMARY KEY,
  FunName         VARCHAR(100) NOT NULL DEFAULT '',
  FunPwbs         VARCHAR(50)  NOT NULL DEFAULT '',
  FunWBS          VARCHAR(50)  NOT NULL DEFAULT '',
  FunType         INT          NOT NULL DEFAULT 0,
  RequireBizArea  INT          NULL DEFAULT 0,
  LinkState       INT          NULL DEFAULT 0,
  LinkFile        VARCHAR(500) NULL,
  DispState       INT          NULL DEFAULT 1,
  DispStyle       INT          NULL DEFAULT 0,
  FunFont         VARCHAR(50)  NULL,
  FunFontSize     INT          NULL,
  FunStaticColor  VARCHAR(20)  NULL,
  FunDynamicColor VARCHAR(20)  NULL,
  WebID           VARCHAR(48)  NULL,
  IsNavMenu       INT          NULL DEFAULT 1,
  DllName         VARCHAR(200) NULL,
  ClassName       VARCHAR(200) NULL,
  TransferId      VARCHAR(200) NULL,
  Icon            VARCHAR(200) NULL,
  HasFlow         TINYINT(1)   NULL DEFAULT 0,
  FlowId          VARCHAR(48)  NULL,
  KEY IX_T_E_Sys_FunNode_WBS (FunWBS)
);

CREATE TABLE IF NOT EXISTS T_E_Sys_Employee (
  EmployeeID     VARCHAR(48)  NOT NULL PRIMARY KEY,
  EmployeeName   VARCHAR(50)  NOT NULL DEFAULT '',
  Sex            VARCHAR(10)  NULL,
  Birthday       DATETIME     NULL,
  Nationality    VARCHAR(50)  NULL,
  Marriage       VARCHAR(20)  NULL,
  IDcard         VARCHAR(30)  NULL,
  Address        VARCHAR(200) NULL,
  City           VARCHAR(50)  NULL,
  ZipCode        VARCHAR(20)  NULL,
  Degree         VARCHAR(50)  NULL,
  TechTitle      VARCHAR(50)  NULL,
  Political      VARCHAR(50)  NULL,
  Picture        LONGBLOB     NULL,
  Homephone      VARCHAR(50)  NULL,
  Cellphone      VARCHAR(50)  NULL,
  Officephone1   VARCHAR(50)  NULL,
  Officephone2   VARCHAR(50)  NULL,
  EnglishLevel   VARCHAR(50)  NULL,
  Speciality     VARCHAR(100) NULL,
  Major          VARCHAR(100) NULL,
  GraduateSchool VARCHAR(100) NULL,
  Remark         VARCHAR(500) NULL,
  IsVisual       INT          NULL DEFAULT 1,
  IsDel          INT          NULL DEFAULT 0,
  CreateDate     DATETIME     NULL
);

-- UserName is the sign-in name (ST_Login, ModifyPasswordCommand)
CREATE TABLE IF NOT EXISTS T_E_Sys_User (
  UserID     VARCHAR(48)  NOT NULL PRIMARY KEY,
  UserName   VARCHAR(50)  NOT NULL,
  LoginPass  VARCHAR(100) NOT NULL DEFAULT '',
  EmployeeID VARCHAR(48)  NULL,
  IsDel      INT          NOT NULL DEFAULT 0,
  UNIQUE KEY UX_T_E_Sys_User_Name (UserName)
);

CREATE TABLE IF NOT EXISTS T_E_Sys_Role (
  RoleID   VARCHAR(48) NOT NULL PRIMARY KEY,
  RoleName VARCHAR(50) NOT NULL DEFAULT '',
  RoleCode VARCHAR(50) NOT NULL DEFAULT ''
);

-- the platform's view of the departments, with the ids of Jalvovia.usys_dept (TypeID as dt_deptFlag)
CREATE TABLE IF NOT EXISTS T_E_Sys_Department (
  DeptID   VARCHAR(48)  NOT NULL PRIMARY KEY,
  DeptName VARCHAR(100) NOT NULL DEFAULT '',
  DeptWBS  VARCHAR(100) NOT NULL DEFAULT '',
  DeptPWBS VARCHAR(100) NOT NULL DEFAULT '',
  TypeID   INT          NOT NULL DEFAULT 0
);

CREATE TABLE IF NOT EXISTS T_E_Sys_DeptEmployee (
  DeptID     VARCHAR(48) NOT NULL,
  EmployeeID VARCHAR(48) NOT NULL,
  PRIMARY KEY (DeptID, EmployeeID)
);

CREATE TABLE IF NOT EXISTS T_E_Sys_DeptEmployeeRole (
  DeptID     VARCHAR(48) NOT NULL,
  EmployeeID VARCHAR(48) NOT NULL,
  RoleID     VARCHAR(48) NOT NULL,
  PRIMARY KEY (DeptID, EmployeeID, RoleID)
);

CREATE TABLE IF NOT EXISTS T_E_Sys_RoleFunNode (
  RoleID    VARCHAR(48) NOT NULL,
  FunID     VARCHAR(48) NOT NULL,
  CanRead   INT         NOT NULL DEFAULT 1,
  CanNew    INT         NOT NULL DEFAULT 1,
  CanModify INT         NOT NULL DEFAULT 1,
  CanDelete INT         NOT NULL DEFAULT 1,
  PRIMARY KEY (RoleID, FunID)
);

-- the functions a user is granted: granted nodes and every node under them
CREATE OR REPLACE VIEW V_UserFunNode AS
  SELECT DISTINCT u.UserID, f.FunID
  FROM T_E_Sys_User u
  INNER JOIN T_E_Sys_DeptEmployeeRole r ON r.EmployeeID = u.EmployeeID
  INNER JOIN T_E_Sys_RoleFunNode g ON g.RoleID = r.RoleID
  INNER JOIN T_E_Sys_FunNode gf ON gf.FunID = g.FunID
  INNER JOIN T_E_Sys_FunNode f ON LEFT(f.FunWBS, CHAR_LENGTH(gf.FunWBS)) = gf.FunWBS
  WHERE u.IsDel = 0;

DELIMITER //

CREATE OR REPLACE PROCEDURE ST_Login(IN LoginID VARCHAR(50), IN Password VARCHAR(100))
BEGIN
  SELECT UserID, UserName FROM T_E_Sys_User
  WHERE UserName = LoginID AND LoginPass = Password AND IsDel = 0;
END //

-- ribbon pages: the head nodes that hold a function the user is granted
CREATE OR REPLACE PROCEDURE ST_GetUserHeadFunctions(IN UserId VARCHAR(48))
BEGIN
  SELECT h.FunID, h.FunName, h.FunWBS AS Wbs, h.FunPwbs AS Pwbs
  FROM T_E_Sys_FunNode h
  WHERE h.FunPwbs = '' AND h.DispState <> 0
    AND EXISTS (SELECT 1 FROM V_UserFunNode v INNER JOIN T_E_Sys_FunNode f ON f.FunID = v.FunID
                WHERE v.UserID = UserId AND LEFT(f.FunWBS, CHAR_LENGTH(h.FunWBS)) = h.FunWBS)
  ORDER BY h.FunWBS;
END //

-- the groups and buttons under a head node that the user is granted, in tree order (a group before its buttons)
CREATE OR REPLACE PROCEDURE ST_GetUserSubHeadFunctions(IN UserId VARCHAR(48), IN FunId VARCHAR(48))
BEGIN
  SELECT f.FunID, f.FunName, f.FunWBS AS Wbs, f.FunPwbs AS Pwbs, f.FunType AS FunStyle, f.RequireBizArea AS FunFlag,
         f.DllName, f.ClassName AS ClassId, f.TransferId, f.Icon
  FROM T_E_Sys_FunNode h
  INNER JOIN T_E_Sys_FunNode f ON LEFT(f.FunWBS, CHAR_LENGTH(h.FunWBS)) = h.FunWBS AND f.FunID <> h.FunID
  INNER JOIN V_UserFunNode v ON v.FunID = f.FunID AND v.UserID = UserId
  WHERE h.FunID = FunId AND f.DispState <> 0
  ORDER BY f.FunWBS;
END //

-- departments the user may choose for a function: those under a department where the user holds a role that is
-- granted the function; ST_GetSelectDepts leaves out finished and suspended projects (PrjState 3 and above)
CREATE OR REPLACE PROCEDURE ST_GetSelectDeptsEx(IN UserId VARCHAR(48), IN FunId VARCHAR(48))
BEGIN
  SELECT DISTINCT d.dt_deptID AS Id, d.dt_deptCaption AS Name, d.Dt_DeptCode AS Code, d.dt_wbs AS Wbs,
         d.dt_Pwbs AS Pwbs, d.dt_deptFlag AS Flag, d.OrderID
  FROM T_E_Sys_User u
  INNER JOIN T_E_Sys_DeptEmployeeRole r ON r.EmployeeID = u.EmployeeID
  INNER JOIN T_E_Sys_RoleFunNode g ON g.RoleID = r.RoleID
  INNER JOIN T_E_Sys_FunNode gf ON gf.FunID = g.FunID
  INNER JOIN T_E_Sys_FunNode f ON f.FunID = FunId AND LEFT(f.FunWBS, CHAR_LENGTH(gf.FunWBS)) = gf.FunWBS
  INNER JOIN Jalvovia.usys_dept rd ON rd.dt_deptID = r.DeptID
  INNER JOIN Jalvovia.usys_dept d ON LEFT(d.dt_wbs, CHAR_LENGTH(rd.dt_wbs)) = rd.dt_wbs
  WHERE u.UserID = UserId AND d.dt_deptFlag <> 2
  ORDER BY d.dt_wbs;
END //

CREATE OR REPLACE PROCEDURE ST_GetSelectDepts(IN UserId VARCHAR(48), IN FunId VARCHAR(48))
BEGIN
  SELECT DISTINCT d.dt_deptID AS Id, d.dt_deptCaption AS Name, d.Dt_DeptCode AS Code, d.dt_wbs AS Wbs,
         d.dt_Pwbs AS Pwbs, d.dt_deptFlag AS Flag, d.OrderID
  FROM T_E_Sys_User u
  INNER JOIN T_E_Sys_DeptEmployeeRole r ON r.EmployeeID = u.EmployeeID
  INNER JOIN T_E_Sys_RoleFunNode g ON g.RoleID = r.RoleID
  INNER JOIN T_E_Sys_FunNode gf ON gf.FunID = g.FunID
  INNER JOIN T_E_Sys_FunNode f ON f.FunID = FunId AND LEFT(f.FunWBS, CHAR_LENGTH(gf.FunWBS)) = gf.FunWBS
  INNER JOIN Jalvovia.usys_dept rd ON rd.dt_deptID = r.DeptID
  INNER JOIN Jalvovia.usys_dept d ON LEFT(d.dt_wbs, CHAR_LENGTH(rd.dt_wbs)) = rd.dt_wbs
  LEFT JOIN Jalvovia.PSYS_PrjInfo p ON p.PrjID = d.dt_deptID
  WHERE u.UserID = UserId AND d.dt_deptFlag <> 2 AND (p.PrjState IS NULL OR p.PrjState < 3)
  ORDER BY d.dt_wbs;
END //

-- what the user may do with a function in a department: any role held there or in a department above it that is
-- granted the function (or a node above it); '1' or '0'
CREATE OR REPLACE PROCEDURE ST_GetFunNodeLimited(IN DeptID VARCHAR(48), IN UserId VARCHAR(48), IN FunId VARCHAR(48))
BEGIN
  SELECT CAST(IFNULL(MAX(g.CanRead), 0) AS CHAR) AS canRead, CAST(IFNULL(MAX(g.CanNew), 0) AS CHAR) AS canNew,
         CAST(IFNULL(MAX(g.CanModify), 0) AS CHAR) AS canModify, CAST(IFNULL(MAX(g.CanDelete), 0) AS CHAR) AS canDelete
  FROM T_E_Sys_User u
  INNER JOIN T_E_Sys_DeptEmployeeRole r ON r.EmployeeID = u.EmployeeID
  INNER JOIN Jalvovia.usys_dept rd ON rd.dt_deptID = r.DeptID
  INNER JOIN Jalvovia.usys_dept d ON d.dt_deptID = DeptID AND LEFT(d.dt_wbs, CHAR_LENGTH(rd.dt_wbs)) = rd.dt_wbs
  INNER JOIN T_E_Sys_RoleFunNode g ON g.RoleID = r.RoleID
  INNER JOIN T_E_Sys_FunNode gf ON gf.FunID = g.FunID
  INNER JOIN T_E_Sys_FunNode f ON f.FunID = FunId AND LEFT(f.FunWBS, CHAR_LENGTH(gf.FunWBS)) = gf.FunWBS
  WHERE u.UserID = UserId;
END //

DELIMITER ;

-- the ribbon pages of the modules; the module parts add their groups and buttons under them
INSERT IGNORE INTO T_E_Sys_FunNode (FunID, FunName, FunPwbs, FunWBS, FunType) VALUES
  ('F01', '基础信息', '', '01', 1),
  ('F02', '合同管理', '', '02', 1),
  ('F03', '成本管理', '', '03', 1),
  ('F04', '物资管理', '', '04', 1),
  ('F05', '机械管理', '', '05', 1),
  ('F06', '项目管理', '', '06', 1),
  ('F07', '领导查询', '', '07', 1),
  ('F09', '系统管理', '', '09', 1),
  ('F09001', '系统设置', '09', '09001', 2);
INSERT IGNORE INTO T_E_Sys_FunNode (FunID, FunName, FunPwbs, FunWBS, FunType, DllName, ClassName) VALUES
  ('F09001001', '功能节点维护', '09001', '09001001', 0, 'Main.dll', 'Main.Options.FunNodeOptionForm');

INSERT IGNORE INTO T_E_Sys_Department (DeptID, DeptName, DeptWBS, DeptPWBS, TypeID) VALUES
  ('D01', '总公司', '01', '', 1),
  ('D0101', '示例项目', '0101', '01', 4);

INSERT IGNORE INTO T_E_Sys_Employee (EmployeeID, EmployeeName, CreateDate) VALUES ('E0001', '系统管理员', NOW());
INSERT IGNORE INTO T_E_Sys_User (UserID, UserName, LoginPass, EmployeeID) VALUES
  ('U0001', 'admin', 'AZICOnu9cyUFFvBp3xi1AA==', 'E0001');
INSERT IGNORE INTO T_E_Sys_Role (RoleID, RoleName, RoleCode) VALUES
  ('R01', '系统管理员', '01'),
  ('R02', '数据管理员', '02');
INSERT IGNORE INTO T_E_Sys_DeptEmployee (DeptID, EmployeeID) VALUES ('D01', 'E0001');
INSERT IGNORE INTO T_E_Sys_DeptEmployeeRole (DeptID, EmployeeID, RoleID) VALUES
  ('D01', 'E0001', 'R01'),
  ('D01', 'E0001', 'R02');
INSERT IGNORE INTO T_E_Sys_RoleFunNode (RoleID, FunID) VALUES
  ('R01', 'F01'), ('R01', 'F02'), ('R01', 'F03'), ('R01', 'F04'), ('R01', 'F05'), ('R01', 'F06'), ('R01', 'F07'),
  ('R01', 'F09'),
  ('R02', 'F01'), ('R02', 'F02'), ('R02', 'F03'), ('R02', 'F04'), ('R02', 'F05'), ('R02', 'F06'), ('R02', 'F07'),
  ('R02', 'F09');
