/*
 * Lists one kind of contract for a project within a signing-date range, and deletes one such
 * contract with its extension and child rows. Fetch passes the project id and the inherited date
 * range to a stored procedure and keeps the returned DataSet as the master dataset. Delete runs in
 * one transaction scope, so the flag reset and the three deletes commit or roll back as a unit.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Jalvovia.Core;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using Csla;
using System.Data;
using Database = Jalvovia.Core.Database;
using EntLibDatabase = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.Contract
{
    [Serializable]
    public class ZLConQueryListBiz : CustomMonthQueryBiz<ZLConQueryListBiz>
    {
        protected override void DataPortal_Fetch(ZLConQueryListBiz biz)
        {
            EntLibDatabase iData = DatabaseFactory.CreateDatabase(Database.Jalvovia);
            DbCommand iCmd = iData.GetStoredProcCommand("ZLContractList");
            iData.AddInParameter(iCmd, "PrjID", DbType.String, biz.PrjId);
            // A null BeginDate converts to DateTime.MinValue, while an empty or unparsable string
            // throws.
            iData.AddInParameter(iCmd, "Endorse_StartDate", DbType.DateTime, Convert.ToDateTime(biz.BeginDate).ToString("yyyy-MM-dd"));
            // The end bound is shifted to the start of the next day, e.g. the 31st becomes the 1st
            // of the following month. Near DateTime.MaxValue the bound is pinned to MaxValue so
            // AddDays(1) cannot pass the largest date and throw.
            iData.AddInParameter(iCmd, "Endorse_EndDate", DbType.DateTime, Convert.ToDateTime(biz.EndDate) >= DateTime.MaxValue.AddDays(-1) ? DateTime.MaxValue.ToString("yyyy-MM-dd") : Convert.ToDateTime(biz.EndDate).AddDays(1).ToString("yyyy-MM-dd"));
            base.MasterDataset = iData.ExecuteDataSet(iCmd);
        }

        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Delete(object criteria)
        {
            // For any other criteria type the as-cast yields null, and the first read of
            // iCrit.Value throws inside the transaction.
            SingleCriteria<ZLConQueryListBiz, string> iCrit = criteria as SingleCriteria<ZLConQueryListBiz, string>;
            EntLibDatabase iData = DatabaseFactory.CreateDatabase(Database.Jalvovia);
            DbCommand iCmd;

            System.Text.StringBuilder iStr = new System.Text.StringBuilder();
            
            // Clears the commit flag of the user-data record keyed by this contract id before the
            // contract rows are removed.
            iStr.Append("UPDATE PSYS_User_Data SET PU_IsCommit=0 WHERE PU_KeyID=@KeyID");
            iCmd = iData.GetSqlStringCommand(iStr.ToString());
            iData.AddInParameter(iCmd, "@KeyID", DbType.String, iCrit.Value);
            iData.ExecuteNonQuery(iCmd);

            // Each statement starts from an emptied builder so earlier SQL text is not carried
            // over.
            iStr.Remove(0, iStr.Length);
            iStr.Append("DELETE YWHT_ZLPact WHERE FA_ID=@KeyID");
            iCmd = iData.GetSqlStringCommand(iStr.ToString());
            iData.AddInParameter(iCmd, "@KeyID", DbType.String, iCrit.Value);
            iData.ExecuteNonQuery(iCmd);

            iStr.Remove(0, iStr.Length);
            iStr.Append("DELETE YWHT_ZLPactEx WHERE FA_ID=@KeyID");
            iCmd = iData.GetSqlStringCommand(iStr.ToString());
            iData.AddInParameter(iCmd, "@KeyID", DbType.String, iCrit.Value);
            iData.ExecuteNonQuery(iCmd);

            iStr.Remove(0, iStr.Length);
            // Child rows reference the contract through FB_MID rather than FA_ID.
            iStr.Append("DELETE YWHT_ZLPactChild WHERE FB_MID=@KeyID");
            iCmd = iData.GetSqlStringCommand(iStr.ToString());
            iData.AddInParameter(iCmd, "@KeyID", DbType.String, iCrit.Value);
            iData.ExecuteNonQuery(iCmd);

            iStr.Remove(0, iStr.Length);
        }
    }
}
