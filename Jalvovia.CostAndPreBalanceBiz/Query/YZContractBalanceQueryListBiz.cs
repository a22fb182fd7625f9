// Used by YZContractBalanceQueryListForm and Cost4BudgetQuerCtrl: the owner-contract month
// balances (JS_JiaFangMonthBalanceConfirm) within the period for the project and every department under it,
// as QTContractBalanceQueryListBiz is for other contracts; or, given a contract, for that contract.
using System;
using System.Data;
using System.Data.Common;
using Csla.Data;
using Jalvovia.Core;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.CostAndPreBalanceBiz.Query
{
    [Serializable()]
    public class YZContractBalanceQueryListBiz : SavableListReportQueryBiz<YZContractBalanceQueryListBiz, YZContractMonthBalanceInstanceBiz>
    {
        /// <summary>
        /// When empty, the query covers the project and its whole department subtree. When set,
        /// only this contract's confirmations are returned and PrjId is not used.
        /// </summary>
        public string ContractId = "";

        protected override void DataPortal_Fetch(YZContractBalanceQueryListBiz biz)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            // Both branches share the period filter. BETWEEN is inclusive, so confirmations dated
            // exactly on BeginDate or EndDate are included.
            String sql = "Select Id from JS_JiaFangMonthBalanceConfirm where MonthDate between @BeginDate and @EndDate and ";
            if (!string.IsNullOrEmpty(biz.ContractId))
                sql += "ContractId=@ContractId";
            else
                sql += "PrjId in " +
            " ( " +
            "  select dt_deptID as ID from usys_dept a ," +
            "  (select dt_wbs from usys_dept where dt_deptID=@PrjId) b " +
            "   where b.Dt_wbs=Left( a.Dt_wbs ,len(b.dt_wbs))) ";
            DbCommand cmd = db.GetSqlStringCommand(sql);
            db.AddInParameter(cmd, "@PrjId", DbType.String, biz.PrjId);
            // Both @PrjId and @ContractId are always added. Only the one that the chosen branch
            // writes into the SQL is used.
            db.AddInParameter(cmd, "@ContractId", DbType.String, biz.ContractId);
            db.AddInParameter(cmd, "@BeginDate", DbType.Date, biz.Period.BeginDate);
            db.AddInParameter(cmd, "@EndDate", DbType.Date, biz.Period.EndDate);
            SafeDataReader sdr = new SafeDataReader(db.ExecuteReader(cmd));
            while (sdr.Read())
            {
                // Each id is loaded as a full YZContractMonthBalanceInstanceBiz. A load that
                // throws skips that id, so the result can hold fewer rows than the query returned.
                try
                {
                    this.ResultList.Add(YZContractMonthBalanceInstanceBiz.Get(sdr.GetString("Id")));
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
