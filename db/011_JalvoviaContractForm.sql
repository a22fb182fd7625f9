-- 011_JalvoviaContractForm: the contract screens (Jalvovia.Contract.Form.dll) under ribbon page F02 合同管理,
-- and what they read that the Biz file (010) lacks.
-- Entry screens open through the part's instance list (InstanceQueryTreeListFlowForm): its TransferId names the
-- flow form the list opens; ledgers, reports and statistics open directly.
USE Jalvovia;

-- owner-contract query (YZContractQueryList_BY): the supervising and designing units of an owner contract
CREATE TABLE IF NOT EXISTS YWHT_YZPactUnit (
  FA_ID        VARCHAR(48)  NOT NULL PRIMARY KEY,
  Aptitude     VARCHAR(200) NULL,
  JLName       VARCHAR(200) NULL,
  JLLinkMan    VARCHAR(50)  NULL,
  SJName       VARCHAR(200) NULL,
  SJLinkMan    VARCHAR(50)  NULL,
  BidNotice    VARCHAR(200) NULL,
  ResponseUnit VARCHAR(200) NULL,
  IsBack       VARCHAR(20)  NULL
);

-- project base information (PrjBaseInfoBiz) that a new owner contract copies
ALTER TABLE PSYS_PrjInfo
  ADD COLUMN IF NOT EXISTS ContractMoney  DECIMAL(18,2) NULL,
  ADD COLUMN IF NOT EXISTS Address        VARCHAR(200)  NULL,
  ADD COLUMN IF NOT EXISTS ContractType   VARCHAR(100)  NULL,
  ADD COLUMN IF NOT EXISTS MajorType      VARCHAR(100)  NULL,
  ADD COLUMN IF NOT EXISTS Province       VARCHAR(100)  NULL,
  ADD COLUMN IF NOT EXISTS YZUnitName     VARCHAR(200)  NULL,
  ADD COLUMN IF NOT EXISTS YZContact      VARCHAR(50)   NULL,
  ADD COLUMN IF NOT EXISTS YZContactPhone VARCHAR(50)   NULL;

USE Platform;

INSERT IGNORE INTO T_E_Sys_FunNode (FunID, FunName, FunPwbs, FunWBS, FunType) VALUES
  ('F02011', '合同登记', '02', '02011', 2),
  ('F02111', '补充协议', '02', '02111', 2),
  ('F02211', '变更与状态', '02', '02211', 2),
  ('F02311', '交底评审索赔', '02', '02311', 2),
  ('F02411', '签证与支付', '02', '02411', 2),
  ('F02511', '结算评审', '02', '02511', 2),
  ('F02611', '台账与查询', '02', '02611', 2);

INSERT IGNORE INTO T_E_Sys_FunNode (FunID, FunName, FunPwbs, FunWBS, FunType, DllName, ClassName, TransferId) VALUES
  ('F02011001', '业主合同', '02011', '02011001', 0, 'Jalvovia.Contract.Form.dll', 'Jalvovia.Contract.Form.InstanceQueryTreeListFlowForm', 'Jalvovia.Contract.Form.YzContractForm'),
  ('F02011002', '内部承包合同', '02011', '02011002', 0, 'Jalvovia.Contract.Form.dll', 'Jalvovia.Contract.Form.InstanceQueryTreeListFlowForm', 'Jalvovia.Contract.Form.CBContractForm'),
  ('F02011003', '分包合同', '02011', '02011003', 0, 'Jalvovia.Contract.Form.dll', 'Jalvovia.Contract.Form.InstanceQueryTreeListFlowForm', 'Jalvovia.Contract.Form.FBContractForm'),
  ('F02011004', '工程分包合同', '02011', '02011004', 0, 'Jalvovia.Contract.Form.dll', 'Jalvovia.Contract.Form.InstanceQueryTreeListFlowForm', 'Jalvovia.Contract.Form.FBContractForm_GC'),
  ('F02011005', '劳务分包合同', '02011', '02011005', 0, 'Jalvovia.Contract.Form.dll', 'Jalvovia.Contract.Form.InstanceQueryTreeListFlowForm', 'Jalvovia.Contract.Form.FBContractForm_LW'),
  ('F02011006', '采购合同', '02011', '02011006', 0, 'Jalvovia.Contract.Form.dll', 'Jalvovia.Contract.Form.InstanceQueryTreeListFlowForm', 'Jalvovia.Contract.Form.CGContractForm'),
  ('F02011007', '租赁合同', '02011', '02011007', 0, 'Jalvovia.Contract.Form.dll', 'Jalvovia.Contract.Form.InstanceQueryTreeListFlowForm', 'Jalvovia.Contract.Form.ZLContractForm'),
  ('F02011008', '其它合同', '02011', '02011008', 0, 'Jalvovia.Contract.Form.dll', 'Jalvovia.Contract.Form.InstanceQueryTreeListFlowForm', 'Jalvovia.Contract.Form.QTContractForm'),

  ('F02111001', '业主合同补充协议', '02111', '02111001', 0, 'Jalvovia.Contract.Form.dll', 'Jalvovia.Contract.Form.InstanceQueryTreeListFlowForm', 'Jalvovia.Contract.Form.YzPactForm'),
  ('F02111002', '承包合同补充协议', '02111', '02111002', 0, 'Jalvovia.Contract.Form.dll', 'Jalvovia.Contract.Form.InstanceQueryTreeListFlowForm', 'Jalvovia.Contract.Form.CBPactForm'),
  ('F02111003', '分包合同补充协议', '02111', '02111003', 0, 'Jalvovia.Contract.Form.dll', 'Jalvovia.Contract.Form.InstanceQueryTreeListFlowForm', 'Jalvovia.Contract.Form.FBPactForm'),
  ('F02111004', '采购合同补充协议', '02111', '02111004', 0, 'Jalvovia.Contract.Form.dll', 'Jalvovia.Contract.Form.InstanceQueryTreeListFlowForm', 'Jalvovia.Contract.Form.CGPactForm'),
  ('F02111005', '租赁合同补充协议', '02111', '02111005', 0, 'Jalvovia.Contract.Form.dll', 'Jalvovia.Contract.Form.InstanceQueryTreeListFlowForm', 'Jalvovia.Contract.Form.ZLPactForm'),
  ('F02111006', '其它合同补充协议', '02111', '02111006', 0, 'Jalvovia.Contract.Form.dll', 'Jalvovia.Contract.Form.InstanceQueryTreeListFlowForm', 'Jalvovia.Contract.Form.QTPactForm'),

  ('F02211001', '业主合同变更', '02211', '02211001', 0, 'Jalvovia.Contract.Form.dll', 'Jalvovia.Contract.Form.InstanceQueryTreeListFlowForm', 'Jalvovia.Contract.Form.YzContractModifyForm'),
  ('F02211002', '承包合同变更', '02211', '02211002', 0, 'Jalvovia.Contract.Form.dll', 'Jalvovia.Contract.Form.InstanceQueryTreeListFlowForm', 'Jalvovia.Contract.Form.CBContractModifyForm'),
  ('F02211003', '分包合同变更', '02211', '02211003', 0, 'Jalvovia.Contract.Form.dll', 'Jalvovia.Contract.Form.InstanceQueryTreeListFlowForm', 'Jalvovia.Contract.Form.FBContractModifyForm'),
  ('F02211004', '采购合同变更', '02211', '02211004', 0, 'Jalvovia.Contract.Form.dll', 'Jalvovia.Contract.Form.InstanceQueryTreeListFlowForm', 'Jalvovia.Contract.Form.CGContractModifyForm'),
  ('F02211005', '租赁合同变更', '02211', '02211005', 0, 'Jalvovia.Contract.Form.dll', 'Jalvovia.Contract.Form.InstanceQueryTreeListFlowForm', 'Jalvovia.Contract.Form.ZLContractModifyForm'),
  ('F02211006', '其它合同变更', '02211', '02211006', 0, 'Jalvovia.Contract.Form.dll', 'Jalvovia.Contract.Form.InstanceQueryTreeListFlowForm', 'Jalvovia.Contract.Form.QTContractModifyForm'),
  ('F02211007', '业主合同状态变更', '02211', '02211007', 0, 'Jalvovia.Contract.Form.dll', 'Jalvovia.Contract.Form.InstanceQueryTreeListFlowForm', 'Jalvovia.Contract.Form.YZContractStateChangeForm'),
  ('F02211008', '分包合同状态变更', '02211', '02211008', 0, 'Jalvovia.Contract.Form.dll', 'Jalvovia.Contract.Form.InstanceQueryTreeListFlowForm', 'Jalvovia.Contract.Form.FBContractStateChangeForm'),
  ('F02211009', '采购合同状态变更', '02211', '02211009', 0, 'Jalvovia.Contract.Form.dll', 'Jalvovia.Contract.Form.InstanceQueryTreeListFlowForm', 'Jalvovia.Contract.Form.CGContractStateChangeForm'),
  ('F02211010', '租赁合同状态变更', '02211', '02211010', 0, 'Jalvovia.Contract.Form.dll', 'Jalvovia.Contract.Form.InstanceQueryTreeListFlowForm', 'Jalvovia.Contract.Form.ZLContractStateChangeForm'),
  ('F02211011', '业主合同违约', '02211', '02211011', 0, 'Jalvovia.Contract.Form.dll', 'Jalvovia.Contract.Form.InstanceQueryTreeListFlowForm', 'Jalvovia.Contract.Form.YZContractBreakForm'),
  ('F02211012', '业主合同终止', '02211', '02211012', 0, 'Jalvovia.Contract.Form.dll', 'Jalvovia.Contract.Form.InstanceQueryTreeListFlowForm', 'Jalvovia.Contract.Form.ContractTerminationForm'),

  ('F02311001', '业主合同交底', '02311', '02311001', 0, 'Jalvovia.Contract.Form.dll', 'Jalvovia.Contract.Form.InstanceQueryTreeListFlowForm', 'Jalvovia.Contract.Form.YzConExplanationForm'),
  ('F02311002', '分包合同交底', '02311', '02311002', 0, 'Jalvovia.Contract.Form.dll', 'Jalvovia.Contract.Form.InstanceQueryTreeListFlowForm', 'Jalvovia.Contract.Form.FBConExplanationForm'),
  ('F02311003', '采购合同交底', '02311', '02311003', 0, 'Jalvovia.Contract.Form.dll', 'Jalvovia.Contract.Form.InstanceQueryTreeListFlowForm', 'Jalvovia.Contract.Form.CGConExplanationForm'),
  ('F02311004', '业主合同评审', '02311', '02311004', 0, 'Jalvovia.Contract.Form.dll', 'Jalvovia.Contract.Form.InstanceQueryTreeListFlowForm', 'Jalvovia.Contract.Form.YzConReviewForm'),
  ('F02311005', '分包合同评审', '02311', '02311005', 0, 'Jalvovia.Contract.Form.dll', 'Jalvovia.Contract.Form.InstanceQueryTreeListFlowForm', 'Jalvovia.Contract.Form.FBConReviewForm'),
  ('F02311006', '采购合同评审', '02311', '02311006', 0, 'Jalvovia.Contract.Form.dll', 'Jalvovia.Contract.Form.InstanceQueryTreeListFlowForm', 'Jalvovia.Contract.Form.CGConReviewForm'),
  ('F02311007', '业主合同索赔', '02311', '02311007', 0, 'Jalvovia.Contract.Form.dll', 'Jalvovia.Contract.Form.InstanceQueryTreeListFlowForm', 'Jalvovia.Contract.Form.YzConClaimsForm'),
  ('F02311008', '分包合同索赔', '02311', '02311008', 0, 'Jalvovia.Contract.Form.dll', 'Jalvovia.Contract.Form.InstanceQueryTreeListFlowForm', 'Jalvovia.Contract.Form.FBConClaimsForm'),

  ('F02411001', '业主签证', '02411', '02411001', 0, 'Jalvovia.Contract.Form.dll', 'Jalvovia.Contract.Form.InstanceQueryTreeListFlowForm', 'Jalvovia.Contract.Form.YzCertificateForm'),
  ('F02411002', '分包签证', '02411', '02411002', 0, 'Jalvovia.Contract.Form.dll', 'Jalvovia.Contract.Form.InstanceQueryTreeListFlowForm', 'Jalvovia.Contract.Form.FBCertificateForm'),
  ('F02411003', '业主合同收款', '02411', '02411003', 0, 'Jalvovia.Contract.Form.dll', 'Jalvovia.Contract.Form.InstanceQueryTreeListFlowForm', 'Jalvovia.Contract.Form.YzConPayMoneyForm'),
  ('F02411004', '分包合同支付', '02411', '02411004', 0, 'Jalvovia.Contract.Form.dll', 'Jalvovia.Contract.Form.InstanceQueryTreeListFlowForm', 'Jalvovia.Contract.Form.FBConPayMoneyForm'),
  ('F02411005', '采购合同支付', '02411', '02411005', 0, 'Jalvovia.Contract.Form.dll', 'Jalvovia.Contract.Form.InstanceQueryTreeListFlowForm', 'Jalvovia.Contract.Form.CGConPayMoneyForm'),
  ('F02411006', '租赁合同支付', '02411', '02411006', 0, 'Jalvovia.Contract.Form.dll', 'Jalvovia.Contract.Form.InstanceQueryTreeListFlowForm', 'Jalvovia.Contract.Form.ZLConPayMoneyForm'),
  ('F02411007', '其它合同支付', '02411', '02411007', 0, 'Jalvovia.Contract.Form.dll', 'Jalvovia.Contract.Form.InstanceQueryTreeListFlowForm', 'Jalvovia.Contract.Form.QTConPayMoneyForm'),

  ('F02511001', '业主合同结算评审', '02511', '02511001', 0, 'Jalvovia.Contract.Form.dll', 'Jalvovia.Contract.Form.InstanceQueryTreeListFlowForm', 'Jalvovia.Contract.Form.YzConFinalReviewForm'),
  ('F02511002', '分包合同结算评审', '02511', '02511002', 0, 'Jalvovia.Contract.Form.dll', 'Jalvovia.Contract.Form.InstanceQueryTreeListFlowForm', 'Jalvovia.Contract.Form.FBConFinalReviewForm'),
  ('F02511003', '采购合同结算评审', '02511', '02511003', 0, 'Jalvovia.Contract.Form.dll', 'Jalvovia.Contract.Form.InstanceQueryTreeListFlowForm', 'Jalvovia.Contract.Form.CGConFinalReviewForm'),
  ('F02511004', '租赁合同结算评审', '02511', '02511004', 0, 'Jalvovia.Contract.Form.dll', 'Jalvovia.Contract.Form.InstanceQueryTreeListFlowForm', 'Jalvovia.Contract.Form.ZLConFinalReviewForm');

INSERT IGNORE INTO T_E_Sys_FunNode (FunID, FunName, FunPwbs, FunWBS, FunType, DllName, ClassName) VALUES
  ('F02611001', '业主合同台账', '02611', '02611001', 0, 'Jalvovia.Contract.Form.dll', 'Jalvovia.Contract.Form.YZConQueryListForm'),
  ('F02611002', '承包合同台账', '02611', '02611002', 0, 'Jalvovia.Contract.Form.dll', 'Jalvovia.Contract.Form.CBConQueryListForm'),
  ('F02611003', '分包合同台账', '02611', '02611003', 0, 'Jalvovia.Contract.Form.dll', 'Jalvovia.Contract.Form.FBConQueryListForm'),
  ('F02611004', '采购合同台账', '02611', '02611004', 0, 'Jalvovia.Contract.Form.dll', 'Jalvovia.Contract.Form.CGConQueryListForm'),
  ('F02611005', '租赁合同台账', '02611', '02611005', 0, 'Jalvovia.Contract.Form.dll', 'Jalvovia.Contract.Form.ZLConQueryListForm'),
  ('F02611006', '其它合同台账', '02611', '02611006', 0, 'Jalvovia.Contract.Form.dll', 'Jalvovia.Contract.Form.QTConQueryListForm'),
  ('F02611007', '合同汇总', '02611', '02611007', 0, 'Jalvovia.Contract.Form.dll', 'Jalvovia.Contract.Form.TotalConReportListFrom'),
  ('F02611008', '分包合同支付查询', '02611', '02611008', 0, 'Jalvovia.Contract.Form.dll', 'Jalvovia.Contract.Form.FBConPayQueryListForm'),
  ('F02611009', '分包合同统计', '02611', '02611009', 0, 'Jalvovia.Contract.Form.dll', 'Jalvovia.Contract.Form.FBContractCountForm'),
  ('F02611010', '租赁合同统计', '02611', '02611010', 0, 'Jalvovia.Contract.Form.dll', 'Jalvovia.Contract.Form.ZLContractCountForm'),
  ('F02611011', '其它合同统计', '02611', '02611011', 0, 'Jalvovia.Contract.Form.dll', 'Jalvovia.Contract.Form.QTContractCountForm'),
  ('F02611012', '安全费计提', '02611', '02611012', 0, 'Jalvovia.Contract.Form.dll', 'Jalvovia.Contract.Form.SafeFeeListForm'),
  ('F02611013', '业主合同查询', '02611', '02611013', 0, 'Jalvovia.Contract.Form.dll', 'Jalvovia.Contract.Form.YZContractQueryListForm_BY'),
  ('F02611014', '业主合同报表', '02611', '02611014', 0, 'Jalvovia.Contract.Form.dll', 'Jalvovia.Contract.Form.YZConReportQueryListForm'),
  ('F02611015', '分包合同报表', '02611', '02611015', 0, 'Jalvovia.Contract.Form.dll', 'Jalvovia.Contract.Form.FBConReportQueryListForm'),
  ('F02611016', '采购合同报表', '02611', '02611016', 0, 'Jalvovia.Contract.Form.dll', 'Jalvovia.Contract.Form.CGConReportQueryListForm');
