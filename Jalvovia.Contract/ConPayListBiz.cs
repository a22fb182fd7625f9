/*
 * Loads and deletes payment records attached to a contract. Fetch queries by contract ID only.
 * Delete resets the commit flag in PSYS_User_Data and then removes the YWHT_ContractPay row with
 * the same key, in one transaction.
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
    public class ConPayListBiz : ConAttachListBiz<ConPayListBiz>
    {
        /// <summary>
        /// No query runs when ConID is null or empty, so MasterDataset stays as it was.
        /// </summary>
        protected override void DataPortal_Fetch(ConPayListBiz biz)
        {
			Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            if(!string.IsNullOrEmpty(biz.ConID))
                MasterDataset = db.ExecuteDataSet("ContractPayList", biz.ConID);
        }

        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Delete(object criteria)
        {
            // A criteria object of another type leaves b null, so b.Value throws before any SQL
            // runs.
            SingleCriteria<ConPayListBiz, string> b = criteria as SingleCriteria<ConPayListBiz, string>;
			Database dtb = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand dbCommand;
			
			System.Text.StringBuilder sb=new System.Text.StringBuilder();
			
            sb.Append("UPDATE PSYS_User_Data SET PU_IsCommit=0 WHERE PU_KeyID=@KeyID");
            dbCommand=dtb.GetSqlStringCommand(sb.ToString());
            dtb.AddInParameter(dbCommand, "@KeyID", DbType.String, b.Value);
            dtb.ExecuteNonQuery(dbCommand);
            // Clearing the builder lets the delete statement start from an empty string.
            sb.Remove(0, sb.Length);
            
            sb.Append("DELETE YWHT_ContractPay WHERE ID=@ID");
            dbCommand=dtb.GetSqlStringCommand(sb.ToString());
            dtb.AddInParameter(dbCommand, "@ID", DbType.String, b.Value);
            dtb.ExecuteNonQuery(dbCommand);
            sb.Remove(0,sb.Length);
        }
    }
}
