/*
 * Loads and deletes claim records for contracts. Fetch queries per contract when a contract ID is
 * set and per project otherwise. Delete clears a commit flag and then removes the claim row, both
 * in one transaction.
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
    public class ConClaimsListBiz : ConAttachListBiz<ConClaimsListBiz>
    {
        /// <summary>
        /// A non-empty ConID runs the per-contract procedure. Otherwise the project procedure runs
        /// with PrjId and ContractClass in that order, so an empty ConID still replaces
        /// MasterDataset.
        /// </summary>
        protected override void DataPortal_Fetch(ConClaimsListBiz biz)
        {
			Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            if(!string.IsNullOrEmpty(biz.ConID))
                MasterDataset = db.ExecuteDataSet("ContractShuoPeiList", biz.ConID);
			else
                MasterDataset = db.ExecuteDataSet("ContractShuoPeiPrjList",biz.PrjId,biz.ContractClass);
		}

        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Delete(object criteria)
        {

            // Criteria must be a SingleCriteria of this type with a string value; any other object
            // leaves b null, and the first b.Value throws before any SQL runs. The same key is
            // matched against PU_KeyID and FF_ID.
            SingleCriteria<ConClaimsListBiz, string> b = criteria as SingleCriteria<ConClaimsListBiz, string>;
			Database dtb = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand dbCommand;
			
			System.Text.StringBuilder sb=new System.Text.StringBuilder();
            sb.Append("UPDATE PSYS_User_Data SET PU_IsCommit=0 WHERE PU_KeyID=@KeyID");
            dbCommand=dtb.GetSqlStringCommand(sb.ToString());
            dtb.AddInParameter(dbCommand, "@KeyID", DbType.String, b.Value);
            dtb.ExecuteNonQuery(dbCommand);
            sb.Remove(0, sb.Length);
						
            sb.Append("DELETE YWHT_PactCompensation WHERE FF_ID=@ID");
            dbCommand=dtb.GetSqlStringCommand(sb.ToString());
            dtb.AddInParameter(dbCommand, "@ID", DbType.String, b.Value);
            dtb.ExecuteNonQuery(dbCommand);
            sb.Remove(0,sb.Length);
        }

    }
}
