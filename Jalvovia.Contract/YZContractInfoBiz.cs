/*
 * Holds an owner contract as a CSLA business object whose data is split across two tables that
 * share the FA_ID key: YWHT_YZPact for the main contract, and YWHT_YZPactEx for extra fields such
 * as payment rates, building area and safety fees. Each property here checks read or write
 * permission and raises a change notice only when the value really differs. DataPortal_Fetch fills
 * the object from both tables, and SaveToDb writes both with a single insert-or-update decision.
 * DataPortal_Delete removes the row from each table, and DoValidate throws with a list of missing
 * required fields instead of returning false.
 */
using System;
using System.Xml.Serialization;
using Jalvovia.Core;
using Csla;
using Csla.Data;
using Jalvovia.BizSelect;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data;
using System.Data.Common;

namespace Jalvovia.Contract
{
    /// <summary>
    /// 业主合同
    /// </summary>
    [Serializable]
    public class YZContractInfoBiz : ContractInfoBiz<YZContractInfoBiz>
    {
        /// <summary>
        /// 作业-工程编码
        /// </summary>
        private string activityCode;

        /// <summary>
        /// 作业-工程ID
        /// </summary>
        private string activityID;
        /// <summary>
        ///作业-工程名称
        /// </summary>
        private string activityName;

        /// <summary>
        /// 工程地点
        /// </summary>
        private string address;
        /// <summary>
        /// 合同区域
        /// </summary>
        private string _Area = string.Empty;

        /// <summary>
        /// 工程内容
        /// </summary>
        private string jobContent;

        /// <summary>
        /// 工程款支付比例
        /// </summary>
        private decimal? payRate1;

        /// <summary>
        /// 决算款支付比例
        /// </summary>
        private decimal? payRate2;

        /// <summary>
        /// 质保金支付比例
        /// </summary>
        private decimal? payRate3;

        /// <summary>
        /// 项目经理
        /// </summary>
        private string prjManager;

        /// <summary>
        /// 质量目标
        /// </summary>
        private string quality;

        /// <summary>
        /// 专业类别名称
        /// </summary>
        private string majorName;

        /// <summary>
        /// 专业类别编码
        /// </summary>
        private string majorCode;

        /// <summary>
        /// 建筑面积
        /// </summary>
        private decimal? buildArea;

        /// <summary>
        /// 层数
        /// </summary>
        private string floorNum;

        /// <summary>
        /// 是否是补充协议类型
        /// 0=附属合同
        /// 1=补充协议
        /// </summary>
        private int? ifBackupCon=0;

        /// <summary>
        /// 保修期
        /// </summary>
        private decimal? repairPeriod;

        /// <summary>
        /// 辅助材料比例
        /// </summary>
        private string assistMatRate;

        /// <summary>
        /// 调差比例
        /// </summary>
        private decimal? offRate;

        /// <summary>
        /// 施工形式
        /// </summary>
        private string constructStyle;

        /// <summary>
        /// 安全文明施工费
        /// </summary>
        private decimal? _SafeFee;

        /// <summary>
        /// 安全防护费比例
        /// </summary>
        private decimal? _SafeRate;

        #region 字段属性

        /// <summary>
        /// 作业-工程编码
        /// </summary>
        public string ActivityCode
        {
            get
            {
                // With the second argument true, CanReadProperty throws when the current user may
                // not read the property, so an unauthorised read ends in an exception rather than
                // a value.
                CanReadProperty("ActivityCode", true);
                return activityCode;
            }
            set
            {
                // Likewise throws when writing is not allowed, before the field is touched.
                CanWriteProperty("ActivityCode", true);
                // Assigning the value already held does nothing, so a no-op write does not mark
                // the object dirty; every setter below follows the same pattern.
                if (activityCode != value)
                {
                    activityCode = value;
                    // PropertyHasChanged marks the object dirty, reruns the validation rules for
                    // this property and raises the change notification.
                    PropertyHasChanged("ActivityCode");
                }
            }
        }

        /// <summary>
        /// 作业-工程ID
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
                if (activityID != value)
                {
                    activityID = value;
                    PropertyHasChanged("ActivityID");
                }
            }
        }
        /// <summary>
        ///作业-工程名称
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
                if (activityName != value)
                {
                    activityName = value;
                    PropertyHasChanged("ActivityName");
                }
            }
        }

        /// <summary>
        /// 工程地点
        /// </summary>
        public string Address
        {
            get
            {
                CanReadProperty("Address", true);
                return address;
            }
            set
            {
                CanWriteProperty("Address", true);
                if (address != value)
                {
                    address = value;
                    PropertyHasChanged("Address");
                }
            }
        }
        /// <summary>
        /// 合同区域
        /// </summary>
        public string Area
        {
            get
            {
                CanReadProperty("Area", true);
                // The backing field starts as an empty string, so Area reads as empty rather than
                // null until it is set; fetch replaces it with the FA_ProvinceArea column.
                return _Area;
            }
            set
            {
                CanWriteProperty("Area", true);
                if (_Area != value)
                {
                    _Area = value;
                    PropertyHasChanged("Area");
                }
            }
        }


        /// <summary>
        /// 工程内容
        /// </summary>
        public string JobContent
        {
            get
            {
                CanReadProperty("JobContent", true);
                return jobContent;
            }
            set
            {
                CanWriteProperty("JobContent", true);
                if (jobContent != value)
                {
                    jobContent = value;
                    PropertyHasChanged("JobContent");
                }
            }
        }

        /// <summary>
        /// 工程款支付比例
        /// </summary>
        public decimal? PayRate1
        {
            get
            {
                CanReadProperty("PayRate1", true);
                // Nullable, but after a fetch it holds 0 rather than null when the
                // FA_PlanPayMoneyScale column is null, because SafeDataReader turns database nulls
                // into default values.
                return payRate1;
            }
            set
            {
                CanWriteProperty("PayRate1", true);
                if (payRate1 != value)
                {
                    payRate1 = value;
                    PropertyHasChanged("PayRate1");
                }
            }
        }

        /// <summary>
        /// 决算款支付比例
        /// </summary>
        public decimal? PayRate2
        {
            get
            {
                CanReadProperty("PayRate2", true);
                return payRate2;
            }
            set
            {
                CanWriteProperty("PayRate2", true);
                if (payRate2 != value)
                {
                    payRate2 = value;
                    PropertyHasChanged("PayRate2");
                }
            }
        }

        /// <summary>
        /// 质保金支付比例
        /// </summary>
        public decimal? PayRate3
        {
            get
            {
                CanReadProperty("PayRate3", true);
                return payRate3;
            }
            set
            {
                CanWriteProperty("PayRate3", true);
                if (payRate3 != value)
                {
                    payRate3 = value;
                    PropertyHasChanged("PayRate3");
                }
            }
        }

        /// <summary>
        /// 项目经理
        /// </summary>
        public string PrjManager
        {
            get
            {
                CanReadProperty("PrjManager", true);
                return prjManager;
            }
            set
            {
                CanWriteProperty("PrjManager", true);
                if (prjManager != value)
                {
                    prjManager = value;
                    PropertyHasChanged("PrjManager");
                }
            }
        }

        /// <summary>
        /// 质量目标
        /// </summary>
        public string Quality
        {
            get
            {
                CanReadProperty("Quality", true);
                return quality;
            }
            set
            {
                CanWriteProperty("Quality", true);
                if (quality != value)
                {
                    quality = value;
                    PropertyHasChanged("Quality");
                }
            }
        }

        /// <summary>
        /// DoValidate rejects the contract when this is empty; fetch fills it from FA_MajorName.
        /// </summary>
        public string MajorName
        {
            get
            {
                CanReadProperty("MajorName", true);
                return majorName;
            }
            set
            {
                CanWriteProperty("MajorName", true);
                if (majorName != value)
                {
                    majorName = value;
                    PropertyHasChanged("MajorName");
                }
            }
        }
        public string MajorCode
        {
            get
            {
                CanReadProperty("MajorCode", true);
                return majorCode;
            }
            set
            {
                CanWriteProperty("MajorCode", true);
                if (majorCode != value)
                {
                    majorCode = value;
                    PropertyHasChanged("MajorCode");
                }
            }
        }

        /// <summary>
        /// 建筑面积
        /// </summary>
        public decimal? BuildArea
        {
            get
            {
                CanReadProperty("BuildArea", true);
                return buildArea;
            }
            set
            {
                CanWriteProperty("BuildArea", true);
                if (buildArea != value)
                {
                    buildArea = value;
                    PropertyHasChanged("BuildArea");
                }
            }
        }

        /// <summary>
        /// 层数
        /// </summary>
        public string FloorNum
        {
            get
            {
                CanReadProperty("FloorNum", true);
                return floorNum;
            }
            set
            {
                CanWriteProperty("FloorNum", true);
                if (floorNum != value)
                {
                    floorNum = value;
                    PropertyHasChanged("FloorNum");
                }
            }
        }
        public int? IfBackupCon
        {
            get
            {
                CanReadProperty("IfBackupCon", true);
                // Starts at 0 for a new object; fetch overwrites it from FA_IfBackupCon, where a
                // null column also becomes 0 through SafeDataReader.
                return ifBackupCon;
            }
            set
            {
                CanWriteProperty("IfBackupCon", true);
                if (ifBackupCon != value)
                {
                    ifBackupCon = value;
                    PropertyHasChanged("IfBackupCon");
                }
            }
        }
        /// <summary>
        /// 保修期
        /// </summary>
        public decimal? RepairPeriod
        {
            get
            {
                CanReadProperty("RepairPeriod", true);
                return repairPeriod;
            }
            set
            {
                CanWriteProperty("RepairPeriod", true);
                if (repairPeriod != value)
                {
                    repairPeriod = value;
                    PropertyHasChanged("RepairPeriod");
                }
            }
        }

        /// <summary>
        /// 辅助材料比例
        /// </summary>
        public string AssistMatRate
        {
            get
            {
                CanReadProperty("AssistMatRate", true);
                return assistMatRate;
            }
            set
            {
                CanWriteProperty("AssistMatRate", true);
                if (assistMatRate != value)
                {
                    assistMatRate = value;
                    PropertyHasChanged("AssistMatRate");
                }
            }
        }

        /// <summary>
        /// 调差比例
        /// </summary>
        public decimal? OffRate
        {
            get
            {
                CanReadProperty("OffRate", true);
                return offRate;
            }
            set
            {
                CanWriteProperty("OffRate", true);
                if (offRate != value)
                {
                    offRate = value;
                    PropertyHasChanged("OffRate");
                }
            }
        }

        /// <summary>
        /// 施工形式
        /// </summary>
        public string ConstructStyle
        {
            get
            {
                CanReadProperty("ConstructStyle", true);
                return constructStyle;
            }
            set
            {
                CanWriteProperty("ConstructStyle", true);
                if (constructStyle != value)
                {
                    constructStyle = value;
                    PropertyHasChanged("ConstructStyle");
                }
            }
        }

        /// <summary>
        /// 安全文明施工费
        /// </summary>
        public decimal? SafeFee
        {
            get
            {
                CanReadProperty("SafeFee", true);
                // Null stays null. Any other value is rounded to two decimals on each read while
                // the field keeps full precision: a stored 12.345 reads as 12.34, because
                // Math.Round on a decimal rounds halves to even.
                if (_SafeFee == null)
                    return _SafeFee;
                else
                {
                    return System.Math.Round(_SafeFee.Value, 2);
                }
            }
            set
            {
                CanWriteProperty("SafeFee", true);
                // The comparison uses the unrounded field, so setting 12.341 over 12.345 counts as
                // a change even though both read as 12.34.
                if (_SafeFee != value)
                {
                    _SafeFee = value;
                    PropertyHasChanged("SafeFee");
                }
            }
        }


        /// <summary>
        /// 安全防护费比例
        /// </summary>
        public decimal? SafeRate
        {
            get
            {
                CanReadProperty("SafeRate", true);
                return _SafeRate;
            }
            set
            {
                CanWriteProperty("SafeRate", true);
                if (_SafeRate != value)
                {
                    _SafeRate = value;
                    PropertyHasChanged("SafeRate");
                }
            }
        }


        #endregion

        /// <summary>
        /// Leaves this class's own fields at their initial values: Area empty, IfBackupCon 0 and
        /// the rest null.
        /// </summary>
        public YZContractInfoBiz() { }

        #region 验证
        /// <summary>
        /// 检查数据是否有效
        /// </summary>
        /// <returns></returns>
        public override bool DoValidate()
        {
            // Missing fields are gathered as a comma-separated list of labels, and all of them are
            // reported together in one exception.
            string strMsg = String.Empty;
            // The main contract code is required only when the protocol flag is 1.
            if (ContractProtol == 1)
            {
                if (string.IsNullOrEmpty(Con_MCode))
                    strMsg += "主合同编码,";
            }
            if (string.IsNullOrEmpty(Code))
                strMsg += "合同编码,";
            if (string.IsNullOrEmpty(contractName))
                strMsg += "合同名称,";
            if (string.IsNullOrEmpty(ContractType))
                strMsg += "合同类型,";
            if (string.IsNullOrEmpty(JiaFangName))
                strMsg += "甲方名称,";
            if (string.IsNullOrEmpty(YiFangName))
                strMsg += "乙方名称,";
            // BizDate counts as missing when its IsEmpty flag is set.
            if (BizDate.IsEmpty)
                strMsg += "签约日期,";
            if (string.IsNullOrEmpty(prjName))
                strMsg += "项目名称,";
            // Only a null amount is rejected, so a contract amount of zero passes.
            if (ContractMoney == null)
                strMsg += "合同金额,";
            if (string.IsNullOrEmpty(MajorName))
                strMsg += "专业类别,";
            // For example, with Code and MajorName both empty, the message becomes those two
            // labels, each followed by a comma, then the required-field suffix, and an Exception
            // is thrown. This method either returns true or throws; it never returns false.
            if (!string.IsNullOrEmpty(strMsg))
            {
                strMsg += " 为必填项。";
                throw new Exception(strMsg);
            }
            return true;
        }
        #endregion

        #region Data Access

        protected override void DataPortal_Fetch(object criteria)
        {
            // The criteria is cast to a string SingleCriteria, and its value is the key for both
            // tables.
            SingleCriteria<YZContractInfoBiz, string> crit = criteria as SingleCriteria<YZContractInfoBiz, string>;


            Microsoft.Practices.EnterpriseLibrary.Data.Database db = DatabaseFactory.CreateDatabase("Jalvovia");

            string sqlQuery = "SELECT * FROM YWHT_YZPact WHERE FA_ID = @FA_ID";
            DbCommand command = db.GetSqlStringCommand(sqlQuery);
            db.AddInParameter(command, "@FA_ID", DbType.String, crit.Value);

            SafeDataReader reader = new SafeDataReader(db.ExecuteReader(command));
            // Each matching row overwrites the properties, so with more than one row the last
            // wins; with none the object keeps its current values.
            while (reader.Read())
            {
                // cycleNames and bizCycleNames are parallel, with 29 entries each, and column i is
                // copied into the property named at position i. Some columns appear twice and feed
                // two properties each: FA_ProjectName goes to ActivityName and PrjName,
                // FA_ProjectNum to ActivityCode and PrjCode, and FA_PrjID to ActivityID and PrjId.
                string[] cycleNames = { "FA_ID", "FA_PactName", "FA_PactNo", "FA_LinkID", "FA_JiaFangName", "FA_JiaFangCode",
			        "FA_JiaFangID","FA_YiFangName","FA_YiFangCode","FA_YiFangID",
					"FA_ProjectName","FA_ProjectName","FA_ProjectNum","FA_ProjectNum","FA_ProjectPlace","FA_JobContent",
					"FA_Quality","FA_PrjManager","FA_PactType","FA_PayMode","FA_Remark","FA_CompanyID","FA_PrjID","FA_PrjID",
                    "FA_MPactID", "FA_MPactName", "FA_MPactNo","FA_MajorCode","FA_MajorName"};
                string[] bizCycleNames = { "Id", "ContractName", "Code", "LinkId", "JiaFangName", "JiaFangCode",
			        "JiaFangID","YiFangName","YiFangCode","YiFangID",
					 "ActivityName", "PrjName", "ActivityCode","PrjCode","Address","JobContent",
					"Quality","PrjManager","ContractType","PayMode","Memo","CompanyID","ActivityID","PrjId",
                    "Con_MID", "Con_MName", "Con_MCode","MajorCode","MajorName" };
                for (int i = 0; i < bizCycleNames.Length; ++i)
                {
                    // Each name is looked up by reflection on the runtime type, so it must be a
                    // public property with a setter that accepts a string; a misspelt name makes
                    // GetProperty return null and this call throw. Going through the setters also
                    // runs their permission checks and change notifications.
                    this.GetType().GetProperty(bizCycleNames[i]).SetValue(this, reader.GetString(cycleNames[i]), null);
                }

                // Non-string columns use typed getters; SafeDataReader maps nulls to 0 or to an
                // empty SmartDate.
                ContractProtol = reader.GetInt32("FA_ProtocolFlag");
                ContractMoney = reader.GetDecimal("FA_PactMoney");
                WarnFlag = reader.GetInt32("FA_WarnFlag");
                WarnDate = reader.GetInt32("FA_WarnDate");
                BeginDate = reader.GetSmartDate("FA_StartDate");
                EndDate = reader.GetSmartDate("FA_FinishDate");
                this.BizDate = reader.GetSmartDate("FA_EndorseDate");
                ContractState = reader.GetInt32("FA_PactState");
                PreMoney = reader.GetDecimal("FA_Imprest");
                CommitDate = reader.GetSmartDate("FA_CommitDate");
                IfBackupCon = reader.GetInt32("FA_IfBackupCon");
            }
            // The first reader is closed before the second query runs on the same database object.
            reader.Close();

            // The extension row is looked up by the same key, in a new command with its own
            // parameter.
            sqlQuery = "SELECT * FROM YWHT_YZPactEx WHERE FA_ID = @FA_ID";
            command = db.GetSqlStringCommand(sqlQuery);
            db.AddInParameter(command, "@FA_ID", DbType.String, crit.Value);

            reader = new SafeDataReader(db.ExecuteReader(command));
            while (reader.Read())
            {
                JiaFangPrjManager = reader.GetString("FA_JiaFangPrjManage");
                JiaFangTel = reader.GetString("FA_JiaFangPhone");
                BalanceMode = reader.GetString("FA_CountMode");
                PayRate1 = reader.GetDecimal("FA_PlanPayMoneyScale");
                PayRate2 = reader.GetDecimal("FA_CountPayMoneyScale");
                PayRate3 = reader.GetDecimal("FA_BaoZhiMoneyScale");
                FloorNum = reader.GetString("FA_FloorNum");
                BuildArea = reader.GetDecimal("FA_BuildArea");
                RepairPeriod = reader.GetDecimal("FA_RepairPeriod");
                // SafeFee is assigned through its setter, so the field keeps full precision and
                // only reads are rounded.
                SafeFee = reader.GetDecimal("FA_SafeFee");
                SafeRate = reader.GetDecimal("FA_SafeRate");
                AssistMatRate = reader.GetString("FA_AssistMatRate");
                OffRate = reader.GetDecimal("FA_OffRate");
                ConstructStyle = reader.GetString("FA_ConstructStyle");
                Signatory = reader.GetString("FA_Signatory");
                Area = reader.GetString("FA_ProvinceArea");
            }
            reader.Close();
        }
        protected override void SaveToDb()
        {
            // The whole save, for both tables, is skipped unless this is a commit action.
            if (IsCommitAction)
            {
                int days;
                // Contract term in whole days: a start of 1 March and an end of 31 March give 30,
                // and when either date is null the term is 0. The result is stored in FA_PrjTerm.
                if (EndDate != null && BeginDate != null)
                    days = (EndDate.Value - BeginDate.Value).Days;
                else
                    days = 0;
                // When the code was not entered by hand and is no longer than the project code, a
                // new code is generated from it. For example, with PrjCode "P01", a Code of "P01"
                // (length 3) is regenerated, while "P01-005" is kept.
                if (ManualCode == false && Code.Length <= this.PrjCode.Length)
                    Code = AutoCreateContractCode(Code);
                // fieldNames and objValues are parallel, with 40 entries each, and entry 0 is the
                // FA_ID key. FA_ProjectName and FA_ProjectNum are written from the activity name
                // and code, and FA_PrjID from prjId; these are the same columns that fetch copies
                // into both the activity and the project properties.
                string[] fieldNames = { "FA_ID","FA_PactName","FA_PactNo","FA_PactState","FA_JiaFangName","FA_YiFangName",
						"FA_ProjectName","FA_ProjectNum","FA_ProjectPlace","FA_EndorseDate","FA_StartDate","FA_FinishDate",
						"FA_PrjTerm","FA_PactMoney","FA_Imprest","FA_JobContent","FA_Quality",
						"FA_PrjManager","FA_PactType","FA_PayMode","FA_Attach","FA_Remark","FA_LinkID",
			            "FA_ProtocolFlag","FA_CompanyID","FA_PrjID",
			            "FA_MPactID","FA_MPactName","FA_MPactNo",
			            "FA_WarnFlag","FA_WarnDate","FA_FatherPactID","FA_JiaFangCode","FA_YiFangCode","FA_JiaFangID","FA_YiFangID","FA_MajorCode"
                        ,"FA_MajorName","FA_IfBackupCon","FA_CommitDate"};
                // FA_Attach and FA_FatherPactID are written as empty strings and FA_CommitDate as
                // the current time on each save, so an update overwrites whatever those columns
                // held.
                object[] objValues = { Id,ContractName,Code,contractState,JiaFangName,YiFangName,
						activityName,ActivityCode,Address,BizDate,BeginDate,EndDate,
						days,ContractMoney,PreMoney,jobContent,Quality,
						prjManager,ContractType,PayMode,"",Memo,LinkId,
			            ContractProtol,CompanyID,prjId,
			            Con_MID,Con_MName,con_MCode,
			            WarnFlag,WarnDate,"",JiaFangCode,YiFangCode,JiaFangID,YiFangID,majorCode
                        ,majorName,IfBackupCon,new SmartDate(System.DateTime.Now)};
                string sqlQuery = "";
                // Only the main table is checked for an existing row. That answer also decides
                // insert or update for the extension table below, so both tables are expected to
                // hold rows for the same IDs.
                bool blExist = Jalvovia.Core.Database.ExistRecordInTable("Jalvovia", "YWHT_YZPact", fieldNames[0], (string)objValues[0]);
                if (blExist)
                {
                    sqlQuery = Jalvovia.Core.Database.GetUpdateSQLString("YWHT_YZPact", fieldNames, fieldNames[0], (string)objValues[0]);
                }
                else
                    sqlQuery = Jalvovia.Core.Database.GetInsertSQLString("YWHT_YZPact", fieldNames);

                // The main row is written before the extension row.
                Jalvovia.Core.Database.ExecuteNonQuery("Jalvovia", sqlQuery, fieldNames, objValues);

                // A second parallel pair for the extension table, with 22 entries each, keyed by
                // the same Id.
                string[] fieldNames2 = { "FA_ID","FA_HouseNum","FA_BuildArea","FA_UpBuildArea","FA_DownBuildArea","FA_FrameProject"
										   ,"FA_JiaFangPrjManage","FA_JiaFangPhone","FA_CountMode"
			            ,"FA_PlanPayMoneyScale"
			            ,"FA_CountPayMoneyScale"
			            ,"FA_BaoZhiMoneyScale"
			            ,"FA_RecordChangeField"
                        ,"FA_FloorNum","FA_RepairPeriod","FA_AssistMatRate","FA_OffRate","FA_ConstructStyle",
                        "FA_Signatory","FA_SafeFee","FA_ProvinceArea","FA_SafeRate"};
                // House number, upper and lower build area, and frame project are written as 0,
                // and the change-field record as an empty string, on each save. SafeFee is read
                // through its getter, so the rounded two-decimal value is what gets stored.
                object[] objValues2 = { Id,0,BuildArea,0,0,0,JiaFangPrjManager,JiaFangTel,BalanceMode
			            ,PayRate1
			            ,PayRate2
			            ,PayRate3
			            ,""
                        ,FloorNum,RepairPeriod,AssistMatRate,OffRate,ConstructStyle,Signatory,SafeFee,Area,SafeRate};
                if (blExist)
                    sqlQuery = Jalvovia.Core.Database.GetUpdateSQLString("YWHT_YZPactEx", fieldNames2, fieldNames2[0], (string)objValues2[0]);
                else
                    sqlQuery = Jalvovia.Core.Database.GetInsertSQLString("YWHT_YZPactEx", fieldNames2);

                Jalvovia.Core.Database.ExecuteNonQuery("Jalvovia", sqlQuery, fieldNames2, objValues2);
            }
        }
        /// <summary>
        /// Runs inside an Enterprise Services transaction and deletes the main row, then the
        /// extension row, by the same FA_ID.
        /// </summary>
        [TransactionalAttribute(TransactionalTypes.EnterpriseServices)]
        private void DataPortal_Delete(SingleCriteria<YZContractInfoBiz, string> criteria)
        {
            Microsoft.Practices.EnterpriseLibrary.Data.Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            string commandText = "DELETE YWHT_YZPact where FA_ID=@FA_ID";
            DbCommand command = db.GetSqlStringCommand(commandText);
            db.AddInParameter(command, "@FA_ID", DbType.String, criteria.Value);
            db.ExecuteNonQuery(command);

            commandText = "DELETE YWHT_YZPactEx where FA_ID=@FA_ID";
            command = db.GetSqlStringCommand(commandText);
            db.AddInParameter(command, "@FA_ID", DbType.String, criteria.Value);
            db.ExecuteNonQuery(command);
        }
        #endregion

        protected override string GetDefaultInstanceName()
        {
            // The display name is the contract name when one is set. Otherwise it is a fixed label
            // chosen by the protocol flag: the owner contract label for 0, the supplementary
            // agreement label for 1, and an empty string for any other value.
            if (!string.IsNullOrEmpty(ContractName)) return ContractName;
            else if (contractProtol == 0) return "业主合同";
            else if (contractProtol == 1) return "业主合同补充协议";
            else return "";
        }
    }
}
