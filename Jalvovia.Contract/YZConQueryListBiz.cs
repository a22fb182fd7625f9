/*
 * Lists one kind of contract for a project within a signing-date range, and deletes one such
 * contract with its extension row. Fetch passes the project id and the inherited date range to a
 * stored procedure and keeps the returned DataSet as the master dataset. Delete resets the
 * user-data commit flag, then removes the main and extension rows, all within one transaction
 * scope.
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
    public class YZConQueryListBiz : CustomMonthQueryBiz<YZConQueryListBiz>
    {
        protected override void  DataPortal_Fetch(YZConQueryListBiz biz)
        {
            EntLibDatabase iData = DatabaseFactory.CreateDatabase(Database.Jalvovia);
	        DbCommand iCmd = iData.GetStoredProcCommand("YZContractList");
            iData.AddInParameter(iCmd, "PrjID", DbType.String, biz.PrjId);
            // A null BeginDate converts to DateTime.MinValue; an empty or unparsable string
            // throws.
            iData.AddInParameter(iCmd, "Endorse_StartDate", DbType.DateTime, Convert.ToDateTime(biz.BeginDate).ToString("yyyy-MM-dd"));
            // The end bound becomes the start of the following day, e.g. the 31st is sent as the
            // 1st of the next month. Dates within a day of DateTime.MaxValue are pinned to
            // MaxValue so AddDays(1) cannot pass the largest date and throw.
            iData.AddInParameter(iCmd, "Endorse_EndDate", DbType.DateTime, Convert.ToDateTime(biz.EndDate) >= DateTime.MaxValue.AddDays(-1) ? DateTime.MaxValue.ToString("yyyy-MM-dd") : Convert.ToDateTime(biz.EndDate).AddDays(1).ToString("yyyy-MM-dd"));
            base.MasterDataset = iData.ExecuteDataSet(iCmd);
        }
        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Delete(object criteria)
        {
            // Any other criteria type makes the as-cast null, and reading iCrit.Value then throws
            // inside the transaction.
            SingleCriteria<YZConQueryListBiz, string> iCrit = criteria as SingleCriteria<YZConQueryListBiz, string>;
            EntLibDatabase iData = DatabaseFactory.CreateDatabase(Database.Jalvovia);
            DbCommand iCmd;

	        System.Text.StringBuilder iStr=new System.Text.StringBuilder();
            
	        // The user-data commit flag for this contract id is cleared first, inside the same
	        // transaction as the deletes.
	        iStr.Append("UPDATE PSYS_User_Data SET PU_IsCommit=0 WHERE PU_KeyID=@KeyID");
            iCmd = iData.GetSqlStringCommand(iStr.ToString());
            iData.AddInParameter(iCmd, "@KeyID", DbType.String, iCrit.Value);
            iData.ExecuteNonQuery(iCmd);


	        // The builder is emptied before each statement so the SQL texts stay separate.
	        iStr.Remove(0, iStr.Length);
	        iStr.Append("DELETE YWHT_YZPact WHERE FA_ID=@KeyID");
            iCmd = iData.GetSqlStringCommand(iStr.ToString());
            iData.AddInParameter(iCmd, "@KeyID", DbType.String, iCrit.Value);
            iData.ExecuteNonQuery(iCmd);

	        iStr.Remove(0, iStr.Length);
	        iStr.Append("DELETE YWHT_YZPactEx WHERE FA_ID=@KeyID");
            iCmd = iData.GetSqlStringCommand(iStr.ToString());
            iData.AddInParameter(iCmd, "@KeyID", DbType.String, iCrit.Value);
            iData.ExecuteNonQuery(iCmd);

	        iStr.Remove(0, iStr.Length);
        }
    }
}
