-- 033_JalvoviaTaskManageForm: the task library that Jalvovia.TaskManageBiz reads and writes (database Jalvovia) and the
-- ribbon button of its screen (database Platform).
-- Categories form a tree by Wbs/Pwbs (a new category takes its parent's Wbs and three more digits); a task belongs to
-- a category by MID (the category's Id) and MCode (its code), and its code is the category code and three digits.
USE Jalvovia;

CREATE TABLE IF NOT EXISTS TM_TaskResourceDir (
  Id     VARCHAR(48)  NOT NULL PRIMARY KEY,
  Code   VARCHAR(50)  NOT NULL DEFAULT '',
  Name   VARCHAR(200) NOT NULL DEFAULT '',
  ZJCode VARCHAR(50)  NULL DEFAULT '',
  Wbs    VARCHAR(100) NOT NULL DEFAULT '',
  Pwbs   VARCHAR(100) NOT NULL DEFAULT '',
  KEY IX_TM_TaskResourceDir_Pwbs (Pwbs)
);

CREATE TABLE IF NOT EXISTS TM_TaskInfo (
  Id          VARCHAR(48)   NOT NULL PRIMARY KEY,
  MID         VARCHAR(48)   NOT NULL DEFAULT '',
  MCode       VARCHAR(50)   NOT NULL DEFAULT '',
  Code        VARCHAR(60)   NOT NULL DEFAULT '',
  Name        VARCHAR(200)  NOT NULL DEFAULT '',
  ZJCode      VARCHAR(50)   NULL DEFAULT '',
  TaskContent VARCHAR(2000) NULL DEFAULT '',
  KEY IX_TM_TaskInfo_MID (MID),
  KEY IX_TM_TaskInfo_MCode (MCode)
);

USE Platform;

-- 项目管理 / 任务管理 / 任务库设置
INSERT IGNORE INTO T_E_Sys_FunNode (FunID, FunName, FunPwbs, FunWBS, FunType) VALUES
  ('F06033', '任务管理', '06', '06033', 2);
INSERT IGNORE INTO T_E_Sys_FunNode (FunID, FunName, FunPwbs, FunWBS, FunType, DllName, ClassName) VALUES
  ('F06033001', '任务库设置', '06033', '06033001', 0, 'Jalvovia.TaskManageForm.dll', 'Jalvovia.TaskManageForm.TaskResourceForm');
