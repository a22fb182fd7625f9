/*
 * Loads, validates, saves and deletes one subcontract record as a CSLA business object. Fetch
 * reads the main row from YWHT_FBPact and its extension row from YWHT_FBPactEx by FA_ID, then
 * loads the child item list. SaveToDb writes only when IsCommitAction is true. It inserts or
 * updates the main and extension rows, then rebuilds the child rows in YWHT_FBPactChild and the
 * matching CB_FenbaoItemList rows by deleting and re-inserting them. The private _FBPrjInfoList
 * field is shared by the property, fetch and save, and is created lazily on first read.
 */
using System;
using Csla;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data;
using System.Data.Common;
using Csla.Data;
namespace Jalvovia.Contract
{
    /// <summary>
    /// 合同信息工作对象。 
    /// </summary>
    [Serializable]
    public class FBContractInfoBiz : FBContractMainInfo<FBContractInfoBiz>
    {
        #region 业务方法
        /// <summary>
        /// Backing field for the item list. It stays null until the getter creates an empty list or
        /// DataPortal_Fetch assigns the loaded list.
        /// </summary>
        private ConFBPrjInfoList _FBPrjInfoList;
        /// <summary>
        /// 分部分项工程项目清单 
        /// </summary>
        public ConFBPrjInfoList FBPrjInfoList
        {
            get
            {
                // The getter never returns null: a missing list is replaced with an empty
                // ConFBPrjInfoList. The list is then passed to the base BindEvent overload on
                // every read, not only when it is first created.
                CanReadProperty("FBPrjInfoList", true);
                if (_FBPrjInfoList == null)
                {
                    _FBPrjInfoList = new ConFBPrjInfoList();
                }
                BindEvent();
                return _FBPrjInfoList;
            }
            set
            {
                CanWriteProperty("FBPrjInfoList", true);
                // The comparison is by reference, so assigning the same list instance again does
                // nothing and does not raise PropertyHasChanged.
                if (_FBPrjInfoList == value) return;
                _FBPrjInfoList = value;
                PropertyHasChanged("FBPrjInfoList");
            }
        }
        private void BindEvent()
        {
            // Forwards the current backing field to the inherited BindEvent overload; the getter
            // calls this after it has made sure the field is not null.
            BindEvent(_FBPrjInfoList);
        }
        /// <summary>
        /// Unit-project code. It is persisted in YWHT_FBPactEx as FA_UnitProjectNo, together with
        /// the ID and name fields below.
        /// </summary>
        private string activityCode;
        /// <summary>
        /// 单位工程编码
        /// </summary>
        public string ActivityCode
        {
            get
            {
                CanReadProperty("ActivityCode", true);
                return activityCode;
            }
            set
            {
                CanWriteProperty("ActivityCode", true);
                // The setter returns early when the value is unchanged, so PropertyHasChanged only
                // fires on a real change. ActivityID and ActivityName follow the same pattern.
                if (activityCode == value) return;
                activityCode = value;
                PropertyHasChanged("ActivityCode");
            }
        }
        /// <summary>
        /// Unit-project ID, read from and written to FA_UnitProjectID.
        /// </summary>
        private string activityID;
        /// <summary>
        /// 单位工程ID
        /// </summary>
        public string ActivityID
        {
            get
            {
                CanReadProperty("ActivityID", true);
                return activityID;
            }
            set
            {
                CanWriteProperty("ActivityID", true);
                if (activityID == value) return;
                activityID = value;
                PropertyHasChanged("ActivityID");
            }
        }
        /// <summary>
        /// Unit-project name, read from and written to FA_UnitProjectName.
        /// </summary>
        private string activityName;
        /// <summary>
        /// 单位工程名称
        /// </summary>
        public string ActivityName
        {
            get
            {
                CanReadProperty("ActivityName", true);
                return activityName;
            }
            set
            {
                CanWriteProperty("ActivityName", true);
                if (activityName == value) return;
                activityName = value;
                PropertyHasChanged("ActivityName");
            }
        }
        /// <summary>
        /// 检查并处理保存的数据对象,此处检查是否可以保存。
        /// </summary>
        /// <returns></returns>
        public override bool DoValidate()
        {
            // Every missing required field appends its label and a comma to S, so one exception
            // lists all the gaps at once. For example, a missing Code and ContractMoney give
            // "合同编码,合同金额, 为必填项。". The method never returns false; it either throws or returns
            // true.
            string S = string.Empty;
            // The master contract code is required only when ContractProtol equals 1; for any
            // other value Con_MCode may be empty.
            if(ContractProtol == 1)
            {
                if (string.IsNullOrEmpty(this.Con_MCode)) S += "主合同编码,";
            }
            if (string.IsNullOrEmpty(this.Code)) S += "合同编码,";
            if (string.IsNullOrEmpty(this.contractName)) S += "合同名称,";
            if (string.IsNullOrEmpty(this.ContractType)) S += "合同类型,";
            if (string.IsNullOrEmpty(this.prjName)) S += "项目名称,";
            if (string.IsNullOrEmpty(this.YiFangName)) S += "乙方名称,";
            // The signing date is a SmartDate, so emptiness is tested with IsEmpty rather than a
            // null check.
            if (BizDate.IsEmpty) S += "签约日期,";
            if (string.IsNullOrEmpty(this.FenBaoType)) S += "分包类型,";
            // ContractMoney is nullable, so a stored 0 passes this check and only a missing value
            // fails.
            if (!this.ContractMoney.HasValue) S += "合同金额,";
            if (!string.IsNullOrEmpty(S))
            {
                S += " 为必填项。";
                throw new Exception(S);
            }
            return true;
        }
        #endregion

        #region 数据存取
        /// <summary>
        /// 取出合同工作对象 
        /// </summary>
        /// <param name="criteria">UID</param>
        protected override void DataPortal_Fetch(object criteria)
        {
            // The criteria must be a SingleCriteria<FBContractInfoBiz, string>; its Value is the
            // FA_ID key used by both queries and by the child list load.
            SingleCriteria<FBContractInfoBiz, string> param = criteria as SingleCriteria<FBContractInfoBiz, string>;
            Database dbJalvovia = DatabaseFactory.CreateDatabase("Jalvovia");
            // Only the table name is concatenated into the SQL text; the key is bound through the
            // @FA_ID parameter, and a null key is sent as an empty string.
            string commandText = @"SELECT * FROM  " + YWHT_FBPact.tablename + " WHERE (FA_ID = @FA_ID)";
            DbCommand command = dbJalvovia.GetSqlStringCommand(commandText);
            dbJalvovia.AddInParameter(command, "@FA_ID", DbType.String, param.Value ?? string.Empty);
            // SafeDataReader returns default values in place of DBNull, so columns that are null
            // in the database arrive as empty strings, zeros or empty SmartDates instead of
            // throwing.
            SafeDataReader reader = new SafeDataReader(dbJalvovia.ExecuteReader(command));
            // If several rows share the key, the last one read wins. If none match, the properties
            // keep the values they had before the fetch.
            while (reader.Read())
            {
                this.Id = reader.GetString(YWHT_FBPact.FA_ID);
                this.ContractName = reader.GetString(YWHT_FBPact.FA_PactName);
                this.Code = reader.GetString(YWHT_FBPact.FA_PactNo);
                this.JiaFangName = reader.GetString(YWHT_FBPact.FA_JiaFangName);
                this.YiFangName = reader.GetString(YWHT_FBPact.FA_YiFangName);
                this.YiFangID = reader.GetString(YWHT_FBPact.FA_YiFangID);
                this.PrjName = reader.GetString(YWHT_FBPact.FA_ProjectName);
                this.PrjCode = reader.GetString(YWHT_FBPact.FA_ProjectNum);
                this.Address = reader.GetString(YWHT_FBPact.FA_ProjectPlace);
                this.JobContent = reader.GetString(YWHT_FBPact.FA_JobContent);
                this.BizDate = reader.GetSmartDate(YWHT_FBPact.FA_EndorseDate);
                this.BeginDate = reader.GetSmartDate(YWHT_FBPact.FA_StartDate);
                this.EndDate = reader.GetSmartDate(YWHT_FBPact.FA_FinishDate);
                this.PrjManager = reader.GetString(YWHT_FBPact.FA_PrjManager);
                this.ContractMoney = reader.GetDecimal(YWHT_FBPact.FA_PactMoney);
                this.PreMoney = reader.GetDecimal(YWHT_FBPact.FA_Imprest);
                this.PayMode = reader.GetString(YWHT_FBPact.FA_PayMode);
                this.Quality = reader.GetString(YWHT_FBPact.FA_Quality);
                this.ContractType = reader.GetString(YWHT_FBPact.FA_PactType);
                this.Memo = reader.GetString(YWHT_FBPact.FA_Remark);
                this.Attach = reader.GetString(YWHT_FBPact.FA_Attach);
                this.LinkId = reader.GetString(YWHT_FBPact.FA_LinkID);
                this.PrjId = reader.GetString(YWHT_FBPact.FA_PrjID);
                this.CompanyID = reader.GetString(YWHT_FBPact.FA_CompanyID);
                this.ContractState = reader.GetInt32(YWHT_FBPact.FA_PactState);
                this.ContractProtol = reader.GetInt32(YWHT_FBPact.FA_ProtocolFlag);
                this.Con_MID = reader.GetString(YWHT_FBPact.FA_MPactID);
                this.Con_MName = reader.GetString(YWHT_FBPact.FA_MPactName);
                this.Con_MCode = reader.GetString(YWHT_FBPact.FA_MPactNo);
                this.FenBaoType = reader.GetString(YWHT_FBPact.FA_FenBaoType);
                this.WarnFlag = reader.GetInt32(YWHT_FBPact.FA_WarnFlag);
                this.WarnDate = reader.GetInt32(YWHT_FBPact.FA_WarnDate);
                this.IfBackupCon = reader.GetInt32(YWHT_FBPact.FA_IfBackupCon);
                this.CommitDate = reader.GetSmartDate(YWHT_FBPact.FA_CommitDate);
            }
            // The first reader is closed before the second command runs on the same Database
            // object.
            reader.Close();
            // The extension table holds settlement rates, unit-project data and other extra fields
            // that share the FA_ID key with the main row.
            commandText = @"SELECT * FROM  YWHT_FBPactEx WHERE (FA_ID = @FA_ID)";
            command = dbJalvovia.GetSqlStringCommand(commandText);
            dbJalvovia.AddInParameter(command, "@FA_ID", DbType.String, param.Value ?? string.Empty);
            reader = new SafeDataReader(dbJalvovia.ExecuteReader(command));
            while (reader.Read())
            {
                // Some columns here are addressed by literal names and others through
                // YWHT_FBPactEx constants; either form must match the column names used by
                // SaveToDb.
                this.BalanceMode = reader.GetString("FA_CountMode"); ;
                this.PayRate1 = reader.GetDecimal("FA_BaoZhiMoneyScale");
                this.PayRate2 = reader.GetDecimal("FA_PlanPayMoneyScale");
                this.PayRate3 = reader.GetDecimal("FA_CountPayMoneyScale");
                this.ActivityID = reader.GetString("FA_UnitProjectID");
                this.ActivityName = reader.GetString("FA_UnitProjectName");
                this.ActivityCode = reader.GetString("FA_UnitProjectNo");
                this.IDCardNo = reader.GetString("FA_SFZNumber");
                this.YiFangTel = reader.GetString("FA_YiFangPhone");
                this.Con_GetMoneyAccount = reader.GetString(YWHT_FBPactEx.FA_PactGetMoneyNum);
                this.MajorName = reader.GetString(YWHT_FBPactEx.FA_SpecialityType);
                this.MajorCode = reader.GetString(YWHT_FBPactEx.FA_SpecialityTypeID);
                this.YearFlag = reader.GetInt32(YWHT_FBPactEx.FA_YearFlag);
                this.FloorNum = reader.GetDecimal(YWHT_FBPactEx.FA_FloorNum);
                this.AmountFormula = reader.GetString(YWHT_FBPactEx.FA_AmountFormula);
            }
            reader.Close();
            // The child list is loaded with the same key and assigned through the property setter,
            // so PropertyHasChanged is raised during the fetch as well.
            this.FBPrjInfoList = ConFBPrjInfoList.GetChildList(param.Value);
        }
        /// <summary>
        /// 把数据保存到数据库
        /// </summary>
        protected override void SaveToDb()
        {
            // All persistence happens only when IsCommitAction is true; otherwise SaveToDb writes
            // nothing.
            if (IsCommitAction)
            {
                int diff;
                // FA_PrjTerm stores the whole-day span between the start and finish dates. For
                // example, a start ten days before the end gives 10, and if either date has no
                // value the term is 0.
                if (EndDate.HasValue && BeginDate.HasValue)
                    diff = (EndDate.Value - BeginDate.Value).Days;
                else
                    diff = 0;
                // 系统自动生合同号规则：如果传入的合同编号还没有合同类型，则自动生成
                if (this.ManualCode == false && this.Code.Length <= this.PrjCode.Length)
                {
                    // The code is regenerated only when it was not entered manually and is no
                    // longer than the project code. With a project code of 3 characters, a
                    // 3-character contract code is replaced, while a longer code such as one with
                    // a type suffix is kept.
                    this.Code = AutoCreateContractCode(this.Code);
                }
                // A null SmartDate? is used so that an empty signing date is written as null
                // rather than as an empty SmartDate.
                SmartDate? sdempty = null;
                // keys and values are parallel arrays matched by position, so any column added or
                // removed must be added or removed at the same index in both arrays.
                string[] keys ={
                            YWHT_FBPact.FA_ID,
                            YWHT_FBPact.FA_PactName,
                            YWHT_FBPact.FA_PactNo,
                            YWHT_FBPact.FA_JiaFangName,
                            YWHT_FBPact.FA_YiFangName,
                            YWHT_FBPact.FA_YiFangID,
                            YWHT_FBPact.FA_ProjectName,
                            YWHT_FBPact.FA_ProjectNum,
                            YWHT_FBPact.FA_ProjectPlace,
                            YWHT_FBPact.FA_JobContent,
                            YWHT_FBPact.FA_EndorseDate,
                            YWHT_FBPact.FA_StartDate,
                            YWHT_FBPact.FA_FinishDate,
                            YWHT_FBPact.FA_PrjTerm,
                            YWHT_FBPact.FA_PrjManager,
                            YWHT_FBPact.FA_PactMoney,
                            YWHT_FBPact.FA_Imprest,
                            YWHT_FBPact.FA_PayMode,
                            YWHT_FBPact.FA_Quality,
                            YWHT_FBPact.FA_PactType,
                            YWHT_FBPact.FA_Remark,
                            YWHT_FBPact.FA_Attach,
                            YWHT_FBPact.FA_LinkID,
                            YWHT_FBPact.FA_PrjID,
                            YWHT_FBPact.FA_CompanyID,
                            YWHT_FBPact.FA_PactState,
                            YWHT_FBPact.FA_ProtocolFlag,
                            YWHT_FBPact.FA_ProtocolFatherID,
                            YWHT_FBPact.FA_MPactID,
                            YWHT_FBPact.FA_MPactName,
                            YWHT_FBPact.FA_MPactNo,
                            YWHT_FBPact.FA_FenBaoType,
                            YWHT_FBPact.FA_WarnFlag,
                            YWHT_FBPact.FA_WarnDate,
                            YWHT_FBPact.FA_FatherPactID,
                            YWHT_FBPact.FA_IfBackupCon,
                            YWHT_FBPact.FA_CommitDate
							};
                // Con_MID fills three columns here: FA_ProtocolFatherID, FA_MPactID and
                // FA_FatherPactID. The last value stamps FA_CommitDate with the current time on
                // every commit.
                object[] values ={
                              this.Id,
                              this.ContractName,
                              this.Code,
                              this.JiaFangName,
                              this.YiFangName,
                              this.YiFangID,
                              this.PrjName,
                              this.PrjCode,
                              this.Address,
                              this.JobContent,
                              this.BizDate.IsEmpty?sdempty:this.BizDate,
                              this.BeginDate,
                              this.EndDate,
                              diff,
                              this.PrjManager,
                              this.ContractMoney,
                              this.PreMoney,
                              this.PayMode,
                              this.Quality,
                              this.ContractType,
                              this.Memo,
                              this.Attach,
                              this.LinkId,
                              this.PrjId,
                              this.CompanyID,
                              this.ContractState,
                              this.ContractProtol,
                              Con_MID,
                              Con_MID,
                              Con_MName,
                              Con_MCode,
                              FenBaoType,
                              WarnFlag,
                              WarnDate,
                              Con_MID,
                              IfBackupCon,
                              new SmartDate(DateTime.Now)
                                       };
                string sql = "";

                // The existence check is done once on the main table by FA_ID, and its result also
                // decides insert or update for the extension table below.
                bool exists = Jalvovia.Core.Database.ExistRecordInTable("Jalvovia", "YWHT_FBPact", keys[0], (string)values[0]);
                // An insert is used only for an object that is not yet committed and has no stored
                // row; every other case is an update keyed on FA_ID.
                if (!IsCommited && !exists)
                {
                    //执行新增数据方法
                    sql = Jalvovia.Core.Database.GetInsertSQLString(YWHT_FBPact.tablename, keys);
                }
                else
                {
                    //执行更新数据方法
                    sql = Jalvovia.Core.Database.GetUpdateSQLString(YWHT_FBPact.tablename, keys, keys[0], (string)values[0]);
                }
                // Runs the generated statement, handing over the parallel keys and values arrays
                // for the column values.
                Jalvovia.Core.Database.ExecuteNonQuery("Jalvovia", sql, keys, values);

                // Column list for the extension row, again matched position by position with the
                // values array that follows.
                keys = new string[]{
                            YWHT_FBPactEx.FA_ID,
                            YWHT_FBPactEx.FA_CountMode, 
                            YWHT_FBPactEx.FA_BaoZhiMoneyScale,
                            YWHT_FBPactEx.FA_PlanPayMoneyScale,
                            YWHT_FBPactEx.FA_CountPayMoneyScale,
                            YWHT_FBPactEx.FA_UnitProjectID,
                            YWHT_FBPactEx.FA_UnitProjectName,
                            YWHT_FBPactEx.FA_UnitProjectNo,
                            YWHT_FBPactEx.FA_SFZNumber,
                            YWHT_FBPactEx.FA_YiFangPhone,
                            YWHT_FBPactEx.FA_PactGetMoneyNum,
                            YWHT_FBPactEx.FA_SpecialityType,
                            YWHT_FBPactEx.FA_SpecialityTypeID,
                            YWHT_FBPactEx.FA_FenBaoTypeID,
                            YWHT_FBPactEx.FA_YearFlag,
                            YWHT_FBPactEx.FA_FloorNum,
                            YWHT_FBPactEx.FA_AmountFormula};
                // The unit-project values come from the private fields directly rather than
                // through the property getters.
                values = new object[]{
                              this.Id,
                              this.BalanceMode, 
                              this.PayRate1,
                              this.PayRate2,
                              this.PayRate3,
                              this.activityID,
                              this.activityName,
                              this.activityCode,
                              this.IDCardNo,
                              this.YiFangTel,
                              this.Con_GetMoneyAccount,
                              this.MajorName,
                              this.MajorCode,
                              this.FenBaoID,
                              this.YearFlag,
                              this.FloorNum,
                              this.AmountFormula
                };
                // This choice relies on the main-table check only, so it assumes the extension row
                // exists exactly when the main row does.
                if (exists)
                {
                    sql = Jalvovia.Core.Database.GetUpdateSQLString(YWHT_FBPactEx.tablename, keys, keys[0], (string)values[0]);
                }
                else
                    //执行新增数据方法
                    sql = Jalvovia.Core.Database.GetInsertSQLString(YWHT_FBPactEx.tablename, keys);
                Jalvovia.Core.Database.ExecuteNonQuery("Jalvovia", sql, keys, values);
                //先删再增的方式最笨也最好控制
                Database dbJalvovia = DatabaseFactory.CreateDatabase("Jalvovia");
                // Child rows are replaced wholesale: every stored row for this contract is deleted
                // first. Items removed from the list therefore disappear from the database once
                // the new set is inserted.
                sql = @"DELETE " + YWHT_FBPactChild.tablename + " where FB_MID=@Id";
                DbCommand command = dbJalvovia.GetSqlStringCommand(sql);
                dbJalvovia.AddInParameter(command, "@Id", DbType.String, this.Id ?? string.Empty);
                dbJalvovia.ExecuteNonQuery(command);
                // Only item-list rows that came from this contract are removed. These are rows
                // with DataFrom '合同' whose ContractId and InstanceId both equal the contract ID,
                // which is exactly the shape of the rows inserted below.
                sql = @"DELETE CB_FenbaoItemList where DataFrom ='合同'  and ContractId=@Id  and  InstanceId=@Id";
                command = dbJalvovia.GetSqlStringCommand(sql);
                dbJalvovia.AddInParameter(command, "@Id", DbType.String, this.Id ?? string.Empty);
                dbJalvovia.ExecuteNonQuery(command);
                keys = new string[]{
                    YWHT_FBPactChild.FB_ID,
                    YWHT_FBPactChild.FB_MID,
                    YWHT_FBPactChild.FB_Code,
                    YWHT_FBPactChild.FB_Kind,
                    YWHT_FBPactChild.FB_Content,
                    YWHT_FBPactChild.FB_Major,
                    YWHT_FBPactChild.FB_Unit,
                    YWHT_FBPactChild.FB_Price,
                    YWHT_FBPactChild.FB_Num,
                    YWHT_FBPactChild.FB_TotalPrice,
                    YWHT_FBPactChild.FB_Memo
								   };
                // The insert statement is built once and reused for each detail. FB_Code and
                // FB_Major are always written as empty strings.
                sql = Jalvovia.Core.Database.GetInsertSQLString(YWHT_FBPactChild.tablename, keys);
                // Reading the property creates an empty list if none was loaded, so the loop
                // simply runs zero times in that case.
                foreach (ConFBPrjInfo detail in this.FBPrjInfoList)
                {
                    values = new object[]{
                        detail.Id,
                        this.Id,
                        string.Empty,
                        detail.FBkind,
                        detail.FBContent,
                        string.Empty,
                        detail.Unit,
                        detail.Price,
                        detail.Num,
                        detail.TotalPrice,
                        detail.Memo
                    };
                    Jalvovia.Core.Database.ExecuteNonQuery("Jalvovia", sql, keys, values);
                }
                if (this._FBPrjInfoList != null)
                {
                    //记录同时更新工程量清单
                    keys = new string[]{
                          CB_FenbaoItemList.ID,
                          CB_FenbaoItemList.PrjId,
                          CB_FenbaoItemList.PRJName,
                          CB_FenbaoItemList.ContractId,
                          CB_FenbaoItemList.InstanceId,
                          CB_FenbaoItemList.Code,
                          CB_FenbaoItemList.Name,
                          CB_FenbaoItemList.Units,
                          CB_FenbaoItemList.Amount,
                          CB_FenbaoItemList.Price,
                          CB_FenbaoItemList.TotalPrice,
                          CB_FenbaoItemList.WorkContent,
                          CB_FenbaoItemList.Memo,
                          CB_FenbaoItemList.IsCommited,
                          CB_FenbaoItemList.DataFrom
								   };
                    // Each detail is also mirrored into CB_FenbaoItemList, using the same row ID
                    // as its YWHT_FBPactChild row.
                    sql = Jalvovia.Core.Database.GetInsertSQLString(CB_FenbaoItemList.tablename, keys);
                    foreach (ConFBPrjInfo detail in this.FBPrjInfoList)
                    {
                        // In this mapping Name takes FBkind, Amount takes Num, WorkContent takes
                        // FBContent and Code is empty. IsCommited is 1 and DataFrom is '合同', so
                        // the delete above will find these rows on the next save.
                        values = new object[]{
                          detail.Id,
                          prjId,
                          prjName,
                          this.Id,
                          this.Id,
                          "",
                          detail.FBkind,
                          detail.Unit,
                          detail.Num,
                          detail.Price,
                          detail.TotalPrice,
                          detail.FBContent,
                          detail.Memo,
                          1,
                             "合同"
                         };
                        // The project ID and name come from the prjId and prjName fields rather
                        // than from the detail item.
                        Jalvovia.Core.Database.ExecuteNonQuery("Jalvovia", sql, keys, values);
                    }
                }
            }
        }
        /// <summary>
        ///删除合同工作对象 
        /// </summary>
        /// <param name="criteria">UID</param>
        [Transactional(TransactionalTypes.TransactionScope)]
        private void DataPortal_Delete(SingleCriteria<FBContractInfoBiz, string> criteria)
        {
            //执行删除数据方法
            Database dbJalvovia = DatabaseFactory.CreateDatabase("Jalvovia");
            // The TransactionScope attribute makes the four deletes commit or roll back together.
            // A null key is bound as an empty string.
            string sql = @"DELETE " + YWHT_FBPact.tablename + " where FA_ID=@Id";
            DbCommand command = dbJalvovia.GetSqlStringCommand(sql);
            dbJalvovia.AddInParameter(command, "@Id", DbType.String, criteria.Value ?? string.Empty);
            dbJalvovia.ExecuteNonQuery(command);
            // The extension row shares the FA_ID key with the main row, so it is removed by the
            // same value.
            sql = @"DELETE " + YWHT_FBPactEx.tablename + " where FA_ID=@Id";
            command = dbJalvovia.GetSqlStringCommand(sql);
            dbJalvovia.AddInParameter(command, "@Id", DbType.String, criteria.Value ?? string.Empty);
            dbJalvovia.ExecuteNonQuery(command);
            // Child rows point to their contract through FB_MID rather than FA_ID.
            sql = @"DELETE " + YWHT_FBPactChild.tablename + " where FB_MID=@Id";
            command = dbJalvovia.GetSqlStringCommand(sql);
            dbJalvovia.AddInParameter(command, "@Id", DbType.String, criteria.Value ?? string.Empty);
            dbJalvovia.ExecuteNonQuery(command);
            // Unlike the delete in SaveToDb, this one does not filter on DataFrom, so it removes
            // every item-list row whose ContractId and InstanceId both equal the key.
            sql = @"DELETE CB_FenbaoItemList where ContractId=@Id  and  InstanceId=@Id";
            command = dbJalvovia.GetSqlStringCommand(sql);
            dbJalvovia.AddInParameter(command, "@Id", DbType.String, criteria.Value ?? string.Empty);
            dbJalvovia.ExecuteNonQuery(command);
        }
        #endregion
    }
}
