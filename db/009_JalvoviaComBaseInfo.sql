-- 009_JalvoviaComBaseInfo: the ribbon buttons of the base-info screens that the ActiveX base-info form shows
-- (database Platform). Each opens Jalvovia.Com.BaseInfo.BaseInfoActiveForm; TransferId names the form inside the
-- ActiveX, and for these four the screen first takes the department (project) to show.
USE Platform;

-- 基础信息 / 基础资料
INSERT IGNORE INTO T_E_Sys_FunNode (FunID, FunName, FunPwbs, FunWBS, FunType) VALUES
  ('F01009', '基础资料', '01', '01009', 2);
INSERT IGNORE INTO T_E_Sys_FunNode (FunID, FunName, FunPwbs, FunWBS, FunType, DllName, ClassName, TransferId) VALUES
  ('F01009001', '项目基本信息', '01009', '01009001', 0, 'Jalvovia.Com.BaseInfo.dll', 'Jalvovia.Com.BaseInfo.BaseInfoActiveForm', 'TPrjBaseInfoForm'),
  ('F01009002', '活动分类', '01009', '01009002', 0, 'Jalvovia.Com.BaseInfo.dll', 'Jalvovia.Com.BaseInfo.BaseInfoActiveForm', 'TActiveClassForm'),
  ('F01009003', '供应商信息', '01009', '01009003', 0, 'Jalvovia.Com.BaseInfo.dll', 'Jalvovia.Com.BaseInfo.BaseInfoActiveForm', 'TF_Supplier'),
  ('F01009004', '分包商信息', '01009', '01009004', 0, 'Jalvovia.Com.BaseInfo.dll', 'Jalvovia.Com.BaseInfo.BaseInfoActiveForm', 'TF_FenBao');
