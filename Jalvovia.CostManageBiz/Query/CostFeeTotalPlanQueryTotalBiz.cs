/*
 * Totals cost plans per project with only the period bound. It returns
 * CostFeeContractBudgetQueryTotalItem rows, the same shape as the contract budget totals.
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
    /// 各项目目标成本合计(至期末)
    /// </summary>
    [Serializable]
    public class CostFeeTotalPlanQueryTotalBiz : BaseSqlListQueryBiz<CostFeeTotalPlanQueryTotalBiz, CostFeeContractBudgetQueryTotalItem>
    {
        protected override DbCommand CreateCommand(Database db, CostFeeTotalPlanQueryTotalBiz biz)
        {
            // No project parameter is sent, so this command does not narrow the query to one
            // project.
            DbCommand cmd = db.GetStoredProcCommand("ST_CostFeeBillQueryTotal_TotalPlan");
            AddPeriod(db, cmd, biz.Period);
            return cmd;
        }
    }
}
