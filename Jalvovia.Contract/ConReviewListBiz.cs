/*
 * Loads and deletes review records for contracts. Fetch uses a per-contract stored procedure when
 * ConID is set and a per-project one otherwise. Delete clears the commit flag and removes the
 * YWHT_PactJudgeRegister row in one transaction.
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
    public class ConReviewListBiz : ConAttachListBiz<ConReviewListBiz>
    {
        /// <summary>
        /// A null or empty ConID falls through to the project query, which takes PrjId and
        /// ContractClass in that order.
        /// </summary>
        protected override void DataPortal_Fetch(ConReviewListBiz biz)
        {	  
			Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            if(!string.IsNullOrEmpty(biz.ConID))
                MasterDataset = db.ExecuteDataSet("ContractPingShengList", biz.ConID);
            else
                MasterDataset = db.ExecuteDataSet("ContractPingShengPrjList",biz.PrjId,biz.ContractClass);
        }

        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Delete(object criteria)
        {
            // The single string key is used for both statements, as PU_KeyID in the flag update
            // and as FB_ID in the delete. A criteria of another type leaves b null, and b.Value
            // throws.
            SingleCriteria<ConReviewListBiz, string> b = criteria as SingleCriteria<ConReviewListBiz, string>;
			Database dtb = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand dbCommand;
			
			System.Text.StringBuilder sb=new System.Text.StringBuilder();
            sb.Append("UPDATE PSYS_User_Data SET PU_IsCommit=0 WHERE PU_KeyID=@KeyID");
            dbCommand=dtb.GetSqlStringCommand(sb.ToString());
            dtb.AddInParameter(dbCommand, "@KeyID", DbType.String, b.Value);
            dtb.ExecuteNonQuery(dbCommand);
            sb.Remove(0, sb.Length);
						
            sb.Append("DELETE YWHT_PactJudgeRegister WHERE FB_ID=@ID");
            dbCommand=dtb.GetSqlStringCommand(sb.ToString());
            dtb.AddInParameter(dbCommand, "@ID", DbType.String, b.Value);
            dtb.ExecuteNonQuery(dbCommand);
            sb.Remove(0,sb.Length);
        }
    }
}
