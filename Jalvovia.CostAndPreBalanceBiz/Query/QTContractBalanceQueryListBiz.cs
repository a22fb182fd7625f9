/*
 * Fills the result list with monthly balance instances dated within the query period for the given
 * project and every department below it in the WBS tree, loading each found Id with its own Get
 * call.
 */
using System;
using System.Text;
using Csla;
using Csla.Validation;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;
using System.Data.Common;
using Csla.Data;
using System.Data;
using Jalvovia.Core;
namespace Jalvovia.CostAndPreBalanceBiz.Query
{
    [Serializable]
    public class QTContractBalanceQueryListBiz : SavableListReportQueryBiz<QTContractBalanceQueryListBiz, QTContractMonthBalanceInstanceBiz>
    {

        protected override void DataPortal_Fetch(QTContractBalanceQueryListBiz biz)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            // The subquery takes the dt_wbs of the department whose id is @PrjId and keeps each
            // department whose dt_wbs starts with it; for a wbs of 01.02, both 01.02 and 01.02.05
            // match but 01.03 does not. An unknown @PrjId yields no rows.
            String sql = "Select Id from JS_OtherContractMonthBalanceConfirm where MonthDate between @BeginDate and"+
            " @EndDate and PrjId in "+
            " ( "+
            "  select dt_deptID as ID from usys_dept a ,"+
            "  (select dt_wbs from usys_dept where dt_deptID=@PrjId) b " +
            "   where b.Dt_wbs=Left( a.Dt_wbs ,len(b.dt_wbs))) ";
            DbCommand cmd = db.GetSqlStringCommand(sql);
            db.AddInParameter(cmd, "@PrjId", System.Data.DbType.String, biz.PrjId);
            db.AddInParameter(cmd, "@BeginDate", DbType.Date, biz.Period.BeginDate);
            db.AddInParameter(cmd, "@EndDate", DbType.Date, biz.Period.EndDate);
            SafeDataReader sdr = new SafeDataReader(db.ExecuteReader(cmd));
            while (sdr.Read())
            {
                // Rows that fail to load are skipped.
                try {
                    this.ResultList.Add(QTContractMonthBalanceInstanceBiz.Get(sdr.GetString("Id")));
                }
                catch (System.Exception) {
                    continue;
                }
            }
            sdr.Close();
        }
    }
}
