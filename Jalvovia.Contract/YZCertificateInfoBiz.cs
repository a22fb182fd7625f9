/*
 * Reads, writes and deletes one certificate record in table YWHT_YZFB_Certificate, keyed by FA_ID
 * and limited to rows whose FA_MFlag is 1. Fetch copies a row's columns into the inherited
 * properties and marks the object old. SaveToDb turns the same properties into parallel
 * column-name and value lists and chooses between an update and an insert. Delete removes the
 * flagged row, and DoValidate is a separate yes-or-no check on three required values.
 */
using System;
using System.Xml.Serialization;
using Jalvovia.Core;
using Csla;
using Csla.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data;
using System.Data.Common;

namespace Jalvovia.Contract
{
    [Serializable]
    public class YZCertificateInfoBiz : CertificateInfoBiz<YZCertificateInfoBiz>
    {
        /// <summary>
        /// Each instance starts with the flag value 1 that the fetch and delete queries filter on,
        /// so a new record is saved with FA_MFlag 1; a fetch then overwrites the flag from the row.
        /// </summary>
        private YZCertificateInfoBiz() { con_MFlag = 1; }

        #region Constructed Data Validation
        public override bool DoValidate()
        {
            // Valid only when the linked ID and the code are non-empty and a commit date is
            // present; otherwise it returns false rather than throwing.
            if (!string.IsNullOrEmpty(Con_MID) && !string.IsNullOrEmpty(Code) && CommitDate != null) 
                return true;
            else
                return false;
        }

        #endregion
        #region Data Access
        protected override void DataPortal_Fetch(object criteria)
        {
            SingleCriteria<YZCertificateInfoBiz, string> crit = criteria as SingleCriteria<YZCertificateInfoBiz, string>;


            Microsoft.Practices.EnterpriseLibrary.Data.Database db = DatabaseFactory.CreateDatabase("Jalvovia");

            string sqlQuery = "SELECT * FROM YWHT_YZFB_Certificate WHERE FA_MFlag=1 AND FA_ID = @FA_ID";
            DbCommand command = db.GetSqlStringCommand(sqlQuery);
            db.AddInParameter(command, "@FA_ID", DbType.String, crit.Value);

            SafeDataReader reader = new SafeDataReader(db.ExecuteReader(command));
            // Each returned row overwrites the properties, so with several matches the last one
            // wins; with none the properties keep their earlier values.
            while (reader.Read())
            {
                this.Id = reader.GetString("FA_ID");
                this.Code = reader.GetString("FA_Code");
                this.Content = reader.GetString("FA_Content");
                this.CertiClass = reader.GetString("FA_CertClass");
                this.CertState = reader.GetString("FA_CertState");
                this.CommitDate = reader.GetSmartDate("FA_CommiteDate");
                this.ConfirmDate = reader.GetSmartDate("FA_ConfirmDate");
                this.Memo = reader.GetString("FA_Memo");
                this.Transactor = reader.GetString("FA_Transactor");
                this.Con_MCode = reader.GetString("FA_MCode");
                this.Con_MID = reader.GetString("FA_MID");
                this.Con_MName = reader.GetString("FA_MName");
                this.Con_MFlag = reader.GetInt32("FA_MFlag");
            }
            // Marks the loaded object as existing and unchanged.
            this.MarkOld();
            reader.Close();

        }
        protected override void SaveToDb()
        {
            // A save that is not a commit action writes nothing and leaves the object's state
            // flags as they were.
            if (!IsCommitAction) return;
            // Names and values are parallel arrays, so entry i of one must match entry i of the
            // other. Entry 0 is the FA_ID key, used both for the existence check and as the key of
            // the update.
            string[] fieldNames = { "FA_ID","FA_Code","FA_Content","FA_CertClass","FA_CertState","FA_CommiteDate"
					                ,"FA_ConfirmDate","FA_Memo","FA_Transactor", "FA_MCode","FA_MID","FA_MName","FA_MFlag"};
            object[] objValues = { Id,Code,Content,CertiClass,CertState,
                                   CommitDate,ConfirmDate,Memo,Transactor,Con_MCode,Con_MID,Con_MName,Con_MFlag};
            string sqlQuery = "";
            bool blExist = Jalvovia.Core.Database.ExistRecordInTable("Jalvovia", "YWHT_YZFB_Certificate", fieldNames[0], (string)objValues[0]);
            // An update is chosen when the object is already committed or a row with this ID
            // exists; otherwise a new row is inserted.
            if (IsCommited || blExist)
            {
                sqlQuery = Jalvovia.Core.Database.GetUpdateSQLString("YWHT_YZFB_Certificate", fieldNames, fieldNames[0], (string)objValues[0]);
            }
            else
            {
                sqlQuery = Jalvovia.Core.Database.GetInsertSQLString("YWHT_YZFB_Certificate", fieldNames);
            }
            Jalvovia.Core.Database.ExecuteNonQuery("Jalvovia", sqlQuery.ToString(), fieldNames, objValues);

            this.MarkOld();
        
        }
        /// <summary>
        /// Runs inside an Enterprise Services transaction and removes only the row that has flag 1
        /// and the given ID.
        /// </summary>
        [TransactionalAttribute(TransactionalTypes.EnterpriseServices)]
        private void DataPortal_Delete(SingleCriteria<YZCertificateInfoBiz, string> criteria)
        {
            Microsoft.Practices.EnterpriseLibrary.Data.Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            string commandText = "DELETE YWHT_YZFB_Certificate where FA_MFlag=1 AND FA_ID=@FA_ID";
            DbCommand command = db.GetSqlStringCommand(commandText);
            db.AddInParameter(command, "@FA_ID", DbType.String, criteria.Value);
            db.ExecuteNonQuery(command);
        }
        #endregion

        protected override string GetDefaultInstanceName()
        {
            return "对业主签证信息";
        }
    }
}
