-- 032_JalvoviaProjectManageForm: the ribbon group and buttons of the project management screens (database Platform).
-- Registration screens (documents, output value, technical results) open the assembly's instance list
-- (Jalvovia.ProjectManageForm.InstanceListForm), which lists the records of the function for the chosen project and
-- opens the flow form that TransferId names; the other buttons open their screen directly.
USE Platform;

-- 项目管理 / 工程项目管理
INSERT IGNORE INTO T_E_Sys_FunNode (FunID, FunName, FunPwbs, FunWBS, FunType) VALUES
  ('F06032', '工程项目管理', '06', '06032', 2);
INSERT IGNORE INTO T_E_Sys_FunNode (FunID, FunName, FunPwbs, FunWBS, FunType, DllName, ClassName, TransferId) VALUES
  ('F06032001', '工程资料登记', '06032', '06032001', 0, 'Jalvovia.ProjectManageForm.dll', 'Jalvovia.ProjectManageForm.InstanceListForm', 'Jalvovia.ProjectManageForm.ProjectDocInstanceForm'),
  ('F06032002', '工程资料查询', '06032', '06032002', 0, 'Jalvovia.ProjectManageForm.dll', 'Jalvovia.ProjectManageForm.ProjectDocQueryListForm_SELRANEX', NULL),
  ('F06032003', '管线资料登记', '06032', '06032003', 0, 'Jalvovia.ProjectManageForm.dll', 'Jalvovia.ProjectManageForm.InstanceListForm', 'Jalvovia.ProjectManageForm.ProjectDocInstanceForm_OBVANOR'),
  ('F06032004', '管线资料查询', '06032', '06032004', 0, 'Jalvovia.ProjectManageForm.dll', 'Jalvovia.ProjectManageForm.ProjectDocQueryListForm_OBVANOR', NULL),
  ('F06032005', '图纸资料登记', '06032', '06032005', 0, 'Jalvovia.ProjectManageForm.dll', 'Jalvovia.ProjectManageForm.InstanceListForm', 'Jalvovia.ProjectManageForm.ProjectDocInstanceForm_SM'),
  ('F06032006', '2J3资料登记', '06032', '06032006', 0, 'Jalvovia.ProjectManageForm.dll', 'Jalvovia.ProjectManageForm.InstanceListForm', 'Jalvovia.ProjectManageForm.ProjectDocInstanceForm_SELRANEX'),
  ('F06032007', '项目产值填报', '06032', '06032007', 0, 'Jalvovia.ProjectManageForm.dll', 'Jalvovia.ProjectManageForm.InstanceListForm', 'Jalvovia.ProjectManageForm.ProjectOutputForm'),
  ('F06032008', '项目产值统计', '06032', '06032008', 0, 'Jalvovia.ProjectManageForm.dll', 'Jalvovia.ProjectManageForm.ProjectOutputValueQueryListForm', NULL),
  ('F06032009', '科技成果计划', '06032', '06032009', 0, 'Jalvovia.ProjectManageForm.dll', 'Jalvovia.ProjectManageForm.TechResultPlanModifyListForm', NULL),
  ('F06032010', '科技成果登记', '06032', '06032010', 0, 'Jalvovia.ProjectManageForm.dll', 'Jalvovia.ProjectManageForm.InstanceListForm', 'Jalvovia.ProjectManageForm.TechResultRegisterFlowForm'),
  ('F06032011', '科技成果查询', '06032', '06032011', 0, 'Jalvovia.ProjectManageForm.dll', 'Jalvovia.ProjectManageForm.TechResultRegisterQueryListForm', NULL),
  ('F06032012', '科技成果统计', '06032', '06032012', 0, 'Jalvovia.ProjectManageForm.dll', 'Jalvovia.ProjectManageForm.TechResultPivotQueryForm', NULL),
  ('F06032013', '科技人员', '06032', '06032013', 0, 'Jalvovia.ProjectManageForm.dll', 'Jalvovia.ProjectManageForm.TechPersonModifyListForm', NULL);
