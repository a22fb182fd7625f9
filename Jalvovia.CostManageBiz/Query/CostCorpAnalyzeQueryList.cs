/*
 * Builds the company-wide cost analysis query. The base list query calls CreateCommand, which
 * names one stored procedure and attaches only the period, so no project filter is passed.
 */
using System;
using System.Data;
using System.Data.Common;
using Jalvovia.Core;
using Jalvovia.CostManageBiz.Query.Item;
using Jalvovia.CostManageBiz.Query;
using Jalvovia.CostManageBiz.Query.Item;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.CostManageBiz.Query
{
    /// <summary>
    /// 公司成本分析：各项目预算、目标、上期、本期与本年的成本
    /// </summary>
    [Serializable]
    public class CostCorpAnalyzeQueryList : BaseSqlListQueryBiz<CostCorpAnalyzeQueryList, CostCorpAnalyzeQueryItem>
    {
        protected override DbCommand CreateCommand(Database db, CostCorpAnalyzeQueryList biz)
        {
            // Criteria come from the biz argument the base query hands in, not from this instance.
            DbCommand cmd = db.GetStoredProcCommand("ST_CostCorpAnalyze");
            AddPeriod(db, cmd, biz.Period);
            return cmd;
        }
    }
}
