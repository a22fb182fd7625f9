/*
 * Holds one subcontract record as a CSLA business object whose data is split across two tables
 * keyed by FA_ID: the main table YWHT_CBPact and the extension table YWHT_CBPactEx. Each property
 * reads or writes a private field behind CanReadProperty/CanWriteProperty checks and calls
 * PropertyHasChanged only when the value really differs. DataPortal_Fetch fills the object from
 * the main row and then the extension row. SaveToDb writes both rows, inserting or updating them,
 * but only on a commit action, and DataPortal_Delete removes both rows together. DoValidate throws
 * one exception that lists every missing required field instead of returning false.
 */
using System;
using System.Text;
using Csla;
using Csla.Data;
using Jalvovia.Core;
using Csla.Core;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using System.Data;
using Csla.Validation;

namespace Jalvovia.Contract
{
    /// <summary>
    /// 分包合同
    /// </summary>
    [Serializable()]
    public class CBContractInfoBiz:ContractInfoBiz< CBContractInfoBiz>
    {
        public CBContractInfoBiz()
        {
           
        }
        #region 属性
        #region Form Properities
        /// <summary>
        /// Backing fields for the subcontract-specific form values. Code in this class sometimes
        /// assigns them directly, which skips the permission check and change notification that the
        /// matching property setters perform.
        /// </summary>
        string activityCode; 
        string activityID;
        string activityName;
        string address;
        string jobContent;
        decimal? payRate1;
        decimal? payRate2;
        decimal? payRate3;
        decimal? buildArea;
        string prjManager;
        string quality;
        string majorName;
        string majorCode;
        int? floorNum;
        string safeAim;
        string benefitAim;
        string riskPledge;
        string cBStyle;
        decimal? manageRate;
        decimal? manageFee;
        #endregion

        /// <summary>
        /// Every property here follows one pattern. The getter calls CanReadProperty and the setter
        /// calls CanWriteProperty, both with the flag true. The setter assigns and raises
        /// PropertyHasChanged only when the new value differs from the stored one, so setting the
        /// same value twice notifies only once.
        /// </summary>
        public string ActivityCode
        {
            get { CanReadProperty("ActivityCode", true); return activityCode; }
            set
            {
                CanWriteProperty("ActivityCode", true);
                if (activityCode != value)
                {
                    activityCode = value;
                    PropertyHasChanged("ActivityCode");
                }
            }
        }

        public string ActivityID
        {
           get { CanReadProperty("ActivityID", true); return activityID; }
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
         
        public string ActivityName
        {
           get { CanReadProperty("ActivityName", true); return activityName; }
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

        public string Address
        {
            get { CanReadProperty("Address", true); return address; }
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

        public string JobContent
        {
            get { CanReadProperty("JobContent", true); return jobContent; }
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
        /// For nullable decimals, != treats two nulls as equal and null as unequal to any number.
        /// Setting null over null therefore does nothing, while changing 0.05 to null counts as a
        /// change.
        /// </summary>
        public decimal? PayRate1
        {
            get { CanReadProperty("PayRate1", true); return payRate1; }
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
        public decimal? PayRate2
        {
           get { CanReadProperty("PayRate2", true); return payRate2; }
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
        public decimal? PayRate3
        {
            get { CanReadProperty("PayRate3", true); return payRate3; }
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
            get { CanReadProperty("PrjManager", true); return prjManager; }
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
            get { CanReadProperty("Quality", true); return quality; }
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
            get { CanReadProperty("MajorName", true); return majorName; }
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
            get { CanReadProperty("MajorCode", true); return majorCode; }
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


        public string SafeAim
        {
            get { CanReadProperty("SafeAim", true); return safeAim; }
            set
            {
                CanWriteProperty("SafeAim", true);
                if (safeAim != value)
                {
                    safeAim = value;
                    PropertyHasChanged("SafeAim");
                }
            }
        }

        public string BenefitAim
        {
            get { CanReadProperty("BenefitAim", true); return benefitAim; }
            set
            {
                CanWriteProperty("BenefitAim", true);
                if (benefitAim != value)
                {
                    benefitAim = value;
                    PropertyHasChanged("BenefitAim");
                }
            }
        }

        public string RiskPledge
        {
           get { CanReadProperty("RiskPledge", true); return riskPledge; }
            set
            {
                CanWriteProperty("RiskPledge", true);
                if (riskPledge != value)
                {
                    riskPledge = value;
                    PropertyHasChanged("RiskPledge");
                }
            }
        }

        /// <summary>
        /// Loaded from the extension table's FA_BuildArea column and saved back there, not to the
        /// main contract table.
        /// </summary>
        public decimal ? BuildArea
        {
            get { CanReadProperty("BuildArea", true); return buildArea; }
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
        /// Written straight to its field during fetch, so a fetch does not raise a change
        /// notification for this value.
        /// </summary>
        public int? FloorNum
        {
            get { CanReadProperty("FloorNum", true); return floorNum; }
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
        /// <summary>
        /// 施工方式
        /// </summary>
        public string CBStyle
        {
            get { CanReadProperty("CBStyle", true); return cBStyle; }
            set
            {
                CanWriteProperty("CBStyle", true);
                if (cBStyle != value)
                {
                    cBStyle = value;
                    PropertyHasChanged("CBStyle");
                }
            }
        }

        /// <summary>
        /// Stored with ManageFee in the extension table. Nothing in this class derives one from the
        /// other.
        /// </summary>
        public decimal? ManageRate
        {
            get { CanReadProperty("ManageRate", true); return manageRate; }
            set
            {
                CanWriteProperty("ManageRate", true);
                if (manageRate != value)
                {
                    manageRate = value;
                    PropertyHasChanged("ManageRate");
                }
            }
        }
        public decimal? ManageFee
        {
            get { CanReadProperty("ManageFee", true); return manageFee; }
            set
            {
                CanWriteProperty("ManageFee", true);
                if (manageFee != value)
                {
                    manageFee = value;
                    PropertyHasChanged("ManageFee");
                }
            }
        }
        #endregion

        #region 检验

        #region  属性校验

        /// <summary>
        /// Collects the label of every missing required value into one comma-terminated string and
        /// throws a single Exception listing all of them. For example, a blank Code and a null
        /// ContractMoney give "合同编码,合同金额, 为必填项。". The method returns true only when nothing is
        /// missing, so callers see either true or an exception.
        /// </summary>
        public override bool DoValidate()
        {
            string requireItems = string.Empty;
            // The main contract code is required only when ContractProtol is 1. The same flag
            // selects the supplement name in GetDefaultInstanceName.
            if (ContractProtol == 1)
            {
                if (string.IsNullOrEmpty(Con_MCode))
                    requireItems += "主合同编码,";
            }
            if (string.IsNullOrEmpty(Code))
                requireItems += "合同编码,";
            if (string.IsNullOrEmpty(this.contractName))
                requireItems += "合同名称,";
        
            if (string.IsNullOrEmpty(ContractType ))
                requireItems += "合同类型,";
            // BizDate is a SmartDate, so emptiness is tested through IsEmpty rather than a null
            // check.
            if (BizDate.IsEmpty)
                requireItems += "签约日期,";

            if (string.IsNullOrEmpty(this.prjName))
                requireItems += "项目名称,";
            if (ContractMoney == null )
                requireItems += "合同金额,";
          
            if (!string.IsNullOrEmpty(requireItems))
            {
                requireItems += " 为必填项。";
                throw new Exception(requireItems);
            }

            return true;
        }
        #endregion
        #region 数据库操作
        protected override void DataPortal_Fetch(object criteria)
        {
            // The criteria is expected to be a SingleCriteria holding the string id. With any
            // other type, the as-cast yields null and reading my.Value throws.
            SingleCriteria<CBContractInfoBiz, string> my = criteria as SingleCriteria<CBContractInfoBiz, string>;

            Microsoft.Practices.EnterpriseLibrary.Data.Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            string sqlCommandText = "SELECT * FROM YWHT_CBPact WHERE FA_ID = @id";
            DbCommand command = db.GetSqlStringCommand(sqlCommandText);
            db.AddInParameter(command, "@id", DbType.String, my.Value);
            // SafeDataReader is used so that a database NULL in a string, number or date column
            // comes back as an empty or zero value instead of throwing.
            SafeDataReader reader = new SafeDataReader(db.ExecuteReader(command));
            // If no row matches, the object keeps its current values. If several rows match, the
            // last one read wins.
            while (reader.Read())
            {
                this.Id = reader.GetString("FA_ID");
                // Some columns go through public setters, which run write checks and
                // PropertyHasChanged. Others, such as prjName, activityCode, contractState and
                // con_M*, are written straight to fields and skip both.
                this.ContractName = reader.GetString("FA_PactName");
                this.Code = reader.GetString("FA_PactNo");
                this.JiaFangName = reader.GetString("FA_JiaFangName");
                this.prjName = reader.GetString("FA_ProjectName");
                this.activityCode = reader.GetString("FA_ProjectNum");
                this.Address = reader.GetString("FA_ProjectPlace");
                this.BizDate = reader.GetSmartDate("FA_EndorseDate");
                this.BeginDate = reader.GetSmartDate("FA_StartDate");
                this.EndDate = reader.GetSmartDate("FA_FinishDate");
                this.ContractMoney = reader.GetDecimal("FA_PactMoney");
                this.PreMoney = reader.GetDecimal("FA_Imprest");
                this.JobContent = reader.GetString("FA_JobContent");
                this.Quality = reader.GetString("FA_Quality");
                this.PrjManager = reader.GetString("FA_PrjManager");
                this.ContractType = reader.GetString("FA_PactType");
                this.PayMode = reader.GetString("FA_PayMode");
                this.Attach = reader.GetString("FA_Attach");
                this.Memo = reader.GetString("FA_Remark");
                this.contractState = reader.GetInt32("FA_PactState");
                this.LinkId = reader.GetString("FA_LinkID");
                this.contractProtol = reader.GetInt32("FA_ProtocolFlag");
                this.con_MID = reader.GetString("FA_MPactID");
                this.con_MName = reader.GetString("FA_MPactName");
                this.con_MCode = reader.GetString("FA_MPactNo");
                this.WarnFlag = reader.GetInt32("FA_WarnFlag");
                this.WarnDate = reader.GetInt32("FA_WarnDate");
                this.SafeAim = reader.GetString("FA_SafeAim");
                this.BenefitAim = reader.GetString("FA_BenefitAim");
                this.RiskPledge = reader.GetString("FA_RiskPledge");
                this.JiaFangPrjManager = reader.GetString("FA_JiangFaManage");
                this.MajorName = reader.GetString("FA_MajorName");
                this.CompanyID = reader.GetString("FA_CompanyID");
                this.PrjId = reader.GetString("FA_PrjID");
                this.CommitDate = reader.GetSmartDate("FA_CommitDate");
            }
            // The first reader is closed before the second command runs, so the extension query
            // does not overlap an open reader on the same database.
            reader.Close();
            // The extension row shares the main row's FA_ID and holds the building and
            // management-fee values.
            sqlCommandText = "SELECT * FROM YWHT_CBPactEx WHERE FA_ID = @id";
            command = db.GetSqlStringCommand(sqlCommandText);
            db.AddInParameter(command, "@id", DbType.String, my.Value);
            reader = new SafeDataReader(db.ExecuteReader(command));
            // A missing extension row leaves the building area, floor count, style, balance mode
            // and fee values unchanged.
            while (reader.Read())
            {
                	this.floorNum = reader.GetInt32("FA_HouseNum");
                    this.buildArea = reader.GetDecimal("FA_BuildArea");
                    this.BalanceMode = reader.GetString("FA_CountMode");
                    this.cBStyle = reader.GetString("FA_CBStyle");
                    this.manageRate = reader.GetDecimal("FA_ManageRate");
                    this.manageFee = reader.GetDecimal("FA_ManageFee");
            }
            reader.Close();
        }

        /// <summary>
        /// Does nothing unless IsCommitAction is set, so a non-commit save writes no rows at all.
        /// </summary>
        protected override void SaveToDb()
        {
            if (IsCommitAction)
            {
                int days;
                // The project term is the whole-day difference between EndDate and BeginDate. For
                // example, an end date ten days after the start gives 10. If either date is empty
                // the term is 0, and an end date before the start gives a negative count.
                if (EndDate.HasValue && BeginDate.HasValue)
                    days = (EndDate.Value - BeginDate.Value).Days;
                else
                    days = 0;
                // A code is generated only when it was not entered manually and is no longer than
                // the project code. With PrjCode "P01", a Code of "P01" (length 3) is replaced,
                // while "P01-005" is kept.
                if (!ManualCode && Code.Length <= PrjCode.Length)
                    Code = AutoCreateContractCode(Code);

                // The name and value arrays are matched by position, 39 entries each. Adding or
                // removing a column means editing both arrays at the same index.
                string[] fieldName = new string[]{ "FA_ID","FA_PactName","FA_PactNo","FA_JiaFangName","FA_YiFangName",
                    "FA_ProjectName","FA_ProjectNum","FA_ProjectPlace","FA_EndorseDate","FA_StartDate",
                    "FA_FinishDate","FA_PrjTerm","FA_PactMoney","FA_Imprest","FA_JobContent",
                    "FA_Quality","FA_PrjManager","FA_PactType","FA_PayMode","FA_Attach",
                    "FA_Remark","FA_PactState","FA_LinkID","FA_ProtocolFlag","FA_ProtocolFatherID",
                    "FA_MPactID","FA_MPactName","FA_MPactNo","FA_WarnFlag","FA_WarnDate",
                    "FA_SafeAim","FA_BenefitAim","FA_RiskPledge","FA_JiangFaManage","FA_CompanyID",
                    "FA_PrjID","FA_FatherPactID","FA_MajorName","FA_CommitDate"};
                // FA_FatherPactID is always written as null, and FA_CommitDate is stamped with the
                // current time on every commit. Con_MID fills both FA_ProtocolFatherID and
                // FA_MPactID.
                object[] fieldValue = new object[] { Id, this.contractName,Code, 
                    this.JiaFangName, this.YiFangName,this.PrjName,this.activityCode,
                    this.address,this.BizDate,this.BeginDate,this.EndDate,
                    days, this.ContractMoney, this.PreMoney,
                    this.jobContent,this.quality,this.prjManager,this.ContractType,this.PayMode, 
                    this.Attach,this.Memo,this.ContractState,this.LinkId,this.ContractProtol,
                    this.Con_MID,this.Con_MID,this.Con_MName,this.Con_MCode,this.WarnFlag,this.WarnDate,
                    safeAim,benefitAim,riskPledge,this.JiaFangPrjManager,this.CompanyID,this.PrjId,
                    null,this.MajorName,new SmartDate(DateTime.Now)};
                string sqlCommandText = "";
                // Whether FA_ID already exists in the main table decides between UPDATE and
                // INSERT. Existing rows are matched on the first column, FA_ID.
                bool exists = Jalvovia.Core.Database.ExistRecordInTable("Jalvovia", "YWHT_CBPact", fieldName[0], (string)fieldValue[0]);
                if (exists)
                {
                    sqlCommandText = Jalvovia.Core.Database.GetUpdateSQLString("YWHT_CBPact", fieldName, fieldName[0], (string) fieldValue[0]);
                }
                else
                    sqlCommandText = Jalvovia.Core.Database.GetInsertSQLString("YWHT_CBPact", fieldName);

                Jalvovia.Core.Database.ExecuteNonQuery("Jalvovia", sqlCommandText, fieldName, fieldValue);

                // The extension row repeats FA_ID as its key. The upper and lower building area
                // columns and FA_FrameProject are always written as null.
                fieldName = new string[] {"FA_ID","FA_HouseNum","FA_BuildArea","FA_UpBuildArea","FA_DownBuildArea",
                    "FA_FrameProject","FA_CountMode","FA_CBStyle","FA_ManageRate","FA_ManageFee"};
                fieldValue = new object[] {Id, floorNum, buildArea, null, null, null, 
                    BalanceMode, cBStyle,manageRate,manageFee };
                // The existence check from the main table is reused here. The two rows are
                // therefore expected to be present or absent together; an extension row missing
                // beside an existing main row would get an UPDATE that matches nothing.
                if (exists)
                {
                    sqlCommandText = Jalvovia.Core.Database.GetUpdateSQLString("YWHT_CBPactEx", fieldName, fieldName[0], (string)fieldValue[0]);
                }
                else
                    sqlCommandText = Jalvovia.Core.Database.GetInsertSQLString("YWHT_CBPactEx", fieldName);

                Jalvovia.Core.Database.ExecuteNonQuery("Jalvovia", sqlCommandText, fieldName, fieldValue);
            }
        }
        /// <summary>
        /// Runs inside a TransactionScope, so the two deletes commit or roll back as one unit.
        /// </summary>
        [Transactional(TransactionalTypes.TransactionScope)]
        private void DataPortal_Delete(SingleCriteria<CBContractInfoBiz, string> criteria)
        {
            Microsoft.Practices.EnterpriseLibrary.Data.Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            // Deletes the main row and then the extension row by the same id. An id that matches
            // nothing deletes no rows and raises no error.
            string sqlCommandText = "DELETE YWHT_CBPact where FA_ID = @id";
            DbCommand command = db.GetSqlStringCommand(sqlCommandText);
            db.AddInParameter(command, "@id", DbType.String, criteria.Value);
            db.ExecuteNonQuery(command);
            sqlCommandText = "DELETE YWHT_CBPactEx where FA_ID = @id";
            command = db.GetSqlStringCommand(sqlCommandText);
            db.AddInParameter(command, "@id", DbType.String, criteria.Value);
            db.ExecuteNonQuery(command);
        }

        /// <summary>
        /// Prefers the entered contract name. Otherwise ContractProtol picks a fixed label: 0 gives
        /// the subcontract title, 1 gives the supplementary-agreement title, and any other value
        /// gives an empty string.
        /// </summary>
        protected override string GetDefaultInstanceName()
        {
            if(!string.IsNullOrEmpty(ContractName))
                return ContractName;
            if (contractProtol == 0)
                return "承包合同";
            else if (contractProtol == 1)
                return "承包合同补充协议";
            else
                return "";
        }
        #endregion

        #endregion
    }
}
