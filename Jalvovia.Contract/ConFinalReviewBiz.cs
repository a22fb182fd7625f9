/*
 * Defines a business object for a contract's final review. It holds the contract's identity, a
 * comment and a date from each of five reviewers, the main contract terms and the contract's
 * current state. Creating an object through the data portal only assigns a fresh GUID Id. Fetch
 * reads one row from YWHT_PactFinalJudgeRegister, then uses the stored contract type flag to pick
 * one of six contract tables and reads that contract's state. On a commit, the save inserts the
 * same 24 columns into the review table and writes contractState back into the chosen contract
 * table. The contract name or the type flag also gives the instance its default display name.
 */
using System;
using System.Text;
using Csla.Data;
using Jalvovia.Core;

namespace Jalvovia.Contract
{
    /// <summary>
    /// 合同评审业务对象
    /// </summary>
    [Serializable]
    public class ConFinalReviewBiz : BaseInstanceBiz<ConFinalReviewBiz>,IMContractSelect,IConReviewBase
    {
        #region 属性

        /// <summary>
        /// Identity of the reviewed contract. Con_MID is the key used to find the contract's row in
        /// its own table. Con_MFlag is the type flag that decides which of the six contract tables
        /// is used.
        /// </summary>
        string con_MName;
        string con_MCode;
        string con_MID;
        int? con_MFlag;

        /// <summary>
        /// Five reviewer comment and date pairs, read and written in this order as the FB_*Idea and
        /// FB_*Date columns.
        /// </summary>
        string review_JingYingIdea;
        Csla.SmartDate review_JingYingDate;
        string review_BudgetIdea;
        Csla.SmartDate review_BudgetDate;
        string review_TechnicIdea;
        Csla.SmartDate review_TechnicDate;
        string review_SafetyIdea;
        Csla.SmartDate review_SafetyDate;
        string review_RatifyIdea;
        Csla.SmartDate review_RatifyDate;
        /// <summary>
        /// Contract terms copied into the review row; each maps one-to-one to an FB_ column in
        /// Fetch and SaveToDb.
        /// </summary>
        string companyID;
        string balanceMode;
        decimal? contractMoney;
        decimal? conPreMoney;
        string payMode;
        int? contractProtol;
        /// <summary>
        /// Unlike the other fields, contractState does not come from the review table. Fetch reads
        /// it from FA_PactState of the contract's own table, and SaveToDb writes it back there.
        /// </summary>
        int? contractState;
        string jiaFangName;
        string yiFangName;
        Csla.SmartDate beginDate;
        Csla.SmartDate endDate;

        /// <summary>
        ///在 <see cref="ConEditBiz"/>中为 合同主记录表 合同名称 赋值

        /// </summary>
        public string Con_MName
        {
            get
            {
                // Passing true makes CSLA throw rather than return false when the current user may
                // not read this property; every getter below follows the same pattern.
                CanReadProperty("Con_MName", true);
                return con_MName;
            }
            set
            {
                CanWriteProperty("Con_MName", true);
                // The equality check means assigning the current value raises no change
                // notification and does not mark the object dirty.
                if (con_MName != value)
                {
                    con_MName = value;

                    // PropertyHasChanged marks the object dirty, reruns its validation rules and
                    // raises PropertyChanged for data binding.
                    PropertyHasChanged("Con_MName");
                }
            }
        }

        /// <summary>
        ///在 <see cref="ConEditBiz"/>中为 合同主记录表 合同编号 赋值

        /// </summary>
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
        ///在 <see cref="ConEditBiz"/>中为 合同主记录表 Id 赋值

        /// </summary>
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
        ///在 <see cref="ConEditBiz"/>中为 合同主记录表 合同类型 赋值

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
                // This setter stores the value without calling PropertyHasChanged, so changing
                // only the type flag raises no PropertyChanged event. It also does not mark the
                // object dirty on its own, even though the flag steers which table Fetch and
                // SaveToDb use.
                if (con_MFlag != value)
                {
                    con_MFlag = value;
                }
            }
        }

        /// <summary>
        /// 经营管理部门领导意见
        /// </summary>
        public string Review_JingYingIdea
        {
            get
            {
                CanReadProperty("Review_JingYingIdea", true);
                return review_JingYingIdea;
            }
            set
            {
                CanWriteProperty("Review_JingYingIdea", true);
                // String comparison here is by value, so an equal string from another source
                // counts as no change.
                if (review_JingYingIdea != value)
                {
                    review_JingYingIdea = value;
                    PropertyHasChanged("Review_JingYingIdea");
                }
            }
        }
        /// <summary>
        /// 经营日期
        /// </summary>
        public Csla.SmartDate Review_JingYingDate
        {
            get
            {
                CanReadProperty("Review_JingYingDate", true);
                return review_JingYingDate;
            }
            set
            {
                CanWriteProperty("Review_JingYingDate", true);
                // SmartDate values compare by the date they hold. An empty SmartDate is only equal
                // to another empty one.
                if (review_JingYingDate != value)
                {
                    review_JingYingDate = value;
                    PropertyHasChanged("Review_JingYingDate");
                }
            }
        }
        /// <summary>
        /// 预算意见
        /// </summary>
        public string Review_BudgetIdea
        {
            get
            {
                CanReadProperty("Review_BudgetIdea", true);
                return review_BudgetIdea;
            }
            set
            {
                CanWriteProperty("Review_BudgetIdea", true);
                if (review_BudgetIdea != value)
                {
                    review_BudgetIdea = value;
                    PropertyHasChanged("Review_BudgetIdea");
                }
            }
        }
        /// <summary>
        /// 预算日期
        /// </summary>
        public Csla.SmartDate Review_BudgetDate
        {
            get
            {
                CanReadProperty("Review_BudgetDate", true);
                return review_BudgetDate;
            }
            set
            {
                CanWriteProperty("Review_BudgetDate", true);
                if (review_BudgetDate != value)
                {
                    review_BudgetDate = value;
                    PropertyHasChanged("Review_BudgetDate");
                }
            }
        }
        /// <summary>
        /// 技术主管部门意见
        /// </summary>
        public string Review_TechnicIdea
        {
            get
            {
                CanReadProperty("Review_TechnicIdea", true);
                return review_TechnicIdea;
            }
            set
            {
                CanWriteProperty("Review_TechnicIdea", true);
                if (review_TechnicIdea != value)
                {
                    review_TechnicIdea = value;
                    PropertyHasChanged("Review_TechnicIdea");
                }
            }
        }
        /// <summary>
        /// 技术日期
        /// </summary>
        public Csla.SmartDate Review_TechnicDate
        {
            get
            {
                CanReadProperty("Review_TechnicDate", true);
                return review_TechnicDate;
            }
            set
            {
                CanWriteProperty("Review_TechnicDate", true);
                if (review_TechnicDate != value)
                {
                    review_TechnicDate = value;
                    PropertyHasChanged("Review_TechnicDate");
                }
            }
        }
        /// <summary>
        /// 安全主管部门意见
        /// </summary>
        public string Review_SafetyIdea
        {
            get
            {
                CanReadProperty("Review_SafetyIdea", true);
                return review_SafetyIdea;
            }
            set
            {
                CanWriteProperty("Review_SafetyIdea", true);
                if (review_SafetyIdea != value)
                {
                    review_SafetyIdea = value;
                    PropertyHasChanged("Review_SafetyIdea");
                }
            }
        }
        /// <summary>
        /// 安全日期
        /// </summary>
        public Csla.SmartDate Review_SafetyDate
        {
            get
            {
                CanReadProperty("Review_SafetyDate", true);
                return review_SafetyDate;
            }
            set
            {
                CanWriteProperty("Review_SafetyDate", true);
                if (review_SafetyDate != value)
                {
                    review_SafetyDate = value;
                    PropertyHasChanged("Review_SafetyDate");
                }
            }
        }

        /// <summary>
        /// 最高领导意见
        /// </summary>
        public string Review_RatifyIdea
        {
            get
            {
                CanReadProperty("Review_RatifyIdea", true);
                return review_RatifyIdea;
            }
            set
            {
                CanWriteProperty("Review_RatifyIdea", true);
                if (review_RatifyIdea != value)
                {
                    review_RatifyIdea = value;
                    PropertyHasChanged("Review_RatifyIdea");
                }
            }
        }
        /// <summary>
        /// 批准日期
        /// </summary>
        public Csla.SmartDate Review_RatifyDate
        {
            get
            {
                CanReadProperty("Review_RatifyDate", true);
                return review_RatifyDate;
            }
            set
            {
                CanWriteProperty("Review_RatifyDate", true);
                if (review_RatifyDate != value)
                {
                    review_RatifyDate = value;
                    PropertyHasChanged("Review_RatifyDate");
                }
            }
        }

        /// <summary>
        /// Company key stored with the review row as FB_CompanyID.
        /// </summary>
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
        /// Nullable, but Fetch fills it through SafeDataReader, so a NULL column arrives as 0
        /// rather than null.
        /// </summary>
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

        /// <summary>
        ///在 <see cref="ConEditBiz"/>中为 预算金额 赋值

        /// </summary>
        public decimal? ConPreMoney
        {
            get
            {
                CanReadProperty("ConPreMoney", true);
                return conPreMoney;
            }
            set
            {
                CanWriteProperty("ConPreMoney", true);
                if (conPreMoney != value)
                {
                    conPreMoney = value;

                    PropertyHasChanged("ConPreMoney");
                }
            }
        }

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
        /// Filled from FB_ContractProtol; as with the other int columns, a NULL in the database is
        /// read as 0.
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

                    PropertyHasChanged("ContractProtol");
                }
            }
        }

        /// <summary>
        /// 合同所属状态
        /// </summary>
        public int? ContractState
        {
            // Read from and written to the contract table chosen by Con_MFlag, not the review
            // table. Setting it changes the value that SaveToDb writes into FA_PactState.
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

                    PropertyHasChanged("ContractState");
                }
            }
        }

        /// <summary>
        /// Party names. No code in this class reads or writes them to the database, so they hold
        /// only what callers assign.
        /// </summary>
        public string JiaFangName
        {
            get
            {
                CanReadProperty("JiaFangName",true);
                return jiaFangName;
            }
            set
            {
                CanWriteProperty("JiaFangName",true);
                if (jiaFangName != value)
                {
                    jiaFangName = value;
                    PropertyHasChanged("JiaFangName");
                }
            }
        }

        public string YiFangName
        {
            get
            {
                CanReadProperty("YiFangName",true);
                return yiFangName;
            }
            set
            {
                CanWriteProperty("YiFangName",true);
                if (yiFangName != value)
                {
                    yiFangName = value;
                    PropertyHasChanged("YiFangName");
                }
            }
        }

        /// <summary>
        /// Contract start and end dates. Like the party names, Fetch and SaveToDb leave them
        /// untouched.
        /// </summary>
        public Csla.SmartDate BeginDate
        {
            get
            {
                CanReadProperty("BeginDate",true);
                return beginDate;
            }
            set
            {
                CanWriteProperty("BeginDate",true);
                if (beginDate != value)
                {
                    beginDate = value;
                    PropertyHasChanged("BeginDate");
                }
            }
        }

        public Csla.SmartDate EndDate
        {
            get
            {
                CanReadProperty("EndDate",true);
                return endDate;
            }
            set
            {
                CanWriteProperty("EndDate",true);
                if (endDate != value)
                {
                    endDate = value;
                    PropertyHasChanged("EndDate");
                }
            }
        }

        #endregion


        #region 构造函数
        /// <summary>
        /// Private so that callers go through NewContract or the data portal, which creates
        /// instances itself.
        /// </summary>
        private ConFinalReviewBiz()
		{
			// 防止直接调用构造函数
		}

        #endregion

        #region 其他方法

        /// <summary>
        /// 进行判断
        /// </summary>
        /// <returns>判断是否正确</returns>
        public override bool DoValidate()
        {
            // No checks are made here; every instance is reported as valid.
            return true;
        }

        /// <summary>
        /// Goes through the CSLA data portal, which ends in DataPortal_Create. A new object
        /// therefore already has its GUID Id, and every other field is empty.
        /// </summary>
        public static ConFinalReviewBiz NewContract()
        {
            return Csla.DataPortal.Create<ConFinalReviewBiz>();
        }

        /// <summary>
        /// 删除合同评审业务对象
        /// </summary>
        /// <param name="id">合同评审ID</param>
        public static void DeleteContract(string id)
        {
            // Wraps the id in the same SingleCriteria<ConFinalReviewBiz, string> type that
            // DataPortal_Fetch unpacks, keyed by the review's FB_ID.
            Csla.DataPortal.Delete(new Csla.SingleCriteria<ConFinalReviewBiz, string>(id));
        }

        /// <summary>
        /// 增加
        /// </summary>
        [Csla.RunLocal]
        protected override void DataPortal_Create()
        {
            // RunLocal makes this run on the calling side without a trip to the data portal
            // server. The Id is a new GUID in its default 36-character hyphenated string form.
            this.Id = System.Guid.NewGuid().ToString();
        }

        /// <summary>
        /// 获取
        /// </summary>
        /// <param name="criteria">查询条件</param>
        protected override void DataPortal_Fetch(object criteria)
        {
            // The criteria's Value is the review's FB_ID, as built by DeleteContract or a matching
            // fetch call.
            Csla.SingleCriteria<ConFinalReviewBiz, string> op = criteria as Csla.SingleCriteria<ConFinalReviewBiz, string>;

            // Opens the database configured under the name "Jalvovia" through Enterprise Library.
            // SaveToDb uses the same configuration.
            Microsoft.Practices.EnterpriseLibrary.Data.Database db = Microsoft.Practices.EnterpriseLibrary.Data.DatabaseFactory.CreateDatabase("Jalvovia");
            string sql1 = "SELECT * FROM YWHT_PactFinalJudgeRegister WHERE FB_ID = @FB_ID";
            System.Data.Common.DbCommand fetchCommand = db.GetSqlStringCommand(sql1);
            db.AddInParameter(fetchCommand, "@FB_ID", System.Data.DbType.String, op.Value);
            // SafeDataReader turns database NULLs into defaults: an empty string, 0 or an empty
            // SmartDate. Because of this, none of the nullable fields below ends up null after a
            // row is read.
            SafeDataReader dr = new SafeDataReader(db.ExecuteReader(fetchCommand));
            // FB_ID is matched exactly, so at most the matching rows are read, and each one
            // overwrites the fields. If no row matches, every field keeps the value it had before.
            while (dr.Read())
            {
                Id = dr.GetString("FB_ID");
                PrjId = dr.GetString("FB_PrjID");
                // LinkId and PrjId, like Id, are base-class members filled from the review row and
                // saved back by SaveToDb.
                this.LinkId = dr.GetString("_LinkID");
                this.con_MID = dr.GetString("FB_MID");
                this.con_MName = dr.GetString("FB_PactName");
                this.con_MCode = dr.GetString("FB_PactID");

                this.review_JingYingIdea = dr.GetString("FB_JingYingIdea");
                this.review_JingYingDate = dr.GetSmartDate("FB_JingYingDate");
                this.review_BudgetIdea = dr.GetString("FB_BudgetIdea");
                this.review_BudgetDate = dr.GetSmartDate("FB_BudgetDate");
                this.review_TechnicIdea = dr.GetString("FB_TechnicIdea");
                this.review_TechnicDate = dr.GetSmartDate("FB_TechnicDate");
                this.review_SafetyIdea = dr.GetString("FB_SafetyIdea");
                this.review_SafetyDate = dr.GetSmartDate("FB_SafetyDate");
                this.review_RatifyIdea = dr.GetString("FB_RatifyIdea");
                this.review_RatifyDate = dr.GetSmartDate("FB_RatifyDate");

                // The type flag must be loaded before the table choice below. The UserName cast
                // that follows sets the member as declared on BaseOrgInfoBiz<ConFinalReviewBiz>,
                // and SaveToDb reads it back through the same cast.
                this.con_MFlag = dr.GetInt32("FB_Flag");
                ((BaseOrgInfoBiz<ConFinalReviewBiz>)this).UserName = dr.GetString("username");

                // Contract terms, in the same column order that SaveToDb inserts them.
                this.companyID = dr.GetString("FB_CompanyID");
                this.balanceMode = dr.GetString("FB_BalanceMode");
                this.contractMoney = dr.GetDecimal("FB_ContractMoney");
                this.conPreMoney = dr.GetDecimal("FB_ConPreMoney");
                this.payMode = dr.GetString("FB_PayMode");
                this.contractProtol = dr.GetInt32("FB_ContractProtol");
            }
            // Closing the first reader before the next query runs keeps both readers from being
            // open on the database at once.
            dr.Close();

            // Maps the type flag to the contract's own table. For example, a flag equal to
            // CB_CONTRACT selects YWHT_CBPact, and QT_CONTRACT selects YWHT_FWPact. The same
            // mapping is repeated in SaveToDb and GetDefaultInstanceName.
            string tablename = "";
            if (this.con_MFlag == (int)MContractClass.YZ_CONTRACT)
            {
                //业主合同
                tablename = "YWHT_YZPact";
            }
            else if (this.con_MFlag == (int)MContractClass.ZL_CONTRACT)
            {
                //租赁合同
                tablename = "YWHT_ZLPact";
            }
            else if (this.con_MFlag == (int)MContractClass.CB_CONTRACT)
            {
                //承包合同（包括传统模式和BOT）
                tablename = "YWHT_CBPact";
            }
            else if (this.con_MFlag == (int)MContractClass.CG_CONTRACT)
            {
                //采购合同
                tablename = "YWHT_CGPact";
            }
            else if (this.con_MFlag == (int)MContractClass.FB_CONTRACT)
            {
                //分包合同
                tablename = "YWHT_FBPact";
            }
            else if (this.con_MFlag == (int)MContractClass.QT_CONTRACT)
            {
                //其他合同
                tablename = "YWHT_FWPact";
            }

            // The table name is joined into the text, because a parameter cannot name a table,
            // while the contract key is passed as the @FA_ID parameter.
            sql1 = "SELECT FA_PactState FROM  " + tablename + " WHERE (FA_ID = @FA_ID)";
            System.Data.Common.DbCommand stateCommand = db.GetSqlStringCommand(sql1);
            db.AddInParameter(stateCommand, "@FA_ID", System.Data.DbType.String, this.con_MID);
            dr = new SafeDataReader(db.ExecuteReader(stateCommand));
            // Only the first matching row is used. If none exists, contractState keeps its earlier
            // value.
            if (dr.Read())
                this.contractState = dr.GetInt32("FA_PactState");
            dr.Close();
        }

        /// <summary>
        /// 保存对象到数据库中
        /// </summary>
        protected override void SaveToDb()
        {
            // Nothing is written unless the base class reports a commit action; otherwise the save
            // leaves the database untouched.
            if (this.IsCommitAction)
            {
                Microsoft.Practices.EnterpriseLibrary.Data.Database db = Microsoft.Practices.EnterpriseLibrary.Data.DatabaseFactory.CreateDatabase("Jalvovia");

                // Column names and the values below are paired by position: 24 names and 24
                // values, in the same order Fetch reads them. Adding or reordering a column means
                // changing both arrays at the same index.
                string[] insertParaList = new string[] { "FB_ID", "FB_PrjID", "_LinkID", "FB_MID", "FB_PactName", "FB_PactID"
                    ,"FB_JingYingIdea","FB_JingYingDate","FB_BudgetIdea","FB_BudgetDate","FB_TechnicIdea","FB_TechnicDate"
                    ,"FB_SafetyIdea","FB_SafetyDate","FB_RatifyIdea","FB_RatifyDate","FB_Flag","username"
                    ,"FB_CompanyID","FB_BalanceMode"
                    ,"FB_ContractMoney"
                    ,"FB_ConPreMoney"
                    ,"FB_PayMode"
                    ,"FB_ContractProtol" };
                // The values are read from the backing fields, so no CanReadProperty check runs
                // during the save.
                object[] insertParaValues = new object[] { Id, this.PrjId, this.LinkId, this.con_MID, this.con_MName, this.con_MCode
                    ,this.review_JingYingIdea,this.review_JingYingDate,this.review_BudgetIdea,this.review_BudgetDate,this.review_TechnicIdea,this.review_TechnicDate
                    ,this.review_SafetyIdea,this.review_SafetyDate,this.review_RatifyIdea,this.review_RatifyDate,this.con_MFlag,((BaseOrgInfoBiz<ConFinalReviewBiz>)this).UserName
                    ,this.companyID,this.balanceMode
                    ,this.contractMoney
                    ,this.conPreMoney
                    ,this.payMode
                    ,this.contractProtol};
                // Database here is a separate helper, not the fully qualified Enterprise Library
                // type held in db. It builds an insert for the review table from the column list,
                // and ExecuteNonQuery receives that same list to name its parameters.
                string commandText = Database.GetInsertSQLString("YWHT_PactFinalJudgeRegister", insertParaList);// 编辑保存SQL语句
                Database.ExecuteNonQuery("Jalvovia", commandText, insertParaList, insertParaValues);

                // Starts empty and is filled only by the branch that matches the type flag.
                string sqlStr1 = string.Empty;

                // The state is written as literal text in the statement, while the contract key
                // stays a parameter. For example, a contractState of 3 on a YZ_CONTRACT produces
                // UPDATE YWHT_YZPact SET FA_PactState=3 WHERE FA_ID=@FA_ID.
                if (con_MFlag == (int)MContractClass.YZ_CONTRACT)
                {
                    //业主合同
                    sqlStr1 = "UPDATE YWHT_YZPact SET FA_PactState=" + this.contractState.ToString() + " WHERE FA_ID=@FA_ID";
                }
                else if (con_MFlag == (int)MContractClass.ZL_CONTRACT)
                {
                    //租赁合同
                    sqlStr1 = "UPDATE YWHT_ZLPact SET FA_PactState=" + this.contractState.ToString() + " WHERE FA_ID=@FA_ID";
                }
                else if (con_MFlag == (int)MContractClass.CB_CONTRACT)
                {
                    //承包合同（包括传统模式和BOT）
                    sqlStr1 = "UPDATE YWHT_CBPact SET FA_PactState=" + this.contractState.ToString() + " WHERE FA_ID=@FA_ID";
                }
                else if (con_MFlag == (int)MContractClass.CG_CONTRACT)
                {
                    //采购合同
                    sqlStr1 = "UPDATE YWHT_CGPact SET FA_PactState=" + this.contractState.ToString() + " WHERE FA_ID=@FA_ID";
                }
                else if (con_MFlag == (int)MContractClass.FB_CONTRACT)
                {
                    //分包合同
                    sqlStr1 = "UPDATE YWHT_FBPact SET FA_PactState=" + this.contractState.ToString() + " WHERE FA_ID=@FA_ID";
                }
                else if (con_MFlag == (int)MContractClass.QT_CONTRACT)
                {
                    //其他合同
                    sqlStr1 = "UPDATE YWHT_FWPact SET FA_PactState=" + this.contractState.ToString() + " WHERE FA_ID=@FA_ID";
                }

                // This second write goes through the local Enterprise Library database object,
                // while the insert above went through the helper.
                System.Data.Common.DbCommand dbCommand = db.GetSqlStringCommand(sqlStr1);
                db.AddInParameter(dbCommand, "@FA_ID", System.Data.DbType.String, con_MID);
                db.ExecuteNonQuery(dbCommand);
            }
        }
        /// <summary>
        /// 获取默认实例名称
        /// </summary>
        /// <returns>返回表现默认名称的字符串</returns>
        protected override string GetDefaultInstanceName()
        {
            // The contract name takes priority. For example, a name of "A" gives "A终止评价", and the
            // type flag is not consulted.
            if (!string.IsNullOrEmpty(con_MName))
                return con_MName + "终止评价";

            string eventName = "";

            // With no name, the label comes from the same six-way type mapping used for the table
            // choice.
            if (this.con_MFlag == (int)MContractClass.YZ_CONTRACT)
            {
                //业主合同
                eventName = "业主合同终止评价";
            }
            else if (this.con_MFlag == (int)MContractClass.ZL_CONTRACT)
            {
                //租赁合同
                eventName = "租赁合同终止评价";
            }
            else if (this.con_MFlag == (int)MContractClass.CB_CONTRACT)
            {
                //承包合同（包括传统模式和BOT）
                eventName = "承包合同终止评价";
            }
            else if (this.con_MFlag == (int)MContractClass.CG_CONTRACT)
            {
                //采购合同
                eventName = "采购合同终止评价";
            }
            else if (this.con_MFlag == (int)MContractClass.FB_CONTRACT)
            {
                //分包合同
                eventName = "分包合同终止评价";
            }
            else if (this.con_MFlag == (int)MContractClass.QT_CONTRACT)
            {
                //其他合同
                eventName = "其它合同终止评价";
            }

            // Returns an empty string when the name is empty and the flag matches none of the six
            // contract classes.
            return eventName;
        }

        #endregion
    }
}
