-- 025_JalvoviaMatManageBiz: the tables and procedures that Jalvovia.MatManageBiz reads and writes (database Jalvovia).
-- Stock is kept in batches (Mat_RemainStore, one row a receipt line: OS_ID is the line's id, OS_Amount what is left of it);
-- receipts add batches, issues, transfers, loans and stock-loss bills take from the batch that a line names (OS_BillMatId),
-- balancing bills give it back. Each bill writes a header and a _Sub table of lines when it is committed:
--   purchase receipts, receipt returns and the company purchase check: Mat_Inner_InBuyBill(_Sub)
--   transfers out: Mat_Out_OutDiaoBo(_Sub); subcontractor issues and returns, limited loans: Mat_Out_GongBan(_Sub)
--   inner loans: Mat_Out_Lingyong(_Sub); processed parts: Mat_Out_JGJMaterial(_Sub) with the parts in Mat_Out_PlanInJGJBill_Sub
--   stocktaking gains and losses: Mat_Inner_StorageCheck(_Sub), Mat_Out_StorageCheck(_Sub)
--   rented materials: Mat_In_RentInStorageBill(_Sub), Mat_Out_RentInStorageBill(_Sub), rented stock Mat_RemainStore_ZZC
--   amortisation of turnover materials: Mat_ZZMatAmortize(_Sub); purchase plans read by the plan ledger: Mat_plan_PrjBuy(_Sub)
-- Dates are kept as yyyy-MM-dd text, as the code writes them.
USE Jalvovia;

-- stock batches
CREATE TABLE IF NOT EXISTS Mat_RemainStore (
  OS_ID          VARCHAR(48)   NOT NULL PRIMARY KEY,
  OS_PrjID       VARCHAR(48)   NULL,
  OS_PrjName     VARCHAR(200)  NULL,
  OS_BillType    VARCHAR(10)   NULL,
  OS_BillCode    VARCHAR(50)   NULL,
  OS_BillMatID   VARCHAR(48)   NULL,
  OS_BillID      VARCHAR(48)   NULL,
  OS_StorageID   VARCHAR(48)   NULL,
  OS_StorageName VARCHAR(100)  NULL,
  OS_InDate      VARCHAR(30)   NULL,
  OS_OutDate     VARCHAR(30)   NULL,
  OS_MatID       VARCHAR(48)   NULL,
  OS_MatCode     VARCHAR(50)   NULL,
  OS_MatName     VARCHAR(200)  NULL,
  OS_MatQuality  VARCHAR(100)  NULL,
  OS_MatType     VARCHAR(100)  NULL,
  OS_MatUnit     VARCHAR(20)   NULL,
  OS_Amount      DECIMAL(18,4) NULL DEFAULT 0,
  OS_Price       DECIMAL(18,4) NULL DEFAULT 0,
  OS_Price1      DECIMAL(18,4) NULL DEFAULT 0,
  OS_TotalPrice  DECIMAL(18,4) NULL DEFAULT 0,
  KEY IX_Mat_RemainStore_Storage (OS_StorageID, OS_PrjID),
  KEY IX_Mat_RemainStore_Bill (OS_BillID)
);

-- purchase receipts (OS_IsCheck, OS_BillNo, OS_Accountant: the company purchase check)
CREATE TABLE IF NOT EXISTS Mat_Inner_InBuyBill (
  OS_ID             VARCHAR(48)  NOT NULL PRIMARY KEY,
  OS_LinkID         VARCHAR(48)  NULL,
  OS_PrjID          VARCHAR(48)  NULL,
  OS_PrjName        VARCHAR(200) NULL,
  OS_PrjCode        VARCHAR(50)  NULL,
  OS_Code           VARCHAR(50)  NULL,
  OS_Date           VARCHAR(30)  NULL,
  OS_IsBalance      TINYINT(1)   NOT NULL DEFAULT 0,
  OS_StorageID      VARCHAR(48)  NULL,
  OS_StorageName    VARCHAR(100) NULL,
  OS_StorageCode    VARCHAR(50)  NULL,
  OS_UnitCode       VARCHAR(50)  NULL,
  OS_UnitID         VARCHAR(48)  NULL,
  OS_UnitName       VARCHAR(200) NULL,
  OS_Memo           VARCHAR(500) NULL,
  OS_StorageManager VARCHAR(50)  NULL,
  OS_PRJManager     VARCHAR(50)  NULL,
  OS_StorageMan     VARCHAR(50)  NULL,
  OS_Person         VARCHAR(50)  NULL,
  OS_ReportDate     VARCHAR(30)  NULL,
  OS_CheckNo        VARCHAR(50)  NULL,
  OS_ActivityName   VARCHAR(200) NULL,
  OS_SupplyMode     INT          NOT NULL DEFAULT 0,
  OS_ContractCode   VARCHAR(50)  NULL,
  OS_ContractID     VARCHAR(48)  NULL,
  OS_ContractName   VARCHAR(200) NULL,
  OS_SendNO         VARCHAR(50)  NULL,
  OS_QualityMan     VARCHAR(50)  NULL,
  OS_SendMan        VARCHAR(50)  NULL,
  OS_MaterialMan    VARCHAR(50)  NULL,
  OS_InvoiceNo      VARCHAR(50)  NULL,
  OS_Accountant     VARCHAR(50)  NULL,
  OS_BillNo         VARCHAR(50)  NULL,
  OS_IsCheck        INT          NOT NULL DEFAULT 0,
  KEY IX_Mat_Inner_InBuyBill_Prj (OS_PrjID)
);
CREATE TABLE IF NOT EXISTS Mat_Inner_InBuyBill_Sub (
  OS_ID          VARCHAR(48)   NOT NULL PRIMARY KEY,
  OS_LinkID      VARCHAR(48)   NULL,
  OS_PrjID       VARCHAR(48)   NULL,
  OS_MID         VARCHAR(48)   NULL,
  OS_BillId      VARCHAR(48)   NULL,
  OS_BillCode    VARCHAR(50)   NULL,
  OS_BillMatId   VARCHAR(48)   NULL,
  OS_BillType    VARCHAR(10)   NULL,
  OS_MatID       VARCHAR(48)   NULL,
  OS_MatCode     VARCHAR(50)   NULL,
  OS_MatName     VARCHAR(200)  NULL,
  OS_MatQuality  VARCHAR(100)  NULL,
  OS_MatType     VARCHAR(100)  NULL,
  OS_MatUnit     VARCHAR(20)   NULL,
  OS_Amount      DECIMAL(18,4) NULL DEFAULT 0,
  OS_Price       DECIMAL(18,4) NULL DEFAULT 0,
  OS_TotalPrice  DECIMAL(18,4) NULL DEFAULT 0,
  OS_Amount1     DECIMAL(18,4) NULL DEFAULT 0,
  OS_Price1      DECIMAL(18,4) NULL DEFAULT 0,
  OS_TotalPrice1 DECIMAL(18,4) NULL DEFAULT 0,
  OS_Memo        VARCHAR(500)  NULL,
  KEY IX_Mat_Inner_InBuyBill_Sub_MID (OS_MID)
);

-- transfers out to another storage
CREATE TABLE IF NOT EXISTS Mat_Out_OutDiaoBo (
  OS_ID             VARCHAR(48)  NOT NULL PRIMARY KEY,
  OS_LinkID         VARCHAR(48)  NULL,
  OS_PrjID          VARCHAR(48)  NULL,
  OS_PrjName        VARCHAR(200) NULL,
  OS_PrjCode        VARCHAR(50)  NULL,
  OS_Code           VARCHAR(50)  NULL,
  OS_Date           VARCHAR(30)  NULL,
  OS_IsBalance      TINYINT(1)   NOT NULL DEFAULT 0,
  OS_StorageID      VARCHAR(48)  NULL,
  OS_StorageName    VARCHAR(100) NULL,
  OS_StorageCode    VARCHAR(50)  NULL,
  OS_UnitCode       VARCHAR(50)  NULL,
  OS_UnitID         VARCHAR(48)  NULL,
  OS_UnitName       VARCHAR(200) NULL,
  OS_Memo           VARCHAR(500) NULL,
  OS_StorageManager VARCHAR(50)  NULL,
  OS_PRJManager     VARCHAR(50)  NULL,
  OS_StorageMan     VARCHAR(50)  NULL,
  OS_Person         VARCHAR(50)  NULL,
  OS_ReportDate     VARCHAR(30)  NULL,
  OS_StorageID1     VARCHAR(48)  NULL,
  OS_StorageName1   VARCHAR(100) NULL,
  OS_StorageCode1   VARCHAR(50)  NULL,
  OS_ActivityName   VARCHAR(200) NULL,
  OS_InformCode     VARCHAR(50)  NULL,
  OS_CarNo          VARCHAR(50)  NULL,
  OS_MatMan         VARCHAR(50)  NULL,
  OS_Driver         VARCHAR(50)  NULL,
  OS_PRJManager1    VARCHAR(50)  NULL,
  OS_StorageManager1 VARCHAR(50) NULL,
  OS_StorageMan1    VARCHAR(50)  NULL,
  OS_MatMan1        VARCHAR(50)  NULL,
  KEY IX_Mat_Out_OutDiaoBo_Prj (OS_PrjID)
);
CREATE TABLE IF NOT EXISTS Mat_Out_OutDiaoBo_Sub (
  OS_ID          VARCHAR(48)   NOT NULL PRIMARY KEY,
  OS_LinkID      VARCHAR(48)   NULL,
  OS_PrjID       VARCHAR(48)   NULL,
  OS_MID         VARCHAR(48)   NULL,
  OS_BillId      VARCHAR(48)   NULL,
  OS_BillCode    VARCHAR(50)   NULL,
  OS_BillMatId   VARCHAR(48)   NULL,
  OS_BillType    VARCHAR(10)   NULL,
  OS_MatID       VARCHAR(48)   NULL,
  OS_MatCode     VARCHAR(50)   NULL,
  OS_MatName     VARCHAR(200)  NULL,
  OS_MatQuality  VARCHAR(100)  NULL,
  OS_MatType     VARCHAR(100)  NULL,
  OS_MatUnit     VARCHAR(20)   NULL,
  OS_Amount      DECIMAL(18,4) NULL DEFAULT 0,
  OS_Price       DECIMAL(18,4) NULL DEFAULT 0,
  OS_TotalPrice  DECIMAL(18,4) NULL DEFAULT 0,
  OS_Amount1     DECIMAL(18,4) NULL DEFAULT 0,
  OS_Price1      DECIMAL(18,4) NULL DEFAULT 0,
  OS_TotalPrice1 DECIMAL(18,4) NULL DEFAULT 0,
  OS_Memo        VARCHAR(500)  NULL,
  KEY IX_Mat_Out_OutDiaoBo_Sub_MID (OS_MID)
);

-- issues to subcontractors and their returns, limited loans (OS_BillType)
CREATE TABLE IF NOT EXISTS Mat_Out_GongBan (
  OS_ID             VARCHAR(48)  NOT NULL PRIMARY KEY,
  OS_LinkID         VARCHAR(48)  NULL,
  OS_PrjID          VARCHAR(48)  NULL,
  OS_PrjName        VARCHAR(200) NULL,
  OS_PrjCode        VARCHAR(50)  NULL,
  OS_Code           VARCHAR(50)  NULL,
  OS_Date           VARCHAR(30)  NULL,
  OS_IsBalance      TINYINT(1)   NOT NULL DEFAULT 0,
  OS_StorageID      VARCHAR(48)  NULL,
  OS_StorageName    VARCHAR(100) NULL,
  OS_StorageCode    VARCHAR(50)  NULL,
  OS_UnitCode       VARCHAR(50)  NULL,
  OS_UnitID         VARCHAR(48)  NULL,
  OS_UnitName       VARCHAR(200) NULL,
  OS_Memo           VARCHAR(500) NULL,
  OS_StorageManager VARCHAR(50)  NULL,
  OS_PRJManager     VARCHAR(50)  NULL,
  OS_StorageMan     VARCHAR(50)  NULL,
  OS_Person         VARCHAR(50)  NULL,
  OS_ReportDate     VARCHAR(30)  NULL,
  OS_ActivityId     VARCHAR(48)  NULL,
  OS_ActivityName   VARCHAR(200) NULL,
  OS_ProxyCode      VARCHAR(50)  NULL,
  OS_Speciality     VARCHAR(100) NULL,
  OS_ContractCode   VARCHAR(50)  NULL,
  OS_ContractID     VARCHAR(48)  NULL,
  OS_ContractName   VARCHAR(200) NULL,
  OS_MatUse         VARCHAR(200) NULL,
  OS_Man            VARCHAR(50)  NULL,
  OS_BillType       VARCHAR(10)  NULL,
  KEY IX_Mat_Out_GongBan_Prj (OS_PrjID)
);
CREATE TABLE IF NOT EXISTS Mat_Out_GongBan_Sub (
  OS_ID          VARCHAR(48)   NOT NULL PRIMARY KEY,
  OS_LinkID      VARCHAR(48)   NULL,
  OS_PrjID       VARCHAR(48)   NULL,
  OS_MID         VARCHAR(48)   NULL,
  OS_BillId      VARCHAR(48)   NULL,
  OS_BillCode    VARCHAR(50)   NULL,
  OS_BillMatId   VARCHAR(48)   NULL,
  OS_BillType    VARCHAR(10)   NULL,
  OS_MatID       VARCHAR(48)   NULL,
  OS_MatCode     VARCHAR(50)   NULL,
  OS_MatName     VARCHAR(200)  NULL,
  OS_MatQuality  VARCHAR(100)  NULL,
  OS_MatType     VARCHAR(100)  NULL,
  OS_MatUnit     VARCHAR(20)   NULL,
  OS_Amount      DECIMAL(18,4) NULL DEFAULT 0,
  OS_Price       DECIMAL(18,4) NULL DEFAULT 0,
  OS_TotalPrice  DECIMAL(18,4) NULL DEFAULT 0,
  OS_Amount1     DECIMAL(18,4) NULL DEFAULT 0,
  OS_Price1      DECIMAL(18,4) NULL DEFAULT 0,
  OS_TotalPrice1 DECIMAL(18,4) NULL DEFAULT 0,
  OS_Memo        VARCHAR(500)  NULL,
  KEY IX_Mat_Out_GongBan_Sub_MID (OS_MID)
);

-- inner loans
CREATE TABLE IF NOT EXISTS Mat_Out_Lingyong (
  OS_ID             VARCHAR(48)  NOT NULL PRIMARY KEY,
  OS_LinkID         VARCHAR(48)  NULL,
  OS_PrjID          VARCHAR(48)  NULL,
  OS_PrjName        VARCHAR(200) NULL,
  OS_PrjCode        VARCHAR(50)  NULL,
  OS_Code           VARCHAR(50)  NULL,
  OS_Date           VARCHAR(30)  NULL,
  OS_IsBalance      TINYINT(1)   NOT NULL DEFAULT 0,
  OS_StorageID      VARCHAR(48)  NULL,
  OS_StorageName    VARCHAR(100) NULL,
  OS_StorageCode    VARCHAR(50)  NULL,
  OS_UnitCode       VARCHAR(50)  NULL,
  OS_UnitID         VARCHAR(48)  NULL,
  OS_UnitName       VARCHAR(200) NULL,
  OS_Memo           VARCHAR(500) NULL,
  OS_StorageManager VARCHAR(50)  NULL,
  OS_PRJManager     VARCHAR(50)  NULL,
  OS_StorageMan     VARCHAR(50)  NULL,
  OS_Person         VARCHAR(50)  NULL,
  OS_ReportDate     VARCHAR(30)  NULL,
  OS_MatUse         VARCHAR(200) NULL,
  OS_LoanName       VARCHAR(50)  NULL,
  KEY IX_Mat_Out_Lingyong_Prj (OS_PrjID)
);
CREATE TABLE IF NOT EXISTS Mat_Out_Lingyong_Sub (
  OS_ID          VARCHAR(48)   NOT NULL PRIMARY KEY,
  OS_LinkID      VARCHAR(48)   NULL,
  OS_PrjID       VARCHAR(48)   NULL,
  OS_MID         VARCHAR(48)   NULL,
  OS_BillId      VARCHAR(48)   NULL,
  OS_BillCode    VARCHAR(50)   NULL,
  OS_BillMatId   VARCHAR(48)   NULL,
  OS_BillType    VARCHAR(10)   NULL,
  OS_MatID       VARCHAR(48)   NULL,
  OS_MatCode     VARCHAR(50)   NULL,
  OS_MatName     VARCHAR(200)  NULL,
  OS_MatQuality  VARCHAR(100)  NULL,
  OS_MatType     VARCHAR(100)  NULL,
  OS_MatUnit     VARCHAR(20)   NULL,
  OS_Amount      DECIMAL(18,4) NULL DEFAULT 0,
  OS_Price       DECIMAL(18,4) NULL DEFAULT 0,
  OS_TotalPrice  DECIMAL(18,4) NULL DEFAULT 0,
  OS_Amount1     DECIMAL(18,4) NULL DEFAULT 0,
  OS_Price1      DECIMAL(18,4) NULL DEFAULT 0,
  OS_TotalPrice1 DECIMAL(18,4) NULL DEFAULT 0,
  OS_Memo        VARCHAR(500)  NULL,
  KEY IX_Mat_Out_Lingyong_Sub_MID (OS_MID)
);

-- raw materials issued for processed parts, and the parts made of them
CREATE TABLE IF NOT EXISTS Mat_Out_JGJMaterial (
  OS_ID             VARCHAR(48)  NOT NULL PRIMARY KEY,
  OS_LinkID         VARCHAR(48)  NULL,
  OS_PrjID          VARCHAR(48)  NULL,
  OS_PrjName        VARCHAR(200) NULL,
  OS_PrjCode        VARCHAR(50)  NULL,
  OS_Code           VARCHAR(50)  NULL,
  OS_Date           VARCHAR(30)  NULL,
  OS_IsBalance      TINYINT(1)   NOT NULL DEFAULT 0,
  OS_StorageID      VARCHAR(48)  NULL,
  OS_StorageName    VARCHAR(100) NULL,
  OS_StorageCode    VARCHAR(50)  NULL,
  OS_UnitCode       VARCHAR(50)  NULL,
  OS_UnitID         VARCHAR(48)  NULL,
  OS_UnitName       VARCHAR(200) NULL,
  OS_Memo           VARCHAR(500) NULL,
  OS_StorageManager VARCHAR(50)  NULL,
  OS_PRJManager     VARCHAR(50)  NULL,
  OS_StorageMan     VARCHAR(50)  NULL,
  OS_Person         VARCHAR(50)  NULL,
  OS_ReportDate     VARCHAR(30)  NULL,
  OS_LoanName       VARCHAR(50)  NULL,
  KEY IX_Mat_Out_JGJMaterial_Prj (OS_PrjID)
);
CREATE TABLE IF NOT EXISTS Mat_Out_JGJMaterial_Sub (
  OS_ID          VARCHAR(48)   NOT NULL PRIMARY KEY,
  OS_LinkID      VARCHAR(48)   NULL,
  OS_PrjID       VARCHAR(48)   NULL,
  OS_MID         VARCHAR(48)   NULL,
  OS_BillId      VARCHAR(48)   NULL,
  OS_BillCode    VARCHAR(50)   NULL,
  OS_BillMatId   VARCHAR(48)   NULL,
  OS_BillType    VARCHAR(10)   NULL,
  OS_MatID       VARCHAR(48)   NULL,
  OS_MatCode     VARCHAR(50)   NULL,
  OS_MatName     VARCHAR(200)  NULL,
  OS_MatQuality  VARCHAR(100)  NULL,
  OS_MatType     VARCHAR(100)  NULL,
  OS_MatUnit     VARCHAR(20)   NULL,
  OS_Amount      DECIMAL(18,4) NULL DEFAULT 0,
  OS_Price       DECIMAL(18,4) NULL DEFAULT 0,
  OS_TotalPrice  DECIMAL(18,4) NULL DEFAULT 0,
  OS_Amount1     DECIMAL(18,4) NULL DEFAULT 0,
  OS_Price1      DECIMAL(18,4) NULL DEFAULT 0,
  OS_TotalPrice1 DECIMAL(18,4) NULL DEFAULT 0,
  OS_Memo        VARCHAR(500)  NULL,
  KEY IX_Mat_Out_JGJMaterial_Sub_MID (OS_MID)
);
CREATE TABLE IF NOT EXISTS Mat_Out_PlanInJGJBill_Sub (
  OS_ID          VARCHAR(48)   NOT NULL PRIMARY KEY,
  OS_LinkID      VARCHAR(48)   NULL,
  OS_PrjID       VARCHAR(48)   NULL,
  OS_MID         VARCHAR(48)   NULL,
  OS_BillId      VARCHAR(48)   NULL,
  OS_BillCode    VARCHAR(50)   NULL,
  OS_BillMatId   VARCHAR(48)   NULL,
  OS_BillType    VARCHAR(10)   NULL,
  OS_MatID       VARCHAR(48)   NULL,
  OS_MatCode     VARCHAR(50)   NULL,
  OS_MatName     VARCHAR(200)  NULL,
  OS_MatQuality  VARCHAR(100)  NULL,
  OS_MatType     VARCHAR(100)  NULL,
  OS_MatUnit     VARCHAR(20)   NULL,
  OS_Amount      DECIMAL(18,4) NULL DEFAULT 0,
  OS_Price       DECIMAL(18,4) NULL DEFAULT 0,
  OS_TotalPrice  DECIMAL(18,4) NULL DEFAULT 0,
  OS_Amount1     DECIMAL(18,4) NULL DEFAULT 0,
  OS_Price1      DECIMAL(18,4) NULL DEFAULT 0,
  OS_TotalPrice1 DECIMAL(18,4) NULL DEFAULT 0,
  OS_Memo        VARCHAR(500)  NULL,
  KEY IX_Mat_Out_PlanInJGJBill_Sub_MID (OS_MID)
);

-- stocktaking gains (in) and losses (out)
CREATE TABLE IF NOT EXISTS Mat_Inner_StorageCheck (
  OS_ID             VARCHAR(48)  NOT NULL PRIMARY KEY,
  OS_LinkID         VARCHAR(48)  NULL,
  OS_PrjID          VARCHAR(48)  NULL,
  OS_PrjName        VARCHAR(200) NULL,
  OS_PrjCode        VARCHAR(50)  NULL,
  OS_Code           VARCHAR(50)  NULL,
  OS_Date           VARCHAR(30)  NULL,
  OS_IsBalance      TINYINT(1)   NOT NULL DEFAULT 0,
  OS_StorageID      VARCHAR(48)  NULL,
  OS_StorageName    VARCHAR(100) NULL,
  OS_StorageCode    VARCHAR(50)  NULL,
  OS_UnitCode       VARCHAR(50)  NULL,
  OS_UnitID         VARCHAR(48)  NULL,
  OS_UnitName       VARCHAR(200) NULL,
  OS_Memo           VARCHAR(500) NULL,
  OS_StorageManager VARCHAR(50)  NULL,
  OS_PRJManager     VARCHAR(50)  NULL,
  OS_StorageMan     VARCHAR(50)  NULL,
  OS_Person         VARCHAR(50)  NULL,
  OS_ReportDate     VARCHAR(30)  NULL,
  OS_Accountant     VARCHAR(50)  NULL,
  KEY IX_Mat_Inner_StorageCheck_Prj (OS_PrjID)
);
CREATE TABLE IF NOT EXISTS Mat_Inner_StorageCheck_Sub (
  OS_ID          VARCHAR(48)   NOT NULL PRIMARY KEY,
  OS_LinkID      VARCHAR(48)   NULL,
  OS_PrjID       VARCHAR(48)   NULL,
  OS_MID         VARCHAR(48)   NULL,
  OS_BillId      VARCHAR(48)   NULL,
  OS_BillCode    VARCHAR(50)   NULL,
  OS_BillMatId   VARCHAR(48)   NULL,
  OS_BillType    VARCHAR(10)   NULL,
  OS_MatID       VARCHAR(48)   NULL,
  OS_MatCode     VARCHAR(50)   NULL,
  OS_MatName     VARCHAR(200)  NULL,
  OS_MatQuality  VARCHAR(100)  NULL,
  OS_MatType     VARCHAR(100)  NULL,
  OS_MatUnit     VARCHAR(20)   NULL,
  OS_Amount      DECIMAL(18,4) NULL DEFAULT 0,
  OS_Price       DECIMAL(18,4) NULL DEFAULT 0,
  OS_TotalPrice  DECIMAL(18,4) NULL DEFAULT 0,
  OS_Amount1     DECIMAL(18,4) NULL DEFAULT 0,
  OS_Price1      DECIMAL(18,4) NULL DEFAULT 0,
  OS_TotalPrice1 DECIMAL(18,4) NULL DEFAULT 0,
  OS_Memo        VARCHAR(500)  NULL,
  KEY IX_Mat_Inner_StorageCheck_Sub_MID (OS_MID)
);
-- committed stock counts (MatStoragePandianBillInstanceBiz), that the gain and loss bills pick
CREATE TABLE IF NOT EXISTS Mat_Inner_Pandian LIKE Mat_Inner_StorageCheck;
CREATE TABLE IF NOT EXISTS Mat_Out_StorageCheck (
  OS_ID             VARCHAR(48)  NOT NULL PRIMARY KEY,
  OS_LinkID         VARCHAR(48)  NULL,
  OS_PrjID          VARCHAR(48)  NULL,
  OS_PrjName        VARCHAR(200) NULL,
  OS_PrjCode        VARCHAR(50)  NULL,
  OS_Code           VARCHAR(50)  NULL,
  OS_Date           VARCHAR(30)  NULL,
  OS_IsBalance      TINYINT(1)   NOT NULL DEFAULT 0,
  OS_StorageID      VARCHAR(48)  NULL,
  OS_StorageName    VARCHAR(100) NULL,
  OS_StorageCode    VARCHAR(50)  NULL,
  OS_UnitCode       VARCHAR(50)  NULL,
  OS_UnitID         VARCHAR(48)  NULL,
  OS_UnitName       VARCHAR(200) NULL,
  OS_Memo           VARCHAR(500) NULL,
  OS_StorageManager VARCHAR(50)  NULL,
  OS_PRJManager     VARCHAR(50)  NULL,
  OS_StorageMan     VARCHAR(50)  NULL,
  OS_Person         VARCHAR(50)  NULL,
  OS_ReportDate     VARCHAR(30)  NULL,
  OS_Accountant     VARCHAR(50)  NULL,
  KEY IX_Mat_Out_StorageCheck_Prj (OS_PrjID)
);
CREATE TABLE IF NOT EXISTS Mat_Out_StorageCheck_Sub (
  OS_ID          VARCHAR(48)   NOT NULL PRIMARY KEY,
  OS_LinkID      VARCHAR(48)   NULL,
  OS_PrjID       VARCHAR(48)   NULL,
  OS_MID         VARCHAR(48)   NULL,
  OS_BillId      VARCHAR(48)   NULL,
  OS_BillCode    VARCHAR(50)   NULL,
  OS_BillMatId   VARCHAR(48)   NULL,
  OS_BillType    VARCHAR(10)   NULL,
  OS_MatID       VARCHAR(48)   NULL,
  OS_MatCode     VARCHAR(50)   NULL,
  OS_MatName     VARCHAR(200)  NULL,
  OS_MatQuality  VARCHAR(100)  NULL,
  OS_MatType     VARCHAR(100)  NULL,
  OS_MatUnit     VARCHAR(20)   NULL,
  OS_Amount      DECIMAL(18,4) NULL DEFAULT 0,
  OS_Price       DECIMAL(18,4) NULL DEFAULT 0,
  OS_TotalPrice  DECIMAL(18,4) NULL DEFAULT 0,
  OS_Amount1     DECIMAL(18,4) NULL DEFAULT 0,
  OS_Price1      DECIMAL(18,4) NULL DEFAULT 0,
  OS_TotalPrice1 DECIMAL(18,4) NULL DEFAULT 0,
  OS_Memo        VARCHAR(500)  NULL,
  KEY IX_Mat_Out_StorageCheck_Sub_MID (OS_MID)
);

-- rented materials: bills in and out, and the rented stock
CREATE TABLE IF NOT EXISTS Mat_In_RentInStorageBill (
  ID             VARCHAR(48)  NOT NULL PRIMARY KEY,
  PRJID          VARCHAR(48)  NULL,
  PRJName        VARCHAR(200) NULL,
  Code           VARCHAR(50)  NULL,
  UnitCode       VARCHAR(50)  NULL,
  UnitId         VARCHAR(48)  NULL,
  UnitName       VARCHAR(200) NULL,
  ReportDate     VARCHAR(30)  NULL,
  ReportPerson   VARCHAR(50)  NULL,
  ReportDept     VARCHAR(100) NULL,
  BizDate        VARCHAR(30)  NULL,
  ContractId     VARCHAR(48)  NULL,
  ContractCode   VARCHAR(50)  NULL,
  ContractName   VARCHAR(200) NULL,
  CheckMan       VARCHAR(50)  NULL,
  MatMan         VARCHAR(50)  NULL,
  SendMan        VARCHAR(50)  NULL,
  SendNo         VARCHAR(50)  NULL,
  QualityMan     VARCHAR(50)  NULL,
  StorageMan     VARCHAR(50)  NULL,
  StorageManager VARCHAR(50)  NULL,
  SendUnit       VARCHAR(200) NULL,
  LoanMan        VARCHAR(50)  NULL,
  Memo           VARCHAR(500) NULL
);
CREATE TABLE IF NOT EXISTS Mat_In_RentInStorageBill_Sub (
  ID         VARCHAR(48)   NOT NULL PRIMARY KEY,
  MID        VARCHAR(48)   NULL,
  PRJID      VARCHAR(48)   NULL,
  PRJName    VARCHAR(200)  NULL,
  MatId      VARCHAR(48)   NULL,
  MatCode    VARCHAR(50)   NULL,
  MatName    VARCHAR(200)  NULL,
  MatType    VARCHAR(100)  NULL,
  MatUnits   VARCHAR(20)   NULL,
  MatQuality VARCHAR(100)  NULL,
  Price      DECIMAL(18,4) NULL DEFAULT 0,
  Amount     DECIMAL(18,4) NULL DEFAULT 0,
  Memo       VARCHAR(500)  NULL,
  KEY IX_Mat_In_RentInStorageBill_Sub_MID (MID)
);
CREATE TABLE IF NOT EXISTS Mat_Out_RentInStorageBill (
  ID             VARCHAR(48)  NOT NULL PRIMARY KEY,
  PRJID          VARCHAR(48)  NULL,
  PRJName        VARCHAR(200) NULL,
  Code           VARCHAR(50)  NULL,
  UnitCode       VARCHAR(50)  NULL,
  UnitId         VARCHAR(48)  NULL,
  UnitName       VARCHAR(200) NULL,
  ReportDate     VARCHAR(30)  NULL,
  ReportPerson   VARCHAR(50)  NULL,
  ReportDept     VARCHAR(100) NULL,
  BizDate        VARCHAR(30)  NULL,
  ContractId     VARCHAR(48)  NULL,
  ContractCode   VARCHAR(50)  NULL,
  ContractName   VARCHAR(200) NULL,
  CheckMan       VARCHAR(50)  NULL,
  MatMan         VARCHAR(50)  NULL,
  SendMan        VARCHAR(50)  NULL,
  SendNo         VARCHAR(50)  NULL,
  QualityMan     VARCHAR(50)  NULL,
  StorageMan     VARCHAR(50)  NULL,
  StorageManager VARCHAR(50)  NULL,
  SendUnit       VARCHAR(200) NULL,
  LoanMan        VARCHAR(50)  NULL,
  Memo           VARCHAR(500) NULL
);
CREATE TABLE IF NOT EXISTS Mat_Out_RentInStorageBill_Sub (
  ID         VARCHAR(48)   NOT NULL PRIMARY KEY,
  MID        VARCHAR(48)   NULL,
  PRJID      VARCHAR(48)   NULL,
  PRJName    VARCHAR(200)  NULL,
  BillId     VARCHAR(48)   NULL,
  BillCode   VARCHAR(50)   NULL,
  BillMatId  VARCHAR(48)   NULL,
  MatId      VARCHAR(48)   NULL,
  MatCode    VARCHAR(50)   NULL,
  MatName    VARCHAR(200)  NULL,
  MatType    VARCHAR(100)  NULL,
  MatUnits   VARCHAR(20)   NULL,
  MatQuality VARCHAR(100)  NULL,
  Price      DECIMAL(18,4) NULL DEFAULT 0,
  Amount     DECIMAL(18,4) NULL DEFAULT 0,
  Memo       VARCHAR(500)  NULL,
  KEY IX_Mat_Out_RentInStorageBill_Sub_MID (MID)
);
CREATE TABLE IF NOT EXISTS Mat_RemainStore_ZZC (
  OS_ID          VARCHAR(48)   NOT NULL PRIMARY KEY,
  OS_PrjID       VARCHAR(48)   NULL,
  OS_PrjName     VARCHAR(200)  NULL,
  OS_PrjCode     VARCHAR(50)   NULL,
  OS_MatID       VARCHAR(48)   NULL,
  OS_MatCode     VARCHAR(50)   NULL,
  OS_MatName     VARCHAR(200)  NULL,
  OS_MatQuality  VARCHAR(100)  NULL,
  OS_MatType     VARCHAR(100)  NULL,
  OS_MatUnit     VARCHAR(20)   NULL,
  OS_BillType    VARCHAR(10)   NULL,
  OS_BillCode    VARCHAR(50)   NULL,
  OS_BillMatID   VARCHAR(48)   NULL,
  OS_BillID      VARCHAR(48)   NULL,
  OS_StorageID   VARCHAR(48)   NULL,
  OS_StorageName VARCHAR(100)  NULL,
  OS_InDate      VARCHAR(30)   NULL,
  OS_OutDate     VARCHAR(30)   NULL,
  OS_Flag        VARCHAR(10)   NULL,
  OS_Price       DECIMAL(18,4) NULL DEFAULT 0,
  OS_Amount      DECIMAL(18,4) NULL DEFAULT 0,
  KEY IX_Mat_RemainStore_ZZC_Prj (OS_PrjID)
);

-- amortisation of turnover materials by month
CREATE TABLE IF NOT EXISTS Mat_ZZMatAmortize (
  Id         VARCHAR(48)  NOT NULL PRIMARY KEY,
  PrjId      VARCHAR(48)  NULL,
  PrjCode    VARCHAR(50)  NULL,
  PrjName    VARCHAR(200) NULL,
  BizMonth   INT          NOT NULL DEFAULT 0,
  BizYear    INT          NOT NULL DEFAULT 0,
  Memo       VARCHAR(500) NULL,
  Person     VARCHAR(50)  NULL,
  ReportDate VARCHAR(30)  NULL,
  KEY IX_Mat_ZZMatAmortize_Prj (PrjId)
);
CREATE TABLE IF NOT EXISTS Mat_ZZMatAmortize_Sub (
  Id                VARCHAR(48)   NOT NULL PRIMARY KEY,
  MId               VARCHAR(48)   NULL,
  MatId             VARCHAR(48)   NULL,
  MatName           VARCHAR(200)  NULL,
  MatCode           VARCHAR(50)   NULL,
  MatUnit           VARCHAR(20)   NULL,
  PreOriValue       DECIMAL(18,4) NULL DEFAULT 0,
  PreNetValue       DECIMAL(18,4) NULL DEFAULT 0,
  Reate             DECIMAL(18,4) NULL DEFAULT 0,
  Amount            DECIMAL(18,4) NULL DEFAULT 0,
  ThisOriValue      DECIMAL(18,4) NULL DEFAULT 0,
  ThisAmortizeValue DECIMAL(18,4) NULL DEFAULT 0,
  ThisNetValue      DECIMAL(18,4) NULL DEFAULT 0,
  Memo              VARCHAR(500)  NULL,
  KEY IX_Mat_ZZMatAmortize_Sub_MId (MId)
);

-- project purchase plans and their materials (read by the purchase plan ledger)
CREATE TABLE IF NOT EXISTS Mat_plan_PrjBuy (
  ID           VARCHAR(48)  NOT NULL PRIMARY KEY,
  LinkID       VARCHAR(48)  NULL,
  PrjID        VARCHAR(48)  NULL,
  PrjName      VARCHAR(200) NULL,
  Code         VARCHAR(50)  NULL,
  DeptName     VARCHAR(100) NULL,
  UnitActivity VARCHAR(200) NULL,
  BizDate      VARCHAR(30)  NULL,
  Person       VARCHAR(50)  NULL,
  KEY IX_Mat_plan_PrjBuy_Prj (PrjID)
);
CREATE TABLE IF NOT EXISTS Mat_Plan_prjBuy_sub (
  ID          VARCHAR(48)   NOT NULL PRIMARY KEY,
  MID         VARCHAR(48)   NULL,
  projectName VARCHAR(200)  NULL,
  MatID       VARCHAR(48)   NULL,
  MatCode     VARCHAR(50)   NULL,
  MatName     VARCHAR(200)  NULL,
  MatType     VARCHAR(100)  NULL,
  MatUnit     VARCHAR(20)   NULL,
  MatQuality  VARCHAR(100)  NULL,
  MatAmount   DECIMAL(18,4) NULL DEFAULT 0,
  UnitName    VARCHAR(200)  NULL,
  MatPrice    DECIMAL(18,4) NULL DEFAULT 0,
  MatTotal    DECIMAL(18,4) NULL DEFAULT 0,
  Date1       VARCHAR(30)   NULL,
  Memo        VARCHAR(500)  NULL,
  KEY IX_Mat_Plan_prjBuy_sub_MID (MID)
);

DELIMITER //

-- price analysis (MatPriceAnalysisQueryList): for each project of the list and each material received on purchase
-- receipts in the period, the lowest (Price), the average by amount (Price1) and the highest (Price2) receipt price.
-- PrjId is the projects as a quoted list ('a','b') that the caller builds with its quotes doubled.
CREATE OR REPLACE PROCEDURE ST_MatPriceAnalysisQueryList(IN BeginDate VARCHAR(30), IN EndDate VARCHAR(30), IN PrjId LONGTEXT)
BEGIN
  SET @mpa_sql = CONCAT(
    'SELECT a.OS_PrjID AS PrjId, MAX(a.OS_PrjName) AS PrjName, b.OS_MatID AS MatId, MAX(b.OS_MatName) AS MatName, ',
    'MAX(b.OS_MatCode) AS MatCode, MAX(b.OS_MatType) AS MatType, MIN(b.OS_Price) AS Price, ',
    'CASE WHEN SUM(b.OS_Amount) = 0 THEN 0 ELSE SUM(b.OS_TotalPrice) / SUM(b.OS_Amount) END AS Price1, MAX(b.OS_Price) AS Price2 ',
    'FROM Mat_Inner_InBuyBill a INNER JOIN Mat_Inner_InBuyBill_Sub b ON b.OS_MID = a.OS_ID ',
    'WHERE a.OS_IsBalance = 0 AND a.OS_Date BETWEEN ? AND ? AND a.OS_PrjID IN (', PrjId, ') ',
    'GROUP BY a.OS_PrjID, b.OS_MatID ORDER BY MAX(a.OS_PrjName), MAX(b.OS_MatCode)');
  SET @mpa_begin = BeginDate;
  SET @mpa_end = EndDate;
  PREPARE mpa_stmt FROM @mpa_sql;
  EXECUTE mpa_stmt USING @mpa_begin, @mpa_end;
  DEALLOCATE PREPARE mpa_stmt;
END //

-- totals by material class (MatTotalQueryByClassQueryList): amount and money of each material received on purchase
-- receipts in the period for each project of the list (PrjID, a quoted list as above); MatId, when given, is the
-- material class (Binf_MatInfo.MI_MCID) whose materials are totalled.
CREATE OR REPLACE PROCEDURE ST_MatTotalQueryByClassQueryList(IN PrjID LONGTEXT, IN MatId VARCHAR(48), IN BeginDate VARCHAR(30), IN EndDate VARCHAR(30))
BEGIN
  SET @mtc_sql = CONCAT(
    'SELECT MAX(a.OS_PrjName) AS PrjName, b.OS_MatID AS MatId, MAX(b.OS_MatName) AS MatName, MAX(b.OS_MatCode) AS MatCode, ',
    'MAX(b.OS_MatQuality) AS MatQuality, MAX(b.OS_MatType) AS MatType, MAX(b.OS_MatUnit) AS MatUnit, ',
    'SUM(b.OS_Amount) AS Amount, SUM(b.OS_TotalPrice) AS TotalPrice ',
    'FROM Mat_Inner_InBuyBill a INNER JOIN Mat_Inner_InBuyBill_Sub b ON b.OS_MID = a.OS_ID ',
    'LEFT JOIN Binf_MatInfo m ON m.MI_ID = b.OS_MatID ',
    'WHERE a.OS_Date BETWEEN ? AND ? AND a.OS_PrjID IN (', PrjID, ') AND (? = '''' OR m.MI_MCID = ?) ',
    'GROUP BY a.OS_PrjID, b.OS_MatID ORDER BY MAX(a.OS_PrjName), MAX(b.OS_MatCode)');
  SET @mtc_begin = BeginDate;
  SET @mtc_end = EndDate;
  SET @mtc_class = IFNULL(MatId, '');
  PREPARE mtc_stmt FROM @mtc_sql;
  EXECUTE mtc_stmt USING @mtc_begin, @mtc_end, @mtc_class, @mtc_class;
  DEALLOCATE PREPARE mtc_stmt;
END //

-- month balance of rented materials (RentMatMonthBalanceDetailQueryListBiz): for each rented material of the project
-- (MatCode, when given, the start of its code), the amount on hand before the period, brought in and sent back in the
-- period and on hand at its end, with the rent price.
CREATE OR REPLACE PROCEDURE St_RentMatMonthBalanceDetail(IN BeginDate VARCHAR(30), IN EndDate VARCHAR(30), IN PrjId VARCHAR(48), IN MatCode VARCHAR(50))
BEGIN
  SELECT t.MatId, MAX(t.MatCode) AS MatCode, MAX(t.MatName) AS MatName, MAX(t.MatType) AS MatType, MAX(t.MatUnits) AS MatUnits,
         MAX(t.Price) AS Price,
         SUM(CASE WHEN t.BizDate < BeginDate THEN t.InAmount - t.OutAmount ELSE 0 END) AS BeginAmount,
         SUM(CASE WHEN t.BizDate BETWEEN BeginDate AND EndDate THEN t.InAmount ELSE 0 END) AS InAmount,
         SUM(CASE WHEN t.BizDate BETWEEN BeginDate AND EndDate THEN t.OutAmount ELSE 0 END) AS OutAmount,
         SUM(CASE WHEN t.BizDate <= EndDate THEN t.InAmount - t.OutAmount ELSE 0 END) AS EndAmount
  FROM (SELECT a.BizDate, b.MatId, b.MatCode, b.MatName, b.MatType, b.MatUnits, b.Price, b.Amount AS InAmount, 0 AS OutAmount
        FROM Mat_In_RentInStorageBill a INNER JOIN Mat_In_RentInStorageBill_Sub b ON b.MID = a.ID
        WHERE a.PRJID = PrjId
        UNION ALL
        SELECT a.BizDate, b.MatId, b.MatCode, b.MatName, b.MatType, b.MatUnits, b.Price, 0, b.Amount
        FROM Mat_Out_RentInStorageBill a INNER JOIN Mat_Out_RentInStorageBill_Sub b ON b.MID = a.ID
        WHERE a.PRJID = PrjId) t
  WHERE IFNULL(MatCode, '') = '' OR t.MatCode LIKE CONCAT(MatCode, '%')
  GROUP BY t.MatId
  ORDER BY MAX(t.MatCode);
END //

DELIMITER ;
