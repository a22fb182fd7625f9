/*
 * LINQ to SQL result row for the ST_UserData_Select procedure, with one property per PU_ column of
 * an instance record. Each Column attribute names its private field as Storage, so LINQ to SQL
 * fills the fields directly rather than through the setters.
 */
using System;
using System.Data.Linq.Mapping;

namespace Jalvovia.Core
{
    /// <summary>
    /// ST_UserData_Select 返回的实例记录
    /// </summary>
    public partial class ST_UserData_SelectResult
    {
        /// <summary>
        /// PU_KeyID is the only column declared NOT NULL with CanBeNull false; the other columns
        /// may come back null.
        /// </summary>
        [Column(Storage = "_PU_KeyID", DbType = "VarChar(48) NOT NULL", CanBeNull = false)]
        public string PU_KeyID { get { return _PU_KeyID; } set { _PU_KeyID = value; } }
        private string _PU_KeyID;

        [Column(Storage = "_PU_PFunID", DbType = "VarChar(48)")]
        public string PU_PFunID { get { return _PU_PFunID; } set { _PU_PFunID = value; } }
        private string _PU_PFunID;

        [Column(Storage = "_PU_PRJID", DbType = "VarChar(48)")]
        public string PU_PRJID { get { return _PU_PRJID; } set { _PU_PRJID = value; } }
        private string _PU_PRJID;

        [Column(Storage = "_PU_Caption", DbType = "VarChar(160)")]
        public string PU_Caption { get { return _PU_Caption; } set { _PU_Caption = value; } }
        private string _PU_Caption;

        /// <summary>
        /// The integer columns map to Nullable&lt;int&gt;, so a database null stays null instead of
        /// becoming 0.
        /// </summary>
        [Column(Storage = "_PU_IsCommit", DbType = "Int")]
        public System.Nullable<int> PU_IsCommit { get { return _PU_IsCommit; } set { _PU_IsCommit = value; } }
        private System.Nullable<int> _PU_IsCommit;

        [Column(Storage = "_PU_HasAttach", DbType = "Int")]
        public System.Nullable<int> PU_HasAttach { get { return _PU_HasAttach; } set { _PU_HasAttach = value; } }
        private System.Nullable<int> _PU_HasAttach;

        [Column(Storage = "_PU_CreateUser", DbType = "VarChar(24)")]
        public string PU_CreateUser { get { return _PU_CreateUser; } set { _PU_CreateUser = value; } }
        private string _PU_CreateUser;

        /// <summary>
        /// Dates are stored as VarChar(30) text rather than as date columns, so readers must parse
        /// them, as InstanceItem does.
        /// </summary>
        [Column(Storage = "_PU_CreateDate", DbType = "VarChar(30)")]
        public string PU_CreateDate { get { return _PU_CreateDate; } set { _PU_CreateDate = value; } }
        private string _PU_CreateDate;

        [Column(Storage = "_PU_CommitUser", DbType = "VarChar(24)")]
        public string PU_CommitUser { get { return _PU_CommitUser; } set { _PU_CommitUser = value; } }
        private string _PU_CommitUser;

        [Column(Storage = "_PU_CommitDate", DbType = "VarChar(30)")]
        public string PU_CommitDate { get { return _PU_CommitDate; } set { _PU_CommitDate = value; } }
        private string _PU_CommitDate;

        /// <summary>
        /// PU_DataInfo holds the Base64 text that MyFormatter decodes. UpdateCheck.Never keeps this
        /// Text column out of LINQ to SQL's optimistic concurrency comparison.
        /// </summary>
        [Column(Storage = "_PU_DataInfo", DbType = "Text", UpdateCheck = UpdateCheck.Never)]
        public string PU_DataInfo { get { return _PU_DataInfo; } set { _PU_DataInfo = value; } }
        private string _PU_DataInfo;

        [Column(Storage = "_PU_KeyWord", DbType = "VarChar(512)")]
        public string PU_KeyWord { get { return _PU_KeyWord; } set { _PU_KeyWord = value; } }
        private string _PU_KeyWord;
    }
}
