-- 022_JalvoviaLeaderAnalysisForm: the leaders' screens under the ribbon page F07 领导查询 (db/029), and the project
-- columns that the project implementation form prefills from (PrjBaseInfoBiz of Jalvovia.FoundationBiz).
-- The data entry statistics (数据录入统计) also open by themselves after sign-in (MainRibbonForm of DrareVik).
USE Jalvovia;

ALTER TABLE PSYS_PrjInfo
  ADD COLUMN IF NOT EXISTS JLUnitName    VARCHAR(200)  NULL,
  ADD COLUMN IF NOT EXISTS SJUnitName    VARCHAR(200)  NULL,
  ADD COLUMN IF NOT EXISTS ConstructType VARCHAR(100)  NULL,
  ADD COLUMN IF NOT EXISTS PrjPurpose    VARCHAR(100)  NULL,
  ADD COLUMN IF NOT EXISTS PrjDescribe   VARCHAR(1000) NULL;

USE Platform;

INSERT IGNORE INTO T_E_Sys_FunNode (FunID, FunName, FunPwbs, FunWBS, FunType) VALUES
  ('F07022', '综合查询', '07', '07022', 2),
  ('F07122', '预警分析', '07', '07122', 2),
  ('F07222', '业务管理', '07', '07222', 2);
INSERT IGNORE INTO T_E_Sys_FunNode (FunID, FunName, FunPwbs, FunWBS, FunType, DllName, ClassName) VALUES
  ('F07022001', '数据录入统计', '07022', '07022001', 0, 'Jalvovia.LeaderAnalysisForm.dll', 'Jalvovia.LeaderAnalysisForm.CountModuleBillAmountForm'),
  ('F07022002', '领导综合查询', '07022', '07022002', 0, 'Jalvovia.LeaderAnalysisForm.dll', 'Jalvovia.LeaderAnalysisForm.LeaderAnalysisFormEx'),
  ('F07022003', '项目信息', '07022', '07022003', 0, 'Jalvovia.LeaderAnalysisForm.dll', 'Jalvovia.LeaderAnalysisForm.LeadInfoForm'),
  ('F07022004', '项目一览', '07022', '07022004', 0, 'Jalvovia.LeaderAnalysisForm.dll', 'Jalvovia.LeaderAnalysisForm.LeadPrjQueryListForm'),
  ('F07022005', '中标工程信息', '07022', '07022005', 0, 'Jalvovia.LeaderAnalysisForm.dll', 'Jalvovia.LeaderAnalysisForm.Project_ZBGCXX_PivotQueryListForm'),
  ('F07022006', '合同总览', '07022', '07022006', 0, 'Jalvovia.LeaderAnalysisForm.dll', 'Jalvovia.LeaderAnalysisForm.TotalContractQueryListForm'),
  ('F07022007', '项目组织人员', '07022', '07022007', 0, 'Jalvovia.LeaderAnalysisForm.dll', 'Jalvovia.LeaderAnalysisForm.OrgPersonQueryForm'),
  ('F07022008', '实际进度查询', '07022', '07022008', 0, 'Jalvovia.LeaderAnalysisForm.dll', 'Jalvovia.LeaderAnalysisForm.RealProgressQueryForm'),
  ('F07122001', '预警分析', '07122', '07122001', 0, 'Jalvovia.LeaderAnalysisForm.dll', 'Jalvovia.LeaderAnalysisForm.PreWarningLeaderAnalysisForm'),
  ('F07122002', '支出发生追溯', '07122', '07122002', 0, 'Jalvovia.LeaderAnalysisForm.dll', 'Jalvovia.LeaderAnalysisForm.CostFactFeeAnalysisForm'),
  ('F07122003', '成本节点简析', '07122', '07122003', 0, 'Jalvovia.LeaderAnalysisForm.dll', 'Jalvovia.LeaderAnalysisForm.CostPrjAnalysisForm'),
  ('F07122004', '合同变更预警', '07122', '07122004', 0, 'Jalvovia.LeaderAnalysisForm.dll', 'Jalvovia.LeaderAnalysisForm.ContractChangeWarningQueryForm'),
  ('F07122005', '合同付款预警', '07122', '07122005', 0, 'Jalvovia.LeaderAnalysisForm.dll', 'Jalvovia.LeaderAnalysisForm.ContractPayWarningQueryForm'),
  ('F07122006', '资金收支预警', '07122', '07122006', 0, 'Jalvovia.LeaderAnalysisForm.dll', 'Jalvovia.LeaderAnalysisForm.MoneyPayWarningQueryFormEx'),
  ('F07122007', '进度预警', '07122', '07122007', 0, 'Jalvovia.LeaderAnalysisForm.dll', 'Jalvovia.LeaderAnalysisForm.JdWarningQueryForm'),
  ('F07122008', '成本预警', '07122', '07122008', 0, 'Jalvovia.LeaderAnalysisForm.dll', 'Jalvovia.LeaderAnalysisForm.CbWarningQueryForm'),
  ('F07122009', '实际进度预警', '07122', '07122009', 0, 'Jalvovia.LeaderAnalysisForm.dll', 'Jalvovia.LeaderAnalysisForm.RealProgressWarningQueryForm'),
  ('F07222001', '计划管理', '07222', '07222001', 0, 'Jalvovia.LeaderAnalysisForm.dll', 'Jalvovia.LeaderAnalysisForm.PlanManageLeaderForm'),
  ('F07222002', '合同管理', '07222', '07222002', 0, 'Jalvovia.LeaderAnalysisForm.dll', 'Jalvovia.LeaderAnalysisForm.ContractLeaderAnalysisForm'),
  ('F07222003', '成本管理', '07222', '07222003', 0, 'Jalvovia.LeaderAnalysisForm.dll', 'Jalvovia.LeaderAnalysisForm.CostLeaderAnalysisForm'),
  ('F07222004', '物资管理', '07222', '07222004', 0, 'Jalvovia.LeaderAnalysisForm.dll', 'Jalvovia.LeaderAnalysisForm.MaterialLeaderAnalysisForm'),
  ('F07222005', '机械管理', '07222', '07222005', 0, 'Jalvovia.LeaderAnalysisForm.dll', 'Jalvovia.LeaderAnalysisForm.MachineLeaderAnalysisForm'),
  ('F07222006', '进度计划', '07222', '07222006', 0, 'Jalvovia.LeaderAnalysisForm.dll', 'Jalvovia.LeaderAnalysisForm.JDLeaderAnalysisForm'),
  ('F07222007', '进度管理', '07222', '07222007', 0, 'Jalvovia.LeaderAnalysisForm.dll', 'Jalvovia.LeaderAnalysisForm.JDGLLeaderAnalysisForm'),
  ('F07222008', '安全管理', '07222', '07222008', 0, 'Jalvovia.LeaderAnalysisForm.dll', 'Jalvovia.LeaderAnalysisForm.AQLeaderAnalysisForm'),
  ('F07222009', '技术管理', '07222', '07222009', 0, 'Jalvovia.LeaderAnalysisForm.dll', 'Jalvovia.LeaderAnalysisForm.TecLeaderAnalysisForm'),
  ('F07222010', '档案管理', '07222', '07222010', 0, 'Jalvovia.LeaderAnalysisForm.dll', 'Jalvovia.LeaderAnalysisForm.ZLLeaderAnalysisForm'),
  ('F07222011', '危险源特种设备', '07222', '07222011', 0, 'Jalvovia.LeaderAnalysisForm.dll', 'Jalvovia.LeaderAnalysisForm.SpecialEquipmentForm'),
  ('F07222012', '环境管理', '07222', '07222012', 0, 'Jalvovia.LeaderAnalysisForm.dll', 'Jalvovia.LeaderAnalysisForm.EnvironmentForm'),
  ('F07222013', '项目实施管理', '07222', '07222013', 0, 'Jalvovia.LeaderAnalysisForm.dll', 'Jalvovia.LeaderAnalysisForm.ProjectImplementManageQueryForm');
