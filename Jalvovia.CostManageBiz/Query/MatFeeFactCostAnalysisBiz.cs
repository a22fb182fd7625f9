/*
 * Defines the material cost actual-cost analysis query: CreateCommand passes only the project id
 * and period to ST_MatFeeFactCostAnalysis, and each returned row becomes a
 * MatFeeFactCostAnalysisItem.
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
    /// 材料费实际成本分析：项目各材料费科目本期与累计的实际成本
    /// </summary>
    [Serializable]
    public class MatFeeFactCostAnalysisBiz : BaseSqlListQueryBiz<MatFeeFactCostAnalysisBiz, MatFeeFactCostAnalysisItem>
    {
        protected override DbCommand CreateCommand(Database db, MatFeeFactCostAnalysisBiz biz)
        {
            DbCommand cmd = db.GetStoredProcCommand("ST_MatFeeFactCostAnalysis");
            // Unlike the ledger query, no contract, unit or code filter is passed.
            db.AddInParameter(cmd, "@PrjId", DbType.String, biz.PrjId);
            AddPeriod(db, cmd, biz.Period);
            return cmd;
        }
    }
}
