/*
 * Sets PU_IsCommit of one PSYS_User_Data row, found by PU_KeyID, to the given flag inside a
 * transaction scope. IsSuccess reports whether exactly one row changed.
 */
using System;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary;
using System.Data;
using System.Data.SqlClient;
using Csla.Data;
using Csla;
using System.Text;


namespace Jalvovia.Core
{
    [Serializable()]
    public class UpdatePackDataStateCommand : CommandBase
    {
        private bool _isSuccess;
        public bool IsSuccess
        {
            get { return _isSuccess; }
        }
        private int _PackFlag = 0;
        private string _PackID = string.Empty;
        public UpdatePackDataStateCommand(int flag, string PackID)
        {
            _PackFlag = flag;
            _PackID = PackID;
        }


        [TransactionalAttribute(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Execute()
        {
            Microsoft.Practices.EnterpriseLibrary.Data.Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            StringBuilder localStr = new StringBuilder();
            // The int flag is formatted into the SQL text. The key is sent as a parameter, with
            // null sent as an empty string.
            localStr.AppendFormat("UPDATE PSYS_User_Data SET PU_IsCommit={0} where PU_KeyID=@PackID", _PackFlag);
            System.Data.Common.DbCommand command = db.GetSqlStringCommand(localStr.ToString());
            db.AddInParameter(command, "@PackID", DbType.String, _PackID ?? string.Empty);
            int iNumberOfRowsAffected = db.ExecuteNonQuery(command);
            // Zero rows (no such key) and more than one row both give false. Nothing throws in
            // either case, so the transaction scope still completes.
            if (iNumberOfRowsAffected != 1)
                _isSuccess = false;
            else
                _isSuccess = true;
        }
    }
}
