/*
 * Loads, checks, saves and deletes one subcontract, which is spread over a main table YWHT_FBPact,
 * an extension table YWHT_FBPactEx and two line-item tables, YWHT_FBPactChild and
 * CB_FenbaoItemList. DataPortal_Fetch reads the main row, then the extension row, both by the
 * criteria id, and then loads the bill-of-quantities child list. SaveToDb writes only when
 * IsCommitAction is set. It writes the main row and the extension row, then deletes this
 * contract's line items and inserts them again from FBPrjInfoList. DataPortal_Delete removes the
 * rows from all four tables inside one transaction scope.
 */
#region

using System;
using System.Data;
using System.Data.Common;
using System.Text;
using Jalvovia.BizSelect;
using Jalvovia.Core;
using Csla;
using Csla.Data;
using Csla.Validation;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

#endregion

namespace Jalvovia.Contract
{
    /// <summary>
    ///     分包合同业务实体
    /// </summary>
    [Serializable]
    public class FBContractInfoBiz_LW : FBContractMainInfo<FBContractInfoBiz_LW>
    {
        /// <summary>
        /// Backing field for FBPrjInfoList. The getter creates it lazily, and DataPortal_Fetch
        /// replaces it through the setter.
        /// </summary>
        private ConFBPrjInfoList_LW _FBPrjInfoList; // 工程量清单

        private String activityCode;

        private String activityID;

        private String activityName;

        /// <summary>
        /// Passes the current list to the inherited BindEvent overload. Every read of FBPrjInfoList
        /// calls this, so a list that was created lazily or assigned through the setter is passed
        /// along as well.
        /// </summary>
        private void BindEvent()
        {
            BindEvent(_FBPrjInfoList);
        }

        public ConFBPrjInfoList_LW FBPrjInfoList
        {
            get
            {
                CanReadProperty("FBPrjInfoList", true);

                // On first read an empty list is created, so callers of this getter never receive
                // null.
                if (_FBPrjInfoList == null)
                {
                    _FBPrjInfoList = new ConFBPrjInfoList_LW();
                }
                // Runs on every read, not only when the list is first created.
                BindEvent();
                return _FBPrjInfoList;
            }
            set
            {
                CanWriteProperty("FBPrjInfoList", true);
                // Compares by reference. Assigning the same instance again raises no change, while
                // a different list with identical items does.
                if (!ReferenceEquals(_FBPrjInfoList, value))
                {
                    _FBPrjInfoList = value;
                    PropertyHasChanged("FBPrjInfoList");
                }
            }
        }

        public String ActivityCode
        {
            get
            {
                CanReadProperty("ActivityCode", true);
                return activityCode;
            }
            set
            {
                CanWriteProperty("ActivityCode", true);
                // String != compares by value, so assigning equal text does not mark the object
                // changed.
                if (activityCode != value)
                {
                    activityCode = value;
                    PropertyHasChanged("ActivityCode");
                }
            }
        }

        public String ActivityID
        {
            get
            {
                CanReadProperty("ActivityID", true);
                return activityID;
            }
            set
            {
                CanWriteProperty("ActivityID", true);
                if (activityID != value)
                {
                    activityID = value;
                    PropertyHasChanged("ActivityID");
                }
            }
        }

        public String ActivityName
        {
            get
            {
                CanReadProperty("ActivityName", true);
                return activityName;
            }
            set
            {
                CanWriteProperty("ActivityName", true);
                if (activityName != value)
                {
                    activityName = value;
                    PropertyHasChanged("ActivityName");
                }
            }
        }


        /// <summary>
        /// Collects the name of every missing required field into one message and throws a plain
        /// Exception instead of returning false. For example, with Code and ContractMoney missing,
        /// the message is "合同编码,合同金额, 为必填项。". It returns true only when nothing is missing.
        /// </summary>
        public override bool DoValidate()
        {
            string thr = string.Empty;
            // The main contract code is required only when ContractProtol is 1.
            if (ContractProtol == 1)
            {
                if (string.IsNullOrEmpty(Con_MCode)) thr += "主合同编码,";
            }
            if (string.IsNullOrEmpty(Code)) thr += "合同编码,";
            if (string.IsNullOrEmpty(contractName)) thr += "合同名称,";
            if (string.IsNullOrEmpty(ContractType)) thr += "合同类型,";
            if (string.IsNullOrEmpty(prjName)) thr += "项目名称,";
            if (string.IsNullOrEmpty(YiFangName)) thr += "乙方名称,";
            if (BizDate.IsEmpty) thr += "签约日期,";
            if (string.IsNullOrEmpty(FenBaoType)) thr += "分包类型,";
            // Only an absent amount fails this check; a ContractMoney of 0 passes.
            if (!ContractMoney.HasValue) thr += "合同金额,";
            if (!string.IsNullOrEmpty(thr))
            {
                thr += " 为必填项。";
                throw new Exception(thr);
            }
            return true;
        }

        protected override void DataPortal_Fetch(object criteria)
        {
            // The criteria must be a SingleCriteria keyed by a String id. With any other type
            // myCriteria is null, and reading its Value below then fails.
            var myCriteria = criteria as SingleCriteria<FBContractInfoBiz_LW, String>;
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            string varQry = "SELECT * FROM  YWHT_FBPact" +
                             " WHERE (FA_ID = @Id)";
            DbCommand cmd = db.GetSqlStringCommand(varQry);
            db.AddInParameter(cmd, "@Id", DbType.String, myCriteria.Value);
            // SafeDataReader turns null columns into defaults such as empty strings, 0 and empty
            // SmartDates. Because of this, a fetched ContractMoney always has a value, 0 when the
            // column is null.
            var sdr = new SafeDataReader(db.ExecuteReader(cmd));
            // If no row matches, the properties keep their earlier values. If several rows share
            // the id, the last one read wins.
            while (sdr.Read())
            {
                Id = (sdr.GetString("FA_ID"));
                ContractName = sdr.GetString("FA_PactName");
                Code = sdr.GetString("FA_PactNo");
                JiaFangName = sdr.GetString("FA_JiaFangName");
                YiFangName = sdr.GetString("FA_YiFangName");
                YiFangID = sdr.GetString("FA_YiFangID");
                PrjName = sdr.GetString("FA_ProjectName");
                PrjCode = sdr.GetString("FA_ProjectNum");
                Address = sdr.GetString("FA_ProjectPlace");
                JobContent = sdr.GetString("FA_JobContent");
                BizDate = sdr.GetSmartDate("FA_EndorseDate");
                BeginDate = sdr.GetSmartDate("FA_StartDate");
                EndDate = sdr.GetSmartDate("FA_FinishDate");
                PrjManager = sdr.GetString("FA_PrjManager");
                ContractMoney = sdr.GetDecimal("FA_PactMoney");
                PreMoney = sdr.GetDecimal("FA_Imprest");
                PayMode = sdr.GetString("FA_PayMode");
                Quality = sdr.GetString("FA_Quality");
                ContractType = sdr.GetString("FA_PactType");
                Memo = sdr.GetString("FA_Remark");
                Attach = sdr.GetString("FA_Attach");
                LinkId = sdr.GetString("FA_LinkID");
                PrjId = sdr.GetString("FA_PrjID");
                CompanyID = sdr.GetString("FA_CompanyID");
                ContractState = sdr.GetInt32("FA_PactState");
                ContractProtol = sdr.GetInt32("FA_ProtocolFlag");
                Con_MID = sdr.GetString("FA_MPactID");
                Con_MName = sdr.GetString("FA_MPactName");
                Con_MCode = sdr.GetString("FA_MPactNo");
                FenBaoType = sdr.GetString("FA_FenBaoType");
                WarnFlag = sdr.GetInt32("FA_WarnFlag");
                WarnDate = sdr.GetInt32("FA_WarnDate");
                IfBackupCon = sdr.GetInt32("FA_IfBackupCon");
                CommitDate = sdr.GetSmartDate("FA_CommitDate");
            }
            // The reader is closed before the same database object runs the second query.
            sdr.Close();

            // 分包合同分清扩展属性表
            varQry = "SELECT * FROM  YWHT_FBPactEx WHERE (FA_ID = @Id)";
            cmd = db.GetSqlStringCommand(varQry);
            db.AddInParameter(cmd, "@Id", DbType.String, myCriteria.Value);
            sdr = new SafeDataReader(db.ExecuteReader(cmd));
            // The extension row is read the same way. If it is absent, these properties stay
            // unchanged.
            while (sdr.Read())
            {
                BalanceMode = sdr.GetString("FA_CountMode");
                PayRate1 = sdr.GetDecimal("FA_BaoZhiMoneyScale");
                PayRate2 = sdr.GetDecimal("FA_PlanPayMoneyScale");
                PayRate3 = sdr.GetDecimal("FA_CountPayMoneyScale");
                ActivityID = sdr.GetString("FA_UnitProjectID");
                ActivityName = sdr.GetString("FA_UnitProjectName");
                ActivityCode = sdr.GetString("FA_UnitProjectNo");

                IDCardNo = sdr.GetString("FA_SFZNumber");
                YiFangTel = sdr.GetString("FA_YiFangPhone");
                Con_GetMoneyAccount = sdr.GetString("FA_PactGetMoneyNum");
                MajorName = sdr.GetString("FA_SpecialityType");
                MajorCode = sdr.GetString("FA_SpecialityTypeID");
                YearFlag = sdr.GetInt32("FA_YearFlag");
                FloorNum = sdr.GetDecimal("FA_FloorNum");
                AmountFormula = sdr.GetString("FA_AmountFormula");                
            }
            sdr.Close();

           // Assigned through the setter, so PropertyHasChanged fires and BindEvent runs on the
           // next read.
           FBPrjInfoList = ConChildBizList<ConFBPrjInfoList_LW, ConFBDetailInfo_LW>.GetChildList(myCriteria.Value);         
        }

        protected override void SaveToDb()
        {
            // When IsCommitAction is false the method does no database work at all.
            if (IsCommitAction)
            {
                // 构造工期天数 
                int prjTerm;
                // Duration in whole days between the two dates, end date not counted. For example,
                // 1 March to 31 March gives 30. It is 0 when either date is missing, and negative
                // if the end date comes before the start date.
                if (EndDate.HasValue && BeginDate.HasValue)
                    prjTerm = (EndDate.Value - BeginDate.Value).Days;
                else
                    prjTerm = 0;


                // A code is generated only when it was not entered manually and is no longer than
                // the project code. For example, PrjCode "P01" and Code "P01" (length 3 ≤ 3)
                // trigger generation, while "P01-07" keeps its value.
                if (!ManualCode && Code.Length <= PrjCode.Length)
                {
                    Code = AutoCreateContractCode(Code);
                }

                // Lets the conditional below pass null for an empty sign date instead of the empty
                // SmartDate.
                SmartDate? nullDate = null;

                // par and vals are positional: vals[i] fills column par[i], and both hold 37
                // entries. Adding a column needs a value at the same index. Con_MID fills three
                // columns: FA_ProtocolFatherID, FA_MPactID and FA_FatherPactID.
                string[] par = new[]
                                   {
                                       "FA_ID", "FA_PactName", "FA_PactNo", "FA_JiaFangName", "FA_YiFangName",
                                       "FA_YiFangID", "FA_ProjectName", "FA_ProjectNum", "FA_ProjectPlace",
                                       "FA_JobContent", "FA_EndorseDate", "FA_StartDate", "FA_FinishDate", "FA_PrjTerm",
                                       "FA_PrjManager", "FA_PactMoney", "FA_Imprest", "FA_PayMode", "FA_Quality",
                                       "FA_PactType", "FA_Remark", "FA_Attach", "FA_LinkID", "FA_PrjID", "FA_CompanyID",
                                       "FA_PactState",
                                       "FA_ProtocolFlag", "FA_ProtocolFatherID", "FA_MPactID", "FA_MPactName",
                                       "FA_MPactNo",
                                       "FA_FenBaoType", "FA_WarnFlag", "FA_WarnDate", "FA_FatherPactID",
                                       "FA_IfBackupCon", "FA_CommitDate"
                                   };

                // FA_CommitDate is stamped with the current time on every save.
                object[] vals = new object[]
                                   {
                                       Id, ContractName, Code, JiaFangName, YiFangName, YiFangID,
                                       PrjName,
                                       PrjCode, Address, JobContent,
                                       BizDate.IsEmpty?nullDate:BizDate, BeginDate, EndDate, prjTerm,
                                       PrjManager, ContractMoney, PreMoney, PayMode, Quality,
                                       ContractType, Memo, Attach, LinkId, PrjId, CompanyID, ContractState,
                                       ContractProtol, Con_MID, Con_MID, Con_MName, Con_MCode, FenBaoType,
                                       WarnFlag, WarnDate, Con_MID, IfBackupCon, new SmartDate(DateTime.Now)
                                   };

                string strTemp = "";

                // Existence is checked by FA_ID in the main table only. The same result also
                // decides how the extension row is written.
                bool isExist = Jalvovia.Core.Database.ExistRecordInTable("Jalvovia", "YWHT_FBPact", par[0], (string) vals[0]);

                // Updates when the record was committed before or its row already exists;
                // otherwise inserts.
                if (IsCommited || isExist)
                {
                    strTemp = Jalvovia.Core.Database.GetUpdateSQLString("YWHT_FBPact", par, par[0], (string) vals[0]);
                }
                else
                {
                    strTemp = Jalvovia.Core.Database.GetInsertSQLString("YWHT_FBPact", par);
                }

                Jalvovia.Core.Database.ExecuteNonQuery("Jalvovia", strTemp, par, vals);

                par = new[]
                          {
                              "FA_ID", "FA_CountMode", "FA_BaoZhiMoneyScale", "FA_PlanPayMoneyScale",
                              "FA_CountPayMoneyScale", "FA_UnitProjectID", "FA_UnitProjectName", "FA_UnitProjectNo",
                              "FA_SFZNumber", "FA_YiFangPhone", "FA_PactGetMoneyNum", "FA_SpecialityType",
                              "FA_SpecialityTypeID","FA_FenBaoTypeID","FA_YearFlag","FA_FloorNum","FA_AmountFormula"
                          };

                // Positional with the 17 extension columns above. FA_FenBaoTypeID takes FenBaoID.
                vals = new object[]
                          {
                              Id, BalanceMode, PayRate1, PayRate2, PayRate3, activityID, activityName, activityCode,
                              IDCardNo,
                              YiFangTel, Con_GetMoneyAccount, MajorName, MajorCode,FenBaoID,YearFlag,FloorNum,
                              AmountFormula
                          };

                // Unlike the main row, this choice ignores IsCommited and depends only on whether
                // the main row existed.
                if (isExist)
                {
                    strTemp = Jalvovia.Core.Database.GetUpdateSQLString("YWHT_FBPactEx", par, par[0], (string) vals[0]);
                }
                else
                    strTemp = Jalvovia.Core.Database.GetInsertSQLString("YWHT_FBPactEx", par);

                Jalvovia.Core.Database.ExecuteNonQuery("Jalvovia", strTemp, par, vals);

                Database db = DatabaseFactory.CreateDatabase("Jalvovia");

                // Line items are replaced wholesale rather than compared: every existing row for
                // this contract is deleted, then the current list is inserted. Items removed from
                // the list therefore disappear from the table.
                strTemp = "DELETE YWHT_FBPactChild where FB_MID=@Id";
                ExecuteById(db, strTemp, Id);

                // Only rows with DataFrom '合同' for this contract are deleted, so rows from other
                // sources stay. One bound parameter serves both @Id placeholders.
                strTemp = "DELETE CB_FenbaoItemList where DataFrom ='合同'  and ContractId=@Id" +
                          "  and  InstanceId=@Id";
                ExecuteById(db, strTemp, Id);

                par = new[]
                          {
                              "FB_ID", "FB_MID", "FB_Code", "FB_Kind", "FB_Content", "FB_Major", "FB_Unit", "FB_Price",
                              "FB_Num", "FB_TotalPrice", "FB_Memo", "FB_RGF", "FB_GLF", "FB_JJF", "FB_CLF", "FB_SJ"
                          };

                strTemp = Jalvovia.Core.Database.GetInsertSQLString("YWHT_FBPactChild", par);

                // Reading FBPrjInfoList creates an empty list if none exists, and the loop then
                // inserts nothing. FB_Code and FB_Major are always written as empty strings.
                foreach (ConFBDetailInfo_LW o in FBPrjInfoList)
                {
                    vals = new object[]
                              {
                                  o.Id, Id, string.Empty, o.FBkind, o.FBContent, string.Empty, o.Unit,
                                  o.Price, o.Num, o.TotalPrice, o.Memo, o.RGF, o.GLF, o.JJF, o.CLF, o.SJ
                              };
                    Jalvovia.Core.Database.ExecuteNonQuery("Jalvovia", strTemp, par, vals);
                }

                if (_FBPrjInfoList != null)
                {
                    par = new[]
                              {
                                  "ID", "PrjId", "PRJName", "ContractId", "InstanceId", "Code", "Name", "Units",
                                  "Amount",
                                  "Price", "TotalPrice", "WorkContent", "Memo", "IsCommited", "DataFrom",
                                  "RGF", "GLF", "JJF", "CLF", "SJ"
                              };

                    strTemp = Jalvovia.Core.Database.GetInsertSQLString("CB_FenbaoItemList", par);

                    foreach (ConFBDetailInfo_LW o in FBPrjInfoList)
                    {
                        // Each item is copied into CB_FenbaoItemList with the contract id as both
                        // ContractId and InstanceId, IsCommited 1 and DataFrom '合同'. These values
                        // match the delete filter above, so the next save clears these rows before
                        // inserting them again. FBkind goes into Name and FBContent into
                        // WorkContent.
                        vals = new object[]
                                  {
                                      o.Id, prjId, prjName, Id, Id, "", o.FBkind, o.Unit, o.Num, o.Price, o.TotalPrice,
                                      o.FBContent,
                                      o.Memo, 1, "合同",
                                      o.RGF, o.GLF, o.JJF, o.CLF, o.SJ
                                  };

                        Jalvovia.Core.Database.ExecuteNonQuery("Jalvovia", strTemp, par, vals);
                    }
                }
            }
        }

        private static void ExecuteById(Database db, string sql, string id)
        {
            DbCommand cmd = db.GetSqlStringCommand(sql);
            db.AddInParameter(cmd, "@Id", DbType.String, id);
            db.ExecuteNonQuery(cmd);
        }

        #region Data Access Portal methods

        /// <summary>
        /// TransactionScope makes the four deletes commit or roll back together. An id with no rows
        /// deletes nothing and raises no error.
        /// </summary>
        [Transactional(TransactionalTypes.TransactionScope)]
        private void DataPortal_Delete(SingleCriteria<FBContractInfoBiz_LW, String> criteria)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");

            string strTemp = "DELETE YWHT_FBPact where FA_ID=@Id";
            ExecuteById(db, strTemp, criteria.Value);

            strTemp = "DELETE YWHT_FBPactEx where FA_ID=@Id";
            ExecuteById(db, strTemp, criteria.Value);

            strTemp = "DELETE YWHT_FBPactChild where FB_MID=@Id";
            ExecuteById(db, strTemp, criteria.Value);

            // Unlike the delete in SaveToDb, this one does not filter on DataFrom. It removes
            // every row whose ContractId and InstanceId both equal the id.
            strTemp = "DELETE CB_FenbaoItemList where ContractId=@Id  and  InstanceId=@Id";
            ExecuteById(db, strTemp, criteria.Value);
        }

        #endregion
    }
}
