-- 030_JalvoviaProjectAmountStatForm: the table that Jalvovia.ProjectAmountStatBiz writes when a statistics bill is
-- committed and its pivot queries read (database Jalvovia), and the ribbon group and buttons (database Platform).
-- One row per bill row: StatKind 计划/完成, the bill's period (PeriodStyle 0 year, 2 season, 3 month of
-- Jalvovia.Core.PeriodStyle; BizYear, Season, BizMonth), and the item with its amount, price and output value.
USE Jalvovia;

CREATE TABLE IF NOT EXISTS TJ_ProjectAmountStat (
  Id          VARCHAR(48)   NOT NULL PRIMARY KEY,
  InstanceId  VARCHAR(48)   NOT NULL DEFAULT '',
  StatKind    VARCHAR(20)   NOT NULL DEFAULT '',
  PrjId       VARCHAR(48)   NOT NULL DEFAULT '',
  PrjName     VARCHAR(200)  NULL,
  PeriodStyle INT           NOT NULL DEFAULT 3,
  BizYear     INT           NOT NULL DEFAULT 0,
  Season      INT           NOT NULL DEFAULT 0,
  BizMonth    INT           NOT NULL DEFAULT 0,
  Name        VARCHAR(200)  NULL,
  Units       VARCHAR(50)   NULL,
  Amount      DECIMAL(18,4) NOT NULL DEFAULT 0,
  Price       DECIMAL(18,4) NOT NULL DEFAULT 0,
  Money       DECIMAL(18,2) NOT NULL DEFAULT 0,
  Memo        VARCHAR(500)  NULL,
  KEY IX_TJ_ProjectAmountStat_Instance (InstanceId),
  KEY IX_TJ_ProjectAmountStat_Prj (PrjId, BizYear)
);

USE Platform;

-- 项目管理 / 工程量统计: the plan bills open their flow form directly (新增 starts a bill for the current project)
INSERT IGNORE INTO T_E_Sys_FunNode (FunID, FunName, FunPwbs, FunWBS, FunType) VALUES
  ('F06030', '工程量统计', '06', '06030', 2);
INSERT IGNORE INTO T_E_Sys_FunNode (FunID, FunName, FunPwbs, FunWBS, FunType, DllName, ClassName) VALUES
  ('F06030001', '年度工程量计划', '06030', '06030001', 0, 'Jalvovia.ProjectAmountStatForm.dll', 'Jalvovia.ProjectAmountStatForm.YearProjectAmountStatForm'),
  ('F06030002', '季度工程量计划', '06030', '06030002', 0, 'Jalvovia.ProjectAmountStatForm.dll', 'Jalvovia.ProjectAmountStatForm.SeasonProjectAmountStatForm'),
  ('F06030003', '项目工程量统计', '06030', '06030003', 0, 'Jalvovia.ProjectAmountStatForm.dll', 'Jalvovia.ProjectAmountStatForm.ProjectAmountStatPivotQueryForm'),
  ('F06030004', '公司工程量统计', '06030', '06030004', 0, 'Jalvovia.ProjectAmountStatForm.dll', 'Jalvovia.ProjectAmountStatForm.CompanyProjectAmountStatPivotQueryForm');
