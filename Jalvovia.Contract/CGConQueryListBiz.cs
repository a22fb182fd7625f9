/*
 * Lists one kind of contract for a project within a signing-date range, and deletes one such
 * contract together with its dependent rows. Fetch takes the project id and date range from the
 * inherited month-query state. It passes them to a stored procedure and keeps the returned DataSet
 * as the master dataset. Delete runs inside one transaction scope, so the flag reset and the three
 * deletes commit or roll back together.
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
    public class CGConQueryListBiz : CustomMonthQueryBiz<CGConQueryListBiz>
    {
        /// <summary>
        /// BeginDate is sent as a date-only string. A null BeginDate converts to DateTime.MinValue,
        /// while an empty or unparsable string throws.
        /// </summary>
        protected override void DataPortal_Fetch(CGConQueryListBiz biz)
        {
            EntLibDatabase iData = DatabaseFactory.CreateDatabase(Database.Jalvovia);
            DbCommand iCmd = iData.GetStoredProcCommand("CGContractList");
            iData.AddInParameter(iCmd,"PrjID", DbType.String, biz.PrjId);
            iData.AddInParameter(iCmd,"Endorse_StartDate", DbType.DateTime, Convert.ToDateTime(biz.BeginDate).ToString("yyyy-MM-dd"));
            // The end bound is moved to the start of the following day, e.g. an end date on the
            // 31st is sent as the 1st of the next month. Near DateTime.MaxValue the bound is
            // pinned to MaxValue, so AddDays(1) is never asked to pass the largest date, which
            // would throw.
            iData.AddInParameter(iCmd, "Endorse_EndDate", DbType.DateTime, Convert.ToDateTime(biz.EndDate) >= DateTime.MaxValue.AddDays(-1) ? DateTime.MaxValue.ToString("yyyy-MM-dd") : Convert.ToDateTime(biz.EndDate).AddDays(1).ToString("yyyy-MM-dd"));
            base.MasterDataset = iData.ExecuteDataSet(iCmd);
        }
        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Delete(object criteria)
        {
            // The as-cast yields null for any other criteria type, and the first use of
            // iCrit.Value then throws inside the transaction.
            SingleCriteria<CGConQueryListBiz, string> iCrit = criteria as SingleCriteria<CGConQueryListBiz, string>;
            EntLibDatabase iData = DatabaseFactory.CreateDatabase(Database.Jalvovia);
            DbCommand iCmd;

            System.Text.StringBuilder iStr = new System.Text.StringBuilder();
            
            // Clears the commit flag of the user-data record keyed by the contract id before the
            // contract rows themselves are removed.
            iStr.Append("UPDATE PSYS_User_Data SET PU_IsCommit=0 WHERE PU_KeyID=@KeyID");
            iCmd = iData.GetSqlStringCommand(iStr.ToString());
            iData.AddInParameter(iCmd, "@KeyID", DbType.String, iCrit.Value);
            iData.ExecuteNonQuery(iCmd);

            // The builder is emptied before each new statement so the SQL texts do not run
            // together.
            iStr.Remove(0, iStr.Length);
            iStr.Append("DELETE YWHT_CGPact WHERE FA_ID=@KeyID");
            iCmd = iData.GetSqlStringCommand(iStr.ToString());
            iData.AddInParameter(iCmd, "@KeyID", DbType.String, iCrit.Value);
            iData.ExecuteNonQuery(iCmd);

            iStr.Remove(0, iStr.Length);
            iStr.Append("DELETE YWHT_CGPactEx WHERE FA_ID=@KeyID");
            iCmd = iData.GetSqlStringCommand(iStr.ToString());
            iData.AddInParameter(iCmd, "@KeyID", DbType.String, iCrit.Value);
            iData.ExecuteNonQuery(iCmd);

            iStr.Remove(0, iStr.Length);
            // Child rows point at the contract through FB_MID rather than FA_ID.
            iStr.Append("DELETE YWHT_CGPactChild WHERE FB_MID=@KeyID");
            iCmd = iData.GetSqlStringCommand(iStr.ToString());
            iData.AddInParameter(iCmd, "@KeyID", DbType.String, iCrit.Value);
            iData.ExecuteNonQuery(iCmd);

            iStr.Remove(0, iStr.Length);
        }
    }
}
