/*
 * Loads protocol records for a contract and, on delete, resets their commit flag. Fetch passes
 * both ConID and ContractClass to its stored procedure.
 */
namespace Jalvovia.Contract
{
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using Csla;
using Jalvovia.Core;
using Jalvovia.BizSelect;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

    [Serializable()]
    public class ConProtocolListBiz : ConAttachListBiz<ConProtocolListBiz>
    {
        /// <summary>
        /// Runs only when ConID is non-empty. ContractClass is sent as the second stored procedure
        /// value, so the order must match the procedure's parameters.
        /// </summary>
        protected override void DataPortal_Fetch(ConProtocolListBiz biz)
        {	    
			Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            if(!string.IsNullOrEmpty(biz.ConID))
                MasterDataset = db.ExecuteDataSet("ContractProtocolList", biz.ConID,biz.ContractClass);
        }

        /// <summary>
        /// Delete here only sets PU_IsCommit to 0 for the key and removes no protocol row. The
        /// transaction scope wraps that single update.
        /// </summary>
        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Delete(object criteria)
        {
            // A criteria of another type leaves b null, and b.Value then throws.
            SingleCriteria<ConProtocolListBiz, string> b = criteria as SingleCriteria<ConProtocolListBiz, string>;
			Database dtb = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand dbCommand;
			
			System.Text.StringBuilder sb=new System.Text.StringBuilder();
			
            sb.Append("UPDATE PSYS_User_Data SET PU_IsCommit=0 WHERE PU_KeyID=@KeyID");
            dbCommand=dtb.GetSqlStringCommand(sb.ToString());
            dtb.AddInParameter(dbCommand, "@KeyID", DbType.String, b.Value);
            dtb.ExecuteNonQuery(dbCommand);
            sb.Remove(0, sb.Length);
        }
    }
}
