-- 040_DrareVik: the main window's ribbon rows for the browser window (database Platform).
-- The pages (head nodes F01..F09) and the administrator come from 029_JalvoviaPlatform.sql; a group is a node of
-- FunType 2, a button any other node, which names its screen by DllName (file beside DrareVik.exe) + ClassName.
-- The db files loaded after this one add their own groups and buttons under the pages of their modules.
USE Platform;

-- the browser window (MilaLor.FormMain) opens the web system's query pages: under 领导查询
INSERT IGNORE INTO T_E_Sys_FunNode (FunID, FunName, FunPwbs, FunWBS, FunType) VALUES
  ('F07009', '网页查询', '07', '07009', 2);
INSERT IGNORE INTO T_E_Sys_FunNode (FunID, FunName, FunPwbs, FunWBS, FunType, DllName, ClassName) VALUES
  ('F07009001', '内部浏览器', '07009', '07009001', 0, 'MilaLor.exe', 'MilaLor.FormMain');
