/*
 * Loads and deletes certificate records attached to a contract, using the list behaviour inherited
 * from ConAttachListBiz. Fetch fills MasterDataset from a stored procedure keyed by contract ID.
 * Delete runs two SQL statements against one key inside a single transaction.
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
    public class ConCertificatesListBiz : ConAttachListBiz<ConCertificatesListBiz>
    {
        /// <summary>
        /// The criteria is the list object itself. When ConID is null or empty no query runs and
        /// MasterDataset keeps its previous value. ExecuteDataSet with a name and values calls that
        /// stored procedure with ConID as its parameter.
        /// </summary>
        protected override void DataPortal_Fetch(ConCertificatesListBiz biz)
        {	    
			Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            if(!string.IsNullOrEmpty(biz.ConID))
                MasterDataset = db.ExecuteDataSet("ContractCertificateList", biz.ConID);
        }

        /// <summary>
        /// TransactionScope makes the flag reset and the row delete commit or roll back together.
        /// </summary>
        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Delete(object criteria)
        {
            SingleCriteria<ConCertificatesListBiz, string> b = criteria as SingleCriteria<ConCertificatesListBiz, string>;
			Database dtb = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand dbCommand;
			
			System.Text.StringBuilder sb=new System.Text.StringBuilder();
			
            sb.Append("UPDATE PSYS_User_Data SET PU_IsCommit=0 WHERE PU_KeyID=@KeyID");
            dbCommand=dtb.GetSqlStringCommand(sb.ToString());
            dtb.AddInParameter(dbCommand, "@KeyID", DbType.String, b.Value);
            dtb.ExecuteNonQuery(dbCommand);
            // Clearing the builder lets the delete statement start from an empty string.
            sb.Remove(0, sb.Length);
			
            sb.Append("DELETE YWHT_YZFB_Certificate WHERE FA_ID=@ID");
            dbCommand=dtb.GetSqlStringCommand(sb.ToString());
            dtb.AddInParameter(dbCommand, "@ID", DbType.String, b.Value);
            dtb.ExecuteNonQuery(dbCommand);
            sb.Remove(0,sb.Length);
        }
    }
}
