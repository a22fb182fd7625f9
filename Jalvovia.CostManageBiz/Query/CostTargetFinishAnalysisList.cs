/*
 * Runs the target-completion analysis for one project. CreateCommand binds the project id and the
 * period to a stored procedure, and the base list query reads the rows as
 * CostTargetFinishAnalysisItem.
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
    /// 成本目标执行分析：项目各成本科目的目标成本与本期、累计实际成本
    /// </summary>
    [Serializable]
    public class CostTargetFinishAnalysisList : BaseSqlListQueryBiz<CostTargetFinishAnalysisList, CostTargetFinishAnalysisItem>
    {
        protected override DbCommand CreateCommand(Database db, CostTargetFinishAnalysisList biz)
        {
            DbCommand cmd = db.GetStoredProcCommand("ST_CostTargetFinishAnalysis");
            // PrjId goes in before the period parameters added by the base helper.
            db.AddInParameter(cmd, "@PrjId", DbType.String, biz.PrjId);
            AddPeriod(db, cmd, biz.Period);
            return cmd;
        }
    }
}
