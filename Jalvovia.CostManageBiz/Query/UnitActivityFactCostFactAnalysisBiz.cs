/*
 * Defines the unit-work actual-cost analysis query: CreateCommand passes the project id and period
 * to ST_UnitActivityFactCostAnalysis, and each result row becomes a UnitActivityFactCostItem.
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
    /// 单元工程实际成本分析：项目期间内各单元工程各合同的实际成本
    /// </summary>
    [Serializable]
    public class UnitActivityFactCostFactAnalysisBiz : BaseSqlListQueryBiz<UnitActivityFactCostFactAnalysisBiz, UnitActivityFactCostItem>
    {
        protected override DbCommand CreateCommand(Database db, UnitActivityFactCostFactAnalysisBiz biz)
        {
            DbCommand cmd = db.GetStoredProcCommand("ST_UnitActivityFactCostAnalysis");
            // No contract or unit filter is passed here, unlike MonthInputFactCostFactListBiz.
            db.AddInParameter(cmd, "@PrjId", DbType.String, biz.PrjId);
            AddPeriod(db, cmd, biz.Period);
            return cmd;
        }
    }
}
