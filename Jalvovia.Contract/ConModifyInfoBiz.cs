/*
 * Holds one contract change record from table YWHT_PactChangeRegist as a CSLA business object: the
 * main contract it amends, change code, responsible party, planned and owner-accepted amounts, and
 * the people and dates involved. NewContract yields an object with a fresh GUID Id, while
 * DataPortal_Fetch loads an existing row by FE_ID and writes the backing fields directly, so
 * loading fires no change notifications. Every property routes reads and writes through CSLA
 * authorization checks. DoValidate throws when required fields are empty. SaveToDb writes the
 * whole row as one insert, and only when IsCommitAction is true.
 */
using System;
using System.Text;
using Jalvovia.Core;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using System.Data;
using System.Security.Principal;
using Csla;
using Csla.Data;
using Jalvovia.BizSelect;

namespace Jalvovia.Contract
{
    /// <summary>
    /// Serializable lets the CSLA DataPortal copy the object between client and server when it runs
    /// remotely.
    /// </summary>
    [Serializable]
    public class ConModifyInfoBiz : BaseInstanceBiz<ConModifyInfoBiz>
                                    ,IMContractSelect
                                    , IConModifyBase
    {

        /// <summary>
        /// Loaded from and saved to FE_CompanyID.
        /// </summary>
        private string companyID;
        /// <summary>
        /// 合同修订单位ID
        /// </summary>
        public string CompanyID
        {
            get
            {
                // Passing true makes CanReadProperty throw instead of returning false when the
                // current user may not read this property; every getter below follows the same
                // pattern.
                CanReadProperty("CompanyID", true);
                return companyID;
            }
            set
            {
                CanWriteProperty("CompanyID", true);
                // Assigning the same value again skips PropertyHasChanged, so the object is not
                // marked dirty without a real change.
                if (companyID != value)
                {
                    companyID = value;
                    // PropertyHasChanged marks the object dirty and raises change notification for
                    // this property name, which must match the property's own name.
                    PropertyHasChanged("CompanyID");
                }
            }
        }
        /// <summary>
        /// Main contract name, stored in FE_PactName; when non-empty it also drives
        /// GetDefaultInstanceName.
        /// </summary>
        private string con_MName;
        public string Con_MName
        {
            get
            {
                CanReadProperty("Con_MName", true);
                return con_MName;
            }
            set
            {
                CanWriteProperty("Con_MName", true);
                if (con_MName != value)
                {
                    con_MName = value;
                    PropertyHasChanged("Con_MName");
                }
            }
        }
        /// <summary>
        /// Main contract code, stored in FE_PactID and required by DoValidate.
        /// </summary>
        private string con_MCode;
        public string Con_MCode
        {
            get
            {
                CanReadProperty("Con_MCode", true);
                return con_MCode;
            }
            set
            {
                CanWriteProperty("Con_MCode", true);
                if (con_MCode != value)
                {
                    con_MCode = value;
                    PropertyHasChanged("Con_MCode");
                }
            }
        }
        /// <summary>
        /// Stored in FE_MID.
        /// </summary>
        private string con_MID;
        public string Con_MID
        {
            get
            {
                CanReadProperty("Con_MID", true);
                return con_MID;
            }
            set
            {
                CanWriteProperty("Con_MID", true);
                if (con_MID != value)
                {
                    con_MID = value;
                    PropertyHasChanged("Con_MID");
                }
            }
        }

        /// <summary>
        /// Compared against MContractClass values in GetDefaultInstanceName; after a fetch it holds
        /// 0 rather than null for a NULL FE_Flag, because SafeDataReader.GetInt32 maps NULL to 0.
        /// </summary>
        private int? con_MFlag;
        /// <summary>
        /// 合同大类（业主，承包，分包，采购，租赁，其他）
        /// </summary>
        public int? Con_MFlag
        {
            get
            {
                CanReadProperty("Con_MFlag", true);
                return con_MFlag;
            }
            set
            {
                CanWriteProperty("Con_MFlag", true);
                if (con_MFlag != value)
                {
                    con_MFlag = value;
                }
            }
        } 
        /// <summary>
        /// Stored in FE_ChangeCode and required by DoValidate.
        /// </summary>
        private string modify_Code;
        /// <summary>
        /// 变更编号
        /// </summary>
        public string Modify_Code
        {
            get
            {
                CanReadProperty("Modify_Code", true);
                return modify_Code;
            }
            set
            {
                CanWriteProperty("Modify_Code", true);
                if (modify_Code != value)
                {
                    modify_Code = value;
                    PropertyHasChanged("Modify_Code");
                }
            }
        }
        
        /// <summary>
        /// Stored in FE_ChangeDutyParty and required by DoValidate.
        /// </summary>
        private string modify_DutyParty;
        /// <summary>
        /// 变更责任方
        /// </summary>
        public string Modify_DutyParty
        {
            get
            {
                CanReadProperty("Modify_DutyParty", true);
                return modify_DutyParty;
            }
            set
            {
                CanWriteProperty("Modify_DutyParty", true);
                if (modify_DutyParty != value)
                {
                    modify_DutyParty = value;
                    PropertyHasChanged("Modify_DutyParty");
                }
            }
        }
        
        /// <summary>
        /// Nullable so that a NULL FE_ChangePlanMoney survives a fetch and is written back as null.
        /// </summary>
        private decimal? modify_ApplyMoney;
        /// <summary>
        /// 变更计划金额
        /// </summary>
        public decimal? Modify_ApplyMoney
        {
            get
            {
                CanReadProperty("Modify_ApplyMoney", true);
                return modify_ApplyMoney;
            }
            set
            {
                CanWriteProperty("Modify_ApplyMoney", true);
                if (modify_ApplyMoney != value)
                {
                    modify_ApplyMoney = value;
                    PropertyHasChanged("Modify_ApplyMoney");
                }
            }
        }
        
        /// <summary>
        /// Nullable for the same reason, mapped to FE_OwnerAcceptMoney.
        /// </summary>
        private decimal? modify_MoneyAdopt;
        /// <summary>
        /// 业主认可金额
        /// </summary>
        public decimal? Modify_MoneyAdopt
        {
            get
            {
                CanReadProperty("Modify_MoneyAdopt", true);
                return modify_MoneyAdopt;
            }
            set
            {
                CanWriteProperty("Modify_MoneyAdopt", true);
                if (modify_MoneyAdopt != value)
                {
                    modify_MoneyAdopt = value;
                    PropertyHasChanged("Modify_MoneyAdopt");
                }
            }
        }
        
        private string modify_type;
        /// <summary>
        /// 变更类型
        /// </summary>
        public string Modify_type
        {
            get
            {
                CanReadProperty("Modify_type", true);
                return modify_type;
            }
            set
            {
                CanWriteProperty("Modify_type", true);
                if (modify_type != value)
                {
                    modify_type = value;
                    PropertyHasChanged("Modify_type");
                }
            }
        }
        
        /// <summary>
        /// SmartDate lets an empty date stand for a NULL column; GetSmartDate returns an empty
        /// SmartDate for NULL.
        /// </summary>
        private SmartDate modify_Date;
        /// <summary>
        /// 变更日期
        /// </summary>
        public SmartDate Modify_Date
        {
            get
            {
                CanReadProperty("Modify_Date", true);
                return modify_Date;
            }
            set
            {
                CanWriteProperty("Modify_Date", true);
                if (modify_Date != value)
                {
                    modify_Date = value;
                    PropertyHasChanged("Modify_Date");
                }
            }
        }
        
        private string modify_AuthorizePPL;
        /// <summary>
        /// 批准人
        /// </summary>
        public string Modify_AuthorizePPL
        {
            get
            {
                CanReadProperty("Modify_AuthorizePPL", true);
                return modify_AuthorizePPL;
            }
            set
            {
                CanWriteProperty("Modify_AuthorizePPL", true);
                if (modify_AuthorizePPL != value)
                {
                    modify_AuthorizePPL = value;
                    PropertyHasChanged("Modify_AuthorizePPL");
                }
            }
        }
        
        private string modify_ApplyPPL;
        /// <summary>
        /// 申报人
        /// </summary>
        public string Modify_ApplyPPL
        {
            get
            {
                CanReadProperty("Modify_ApplyPPL", true);
                return modify_ApplyPPL;
            }
            set
            {
                CanWriteProperty("Modify_ApplyPPL", true);
                if (modify_ApplyPPL != value)
                {
                    modify_ApplyPPL = value;
                    PropertyHasChanged("Modify_ApplyPPL");
                }
            }
        }
        
        private SmartDate modify_ApplyDate;
        /// <summary>
        /// 申报日期
        /// </summary>
        public SmartDate Modify_ApplyDate
        {
            get
            {
                CanReadProperty("Modify_ApplyDate", true);
                return modify_ApplyDate;
            }
            set
            {
                CanWriteProperty("Modify_ApplyDate", true);
                if (modify_ApplyDate != value)
                {
                    modify_ApplyDate = value;
                    PropertyHasChanged("Modify_ApplyDate");
                }
            }
        }
        
        private SmartDate modify_PassDate;
        /// <summary>
        /// 批准日期
        /// </summary>
        public SmartDate Modify_PassDate
        {
            get
            {
                CanReadProperty("Modify_PassDate", true);
                return modify_PassDate;
            }
            set
            {
                CanWriteProperty("Modify_PassDate", true);
                if (modify_PassDate != value)
                {
                    modify_PassDate = value;
                    PropertyHasChanged("Modify_PassDate");
                }
            }
        }
        
        private SmartDate modify_EffectDate;
        /// <summary>
        /// 生效日期
        /// </summary>
        public SmartDate Modify_EffectDate
        {
            get
            {
                CanReadProperty("Modify_EffectDate", true);
                return modify_EffectDate;
            }
            set
            {
                CanWriteProperty("Modify_EffectDate", true);
                if (modify_EffectDate != value)
                {
                    modify_EffectDate = value;
                    PropertyHasChanged("Modify_EffectDate");
                }
            }
        }
        
        /// <summary>
        /// Stored in FE_ChangeMan.
        /// </summary>
        private string modify_PPL;
        /// <summary>
        /// 修改人
        /// </summary>
        public string Modify_PPL
        {
            get
            {
                CanReadProperty("Modify_PPL", true);
                return modify_PPL;
            }
            set
            {
                CanWriteProperty("Modify_PPL", true);
                if (modify_PPL != value)
                {
                    modify_PPL = value;
                    PropertyHasChanged("Modify_PPL");
                }
            }
        }
    
        /// <summary>
        /// DataPortal.Create ends in DataPortal_Create, so the returned object already has a new
        /// GUID Id.
        /// </summary>
        public static ConModifyInfoBiz NewContract()
        {
            return DataPortal.Create<ConModifyInfoBiz>();
        }



        /// <summary>
        /// 删除合同变更记录
        /// </summary>
        /// <param name="id"></param>
        public static void DeleteContract(string id)
        {
            // The id is wrapped in the same SingleCriteria type that DataPortal_Fetch expects, and
            // DataPortal routes it to the delete handler.
            DataPortal.Delete(new SingleCriteria<ConModifyInfoBiz, String>(id));
        }

        /// <summary>
        /// RunLocal keeps creation on the calling side, since assigning a GUID needs no database.
        /// </summary>
        [RunLocal]
        protected override void DataPortal_Create()
        {
            // Id is the FE_ID primary key the insert in SaveToDb writes.
            Id = System.Guid.NewGuid().ToString();
        }
        /// <summary>
        /// Private so callers go through NewContract or the DataPortal, which builds instances
        /// itself.
        /// </summary>
        private ConModifyInfoBiz()
        {

        }

        public override bool DoValidate()
        {
            // Collects the label of each missing field so one exception reports all of them at
            // once.
            string msg = string.Empty;

            // Con_MCode is read through its property, so this check also runs the read
            // authorization; the other two read fields directly.
            if (string.IsNullOrEmpty(this.Con_MCode))
                msg += "主合同编码,";

            if (string.IsNullOrEmpty(this.modify_Code))
                msg += "变更编码,";

            if (string.IsNullOrEmpty(this.modify_DutyParty))
                msg += "变更责任方,";
            // For example, with only the change code and duty party empty, msg becomes
            // "变更编码,变更责任方," and the thrown text is "变更编码,变更责任方, 为必填项。".
            if (!string.IsNullOrEmpty(msg))
            {
                msg += " 为必填项。";
                // Validation failure is an exception, not a false return, so callers must catch
                // it; true is the only value ever returned.
                throw new Exception(msg);
            }
            return true;
        }

       
        protected override void DataPortal_Fetch(object criteria)
        {
            // Any other criteria type yields null here and the fetch leaves the object unloaded.
            SingleCriteria<ConModifyInfoBiz, String> criteria1 = criteria as SingleCriteria<ConModifyInfoBiz, String>;
            // With no usable id, no query runs and all fields keep their defaults.
            if (criteria1 != null && criteria1.Value != null)
            {

                Microsoft.Practices.EnterpriseLibrary.Data.Database db = DatabaseFactory.CreateDatabase("Jalvovia");
                // FE_ID is bound as a parameter rather than concatenated; BuildParameterName adds
                // the provider-specific prefix.
                string sSQL = "SELECT  * FROM YWHT_PactChangeRegist WHERE FE_ID=" + db.BuildParameterName("FE_ID");
                DbCommand cmd = db.GetSqlStringCommand(sSQL);
                db.AddInParameter(cmd, "FE_ID", DbType.String, criteria1.Value);
                // SafeDataReader turns NULL strings into empty strings, so string fields are never
                // null after a fetch.
                SafeDataReader reader = new SafeDataReader(db.ExecuteReader(cmd));
                // Every matching row overwrites the fields, so if several rows share an FE_ID the
                // last one read wins.
                while (reader.Read())
                {
                    this.Id = reader.GetString("FE_ID");
                    this.prjId = reader.GetString("FE_PrjID");
                    this.LinkId = reader.GetString("_LinkID");
                    this.con_MID = reader.GetString("FE_MID");
                    this.con_MCode = reader.GetString("FE_PactID");
                    this.con_MName = reader.GetString("FE_PactName");
                    this.modify_Code = reader.GetString("FE_ChangeCode");
                    this.modify_DutyParty = reader.GetString("FE_ChangeDutyParty");
                    // The explicit IsDBNull test keeps NULL as null; GetDecimal alone would turn
                    // it into 0.
                    this.modify_ApplyMoney = reader.IsDBNull(reader.GetOrdinal("FE_ChangePlanMoney")) ? (decimal?)null : reader.GetDecimal("FE_ChangePlanMoney");
                    this.modify_type = reader.GetString("FE_ChangeType");
                    this.modify_MoneyAdopt = reader.IsDBNull(reader.GetOrdinal("FE_OwnerAcceptMoney")) ? (decimal?)null : reader.GetDecimal("FE_OwnerAcceptMoney");
                    this.modify_AuthorizePPL = reader.GetString("FE_DeclarePassMan");
                    this.modify_ApplyPPL = reader.GetString("FE_DeclareMan");
                    this.modify_ApplyDate = reader.GetSmartDate("FE_DeclareDate");
                    this.modify_PPL = reader.GetString("FE_ChangeMan");
                    this.modify_Date = reader.GetSmartDate("FE_ChangeDate");
                    this.modify_PassDate = reader.GetSmartDate("FE_PassDate");
                    this.modify_EffectDate = reader.GetSmartDate("FE_EffectDate");
                    // FE_ChangeExplain feeds the inherited Memo property; SaveToDb writes Memo
                    // back to the same column.
                    this.Memo = reader.GetString("FE_ChangeExplain");
                    // The following line sets UserName through the
                    // BaseOrgInfoBiz<ConModifyInfoBiz> view of this object, from the username
                    // column.
                    this.con_MFlag = reader.GetInt32("FE_Flag");
                    ((BaseOrgInfoBiz<ConModifyInfoBiz>)this).UserName = reader.GetString("username");
                    this.companyID = reader.GetString("FE_CompanyID");
                }
                // Closing releases the reader and its connection; the loop has already copied
                // every value into fields.
                reader.Close();
            }
        }



        protected override void SaveToDb()
        {
            // When IsCommitAction is false, nothing is written.
            if (IsCommitAction)
            {
                // Column names and the values in sValue are matched by position, so both arrays
                // must keep the same order and length (22 entries each); note FE_PactName precedes
                // FE_PactID here, unlike the fetch order.
                string[] sColumn = new string[] {"FE_ID",
"FE_PrjID",
"_LinkID",
"FE_MID",
"FE_PactName",
"FE_PactID",
"FE_ChangeCode",
"FE_ChangeDutyParty",
"FE_ChangePlanMoney",
"FE_ChangeType",
"FE_OwnerAcceptMoney",
"FE_DeclarePassMan",
"FE_DeclareMan",
"FE_DeclareDate",
"FE_ChangeMan",
"FE_ChangeDate",
"FE_PassDate",
"FE_EffectDate",
"FE_ChangeExplain",
"FE_Flag",
"username",
"FE_CompanyID"};

                // Values come from fields or properties; reads through properties such as
                // Con_MName and PrjId also go through authorization checks.
                object[] sValue = new object[] {Id,
this.PrjId,
this.LinkId,
this.con_MID,
this.Con_MName,
this.con_MCode,
this.modify_Code,
this.modify_DutyParty,
this.modify_ApplyMoney,
this.modify_type,
this.modify_MoneyAdopt,
this.modify_AuthorizePPL,
this.modify_ApplyPPL,
this.modify_ApplyDate,
this.modify_PPL,
this.modify_Date,
this.modify_PassDate,
this.modify_EffectDate,
this.Memo,
this.con_MFlag,
((BaseOrgInfoBiz<ConModifyInfoBiz>)this).UserName,
this.companyID};

                // GetInsertSQLString builds an insert over the listed columns, so each save adds a
                // row rather than updating one.
                string sInsert = Jalvovia.Core.Database.GetInsertSQLString("YWHT_PactChangeRegist", sColumn);
                // The same column array is passed again so ExecuteNonQuery can bind each value to
                // its column by position.
                Jalvovia.Core.Database.ExecuteNonQuery("Jalvovia", sInsert, sColumn, sValue);
            }

        }
        protected override string GetDefaultInstanceName()
        {
            // A known contract name wins: for example "Tower A" gives "Tower A变更".
            if (!string.IsNullOrEmpty(con_MName))
                return con_MName + "变更";
            else
            {
                string name = "";
                // Without a name, the contract category in con_MFlag selects a generic label.
                if (con_MFlag == (int)MContractClass.YZ_CONTRACT)
                {
                    name = "业主合同变更";
                }
                else
                    if (con_MFlag == (int)MContractClass.ZL_CONTRACT)
                    {
                        name = "租赁合同变更";
                    }
                    else
                        if (con_MFlag == (int)MContractClass.CB_CONTRACT)
                        {
                            name = "承包合同变更";
                        }
                        else
                            if (con_MFlag == (int)MContractClass.CG_CONTRACT)
                            {
                                name = "采购合同变更";
                            }
                            else
                                if (con_MFlag == (int)MContractClass.FB_CONTRACT)
                                {
                                    name = "分包合同变更";
                                }
                                else
                                    if (con_MFlag == (int)MContractClass.QT_CONTRACT)
                                    {
                                        name = "其它合同变更";
                                    }
                // Returns the empty string when con_MFlag is null or matches none of the six
                // categories.
                return name;
            }

        }
    }
}
