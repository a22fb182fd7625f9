/*
 * Holds one "other" contract stored in YWHT_FWPact, adding activity, address, pay-rate, manager,
 * quality and major fields to ContractInfoBiz. DataPortal_Fetch reads the row by FA_ID: it fills
 * the string properties through reflection from two parallel name arrays and the typed ones by
 * explicit reads. SaveToDb, on commit, can generate a code, then either updates or inserts the row
 * depending on whether its FA_ID already exists. DataPortal_Delete removes the row inside a
 * TransactionScope. DoValidate throws listing every missing required field, and
 * GetDefaultInstanceName derives a display name from the contract name or protocol flag.
 */
using System;
using System.Text;
using Csla;
using Csla.Data;
using Jalvovia.Core;
using Jalvovia.BizSelect;
using System.Data.SqlClient;

namespace Jalvovia.Contract
{
    [Serializable()]
    public class QTContractInfoBiz : ContractInfoBiz<QTContractInfoBiz>
    {
        /// <summary>
        /// These fields start as null, and the pay rates are nullable decimals, so "not set" stays
        /// distinct from 0.
        /// </summary>
        private string activityCode;
        private string activityID;
        private string activityName;
        private string address;
        private string jobContent;
        private decimal? payRate1;
        private decimal? payRate2;
        private decimal? payRate3;
        private string prjManager;
        private string quality;
        private string majorName;
        private string majorCode;

        public string ActivityCode
        {
            get
            {
                // CanReadProperty with true makes CSLA throw when the current user may not read
                // the property. The getter either returns the value or throws.
                CanReadProperty("ActivityCode", true);
                return activityCode;
            }
            set
            {
                // From ActivityCode through PayRate2, write permission is checked only when the
                // value actually changes. From PayRate3 on, the check runs before the comparison,
                // so assigning an unchanged value is still authorized.
                if (activityCode != value)
                {
                    CanWriteProperty("ActivityCode", true);
                    activityCode = value;
                    PropertyHasChanged("ActivityCode");
                }
            }
        }
        public string ActivityID
        {
            get
            {
                CanReadProperty("ActivityID", true);
                return activityID;
            }
            set
            {
                if (activityID != value)
                {
                    CanWriteProperty("ActivityID", true);
                    activityID = value;
                    PropertyHasChanged("ActivityID");
                }
            }
        }
        public string ActivityName
        {
            get
            {
                CanReadProperty("ActivityName", true);
                return activityName;
            }
            set
            {
                if (activityName != value)
                {
                    CanWriteProperty("ActivityName", true);
                    activityName = value;
                    PropertyHasChanged("ActivityName");
                }
            }
        }
        public string Address
        {
            get
            {
                CanReadProperty("Address", true);
                return address;
            }
            set
            {
                if (address != value)
                {
                    CanWriteProperty("Address", true);
                    address = value;
                    PropertyHasChanged("Address");
                }
            }
        }
        public string JobContent
        {
            get
            {
                CanReadProperty("JobContent", true);
                return jobContent;
            }
            set
            {
                if (jobContent != value)
                {
                    CanWriteProperty("JobContent", true);
                    jobContent = value;
                    PropertyHasChanged("JobContent");
                }
            }
        }
        public decimal? PayRate1
        {
            get
            {
                CanReadProperty("PayRate1", true);
                return payRate1;
            }
            set
            {
                // Lifted comparison treats null and 0 as different. Going from null to 0 therefore
                // counts as a change and marks the object dirty.
                if (payRate1 != value)
                {
                    CanWriteProperty("PayRate1", true);
                    payRate1 = value;
                    PropertyHasChanged("PayRate1");
                }
            }
        }
        public decimal? PayRate2
        {
            get
            {
                CanReadProperty("PayRate2", true);
                return payRate2;
            }
            set
            {
                if (payRate2 != value)
                {
                    CanWriteProperty("PayRate2", true);
                    payRate2 = value;
                    PropertyHasChanged("PayRate2");
                }
            }
        }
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
        /// The constructor is private, so code outside the class cannot create an instance with
        /// new.
        /// </summary>
        private QTContractInfoBiz() { }

        /// <summary>
        /// Each missing field appends its label and a comma, then the required-field suffix is
        /// added and an Exception is thrown. For example, an empty Code and a null ContractMoney
        /// produce one message naming both fields. Otherwise the method returns true.
        /// </summary>
        public override bool DoValidate()
        {
            string validateResult = string.Empty;
            // The main-contract code is required only when ContractProtol is 1.
            if (ContractProtol == 1)
            {
                if (string.IsNullOrEmpty(Con_MCode)) validateResult += "主合同编码,";
            }
            if (string.IsNullOrEmpty(Code)) validateResult += "合同编码,";
            if (string.IsNullOrEmpty(this.contractName)) validateResult += "合同名称,";
            if (string.IsNullOrEmpty(this.ContractType)) validateResult += "合同类型,";
            if (BizDate.IsEmpty) validateResult += "签约日期,";
            if (!ContractMoney.HasValue) validateResult += "合同金额,";
            if (!string.IsNullOrEmpty(validateResult))
            {
                validateResult += " 为必填项。";
                throw new Exception(validateResult);
            }

            return true;
        }

    
        protected override void DataPortal_Fetch(object criteria)
        {
            SingleCriteria<QTContractInfoBiz, string> crit = criteria as SingleCriteria<QTContractInfoBiz, String>;
            SafeDataReader dr = null;
            Microsoft.Practices.EnterpriseLibrary.Data.Database db = Microsoft.Practices.EnterpriseLibrary.Data.DatabaseFactory.CreateDatabase("Jalvovia");
            string SQLStr = "SELECT * FROM  YWHT_FWPact WHERE (FA_ID = @FA_ID)";
            System.Data.Common.DbCommand cmd = db.GetSqlStringCommand(SQLStr);
            db.AddInParameter(cmd, "@FA_ID", System.Data.DbType.String, crit.Value ?? string.Empty);

            dr = new SafeDataReader(db.ExecuteReader(cmd));
            // When no row matches, the loop never runs and the object keeps its defaults. When
            // several rows match, the last one read wins.
            while (dr.Read())
            {
                // The two arrays pair up by index, 18 entries each, and must keep the same length
                // and order. A property name that does not exist makes GetProperty return null,
                // and the SetValue call then throws. Con_MID appears twice: it is set first from
                // FA_FatherPactID and then from FA_MPactID, so the FA_MPactID value remains.
                string[] sqlColumnNames = { "FA_ID", "FA_LinkID", "FA_CompanyID", "FA_PrjID", "FA_PactName", "FA_PactNo", 
                                         "FA_PactType", "FA_JiaFangName", "FA_YiFangName","FA_YiFangTel","FA_PayMode", 
                                         "FA_CountMode","FA_Remark","FA_Attach","FA_FatherPactID","FA_MPactID","FA_MPactName","FA_MPactNo"};
                string[] tpAttrNames = { "Id", "LinkId", "CompanyID", "PrjId", "ContractName", "Code", 
                                         "ContractType", "JiaFangName", "YiFangName","YiFangTel","PayMode", 
                                         "BalanceMode", "Memo", "Attach","Con_MID","Con_MID","Con_MName","Con_MCode"};
                for (int i = 0; i < tpAttrNames.Length; i++)
                    this.GetType().GetProperty(tpAttrNames[i]).SetValue(this, dr.GetString(sqlColumnNames[i]), null);

                // Numeric and date fields need typed reads and are set one by one after the
                // reflective loop.
                ContractState = dr.GetInt32("FA_PactState");
                ContractMoney = dr.GetDecimal("FA_PactMoney");
                PreMoney = dr.GetDecimal("FA_Imprest");
                WarnFlag = dr.GetInt32("FA_WarnFlag");
                WarnDate = dr.GetInt32("FA_WarnDate");
                ContractProtol = dr.GetInt32("FA_ProtocolFlag");              
                BizDate = dr.GetSmartDate("FA_EndorseDate");
                BeginDate = dr.GetSmartDate("FA_StartDate");
                EndDate = dr.GetSmartDate("FA_FinishDate");
                CommitDate = dr.GetSmartDate("FA_CommitDate");
            }
            dr.Close();
        }

        protected override void SaveToDb()
        {
            if (IsCommitAction == true)
            {
                // A code no longer than PrjCode counts as not yet filled in and is regenerated
                // unless ManualCode is set. With a three-character PrjCode, a code of three
                // characters is replaced by AutoCreateContractCode, while a code of seven
                // characters is kept.
                if (!ManualCode && Code.Length <= this.PrjCode.Length)
                    Code = AutoCreateContractCode(Code);
                // The 28 columns and 28 values match by position. Con_MID is written to both
                // FA_FatherPactID and FA_MPactID, and the last value stamps FA_CommitDate with the
                // current time on every save.
                string[] sqlColumnNames ={ "FA_ID","FA_LinkID","FA_CompanyID","FA_PrjID","FA_PactName","FA_PactNo","FA_PactType",
	                    "FA_PactState","FA_EndorseDate","FA_StartDate","FA_FinishDate","FA_JiaFangName","FA_YiFangName","FA_YiFangTel",
	                    "FA_PactMoney","FA_Imprest","FA_PayMode","FA_CountMode","FA_Remark","FA_WarnFlag","FA_WarnDate","FA_Attach",
                        "FA_ProtocolFlag","FA_FatherPactID","FA_MPactID","FA_MPactName","FA_MPactNo","FA_CommitDate"};
                object[] values ={ this.Id, this.LinkId, this.CompanyID, this.PrjId, this.ContractName, this.Code, this.ContractType,
                     this.ContractState,this.BizDate, this.BeginDate,this.EndDate,this.JiaFangName,this.YiFangName,this.YiFangTel,
                     this.ContractMoney,this.PreMoney,this.PayMode,this.BalanceMode,this.Memo,this.WarnFlag,this.WarnDate,this.Attach,
                     this.ContractProtol,this.Con_MID,this.Con_MID,this.Con_MName,this.Con_MCode,new SmartDate(DateTime.Now)};

                string SQLStr = "";
                // The row's existence by FA_ID decides whether the statement comes from
                // GetUpdateSQLString or GetInsertSQLString. The same column and value arrays then
                // feed either statement.
                if (Database.ExistRecordInTable("Jalvovia", "YWHT_FWPact", sqlColumnNames[0], (string)values[0]))
                {
                    SQLStr = Database.GetUpdateSQLString("YWHT_FWPact", sqlColumnNames, sqlColumnNames[0], (string)values[0]);
                }
                else
                    SQLStr = Database.GetInsertSQLString("YWHT_FWPact", sqlColumnNames);
                Database.ExecuteNonQuery("Jalvovia", SQLStr, sqlColumnNames, values);
            }
        }

        /// <summary>
        /// The Transactional attribute makes the CSLA data portal run this delete inside a
        /// TransactionScope. The data portal locates the private method itself.
        /// </summary>
        [Transactional(TransactionalTypes.TransactionScope)]
        private void DataPortal_Delete(SingleCriteria<QTContractInfoBiz, string> criteria)
        {
            Microsoft.Practices.EnterpriseLibrary.Data.Database db = Microsoft.Practices.EnterpriseLibrary.Data.DatabaseFactory.CreateDatabase("Jalvovia");
            // A null criterion value is sent as an empty string.
            string SQLStr = "DELETE YWHT_FWPact where FA_ID=@FA_ID";
            System.Data.Common.DbCommand cmd = db.GetSqlStringCommand(SQLStr);
            db.AddInParameter(cmd, "@FA_ID", System.Data.DbType.String, criteria.Value ?? string.Empty);
            db.ExecuteNonQuery(cmd);
        }

        /// <summary>
        /// Returns the contract name when one is set. Otherwise the result depends on
        /// contractProtol: 0 and 1 each give a fixed default name, and any other value gives an
        /// empty string.
        /// </summary>
        protected override string GetDefaultInstanceName()
        {
            if (!string.IsNullOrEmpty(this.ContractName))
                return this.ContractName;
            else
                if (this.contractProtol == 0)
                    return "其它合同";
                else if (this.contractProtol == 1)
                    return "其它合同补充协议";
                else return "";
        }

    }
}
