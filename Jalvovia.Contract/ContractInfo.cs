/*
 * Defines the shared business object behind contracts: the two parties, money, dates, state and
 * warning fields, the project-department link fields and a few CSLA data-portal hooks. Setters run
 * CSLA's write authorization and, on a real change, PropertyHasChanged. The static NewContract and
 * DeleteContract go through the data portal, which calls back into DataPortal_Create here or into
 * a delete overload of the concrete type. AutoCreateContractCode builds the next sequential
 * contract code from the highest existing code across six contract tables, and BindEvent ties
 * child lists to this object's dirty flag.
 */
using System;
using System.Linq;
using System.Text;
using Csla;
using Csla.Data;
using Jalvovia.Core;
using Jalvovia.Core.Interface;
using Jalvovia.BizSelect;
using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.Contract
{
    /// <summary>
    /// The constraint T : ContractInfoBiz&lt;T&gt; lets the static factory and delete helpers
    /// return and address the concrete contract type rather than this base.
    /// </summary>
    [Serializable()]
    public class ContractInfoBiz<T> : BaseInstanceBiz<T>, IMContractSelect, IJiaFangYiFang
        where T : ContractInfoBiz<T>
    {
        protected byte[] mTimestamp = new byte[8];

        #region 业务方法
        /// <summary>
        /// Starts as null, unlike balanceMode which starts empty, so a new object's Attach is null.
        /// </summary>
        private String attach = null;
        /// <summary>
        /// Overrides only to attach the binding attribute; reads and writes go straight to the base
        /// Code, so authorization and change tracking are whatever the base implementation does.
        /// </summary>
        [PropertyBind("合同编码", 100, true, 2)]
        public override string Code
        {
            get
            {
                return base.Code;
            }
            set
            {
                base.Code = value;
            }
        }
        /// <summary>
        /// Pass-through override that only adds the binding attribute to ReportDate.
        /// </summary>
        [PropertyBind("制表日期", 100, true, 5)]
        public override SmartDate ReportDate
        {
            get
            {
                return base.ReportDate;
            }
            set
            {
                base.ReportDate = value;
            }
        }
        /// <summary>
        /// Same pass-through, for UserName.
        /// </summary>
        [PropertyBind("制表人", 100, true, 6)]
        public override string UserName
        {
            get
            {
                return base.UserName;
            }
            set
            {
                base.UserName = value;
            }
        }
        /// <summary>
        /// 附件
        /// </summary>
        public string Attach
        {
            get
            {
                CanReadProperty("Attach", true);
                return attach;
            }
            set
            {
                CanWriteProperty("Attach", true);
                if (attach != value)
                {
                    attach = value;
                    PropertyHasChanged("Attach");
                }
            }
        }
        private string balanceMode = "";
        /// <summary>
        /// 合同结算方式
        /// </summary>
        [PropertyBind("合同结算方式", 80, false, 5)]
        public string BalanceMode
        {
            get
            {
                CanReadProperty("BalanceMode", true);
                return balanceMode;
            }
            set
            {
                CanWriteProperty("BalanceMode", true);
                if (balanceMode != value)
                {
                    balanceMode = value;
                    PropertyHasChanged("BalanceMode");
                }
            }
        }
        /// <summary>
        /// 合同名称
        /// </summary>
        protected string contractName;
        /// <summary>
        /// Virtual so derived contract types can change how the name is read or written;
        /// GetDefaultInstanceName reads it through this property, so an override applies there too.
        /// </summary>
        [PropertyBind("合同名称", 140, true, 1)]
        public virtual string ContractName
        {
            get
            {
                CanReadProperty("ContractName", true);
                return contractName;
            }
            set
            {
                CanWriteProperty("ContractName", true);
                if (contractName != value)
                {
                    contractName = value;
                    PropertyHasChanged("ContractName");
                }
            }
        }
        /// <summary>
        /// 公司ID
        /// </summary>
        private string companyID;
        public string CompanyID
        {
            get
            {
                CanReadProperty("CompanyID", true);
                return companyID;
            }
            set
            {
                CanWriteProperty("CompanyID", true);
                if (companyID != value)
                {
                    companyID = value;
                    PropertyHasChanged("CompanyID");
                }
            }
        }
        /// <summary>
        /// Nullable, so an unset amount stays distinct from zero; the inequality check treats a
        /// change from null to 0 as a change.
        /// </summary>
        private decimal? contractMoney;
        /// <summary>
        /// 合同金额
        /// </summary>
        [PropertyBind("金额", 100, true, 4)]
        [Summary(SummaryType.Sum, "{0:n}")]
        public decimal? ContractMoney
        {
            get
            {
                CanReadProperty("ContractMoney", true);
                return contractMoney;
            }
            set
            {
                CanWriteProperty("ContractMoney", true);
                if (contractMoney != value)
                {
                    contractMoney = value;
                    PropertyHasChanged("ContractMoney");
                }
            }
        }
        private decimal? preMoney;
        /// <summary>
        /// 预付款
        /// </summary>
        [PropertyBind("预付款", 80, false, 5)]
        public decimal? PreMoney
        {
            get
            {
                CanReadProperty("PreMoney", true);
                return preMoney;
            }
            set
            {
                CanWriteProperty("PreMoney", true);
                if (preMoney != value)
                {
                    preMoney = value;
                    PropertyHasChanged("PreMoney");
                }
            }
        }
        /// <summary>
        /// Defaults to 1 on a new instance, before any data is loaded.
        /// </summary>
        protected int? contractState = 1;
        /// <summary>
        /// 合同状态
        /// </summary>
        public int? ContractState
        {
            get
            {
                CanReadProperty("ContractState", true);
                return contractState;
            }
            set
            {
                CanWriteProperty("ContractState", true);
                if (contractState != value)
                {
                    contractState = value;
                }
            }
        }
        /// <summary>
        /// Defaults to 0; FBContractMainInfo uses 0 and 1 to pick its fallback display name, so an
        /// unnamed new subcontract gets the first of those labels.
        /// </summary>
        protected int? contractProtol = 0;
        /// <summary>
        /// 合同协议
        /// </summary>
        public int? ContractProtol
        {
            get
            {
                CanReadProperty("ContractProtol", true);
                return contractProtol;
            }
            set
            {
                CanWriteProperty("ContractProtol", true);
                if (contractProtol != value)
                {
                    contractProtol = value;
                }
            }
        }
        private string contractType;
        /// <summary>
        /// 合同类型
        /// </summary>
        [PropertyBind("合同类型", 80, false, 6)]
        public string ContractType
        {
            get
            {
                CanReadProperty("ContractType", true);
                return contractType;
            }
            set
            {
                CanWriteProperty("ContractType", true);
                if (contractType != value)
                {
                    contractType = value;
                    PropertyHasChanged("ContractType");
                }
            }
        }
        private SmartDate? beginDate;
        /// <summary>
        /// 合同开始日期
        /// </summary>
        public SmartDate? BeginDate
        {
            get
            {
                CanReadProperty("BeginDate", true);
                return beginDate;
            }
            set
            {
                CanWriteProperty("BeginDate", true);
                if (beginDate != value)
                {
                    beginDate = value;
                    PropertyHasChanged("BeginDate");
                }
            }
        }
        private SmartDate? endDate;
        /// <summary>
        /// 合同结束日期
        /// </summary>
        public SmartDate? EndDate
        {
            get
            {
                CanReadProperty("EndDate", true);
                return endDate;
            }
            set
            {
                CanWriteProperty("EndDate", true);
                if (endDate != value)
                {
                    endDate = value;
                    PropertyHasChanged("EndDate");
                }
            }
        }
        private string payMode;
        /// <summary>
        /// 支付方式
        /// </summary>
        [PropertyBind("支付方式", 80, false, 7)]
        public string PayMode
        {
            get
            {
                CanReadProperty("PayMode", true);
                return payMode;
            }
            set
            {
                CanWriteProperty("PayMode", true);
                if (payMode != value)
                {
                    payMode = value;
                    PropertyHasChanged("PayMode");
                }
            }
        }
        /// <summary>
        /// Unlike the CommitDate in CertificateInfoBiz, this getter goes through CanReadProperty.
        /// </summary>
        private SmartDate? commitDate;
        /// <summary>
        /// 备案日期
        /// </summary>
        public SmartDate? CommitDate
        {
            get
            {
                CanReadProperty("CommitDate", true);
                return commitDate;
            }
            set
            {
                CanWriteProperty("CommitDate", true);
                if (commitDate != value)
                {
                    commitDate = value;
                    PropertyHasChanged("CommitDate");
                }
            }
        }
        private string _Signatory;
        /// <summary>
        /// 签订人
        /// </summary>
        public string Signatory
        {
            get
            {
                CanReadProperty("Signatory", true);
                return _Signatory;
            }
            set
            {
                // The change check runs before CanWriteProperty here, so writing the current value
                // again never triggers the authorization check; only an actual change can throw.
                if (_Signatory != value)
                {
                    CanWriteProperty("Signatory", true);
                    _Signatory = value;
                    PropertyHasChanged("Signatory");
                }
            }
        }
        private string jiaFangPrjManager;
        /// <summary>
        /// 甲方项目经理
        /// </summary>
        public string JiaFangPrjManager
        {
            get
            {
                CanReadProperty("JiaFangPrjManager", true);
                return jiaFangPrjManager;
            }
            set
            {
                CanWriteProperty("JiaFangPrjManager", true);
                if (jiaFangPrjManager != value)
                {
                    jiaFangPrjManager = value;
                    PropertyHasChanged("JiaFangPrjManager");
                }
            }
        }
        private string jiaFangTel;
        /// <summary>
        /// 甲方电话
        /// </summary>
        public string JiaFangTel
        {
            get
            {
                 CanReadProperty("JiaFangTel", true);
                return jiaFangTel;
            }
            set
            {

                // Same ordering as Signatory: authorization is checked only when the new value
                // differs.
                if (jiaFangTel != value)
                {
                    CanWriteProperty("JiaFangTel", true);
                    jiaFangTel = value;
                    PropertyHasChanged("JiaFangTel");
                }
            }
        }
        private string jiaFangCode;
        /// <summary>
        /// 甲方编码
        /// </summary>
        public string JiaFangCode
        {
            get
            {
                CanReadProperty("JiaFangCode", true);
                return jiaFangCode;
            }
            set
            {
                CanWriteProperty("JiaFangCode", true);
                if (jiaFangCode != value)
                {
                    jiaFangCode = value;
                    PropertyHasChanged("JiaFangCode");
                }
            }
        }
        private string jiaFangID;
        /// <summary>
        /// 甲方ID
        /// </summary>
        public string JiaFangID
        {
            get
            {
                CanReadProperty("JiaFangID", true);
                return jiaFangID;
            }
            set
            {
                CanWriteProperty("JiaFangID", true);
                if (jiaFangID != value)
                {
                    jiaFangID = value;
                    PropertyHasChanged("JiaFangID");
                }
            }
        }
        private string jiaFangName;
        /// <summary>
        /// 甲方名称
        /// </summary>
        [PropertyBind("甲方", 100, true, 3)]
        public virtual string JiaFangName
        {
            get
            {
                CanReadProperty("JiaFangName", true);
                return jiaFangName;
            }
            set
            {
                CanWriteProperty("JiaFangName", true);
                if (jiaFangName != value)
                {
                    jiaFangName = value;
                    PropertyHasChanged("JiaFangName");
                }
            }
        }
        private string _jiaFangLinkMan;
        /// <summary>
        /// 甲方联系人
        /// </summary>
        public string JiaFangLinkMan
        {
            get
            {
                CanReadProperty("JiaFangLinkMan", true);
                return _jiaFangLinkMan;
            }
            set
            {
                CanWriteProperty("JiaFangLinkMan", true);
                if (_jiaFangLinkMan != value)
                {
                    _jiaFangLinkMan = value;
                    PropertyHasChanged("JiaFangLinkMan");
                }
            }
        }
        private string yiFangCode;
        /// <summary>
        /// 乙方编码
        /// </summary>
        [PropertyBind("乙方编码", 80, false, 10)]
        public string YiFangCode
        {
            get
            {
                CanReadProperty("YiFangCode", true);
                return yiFangCode;
            }
            set
            {
                CanWriteProperty("YiFangCode", true);
                if (yiFangCode != value)
                {
                    yiFangCode = value;
                    PropertyHasChanged("YiFangCode");
                }
            }
        }
        private string yiFangID;
        /// <summary>
        /// 乙方ID
        /// </summary>
        public string YiFangID
        {
            get
            {
                CanReadProperty("YiFangID", true);
                return yiFangID;
            }
            set
            {
                CanWriteProperty("YiFangID", true);
                if (yiFangID != value)
                {
                    yiFangID = value;
                    PropertyHasChanged("YiFangID");
                }
            }
        }
        /// <summary>
        /// Starts as an empty string, while the other party fields start null, so a new object's
        /// YiFangName is "" rather than null.
        /// </summary>
        private string yiFangName = "";
        /// <summary>
        /// 乙方名称
        /// </summary>
        [PropertyBind("乙方", 120, true, 3)]
        public virtual string YiFangName
        {
            get
            {
                CanReadProperty("YiFangName", true);
                return yiFangName;
            }
            set
            {
                CanWriteProperty("YiFangName", true);
                if (yiFangName != value)
                {
                    yiFangName = value;
                    PropertyHasChanged("YiFangName");
                }
            }
        }
        private string _yiFangLinkMan;
        /// <summary>
        /// 乙方联系人
        /// </summary>
        public string YiFangLinkMan
        {
            get
            {
                CanReadProperty("YiFangLinkMan", true);
                return _yiFangLinkMan;
            }
            set
            {
                CanWriteProperty("YiFangLinkMan", true);
                if (_yiFangLinkMan != value)
                {
                    _yiFangLinkMan = value;
                    PropertyHasChanged("YiFangLinkMan");
                }
            }
        }
        private string yiFangTel;
        /// <summary>
        /// 乙方电话
        /// </summary>
        public string YiFangTel
        {
            get
            {
                CanReadProperty("YiFangTel", true);
                return yiFangTel;
            }
            set
            {

                // The authorization check sits inside the change test, as in JiaFangTel.
                if (yiFangTel != value)
                {
                    CanWriteProperty("YiFangTel", true);
                    yiFangTel = value;
                    PropertyHasChanged("YiFangTel");
                }
            }
        }
        /// <summary>
        /// 针对关联在甲方项目部里的合同的甲方项目部名称
        /// </summary>
        protected string con_MName;
        /// <summary>
        /// The same four link fields as in CertificateInfoBiz are declared again here, because this
        /// class derives from BaseInstanceBiz directly.
        /// </summary>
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
        /// 针对关联在甲方项目部里的合同的甲方项目部编码
        /// </summary>
        protected string con_MCode;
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
        /// 针对关联在甲方项目部里的合同的甲方项目部ID
        /// </summary>
        protected string con_MID;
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
        /// 针对关联在甲方项目部里的合同的标识位
        /// 1——甲方项目经理部合同
        /// 2——记账职员合同
        /// NULL——非甲方项目经理部合同
        /// </summary>
        protected int? con_MFlag;
        /// <summary>
        /// Any int is accepted; only null, 1 and 2 have a meaning listed in the summary.
        /// </summary>
        public int? Con_MFlag
        {
            get
            {
                CanReadProperty("Con_MFlag", true);
                return con_MFlag;
            }
            // The field is assigned and PropertyHasChanged is raised whenever the value differs.
            set
            {
                CanWriteProperty("Con_MFlag", true);
                if (con_MFlag != value)
                {
                    con_MFlag = value;
                    PropertyHasChanged("Con_MFlag");
                }
            }
        }
        private int? warnDate;
        /// <summary>
        /// 预警日期
        /// </summary>
        public int? WarnDate
        {
            get
            {
                CanReadProperty("WarnDate", true);
                return warnDate;
            }
            set
            {
                CanWriteProperty("WarnDate", true);
                if (warnDate != value)
                {
                    warnDate = value;
                    PropertyHasChanged("WarnDate");
                }
            }
        }
        private int? warnFlag;
        /// <summary>
        /// 预警标志
        /// 0——非预警
        /// 1——预警
        /// 2——强制预警
        /// </summary>
        public int? WarnFlag
        {
            get
            {
                CanReadProperty("WarnFlag", true);
                return warnFlag;
            }
            set
            {
                CanWriteProperty("WarnFlag", true);
                if (warnFlag != value)
                {
                    warnFlag = value;
                    PropertyHasChanged("WarnFlag");
                }
            }
        }
        private bool isManualCode = true;
        /// <summary>
        /// Unlike the other properties, this one has no authorization check and no
        /// PropertyHasChanged, so toggling it never marks the contract dirty; it defaults to true.
        /// </summary>
        public bool ManualCode
        {
            set
            {
                isManualCode = value;
            }
            get
            {
                return isManualCode;
            }
        }
        #endregion

        #region 公共方法

        /// <summary>
        /// DataPortal.Create&lt;T&gt; runs DataPortal_Create below, and because that method is
        /// RunLocal, the new object is built on the client without a server round trip and comes
        /// back with a fresh GUID Id.
        /// </summary>
        public static T NewContract()
        {
            return DataPortal.Create<T>();
        }
        /// <summary>
        /// Deletes by Id without loading the object: the data portal routes the SingleCriteria to
        /// the concrete type's DataPortal_Delete overload that accepts it.
        /// </summary>
        public static void DeleteContract(string id)
        {
            DataPortal.Delete(new SingleCriteria<T, string>(id));
        }
        #endregion

        #region 私有实现
        /// <summary>
        /// The TransactionScope makes the base update and the criteria delete that follows it
        /// commit or roll back together.
        /// </summary>
        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_DeleteSelf()
        {
            // Runs the base class's update first, inside the same transaction.
            base.DataPortal_Update();
            // Deletes by this object's own Id through the same criteria path that DeleteContract
            // uses, so both delete routes end in one overload.
            this.DataPortal_Delete(new SingleCriteria<T, string>(this.Id));
        }

        [RunLocal()]
        protected override void DataPortal_Create()
        {
            // Runs only on the client (RunLocal); the Id is a GUID string in the default
            // hyphenated 8-4-4-4-12 hex-digit form.
            Id = System.Guid.NewGuid().ToString();
        }
        /// <summary>
        /// Returns InitCode followed by a three-digit counter one higher than the greatest matching
        /// code already stored, or InitCode + "001" when none exists. The search unions FA_PactNo
        /// from six contract tables, so one counter is shared across all of them, and it takes the
        /// first row of a descending string sort, which works because the counter is zero-padded to
        /// a fixed width.
        /// </summary>
        protected virtual string AutoCreateContractCode(string InitCode)
        {
            string ContractCode = string.Empty;

            // Resolves the database from the connection named in configuration, through Enterprise
            // Library's DatabaseFactory.
            Database database = DatabaseFactory.CreateDatabase("Jalvovia");
            StringBuilder strSQL = new StringBuilder ();
            // UNION ALL keeps duplicates, which does not matter because only the single top row is
            // used; the outer alias A is needed because SQL Server requires a name for a derived
            // table.
            strSQL.Append(
@"SELECT TOP 1 FA_PactNo FROM (SELECT FA_PactNo FROM YWHT_YZPact WHERE FA_PactNo LIKE (@InitCode) 
UNION ALL 
SELECT FA_PactNo FROM YWHT_CBPact WHERE FA_PactNo LIKE (@InitCode) 
UNION ALL 
SELECT FA_PactNo FROM YWHT_CGPact WHERE FA_PactNo LIKE (@InitCode)    
UNION ALL 
SELECT FA_PactNo FROM YWHT_ZLPact WHERE FA_PactNo LIKE (@InitCode) 
UNION ALL 
SELECT FA_PactNo FROM YWHT_FBPact WHERE FA_PactNo LIKE (@InitCode) 
UNION ALL 
SELECT FA_PactNo FROM YWHT_FWPact WHERE FA_PactNo LIKE (@InitCode)) A ORDER BY FA_PactNo DESC");
            DbCommand command = database.GetSqlStringCommand(strSQL.ToString());
            // The wildcard is appended to the parameter value, not to the SQL, so InitCode is
            // matched as a prefix; any % or _ inside InitCode still acts as a LIKE wildcard.
            database.AddInParameter(command, "@InitCode", DbType.String, InitCode + "%");
            // ExecuteDataSet loads the whole result into memory, and TOP 1 keeps that to one row.
            DataSet ds = database.ExecuteDataSet(command);

            // An empty result, whether no table or no rows, falls back to InitCode + "001".
            if (ds.Tables.Count > 0)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // The first row holds the greatest code in the database's string order; for
                    // example AB010 sorts above AB009 because both counters are three digits wide.
                    DataRow dr = ds.Tables[0].Rows[0];
                    string tmpCode = dr["FA_PactNo"].ToString();
                    // Parses the last three characters as the counter; a non-numeric tail makes
                    // Convert.ToInt32 throw FormatException.
                    int tmpInit = Convert.ToInt32(tmpCode.Substring(tmpCode.Length-3))+1;
                    // Replaces only as many trailing characters as the new number has digits,
                    // which keeps the padding zeros: AB007 gives 8, one digit, so AB00 + 8 =
                    // AB008; AB099 gives 100, three digits, so AB + 100 = AB100.
                    ContractCode = tmpCode.Substring(0, tmpCode.Length - tmpInit.ToString().Length) + tmpInit.ToString();
                }
                else
                {
                    ContractCode = InitCode + "001";
                }
            }
            else
            {
                ContractCode = InitCode + "001";
            }
            return ContractCode;
        }
        #endregion
        #region 覆盖方法
        /// <summary>
        /// Overridden again in FBContractMainInfo, which appends the code in brackets.
        /// </summary>
        protected override string GetDefaultInstanceName()
        {
            // Falls back to an empty string, never null, when ContractName is null or empty.
            if (!string.IsNullOrEmpty(ContractName)) return ContractName;
            else return "";
        }
        /// <summary>
        /// Uses the inherited Code as the keyword; FBContractMainInfo overrides this with
        /// YiFangName.
        /// </summary>
        protected override string GetDefaultKeyWord()
        {
            return Code;
        }
        #endregion
        #region 明细列表
        /// <summary>
        /// 明细列表增删行或明细修改时合同标为已修改；先解除再绑定，每次读列表属性都可调用
        /// </summary>
        protected void BindEvent(System.ComponentModel.IBindingList list)
        {
            // A null list is ignored, so callers can pass a list property before the list exists.
            if (list == null) return;
            // Removing a delegate that was never attached has no effect, so removing first and
            // then adding leaves exactly one subscription however often this is called.
            list.ListChanged -= new System.ComponentModel.ListChangedEventHandler(ChildList_ListChanged);
            list.ListChanged += new System.ComponentModel.ListChangedEventHandler(ChildList_ListChanged);
        }

        /// <summary>
        /// Every ListChanged kind, including item edits, additions, deletions and resets, marks the
        /// whole contract dirty, so IsDirty reports changes made only in child rows.
        /// </summary>
        private void ChildList_ListChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            MarkDirty();
        }
        #endregion
    }
}
