/*
 * Represents one contract review record in table YWHT_PactJudgeRegister. It carries the linked
 * contract's id, name, code and type, plus an opinion and date from each of five reviewing
 * parties. Instances come only from the static CSLA DataPortal factories; create assigns a fresh
 * GUID id. Fetch loads one row by FB_ID through a parameterised query, and SaveToDb writes the
 * same columns in the same order when a commit action is under way. Every public property checks
 * CSLA read/write permission first, and most setters report changes through PropertyHasChanged.
 * DoValidate demands a contract code. GetDefaultInstanceName derives a display name from the
 * contract name or type.
 */
using System;
using System.Text;
using Jalvovia.Core;
using Csla.Data;
using Csla.Validation;
using Csla;

using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using System.Data;


namespace Jalvovia.Contract
{
    /// <summary>
    /// 合同评审信息
    /// </summary>
    [Serializable]
    public class ConReviewInfoBiz : BaseInstanceBiz<ConReviewInfoBiz>, IMContractSelect,IConReviewBase
    {
        /// <summary>
        /// 合同名称
        /// </summary>
        private string con_MName;
        /// <summary>
        /// 合同编码
        /// </summary>
        private string con_MCode;
        /// <summary>
        /// 关联合同ID
        /// </summary>
        private string con_MID;
        /// <summary>
        /// 合同类型
        /// </summary>
        private int? con_MFlag;
        /// <summary>
        /// 经营部门意见
        /// </summary>
        private string review_JingYingIdea;
        /// <summary>
        /// 经营部门日期
        /// </summary>
        private SmartDate? review_JingYingDate;
        /// <summary>
        /// 预算部门意见
        /// </summary>
        private string review_BudgetIdea;
        /// <summary>
        /// 预算部门日期
        /// </summary>
        private SmartDate? review_BudgetDate;
        /// <summary>
        /// 生产技术部门意见
        /// </summary>
        private string review_TechnicIdea;
        /// <summary>
        ///生产技术部门日期
        /// </summary>
        private SmartDate? review_TechnicDate;
        /// <summary>
        /// 安全部门意见
        /// </summary>
        private string review_SafetyIdea;
        /// <summary>
        /// 安全部门日期
        /// </summary>
        private SmartDate? review_SafetyDate;
        /// <summary>
        /// 经理批准意见
        /// </summary>
        private string review_RatifyIdea;
        /// <summary>
        /// 经理批准日期
        /// </summary>
        private SmartDate? review_RatifyDate;
        /// <summary>
        /// 公司ID
        /// </summary>
        private string companyID;
        /// <summary>
        /// 合同名称
        /// </summary>
        public string Con_MName
        {
            get
            {
                // Passing true makes CanReadProperty throw when the current user may not read this
                // property, instead of just returning false; the same holds for every getter here.
                CanReadProperty("Con_MName", true);
                return con_MName;
            }
            set
            {
                // The write check with true throws before any change if writing is not permitted,
                // so a refused assignment leaves the field untouched; every setter here follows
                // this order.
                CanWriteProperty("Con_MName", true);
                if (con_MName != value)
                {
                    con_MName = value;
                    PropertyHasChanged("Con_MName");
                }
            }
        }
        /// <summary>
        /// 合同编码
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
        /// 关联合同ID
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
        /// 合同类型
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
                // The type flag is assigned without PropertyHasChanged, so changing it does not
                // mark the review dirty.
                if (con_MFlag != value)
                {
                    con_MFlag = value;
                };
            }
        }
        /// <summary>
        /// 经营部门意见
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
        public SmartDate? Review_JingYingDate
        {
            get
            {
                CanReadProperty("Review_JingYingDate", true);
                return review_JingYingDate;
            }
            set
            {
                CanWriteProperty("Review_JingYingDate", true);
                // Comparison is on SmartDate?, so a null field and a set date count as different
                // and trigger notification, while two nulls do not.
                if (review_JingYingDate != value)
                {
                    review_JingYingDate = value;

                    PropertyHasChanged("Review_JingYingDate");
                }
            }
        }
        /// <summary>
        /// 预算部门意见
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
        /// 预算部门时间
        /// </summary>
        public SmartDate? Review_BudgetDate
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
        /// 生产技术部门意见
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
        /// 生产技术部门日期
        /// </summary>
        public SmartDate? Review_TechnicDate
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
        /// 安全部门意见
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
        /// 安全部门日期
        /// </summary>
        public SmartDate? Review_SafetyDate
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
        /// 经理批准意见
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
        /// 经理批准日期
        /// </summary>
        public SmartDate? Review_RatifyDate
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
        /// 公司ID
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
        /// <summary>
        /// 新增合同内容信息
        /// </summary>
        /// <returns></returns>
        public static ConReviewInfoBiz NewContract()
        {
            // The data portal constructs the object and runs DataPortal_Create, which gives it a
            // new id.
            return DataPortal.Create<ConReviewInfoBiz>();
        }
        public static void DeleteContract(string id)
        {
            // Deletion is requested by id alone through a SingleCriteria keyed by a string,
            // without loading the object first.
            DataPortal.Delete(new SingleCriteria<ConReviewInfoBiz, string>(id));
        }

        /// <summary>
        /// RunLocal keeps creation on the calling side, since making a GUID needs no database.
        /// </summary>
        [RunLocal()]
        protected override void DataPortal_Create()
        {
            // The id is a new GUID in its string form, which later becomes the FB_ID key column.
            this.Id = Guid.NewGuid().ToString();
            
        }
        /// <summary>
        ///  管理业务对象类构造函数
        /// </summary>
        private ConReviewInfoBiz()
        { }
        /// <summary>
        /// 数据合法验证
        /// </summary>
        /// <returns></returns>
        public override bool DoValidate()
        {
            // Missing required fields are collected into one message, and only the contract code
            // is checked. For example, a null or empty Con_MCode gives "主合同编码, 为必填项。".
            string msg=string.Empty;
            if (string.IsNullOrEmpty(this.Con_MCode)) msg+="主合同编码,";
            if (!string.IsNullOrEmpty(msg))
            {
              msg+=" 为必填项。";
                // Invalid data is reported by throwing a plain Exception carrying the message
                // rather than by returning false.
                throw new Exception(msg);
            }
            // The method either returns true or throws, so callers never see false.
            return true;
        }
        protected override void DataPortal_Fetch(object criteria)
        {
            // If criteria is not a SingleCriteria of this type and string, the as-cast yields null
            // and reading Value below throws.
            SingleCriteria<ConReviewInfoBiz, string> searchcriteria
                = criteria as SingleCriteria<ConReviewInfoBiz, string>;
            // Connects through the Enterprise Library database configured under the name
            // "Jalvovia".
            Microsoft.Practices.EnterpriseLibrary.Data.Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            // The id travels as the @FB_ID parameter, not as text joined into the SQL.
            string sql = "SELECT  * FROM YWHT_PactJudgeRegister WHERE FB_ID=@FB_ID";
            DbCommand command = db.GetSqlStringCommand(sql);
            db.AddInParameter(command, "@FB_ID", DbType.String, searchcriteria.Value);
            // SafeDataReader turns database nulls into defaults: empty strings, zero numbers and
            // empty SmartDates.
            SafeDataReader reader = new SafeDataReader(db.ExecuteReader(command));

            // Every returned row overwrites the fields, so with several matches the last row wins.
            // With none, the object keeps its prior values.
            while (reader.Read())
            {        
                Id = reader.GetString("FB_ID");
                // PrjId and LinkId belong to the base business class and are loaded together with
                // this class's own fields.
                this.PrjId = reader.GetString("FB_PrjID");
                LinkId = reader.GetString("_LinkID");
                con_MID = reader.GetString("FB_MID");
                con_MName = reader.GetString("FB_PactName");
                con_MCode = reader.GetString("FB_PactID");
                review_JingYingIdea = reader.GetString("FB_JingYingIdea"); 
                // GetSmartDate gives a plain SmartDate that is wrapped into the nullable field. A
                // null column becomes an empty SmartDate rather than a null reference.
                review_JingYingDate = (SmartDate?)reader.GetSmartDate("FB_JingYingDate");
                review_BudgetIdea = reader.GetString("FB_BudgetIdea");
                review_BudgetDate = (SmartDate?)reader.GetSmartDate("FB_BudgetDate");
                review_TechnicIdea = reader.GetString("FB_TechnicIdea");
                review_TechnicDate = (SmartDate?)reader.GetSmartDate("FB_TechnicDate");
                review_SafetyIdea = reader.GetString("FB_SafetyIdea");
                review_SafetyDate = (SmartDate?)reader.GetSmartDate("FB_SafetyDate");
                review_RatifyIdea = reader.GetString("FB_RatifyIdea");
                review_RatifyDate = (SmartDate?)reader.GetSmartDate("FB_RatifyDate"); 
                // A null FB_Flag reads back as 0 through the safe reader. The username column is
                // then stored through the BaseOrgInfoBiz<ConReviewInfoBiz> view of this object.
                con_MFlag = reader.GetInt32("FB_Flag");

                ((BaseOrgInfoBiz<ConReviewInfoBiz>)this).UserName = reader.GetString("username");
                companyID = reader.GetString("FB_CompanyID"); 
            }
            // The reader is closed only after the loop has read all rows.
            reader.Close();
        }
        protected override  void SaveToDb()
        {
            // Nothing is written unless IsCommitAction is set; otherwise the call returns without
            // touching the database.
            if (IsCommitAction)
            {
                // Column names pair by position with the values array below: 19 entries each, in
                // the same order Fetch reads them. Adding a column means inserting it at the same
                // index in both arrays.
                string[] fieldnames = { "FB_ID", "FB_PrjID",
                "_LinkID", "FB_MID", "FB_PactName", "FB_PactID",
                "FB_JingYingIdea","FB_JingYingDate","FB_BudgetIdea","FB_BudgetDate"
            ,"FB_TechnicIdea","FB_TechnicDate","FB_SafetyIdea","FB_SafetyDate"
            ,"FB_RatifyIdea","FB_RatifyDate","FB_Flag","username","FB_CompanyID"};
                // Values are boxed as they are, so null nullable dates and a null flag pass
                // through as null objects.
                object[] values ={
                this.Id,this.PrjId,this.LinkId,con_MID,con_MName,
                con_MCode,review_JingYingIdea,review_JingYingDate
            ,review_BudgetIdea, review_BudgetDate,review_TechnicIdea,review_TechnicDate
            ,review_SafetyIdea,review_SafetyDate,review_RatifyIdea,review_RatifyDate
            ,con_MFlag,((BaseOrgInfoBiz<ConReviewInfoBiz>)this).UserName,companyID};
                // Jalvovia.Core.Database builds the statement text for table
                // YWHT_PactJudgeRegister from the column list.
                string sqlinsert = Jalvovia.Core.Database.GetInsertSQLString("YWHT_PactJudgeRegister", fieldnames);
                // The statement runs against the "Jalvovia" connection, with names and values
                // supplied as matching parameter lists.
                Jalvovia.Core.Database.ExecuteNonQuery("Jalvovia", sqlinsert, fieldnames, values);
            }
        }
        protected override string GetDefaultInstanceName()
        {
            string no = string.Empty;
            // A set contract name takes precedence: name "A" gives "A评审" whatever the type flag
            // holds.
            if (!string.IsNullOrEmpty(con_MName)) return con_MName + "评审";
            else
            {
                no = "";
                // Without a name, the flag is compared with each MContractClass value in turn. For
                // example, a flag equal to (int)MContractClass.CG_CONTRACT gives "采购合同评审".
                if (con_MFlag == (int)MContractClass.YZ_CONTRACT)
                {
                    no = "业主合同评审";
                    
                }
                else if (con_MFlag == (int)MContractClass.ZL_CONTRACT)
                {
                    no = "租赁合同评审";
                }
                else if (con_MFlag == (int)MContractClass.CB_CONTRACT)
                {
                    no = "承包合同评审";
                }
                else if (con_MFlag == (int)MContractClass.CG_CONTRACT)
                {
                    no = "采购合同评审";
                }
                else if (con_MFlag == (int)MContractClass.FB_CONTRACT)
                {
                    no = "分包合同评审";
                }
                else if (con_MFlag == (int)MContractClass.QT_CONTRACT)
                {
                    no = "其它合同评审";
                }
                // A null flag, or one matching none of the listed classes, falls through and
                // yields an empty string.
                return no;
            }
        }
    }
}
