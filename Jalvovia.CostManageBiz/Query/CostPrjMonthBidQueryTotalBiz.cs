/*
 * Builds the project monthly plan summary by calling one stored procedure with only the period
 * bound. The base list query maps its rows into CostPrjMonthBidTotalItem.
 */
using System;
using System.Data;
using System.Data.Common;
using Jalvovia.Core;
using Jalvovia.CostManageBiz.Query;
using Jalvovia.CostManageBiz.Query.Item;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.CostManageBiz.Query
{
    /// <summary>
    /// 项目月筹划汇总：各项目各单位工程的总计划、期末累计、本期与年初至本期末
    /// </summary>
    [Serializable]
    public class CostPrjMonthBidQueryTotalBiz : BaseSqlListQueryBiz<CostPrjMonthBidQueryTotalBiz, CostPrjMonthBidTotalItem>
    {
        protected override DbCommand CreateCommand(Database db, CostPrjMonthBidQueryTotalBiz biz)
        {
            DbCommand cmd = db.GetStoredProcCommand("ST_CostPrjMonthBidTotal");
            // Criteria come from biz, not from this instance.
            AddPeriod(db, cmd, biz.Period);
            return cmd;
        }
    }
}
