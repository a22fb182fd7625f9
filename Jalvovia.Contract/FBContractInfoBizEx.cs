/*
 * Loads, checks, saves and deletes one contract record that is spread over five tables: a main row
 * in YWHT_FBPact, an extension row in YWHT_FBPactEx, and child rows in CB_FenbaoItemList,
 * YWHT_FBPactMatList and YWHT_FBPactMachList. DataPortal_Fetch reads both header rows by FA_ID and
 * then fills the three lists through ConChildBizList.GetChildList with the same id. SaveToDb
 * writes only when IsCommitAction is set. It checks once whether the main row exists, and that one
 * flag chooses between update and insert for both header tables and steers how each child row is
 * written. DataPortal_Delete removes the rows in all five tables under one transaction scope.
 */
using System;
using System.Text;
using Jalvovia.Contract;
using Csla;
using Csla.Data;
using Csla.Validation;
using Jalvovia.Core;
using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;


namespace Jalvovia.Contract
{
    [Serializable]
    public class FBContractInfoBizEx : FBContractMainInfo<FBContractInfoBizEx>
    {
        #region 业务方法

        /// <summary>
        /// Backing field for the work-item list. It stays null until the getter is first read or
        /// DataPortal_Fetch assigns it, and SaveToDb tests this field rather than the property, so
        /// a list that was never touched is not written.
        /// </summary>
        private ConFBItemListEx _FBPrjInfoList;
        public ConFBItemListEx FBPrjInfoList
        {
            get
            {
                // Passing true makes CSLA throw when the current user may not read the property,
                // instead of returning false.
                CanReadProperty("FBPrjInfoList", true);
                // The list is created lazily, so the getter never returns null.
                if (_FBPrjInfoList == null)
                {
                    _FBPrjInfoList = new ConFBItemListEx();
                }
                 
                // Runs on every read, not only when the list is created, so the inherited
                // BindEvent overload receives the same list instance each time the property is
                // accessed.
                BindEvent(1);
                return _FBPrjInfoList;
            }
            set
            {
                CanWriteProperty("FBPrjInfoList", true);
                // This is a reference comparison, so assigning the same instance again does not
                // call PropertyHasChanged.
                if (_FBPrjInfoList != value)
                {
                    _FBPrjInfoList = value;
                    PropertyHasChanged("FBPrjInfoList");
                }
            }
        }

        /// <summary>
        /// Backing field for the machinery list. It follows the same lazy, null-until-used rule as
        /// _FBPrjInfoList.
        /// </summary>
        private ConFBMachList _FBMachList;
        /// <summary>
        /// 分包机械列表
        /// </summary>
        public ConFBMachList FBMachList
        {
            get
            {
                CanReadProperty("FBMachList", true);
                if (_FBMachList == null)
                {
                    _FBMachList = new ConFBMachList();
                }
              
                // Index 2 routes _FBMachList to the inherited BindEvent overload on every read.
                BindEvent(2);
                return _FBMachList;
            }
            set
            {
                CanWriteProperty("FBMachList", true);
                if (_FBMachList != value)
                {
                    _FBMachList = value;
                    PropertyHasChanged("FBMachList");
                }
            }
        }

        /// <summary>
        /// Backing field for the main-material list. It follows the same lazy, null-until-used rule
        /// as the other two lists.
        /// </summary>
        private ConFBMatList _FBMatList;
        /// <summary>
        /// 分包主材料列表
        /// </summary>
        public ConFBMatList FBMatList
        {
            get
            {
                CanReadProperty("FBMatList", true);
                if (_FBMatList == null)
                {
                    _FBMatList = new ConFBMatList();
                }
             
                // Index 3 routes _FBMatList to the inherited BindEvent overload on every read.
                BindEvent(3);
                return _FBMatList;
            }
            set
            {
                CanWriteProperty("FBMatList", true);
                if (_FBMatList != value)
                {
                    _FBMatList = value;
                    PropertyHasChanged("FBMatList");
                }
            }
        }

        /// <summary>
        /// 1 工作项列表，2 机械列表，3 主材料列表
        /// </summary>
        private void BindEvent(int listIndex)
        {
            // Only indexes 1 to 3 are mapped, and any other value does nothing. Each getter calls
            // this after creating its field, so the list passed on here is never null from those
            // calls.
            if (listIndex == 1) BindEvent(_FBPrjInfoList);
            else if (listIndex == 2) BindEvent(_FBMachList);
            else if (listIndex == 3) BindEvent(_FBMatList);
        }

        #endregion

        #region 构造函数

        /// <summary>
        /// The constructor is private, so code outside the class cannot create instances with new;
        /// the CSLA data portal creates them through reflection.
        /// </summary>
        private FBContractInfoBizEx() { }

        #endregion

        #region 验证方法
        /// <summary>
        /// 核心验证方法，判断该合同内容填写是否符合要求
        /// </summary>
        public override bool DoValidate()
        {
            // Collects the label of every missing required field, each label followed by a comma,
            // so that a single message can report all of them at once.
            string missingFields = string.Empty;
            // The main-contract code is required only when ContractProtol is 1; for any other
            // value it is not checked.
            if (ContractProtol == 1)
            { if (!String.IsNullOrEmpty(Con_MCode)) { } else { missingFields += "主合同编码,"; } }
            if (!String.IsNullOrEmpty(Code)) { } else { missingFields += "合同编码,"; }
            if (!String.IsNullOrEmpty(contractName)) { } else { missingFields += "合同名称,"; }
            if (!String.IsNullOrEmpty(ContractType)) { } else { missingFields += "合同类型,"; } 
            if (!String.IsNullOrEmpty(prjName)) { } else { missingFields += "项目名称,"; } 
            if (!String.IsNullOrEmpty(YiFangName)) { } else { missingFields += "乙方名称,"; } 
            if (!String.IsNullOrEmpty(FenBaoType)) { } else { missingFields += "分包类型,"; }
            // BizDate is a SmartDate, and an empty one, which is what a null FA_EndorseDate
            // becomes in DataPortal_Fetch, counts as missing.
            if (!(BizDate.IsEmpty)) { } else { missingFields += "签约日期,"; } 
            if (ContractMoney != null) { } else { missingFields += "合同金额,"; }

            // The method returns true only when every check passed. It never returns false;
            // callers must catch the exception instead.
            if (string.IsNullOrEmpty(missingFields))
            {
                return true;
            }
            else
            {
                // For example, with Code and prjName both empty the message is the two labels,
                // each with its trailing comma, followed by this suffix.
                missingFields += " 为必填项。";
                throw new Exception(missingFields);
            }
        }
        #endregion
        #region IData
        /// <summary>
        /// 根据编号返回合同信息
        /// </summary>
        /// <param name="criteria">合同ID</param>
        protected override void DataPortal_Fetch(object criteria)
        {
            // Precondition: criteria must be a SingleCriteria of this type that carries the
            // contract id as a string. That same value keys both header queries and all three
            // child-list loads.
            SingleCriteria<FBContractInfoBizEx, String> criteriaObj = criteria as SingleCriteria<FBContractInfoBizEx, String>;
            // Enterprise Library resolves the database named "Jalvovia" from configuration. Every
            // query in this class uses that name.
            Microsoft.Practices.EnterpriseLibrary.Data.Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            string cmdText = "SELECT * FROM  YWHT_FBPact" +
                             " WHERE (FA_ID = @FA_ID)";
            DbCommand command = db.GetSqlStringCommand(cmdText);
            // The id is bound as a parameter, not concatenated into the SQL text.
            db.AddInParameter(command, "@FA_ID", DbType.String, criteriaObj.Value);
            // CSLA's SafeDataReader turns database nulls into defaults, such as an empty string,
            // zero or an empty SmartDate, so none of the assignments below receives DBNull.
            SafeDataReader reader = new SafeDataReader(db.ExecuteReader(command));
            // If several rows match, the last one wins. If none match, the properties keep the
            // values they already had.
            while (reader.Read())
            {
                this.Id = reader.GetString("FA_ID");
                this.ContractName = reader.GetString("FA_PactName");
                this.Code = reader.GetString("FA_PactNo");

                this.JiaFangName = reader.GetString("FA_JiaFangName");
                this.YiFangName = reader.GetString("FA_YiFangName");
                this.YiFangLinkMan = reader.GetString("FA_YiFangLinkMan");
                this.YiFangID = reader.GetString("FA_YiFangID");

                this.PrjName = reader.GetString("FA_ProjectName");
                this.PrjCode = reader.GetString("FA_ProjectNum");
                this.Address = reader.GetString("FA_ProjectPlace");
                this.JobContent = reader.GetString("FA_JobContent");
                // A null date column becomes an empty SmartDate here, and DoValidate treats an
                // empty BizDate as missing.
                this.BizDate = reader.GetSmartDate("FA_EndorseDate");
                this.BeginDate = reader.GetSmartDate("FA_StartDate");
                this.EndDate = reader.GetSmartDate("FA_FinishDate");
                this.PrjManager = reader.GetString("FA_PrjManager");
                this.ContractMoney = reader.GetDecimal("FA_PactMoney");
                this.PreMoney = reader.GetDecimal("FA_Imprest");
                this.PayMode = reader.GetString("FA_PayMode");
                this.Quality = reader.GetString("FA_Quality");
                this.ContractType = reader.GetString("FA_PactType");
                this.Memo = reader.GetString("FA_Remark");
                this.Attach = reader.GetString("FA_Attach");
                this.LinkId = reader.GetString("FA_LinkID");
                this.PrjId = reader.GetString("FA_PrjID");
                this.CompanyID = reader.GetString("FA_CompanyID");
                this.ContractState = reader.GetInt32("FA_PactState");
                this.ContractProtol = reader.GetInt32("FA_ProtocolFlag");
                this.Con_MID = reader.GetString("FA_MPactID");
                this.Con_MName = reader.GetString("FA_MPactName");
                this.Con_MCode = reader.GetString("FA_MPactNo");
                this.FenBaoType = reader.GetString("FA_FenBaoType"); 
                this.WarnFlag = reader.GetInt32("FA_WarnFlag");
                this.WarnDate = reader.GetInt32("FA_WarnDate");
                this.IfBackupCon = reader.GetInt32("FA_IfBackupCon");
                this.CommitDate = reader.GetSmartDate("FA_CommitDate"); 
            }
            // The reader is closed before the variable is reused for the extension query on the
            // same database.
            reader.Close();

            // The extension table shares the FA_ID key with the main table and holds at most the
            // one row that this loop reads.
            cmdText = "SELECT * FROM  YWHT_FBPactEx" +
                          " WHERE (FA_ID = @FA_ID)";
            command = db.GetSqlStringCommand(cmdText);
            db.AddInParameter(command, "@FA_ID", DbType.String, criteriaObj.Value);
            reader = new SafeDataReader(db.ExecuteReader(command));
            while (reader.Read())
            {
               
                // When an extension row exists, its project id, name and code overwrite the values
                // just read from YWHT_FBPact, because SaveToDb writes those same three properties
                // to both tables.
                this.BalanceMode = reader.GetString("FA_CountMode");
                this.PayRate1 = reader.GetDecimal("FA_BaoZhiMoneyScale");
                this.PayRate2 = reader.GetDecimal("FA_PlanPayMoneyScale");
                this.PayRate3 = reader.GetDecimal("FA_CountPayMoneyScale");
                this.PrjId = reader.GetString("FA_UnitProjectID");
                this.PrjName = reader.GetString("FA_UnitProjectName");
                // This assigns the field prjCode directly, rather than going through the PrjCode
                // property that the first query used.
                this.prjCode = reader.GetString("FA_UnitProjectNo");
                this.IDCardNo = reader.GetString("FA_SFZNumber");
                this.YiFangTel = reader.GetString("FA_YiFangPhone");
                this.Con_GetMoneyAccount = reader.GetString("FA_PactGetMoneyNum");
                this.MajorName = reader.GetString("FA_SpecialityType");
                this.MajorCode = reader.GetString("FA_SpecialityTypeID");
                this.YearFlag = reader.GetInt32("FA_YearFlag");
                this.FloorNum = reader.GetDecimal("FA_FloorNum");
                this.AmountFormula=reader.GetString("FA_AmountFormula");
                this.SafeFee = reader.GetDecimal("FA_SafeFee"); 
                this.SafeRate = reader.GetDecimal("FA_SafeRate"); 
            }
            reader.Close();

            // The lists are assigned through their property setters, so CanWriteProperty runs and
            // each new instance goes through PropertyHasChanged.
            FBPrjInfoList = ConChildBizList<ConFBItemListEx, ConFBItemInfoEx>.GetChildList(criteriaObj.Value);
           
          
            // The material and machinery lists are loaded with the same contract id that the
            // work-item list used.
            FBMatList = ConChildBizList<ConFBMatList, ConFBMatItem>.GetChildList(criteriaObj.Value);
            FBMachList = ConChildBizList<ConFBMachList, ConFBMachItem>.GetChildList(criteriaObj.Value);
            
        }

        /// <summary>
        /// 将合同实体更新入数据库
        /// </summary>
        protected override void SaveToDb()
        {
            // Nothing is written unless IsCommitAction is set. Otherwise the method returns
            // without touching any table.
            if (IsCommitAction)
            {
                int day;
                // day is the whole-day difference between EndDate and BeginDate, stored as
                // FA_PrjTerm. For example, 1 March to 31 March gives 30, and an end date earlier
                // than the start date gives a negative number.
                if (EndDate != null && BeginDate != null)
                    day = (EndDate.Value - BeginDate.Value).Days;
                else
                    day = 0;
                // When the code is not manual and Code is no longer than PrjCode, it is replaced
                // by AutoCreateContractCode(Code). For example, with PrjCode "P001", the Code
                // "P001" is regenerated while "P001-07" is kept.
                if (!ManualCode && Code.Length <= this.PrjCode.Length)//合同号过短
                {
                    this.Code = AutoCreateContractCode(Code);
                }
                // An empty BizDate is passed on as this null value instead of as an empty
                // SmartDate.
                SmartDate? nullDate = null;
                // columnList and values are parallel arrays: the value at index i is written to
                // the column at index i. Adding, removing or reordering a column therefore means
                // making the same change at the same index in values.
                string[] columnList = new string[]{"FA_ID",//0
                                                    "FA_PactName",//1
                                                    "FA_PactNo"	,//2
                                                    "FA_JiaFangName",//3
                                                    "FA_YiFangName",//4
                                                    "FA_YiFangLinkMan",//5
                                                    "FA_YiFangID",//6
                                                    "FA_ProjectName",//7
                                                    "FA_ProjectNum",//8
                                                    "FA_ProjectPlace",//9
                                                    "FA_JobContent",//10
                                                    "FA_EndorseDate",//11
                                                    "FA_StartDate",//12
                                                    "FA_FinishDate",//13
                                                    "FA_PrjTerm",//14
                                                    "FA_PrjManager",//15
                                                    "FA_PactMoney",//16
                                                    "FA_Imprest",//17  
                                                    "FA_PayMode",//18
                                                    "FA_Quality",//19
                                                    "FA_PactType",//20
                                                    "FA_Remark",//21
                                                    "FA_Attach", //22
                                                    "FA_LinkID",//23
                                                    "FA_PrjID",//24
                                                    "FA_CompanyID",//25
                                                    "FA_PactState",//26
                                                    "FA_ProtocolFlag",//27
                                                    "FA_ProtocolFatherID",//28
                                                    "FA_MPactID",//29
                                                    "FA_MPactName",//30
                                                    "FA_MPactNo",//31
                                                    "FA_FenBaoType",//32
                                                    "FA_WarnFlag",//33
                                                    "FA_WarnDate",//34
                                                    "FA_FatherPactID",//35
                                                    "FA_IfBackupCon",//36
                                                    "FA_CommitDate"//37
                                                  };
                // Con_MID fills three columns here: FA_ProtocolFatherID (28), FA_MPactID (29) and
                // FA_FatherPactID (35). FA_CommitDate (37) is set to the current time on every
                // save.
                object[] values = new object[]{this.Id,//0
                                                this.ContractName,//1
                                                this.Code,//2
                                                this.JiaFangName,//3
                                                this.YiFangName,//4
                                                this.YiFangLinkMan,//5
                                                this.YiFangID,//6
                                                this.PrjName,//7
                                                this.PrjCode,//8
                                                this.Address,//9
                                                this.JobContent,//10
                                                this.BizDate.IsEmpty?nullDate:this.BizDate,//11
                                                this.BeginDate,//12
                                                this.EndDate,//13
                                                day,//14
                                                this.PrjManager,//15
                                                this.ContractMoney,//16
                                                this.PreMoney,//17
                                                this.PayMode,//18
                                                this.Quality,//19
                                                this.ContractType,//20
                                                this.Memo,//21
                                                this.Attach,//22
                                                this.LinkId,//23
                                                this.PrjId,//24
                                                this.CompanyID,//25
                                                this.ContractState,//26
                                                this.ContractProtol,//27
                                                this.Con_MID,//28
                                                this.Con_MID,//29
                                                this.Con_MName,//30
                                                this.Con_MCode,//31
                                                this.FenBaoType,//32
                                                this.WarnFlag,//33
                                                this.WarnDate,//34
                                                this.Con_MID,//35
                                                this.IfBackupCon,//36
                                                new SmartDate(DateTime.Now)//37
                                                        };
                string sqlCommand = string.Empty;
                // isNew holds the result of the existence check, so it is true when a YWHT_FBPact
                // row with this FA_ID already exists. In that case the update statement keyed on
                // FA_ID is built; otherwise an insert is built. The same flag also decides update
                // or insert for YWHT_FBPactEx; a child row below is updated only when both the main
                // row and its own row exist, and inserted otherwise.
                bool isNew = Jalvovia.Core.Database.ExistRecordInTable("Jalvovia", "YWHT_FBPact", columnList[0], (string)values[0]);
                if (isNew)
                {
                    // The update is keyed on column 0, FA_ID, with values[0]. The cast requires Id
                    // to be a string.
                    sqlCommand = Jalvovia.Core.Database.GetUpdateSQLString("YWHT_FBPact", columnList, columnList[0], (string)values[0]);
                }
                else
                    sqlCommand = Jalvovia.Core.Database.GetInsertSQLString("YWHT_FBPact", columnList);


                // Insert and update go through the same call, with the column list and the
                // parallel values.
                Jalvovia.Core.Database.ExecuteNonQuery("Jalvovia", sqlCommand, columnList, values);


                // There are 19 extension columns, and the values array below must match them one
                // to one. Note that SafeRate comes before SafeFee in both arrays.
                columnList = new string[] { "FA_ID"  ,
                                            "FA_CountMode"  ,
                                            "FA_BaoZhiMoneyScale"  ,
                                            "FA_PlanPayMoneyScale"  ,
                                            "FA_CountPayMoneyScale"  ,
                                            "FA_UnitProjectID" ,
                                            "FA_UnitProjectName",//6
                                            "FA_UnitProjectNo",
                                            "FA_SFZNumber",
                                            "FA_YiFangPhone",
                                            "FA_PactGetMoneyNum",
                                            "FA_SpecialityType",
                                            "FA_SpecialityTypeID",
                                            "FA_FenBaoTypeID",
                                            "FA_YearFlag" ,
                                            "FA_FloorNum",
                                            "FA_AmountFormula",
                                            "FA_SafeRate",
                                            "FA_SafeFee"
                                          };
                // PrjId, PrjName and PrjCode are written here as well as to the main table, and
                // DataPortal_Fetch reads them back from this table last.
                values = new object[]{this.Id,//0
                                      this.BalanceMode,//1
                                      this.PayRate1,//2
                                      this.PayRate2,//3
                                      this.PayRate3,//4
                                      this.PrjId,
                                      this.PrjName,//6
                                      this.PrjCode,
                                      this.IDCardNo,
                                      this.YiFangTel,
                                      this.Con_GetMoneyAccount,
                                      this.MajorName,
                                      this.MajorCode,
                                      this.FenBaoID,
                                      this.YearFlag,
                                      this.FloorNum,
                                      this.AmountFormula,
                                      this.SafeRate,
                                      this.SafeFee
                                     };
                // This reuses the main table's existence flag. It does not check separately
                // whether a YWHT_FBPactEx row exists.
                if (isNew)
                    sqlCommand = Jalvovia.Core.Database.GetUpdateSQLString("YWHT_FBPactEx", columnList, columnList[0], (string)values[0]);
                else
                    sqlCommand = Jalvovia.Core.Database.GetInsertSQLString("YWHT_FBPactEx", columnList);


                Jalvovia.Core.Database.ExecuteNonQuery("Jalvovia", sqlCommand, columnList, values);




                // Work-item rows are only inserted or updated here; rows that are no longer in the
                // list are not deleted by this method.
                if (this._FBPrjInfoList != null)
                {
                    // There are 20 columns. The contract Id goes into both ContractId and
                    // InstanceId, which is the pair that DataPortal_Delete matches on.
                    columnList = new string[]{"ID",
                                               "MId",
                                               "PrjId",
                                               "PRJName",
                                               "ContractId",
                                               "InstanceId",
                                               "ResId",
                                               "ResType",
                                               "Code",
                                               "Name",
                                               "Units",
                                               "Amount",
                                               "Price",
                                               "TotalPrice",
                                               "WorkType",
                                               "Memo",
                                               "IsCommited",
                                               "WorkContent",
                                               "PaperId",
                                               "PaperVersion"
                                               };

                    // When the main row does not exist, the insert statement is built once, before
                    // the loop, and reused for each item. When it does exist, the statement is
                    // rebuilt inside the loop: an update keyed on the item's own ID if that row
                    // exists, otherwise an insert.
                    if (!isNew)
                        sqlCommand = Jalvovia.Core.Database.GetInsertSQLString("CB_FenbaoItemList", columnList);
                    // This loop goes through the FBPrjInfoList property, so CanReadProperty and
                    // BindEvent run again. The material and machinery loops read their fields
                    // directly.
                    foreach (ConFBItemInfoEx item in this.FBPrjInfoList)
                    {
                        // IsCommited is always written as 1. Memo receives item.BudgetListRule,
                        // and WorkType receives item.FBkind.
                        values = new object[]{item.Id,
                                               item.WBSID,
                                               this.prjId,
                                               this.prjName,
                                               Id,
                                               Id,
                                               item.ResId,
                                               item.ResType,
                                               item.Code,
                                               item.FBName,
                                               item.Unit,
                                               item.Num,
                                               item.Price,
                                               item.TotalPrice,
                                               item.FBkind,
                                               item.BudgetListRule,
                                               1,
                                               item.FBContent,
                                               item.PaperID,
                                               item.PaperVersion
                                               };


                        // When the main row exists, this runs one existence query per item. For
                        // example, an existing item "A" is updated while a new item "B" is
                        // inserted. When the main row is new, the insert built before the loop is
                        // reused without any query.
                        if (isNew && Jalvovia.Core.Database.ExistRecordInTable("Jalvovia", "CB_FenbaoItemList", columnList[0], (string)values[0]))
                            sqlCommand = Jalvovia.Core.Database.GetUpdateSQLString("CB_FenbaoItemList", columnList, columnList[0], (string)values[0]);
                        else if (isNew)
                            sqlCommand = Jalvovia.Core.Database.GetInsertSQLString("CB_FenbaoItemList", columnList);
                        // Runs once per item, with whichever statement was chosen for it.
                        Jalvovia.Core.Database.ExecuteNonQuery("Jalvovia", sqlCommand, columnList, values);
                    }
                }


               




                // There are nine material columns. FB_MID links each row to the contract Id, and
                // item.Num is written to FB_PaperNum.
                if (this._FBMatList != null)
                {
                    columnList = new string[]{"FB_ID",
                                               "FB_MID",
                                               "FB_Variety",
                                               "FB_Specification",
                                               "FB_Unit",
                                               "FB_PaperNum",
                                               "FB_LossNum",
                                               "FB_RatedConsum",
                                               "FB_Memo"};

                    // The same pattern as for work items: the insert is built once when the main
                    // row is new, and otherwise chosen per item inside the loop.
                    if (!isNew)
                        sqlCommand = Jalvovia.Core.Database.GetInsertSQLString("YWHT_FBPactMatList", columnList);
                    foreach (ConFBMatItem item in this._FBMatList)
                    {
                        values = new object[]{item.Id,
                                               this.Id,
                                               item.Variety,
                                               item.Specification,
                                               item.Unit,
                                               item.Num,
                                               item.LossNum,
                                               item.RatedConsum,
                                               item.Memo
                                               };


                        // Existence is checked on FB_ID, the item's own id, so rows of other
                        // contracts with the same FB_MID are never touched.
                        if (isNew && Jalvovia.Core.Database.ExistRecordInTable("Jalvovia", "YWHT_FBPactMatList", columnList[0], (string)values[0]))
                            sqlCommand = Jalvovia.Core.Database.GetUpdateSQLString("YWHT_FBPactMatList", columnList, columnList[0], (string)values[0]);
                        else if (isNew)
                            sqlCommand = Jalvovia.Core.Database.GetInsertSQLString("YWHT_FBPactMatList", columnList);
                        // Each material item is written as one statement, in list order.
                        Jalvovia.Core.Database.ExecuteNonQuery("Jalvovia", sqlCommand, columnList, values);
                    }
                }


                // There are ten machinery columns, keyed and linked like the material rows, with
                // item.Num written to FB_Num.
                if (this._FBMachList != null)
                {
                    columnList = new string[]{"FB_ID",
                                               "FB_MID",
                                               "FB_Variety",
                                               "FB_Specification",
                                               "FB_Unit",
                                               "FB_Num",
                                               "FB_Value",
                                               "FB_Rent",
                                               "FB_ContractLoss",
                                               "FB_Memo"
                                               };

                    // When the main row is new, every machinery item reuses this one insert
                    // statement.
                    if (!isNew)
                        sqlCommand = Jalvovia.Core.Database.GetInsertSQLString("YWHT_FBPactMachList", columnList);

                    foreach (ConFBMachItem item in this._FBMachList)
                    {
                        values = new object[]{item.Id, 
                                              this.Id,
                                              item.Variety,
                                              item.Specification,
                                              item.Unit,
                                              item.Num,
                                              item.Value,
                                              item.Rent,
                                              item.ContractLoss,
                                              item.Memo
                                               };


                        // When the main row exists, the choice between update and insert is made
                        // per item, based on whether its FB_ID row exists.
                        if (isNew && Jalvovia.Core.Database.ExistRecordInTable("Jalvovia", "YWHT_FBPactMachList", columnList[0], (string)values[0]))
                            sqlCommand = Jalvovia.Core.Database.GetUpdateSQLString("YWHT_FBPactMachList", columnList, columnList[0], (string)values[0]);
                        else if (isNew)
                            sqlCommand = Jalvovia.Core.Database.GetInsertSQLString("YWHT_FBPactMachList", columnList);
                        // Each machinery item is written as one statement, in list order.
                        Jalvovia.Core.Database.ExecuteNonQuery("Jalvovia", sqlCommand, columnList, values);
                    }
                }
            }
        }
        /// <summary>
        /// 删除合同
        /// </summary>
        [Transactional(TransactionalTypes.TransactionScope)]
        private void DataPortal_Delete(SingleCriteria<FBContractInfoBizEx, string> criteria)
        {
            // The Transactional attribute wraps all five deletes in one TransactionScope, so they
            // are committed or rolled back together even though the main row is deleted first.
            Microsoft.Practices.EnterpriseLibrary.Data.Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            string cmdText = "DELETE YWHT_FBPact where FA_ID=@ID";
            DbCommand command = db.GetSqlStringCommand(cmdText);
            db.AddInParameter(command, "@ID", DbType.String, criteria.Value);
            db.ExecuteNonQuery(command);

            // The extension row shares the FA_ID key with the main row.
            cmdText = "DELETE YWHT_FBPactEx where FA_ID=@ID";
            command = db.GetSqlStringCommand(cmdText);
            db.AddInParameter(command, "@ID", DbType.String, criteria.Value);
            db.ExecuteNonQuery(command);

            // The single @ID parameter is used for both ContractId and InstanceId, matching
            // SaveToDb, which writes the contract Id to both columns.
            cmdText = "DELETE CB_FenbaoItemList WHERE ContractId=@ID" + "  and  InstanceId=@ID";
            command = db.GetSqlStringCommand(cmdText);
            db.AddInParameter(command, "@ID", DbType.String, criteria.Value);
            db.ExecuteNonQuery(command);

            // Material and machinery rows are linked to the contract through FB_MID, the column
            // that SaveToDb fills with the contract Id.
            cmdText = "DELETE YWHT_FBPactMatList WHERE FB_MID=@ID";
            command = db.GetSqlStringCommand(cmdText);
            db.AddInParameter(command, "@ID", DbType.String, criteria.Value);
            db.ExecuteNonQuery(command);
            cmdText = "DELETE YWHT_FBPactMachList WHERE FB_MID=@ID";
            command = db.GetSqlStringCommand(cmdText);
            db.AddInParameter(command, "@ID", DbType.String, criteria.Value);
            db.ExecuteNonQuery(command);
        }
        #endregion
    }

}
