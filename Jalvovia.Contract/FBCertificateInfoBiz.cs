/*
 * Represents a certificate record in table YWHT_YZFB_Certificate, limited to rows whose FA_MFlag
 * is 3, as a CSLA business object. Each property checks read or write permission through CSLA
 * before touching its field, and setters report real changes with PropertyHasChanged.
 * DataPortal_Fetch fills the object from one row by FA_ID, and DoValidate rejects missing required
 * values by throwing. SaveToDb writes only during a commit action, choosing UPDATE or INSERT by
 * whether the key already exists. DataPortal_Delete removes the row inside a transaction scope.
 */
using System;
using System.Linq;
using System.Text;
using Csla;
using Csla.Data;
using Jalvovia.Core;
using Jalvovia.Core.Interface;
using System.Data.SqlClient;
using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace Jalvovia.Contract
{
    /// <summary>
    /// Serializable lets the object be copied by serialization, which is how CSLA's data portal
    /// moves business objects between layers.
    /// </summary>
    [Serializable]
    public class FBCertificateInfoBiz : CertificateInfoBiz<FBCertificateInfoBiz>, IJiaFangYiFang
    {
        /// <summary>
        /// The private constructor stops outside code from using new. Setting con_MFlag to 3 gives
        /// new objects the same flag that the fetch and delete SQL filter on.
        /// </summary>
        private FBCertificateInfoBiz()
        {
            con_MFlag = 3;
        }

        /// <summary>
        /// 是否需要外联部报备
        /// </summary>
        private int? _NeedCertFromOutside = 0;
        public int? NeedCertFromOutside
        {
            get 
            {
                // With the second argument true, CSLA throws instead of returning false when the
                // current user may not read this property.
                CanReadProperty("NeedCertFromOutside", true);
                return this._NeedCertFromOutside;
            }
            set 
            {
                CanWriteProperty("NeedCertFromOutside", true); 
                // Only a real change calls PropertyHasChanged, so assigning the current value
                // again leaves the object's dirty state as it was.
                if (this._NeedCertFromOutside != value)
                {
                    this._NeedCertFromOutside = value;
                    this.PropertyHasChanged("NeedCertFromOutside");
                }
            }
        }
 

        /// <summary>
        /// Backing fields for the string properties below; each is null until set or fetched.
        /// </summary>
        private string jiaFangPrjManager;


        private string jiaFangTel;


        private string jiaFangCode;


        private string jiaFangID;


        private string jiaFangName;


        private string _jiaFangLinkMan;


        private string yiFangCode;


        private string yiFangID;


        private string yiFangName;
        private string _yiFangLinkMan;


        private string yiFangTel;

        public string JiaFangPrjManager
        {
            get
            {
                CanReadProperty("JiaFangPrjManager", true);
                return this.jiaFangPrjManager;
            }
            set
            {
                CanWriteProperty("JiaFangPrjManager", true);
                if (this.jiaFangPrjManager != value)
                {
                    this.jiaFangPrjManager = value;
                    this.PropertyHasChanged("JiaFangPrjManager");
                }
            }
        }
        public string JiaFangTel
        {
            get
            {
                CanReadProperty("JiaFangTel", true);
                return this.jiaFangTel;
            }
            set
            {
                // Here the write permission check sits inside the change test, so assigning the
                // value the field already holds skips the check entirely, unlike most other
                // setters in this class.
                if (this.jiaFangTel != value)
                {
                    CanWriteProperty("JiaFangTel", true);
                    this.jiaFangTel = value;
                    this.PropertyHasChanged("JiaFangTel");
                }
            }
        }
        public string JiaFangCode
        {
            get
            {
                CanReadProperty("JiaFangCode", true);
                return this.jiaFangCode;
            }
            set
            {
                CanWriteProperty("JiaFangCode", true);
                if (this.jiaFangCode != value)
                {
                    this.jiaFangCode = value;
                    this.PropertyHasChanged("JiaFangCode");
                }
            }
        }
        public string JiaFangID
        {
            get
            {
                CanReadProperty("JiaFangID", true);
                return this.jiaFangID;
            }
            set
            {
                CanWriteProperty("JiaFangID", true);
                if (this.jiaFangID != value)
                {
                    this.jiaFangID = value;
                    this.PropertyHasChanged("JiaFangID");
                }
            }
        }
        public string JiaFangName
        {
            get
            {
                CanReadProperty("JiaFangName", true);
                return this.jiaFangName;
            }
            set
            {
                CanWriteProperty("JiaFangName", true);
                if (this.jiaFangName != value)
                {
                    this.jiaFangName = value;
                    this.PropertyHasChanged("JiaFangName");
                }
            }
        }
        public string JiaFangLinkMan
        {
            get
            {
                CanReadProperty("JiaFangLinkMan", true);
                return this._jiaFangLinkMan;
            }
            set
            {
                CanWriteProperty("JiaFangLinkMan", true);
                if (this._jiaFangLinkMan != value)
                {
                    this._jiaFangLinkMan = value;
                    this.PropertyHasChanged("JiaFangLinkMan");
                }
            }
        }
        public string YiFangCode
        {
            get
            {
                CanReadProperty("YiFangCode", true);
                return this.yiFangCode;
            }
            set
            {
                CanWriteProperty("YiFangCode", true);
                if (this.yiFangCode != value)
                {
                    this.yiFangCode = value;
                    this.PropertyHasChanged("YiFangCode");
                }
            }
        }
        public string YiFangID
        {
            get
            {
                CanReadProperty("YiFangID", true);
                return this.yiFangID;
            }
            set
            {
                CanWriteProperty("YiFangID", true);
                if (this.yiFangID != value)
                {
                    this.yiFangID = value;
                    this.PropertyHasChanged("YiFangID");
                }
            }
        }
        public string YiFangName
        {
            get
            {
                CanReadProperty("YiFangName", true);
                return this.yiFangName;
            }
            set
            {
                CanWriteProperty("YiFangName", true);
                if (this.yiFangName != value)
                {
                    this.yiFangName = value;
                    this.PropertyHasChanged("YiFangName");
                }
            }
        }
        public string YiFangLinkMan
        {
            get
            {
                CanReadProperty("YiFangLinkMan", true);
                return this._yiFangLinkMan;
            }
            set
            {
                CanWriteProperty("YiFangLinkMan", true);
                if (this._yiFangLinkMan != value)
                {
                    this._yiFangLinkMan = value;
                    this.PropertyHasChanged("YiFangLinkMan");
                }
            }
        }
        public string YiFangTel
        {
            get
            {
                CanReadProperty("YiFangTel", true);
                return this.yiFangTel;
            }
            set
            {
                // As in JiaFangTel, the permission check runs only when the value actually
                // differs.
                if (this.yiFangTel != value)
                {
                    CanWriteProperty("YiFangTel", true);
                    this.yiFangTel = value;
                    this.PropertyHasChanged("YiFangTel");
                }
            }
        }

        /// <summary>
        /// Collects every missing required field into one comma-separated message and throws a
        /// plain Exception. For example, an empty Code and a null CommitDate give "合同编码,提交时间,
        /// 为必填项。". The method never returns false.
        /// </summary>
        public override bool DoValidate()
        {
            string msg = string.Empty;
            if (string.IsNullOrEmpty(this.Con_MID))
                msg += "业主合同编码,";
            if (string.IsNullOrEmpty(this.Code))
                msg += "合同编码,";
            if (this.CommitDate == null)
                msg += "提交时间,";
            if (!string.IsNullOrEmpty(msg))
            {
                msg += " 为必填项。";
                throw new Exception(msg);
            }
            return true;
        }

        #region 数据访问
        /// <summary>
        /// load from db
        /// </summary>
        /// <param name="criteria"></param>
        protected override  void DataPortal_Fetch(object criteria)
        {
            // The criteria must be a SingleCriteria of this type with a string key. Any other type
            // makes the as-cast yield null, and v.Value then throws.
            SingleCriteria<FBCertificateInfoBiz, string> v = criteria as SingleCriteria<FBCertificateInfoBiz, string>;

            Microsoft.Practices.EnterpriseLibrary.Data.Database db = DatabaseFactory.CreateDatabase("Jalvovia");

            string sql = "SELECT * FROM YWHT_YZFB_Certificate WHERE FA_MFlag=3 AND FA_ID = @FA_ID";
            DbCommand cmd = db.GetSqlStringCommand(sql);
            // A null key is sent as an empty string rather than DBNull.
            db.AddInParameter(cmd, "@FA_ID", DbType.String, v.Value ?? string.Empty);

            // CSLA's SafeDataReader returns defaults for database nulls: empty strings, 0 and
            // empty SmartDates. If no row matches, properties keep their prior values. If several
            // rows match, the last one read wins.
            SafeDataReader sdr = new SafeDataReader(db.ExecuteReader(cmd));
            while (sdr.Read())
            {
                this.Id = sdr.GetString("FA_ID");
                this.Code = sdr.GetString("FA_Code");
                this.Content = sdr.GetString("FA_Content");
                this.CertiClass = sdr.GetString("FA_CertClass");
                this.CertState = sdr.GetString("FA_CertState");
                this.CommitDate = sdr.GetSmartDate("FA_CommiteDate");
                this.ConfirmDate = sdr.GetSmartDate("FA_ConfirmDate");
                this.Memo = sdr.GetString("FA_Memo");
                this.Transactor = sdr.GetString("FA_Transactor");
                this.Con_MCode = sdr.GetString("FA_MCode");
                this.Con_MID = sdr.GetString("FA_MID");
                this.Con_MName = sdr.GetString("FA_MName");
                this.Con_MFlag = sdr.GetInt32("FA_MFlag");
                this.YiFangID = sdr.GetString("FA_YiFangID");
                this.YiFangCode = sdr.GetString("FA_YiFangCode");
                this.YiFangName = sdr.GetString("FA_YiFangName");
                // GetInt32 returns 0 for a null column, so NeedCertFromOutside is never null after
                // a fetch.
                this.NeedCertFromOutside = sdr.GetInt32("FA_NeedCertFromOutSide");
            }
            sdr.Close();
        }

        protected override void SaveToDb()
        {
            // Rows are written only during a commit action. On any other save this method writes
            // nothing and does not call MarkOld.
            if (this.IsCommitAction)
            {
                // paramsName and paramsValue are parallel arrays, so each name pairs with the
                // value at the same index. Adding a column means inserting into both at the same
                // position. Index 0 must stay the key FA_ID, because the existence check and the
                // UPDATE condition read it from there.
                string[] paramsName = new string[]{
                    "FA_ID",
                 "FA_Code",
                    "FA_Content",
                    "FA_CertClass",
                    "FA_CertState",
                    "FA_CommiteDate",
                        "FA_ConfirmDate",
                        "FA_Memo",
                        "FA_Transactor",
                        "FA_MCode",
                        "FA_MID",
                        "FA_MName",
                        "FA_MFlag",
                        "FA_YiFangID",
                        "FA_YiFangCode",
                        "FA_YiFangName",
                      "FA_NeedCertFromOutSide"
                        
                };
                object[] paramsValue = new object[]{ 
                    Id, 
                    Code, 
                    Content, 
                    CertiClass,
                    CertState,
                    CommitDate, 
                    ConfirmDate,
                    Memo,
                    Transactor,Con_MCode,Con_MID,Con_MName,Con_MFlag,YiFangID,YiFangCode,YiFangName,NeedCertFromOutside
                };


                string sql = string.Empty;
                // Casting paramsValue[0] to string requires Id to be a string. A null Id passes
                // the cast as null.
                bool isExist = Jalvovia.Core.Database.ExistRecordInTable("Jalvovia", "YWHT_YZFB_Certificate", paramsName[0], (string)paramsValue[0]); ;
                // UPDATE is chosen when the object is already committed or a row with this FA_ID
                // exists; otherwise the code builds an INSERT. For example, a first commit with a
                // fresh Id inserts, and a second commit with the same Id finds the row and updates
                // it.
                if (this.IsCommited || isExist)
                {
                    sql = Jalvovia.Core.Database.GetUpdateSQLString("YWHT_YZFB_Certificate", paramsName, paramsName[0],(string)paramsValue[0]);
                }
                else
                {
                    sql = Jalvovia.Core.Database.GetInsertSQLString("YWHT_YZFB_Certificate", paramsName);
                }

                // Values are bound as parameters matched by name, not concatenated into the SQL
                // text.
                Jalvovia.Core.Database.ExecuteNonQuery("Jalvovia", sql, paramsName, paramsValue);

                // MarkOld tells CSLA the object is no longer new and now matches the database, so
                // later saves are treated as updates.
                this.MarkOld();
            }
        }

        /// <summary>
        /// CSLA runs this delete inside a TransactionScope. It also calls the private method
        /// through its data portal, which is why the method needs no public access. Because of the
        /// FA_MFlag=3 condition, a row with the same FA_ID but another flag is left in place.
        /// </summary>
        [Csla.TransactionalAttribute(Csla.TransactionalTypes.TransactionScope)]
        private void DataPortal_Delete(SingleCriteria<FBCertificateInfoBiz, string> criteria)
        {
            Microsoft.Practices.EnterpriseLibrary.Data.Database db = DatabaseFactory.CreateDatabase("Jalvovia");

            string sql = "DELETE YWHT_YZFB_Certificate where FA_MFlag=3 AND FA_ID=@FA_ID";
            DbCommand cmd = db.GetSqlStringCommand(sql);
            db.AddInParameter(cmd, "@FA_ID", DbType.String, criteria.Value ?? string.Empty);
            db.ExecuteNonQuery(cmd);
        }
        /// <summary>
        /// Supplies the fixed display label this class hands to the base class as its default
        /// instance name.
        /// </summary>
        protected override string GetDefaultInstanceName()
        {
            return "对分包签证信息";
        }
        #endregion
    }
}
