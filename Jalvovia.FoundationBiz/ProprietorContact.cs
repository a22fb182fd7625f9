/*
 * Editable object for one contact row of BINF_ProprietorContact, tied to its proprietor through
 * ProprietorID, which is stored in PC_PPID. DataPortal_Fetch fills the fields straight from the
 * reader and marks the object old. As a root it is written by DataPortal_Insert, DataPortal_Update
 * and DataPortal_DeleteSelf, and the first two share AddParameters. Unlike the proprietor classes,
 * its setters turn null into "".
 */
using System;
using System.Data;
using System.Data.Common;
using Csla;
using Csla.Data;
using Jalvovia.Core;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.FoundationBiz
{
    /// <summary>
    /// 业主(建设单位)的联系人(BINF_ProprietorContact)：姓名、职务、电话、手机、电子邮件、备注
    /// </summary>
    [Serializable()]
    public class ProprietorContact : BaseInfoBiz<ProprietorContact>
    {
        private string _ProprietorID = "";
        private string _Name = "";
        private string _Post = "";
        private string _Tel = "";
        private string _Mobile = "";
        private string _Email = "";
        private string _Memo = "";

        public string ProprietorID
        {
            get { return _ProprietorID; }
            // The comparison runs before the null is replaced. So assigning null while the field
            // holds "" still stores "" and raises PropertyHasChanged; the same holds for every
            // setter in this class.
            set { if (_ProprietorID != value) { _ProprietorID = value ?? ""; PropertyHasChanged("ProprietorID"); } }
        }

        public string Name
        {
            get { return _Name; }
            set { if (_Name != value) { _Name = value ?? ""; PropertyHasChanged("Name"); } }
        }

        public string Post
        {
            get { return _Post; }
            set { if (_Post != value) { _Post = value ?? ""; PropertyHasChanged("Post"); } }
        }

        public string Tel
        {
            get { return _Tel; }
            set { if (_Tel != value) { _Tel = value ?? ""; PropertyHasChanged("Tel"); } }
        }

        public string Mobile
        {
            get { return _Mobile; }
            set { if (_Mobile != value) { _Mobile = value ?? ""; PropertyHasChanged("Mobile"); } }
        }

        public string Email
        {
            get { return _Email; }
            set { if (_Email != value) { _Email = value ?? ""; PropertyHasChanged("Email"); } }
        }

        public string Memo
        {
            get { return _Memo; }
            set { if (_Memo != value) { _Memo = value ?? ""; PropertyHasChanged("Memo"); } }
        }

        #region 数据访问
        /// <summary>
        /// Binds all eight columns. INSERT uses each one, while UPDATE uses PC_ID only in its WHERE
        /// clause, so a contact's Id never changes through an update.
        /// </summary>
        private void AddParameters(Database db, DbCommand command)
        {
            db.AddInParameter(command, "PC_ID", DbType.String, Id);
            db.AddInParameter(command, "PC_PPID", DbType.String, ProprietorID);
            db.AddInParameter(command, "PC_Name", DbType.String, Name);
            db.AddInParameter(command, "PC_Post", DbType.String, Post);
            db.AddInParameter(command, "PC_Tel", DbType.String, Tel);
            db.AddInParameter(command, "PC_Mobile", DbType.String, Mobile);
            db.AddInParameter(command, "PC_Email", DbType.String, Email);
            db.AddInParameter(command, "PC_Memo", DbType.String, Memo);
        }

        protected void DataPortal_Fetch(SingleCriteria<ProprietorContact, string> criteria)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand command = db.GetSqlStringCommand("SELECT * FROM BINF_ProprietorContact WHERE PC_ID = @PC_ID");
            db.AddInParameter(command, "PC_ID", DbType.String, criteria.Value);
            using (SafeDataReader r = new SafeDataReader(db.ExecuteReader(command)))
            {
                // An unknown Id raises DataException naming the table and the Id.
                if (!r.Read())
                    throw new DataException("[BINF_ProprietorContact]" + criteria.Value + " 不存在");
                // Fields are set directly rather than through the setters, so loading raises no
                // PropertyHasChanged; MarkOld afterwards still marks the object as existing and
                // unchanged.
                Id = r.GetString("PC_ID");
                _ProprietorID = r.GetString("PC_PPID");
                _Name = r.GetString("PC_Name");
                _Post = r.GetString("PC_Post");
                _Tel = r.GetString("PC_Tel");
                _Mobile = r.GetString("PC_Mobile");
                _Email = r.GetString("PC_Email");
                _Memo = r.GetString("PC_Memo");
            }
            MarkOld();
        }

        /// <summary>
        /// The stored PC_PPID is whatever ProprietorID holds at save time, or "" if it was never
        /// set.
        /// </summary>
        protected override void DataPortal_Insert()
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand command = db.GetSqlStringCommand("INSERT INTO BINF_ProprietorContact (PC_ID, PC_PPID, PC_Name, PC_Post, PC_Tel, PC_Mobile, PC_Email, PC_Memo) "
                + "VALUES (@PC_ID, @PC_PPID, @PC_Name, @PC_Post, @PC_Tel, @PC_Mobile, @PC_Email, @PC_Memo)");
            AddParameters(db, command);
            db.ExecuteNonQuery(command);
        }

        /// <summary>
        /// Overwrites every column except PC_ID, so changing ProprietorID before saving moves the
        /// contact to another proprietor.
        /// </summary>
        protected override void DataPortal_Update()
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand command = db.GetSqlStringCommand("UPDATE BINF_ProprietorContact SET PC_PPID = @PC_PPID, PC_Name = @PC_Name, PC_Post = @PC_Post, PC_Tel = @PC_Tel, "
                + "PC_Mobile = @PC_Mobile, PC_Email = @PC_Email, PC_Memo = @PC_Memo WHERE PC_ID = @PC_ID");
            AddParameters(db, command);
            db.ExecuteNonQuery(command);
        }

        /// <summary>
        /// Deletes only the row carrying this object's Id.
        /// </summary>
        protected override void DataPortal_DeleteSelf()
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand command = db.GetSqlStringCommand("DELETE FROM BINF_ProprietorContact WHERE PC_ID = @PC_ID");
            db.AddInParameter(command, "PC_ID", DbType.String, Id);
            db.ExecuteNonQuery(command);
        }
        #endregion
    }
}
