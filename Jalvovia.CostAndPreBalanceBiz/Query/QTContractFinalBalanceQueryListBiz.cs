/*
 * Fills the result list with the final balance instances of the given project and every department
 * under it in the WBS tree, with no date filter, loading each Id through
 * QTContractFinalBalanceInstanceBiz.Get.
 */
using System;
using System.Text;
using Csla;
using Csla.Validation;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;
using System.Data.Common;
using Csla.Data;
using Jalvovia.Core;

namespace Jalvovia.CostAndPreBalanceBiz.Query
{
    [Serializable()]
    public class QTContractFinalBalanceQueryListBiz : SavableListReportQueryBiz<QTContractFinalBalanceQueryListBiz, QTContractFinalBalanceInstanceBiz>
    {
        protected override void DataPortal_Fetch(QTContractFinalBalanceQueryListBiz biz)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            // Uses the same WBS prefix subquery as the monthly query: a department matches when
            // its dt_wbs begins with the project's dt_wbs.
            String sql = "Select Id from JS_OtherContractFinalBalanceConfirm where prjid in "+
            " ( "+
            " select dt_deptID as ID from usys_dept a ,"+
            " (select dt_wbs from usys_dept where dt_deptID=@PrjId) b "+
            " where b.Dt_wbs=Left( a.Dt_wbs ,len(b.dt_wbs))) ";
            DbCommand cmd = db.GetSqlStringCommand(sql);
            db.AddInParameter(cmd, "@PrjId", System.Data.DbType.String, biz.PrjId);
            SafeDataReader sdr = new SafeDataReader(db.ExecuteReader(cmd));
            while (sdr.Read())
            {
                // A failed load skips that Id instead of ending the fetch.
                try
                {
                    this.ResultList.Add(QTContractFinalBalanceInstanceBiz.Get(sdr.GetString("Id")));
                }
                catch (System.Exception)
                {
                    continue;
                }
            }
            sdr.Close();
        }

    }
}
