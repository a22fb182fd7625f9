// Used by FenbaoFinalBalanceQuerCtrl and FenbaoQualityBalanceQuerCtrl: the subcontract final
// balances (JS_FenbaoFinalBalanceConfirm) of a project and the departments under it, as
// QTContractFinalBalanceQueryListBiz is for other contracts.
using System;
using System.Data.Common;
using Csla.Data;
using Jalvovia.Core;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.CostAndPreBalanceBiz.Query
{
    /// <summary>
    /// Loads, by Id, each final balance of a project and its sub-departments through
    /// FenbaoContractFinalBalanceInstanceBiz.Get.
    /// </summary>
    [Serializable()]
    public class FBContractFinalBalanceQueryListBiz : SavableListReportQueryBiz<FBContractFinalBalanceQueryListBiz, FenbaoContractFinalBalanceInstanceBiz>
    {
        protected override void DataPortal_Fetch(FBContractFinalBalanceQueryListBiz biz)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            // The inner query finds the project's dt_wbs and keeps every department whose dt_wbs
            // begins with it, the project included. For dt_wbs 01, departments 01 and 0103 match,
            // while 02 does not.
            String sql = "Select Id from JS_FenbaoFinalBalanceConfirm where prjid in " +
            " ( " +
            " select dt_deptID as ID from usys_dept a ," +
            " (select dt_wbs from usys_dept where dt_deptID=@PrjId) b " +
            " where b.Dt_wbs=Left( a.Dt_wbs ,len(b.dt_wbs))) ";
            DbCommand cmd = db.GetSqlStringCommand(sql);
            db.AddInParameter(cmd, "@PrjId", System.Data.DbType.String, biz.PrjId);
            SafeDataReader sdr = new SafeDataReader(db.ExecuteReader(cmd));
            while (sdr.Read())
            {
                // A balance whose load throws is left out without any error.
                try
                {
                    this.ResultList.Add(FenbaoContractFinalBalanceInstanceBiz.Get(sdr.GetString("Id")));
                }
                catch (System.Exception)
                {
                    continue;
                }
            }
            // Closes the reader after all Ids have been consumed.
            sdr.Close();
        }
    }
}
