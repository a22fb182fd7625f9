/*
 * Lists monthly plan bills by calling a stored procedure with a project id and the period. It
 * reuses CostFeeMonthContractBudgetQueryItem as its row type, so both monthly ledgers share
 * columns.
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
    /// 月筹划台账：期间内各月的单据(项目为空时为全部项目)
    /// </summary>
    [Serializable]
    public class CostFeeMonthPlanQueryBiz : BaseSqlListQueryBiz<CostFeeMonthPlanQueryBiz, CostFeeMonthContractBudgetQueryItem>
    {
        protected override DbCommand CreateCommand(Database db, CostFeeMonthPlanQueryBiz biz)
        {
            // Only this procedure name separates it from CostFeeMonthContractBudgetQueryBiz.
            DbCommand cmd = db.GetStoredProcCommand("ST_CostFeeMonthBillQuery_Plan");
            db.AddInParameter(cmd, "@PrjId", DbType.String, biz.PrjId);
            AddPeriod(db, cmd, biz.Period);
            return cmd;
        }
    }
}
