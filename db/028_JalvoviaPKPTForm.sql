-- 028_JalvoviaPKPTForm: the ribbon buttons of the scheduling screens (database Platform). The plans, their tasks and
-- the monthly progress reports that the screens read and write are the tables of db/027_Jalvovia.sql.
USE Platform;

-- 项目管理 / 进度计划 / 进度计划填报, 进度横道图
INSERT IGNORE INTO T_E_Sys_FunNode (FunID, FunName, FunPwbs, FunWBS, FunType) VALUES
  ('F06028', '进度计划', '06', '06028', 2);
INSERT IGNORE INTO T_E_Sys_FunNode (FunID, FunName, FunPwbs, FunWBS, FunType, DllName, ClassName) VALUES
  ('F06028001', '进度计划填报', '06028', '06028001', 0, 'Jalvovia.PKPTForm.dll', 'Jalvovia.PKPTForm.ProjectPlanForm'),
  ('F06028002', '进度横道图', '06028', '06028002', 0, 'Jalvovia.PKPTForm.dll', 'Jalvovia.PKPTForm.PKPTMapForm');
