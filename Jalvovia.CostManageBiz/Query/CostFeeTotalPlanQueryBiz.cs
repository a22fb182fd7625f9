/*
 * Lists a project's overall cost plan bills by binding the project id and the period to a stored
 * procedure. The rows reuse CostFeeContractBudgetQueryItem, so the columns match the contract
 * budget ledger.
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
    /// 目标成本台账：项目至期末的各张总体成本计划(原始与修订)
    /// </summary>
    [Serializable]
    public class CostFeeTotalPlanQueryBiz : BaseSqlListQueryBiz<CostFeeTotalPlanQueryBiz, CostFeeContractBudgetQueryItem>
    {
        protected override DbCommand CreateCommand(Database db, CostFeeTotalPlanQueryBiz biz)
        {
            // The parameter setup matches CostFeeContractBudgetQueryBiz; only the procedure
            // differs.
            DbCommand cmd = db.GetStoredProcCommand("ST_CostFeeBillQuery_TotalPlan");
            db.AddInParameter(cmd, "@PrjId", DbType.String, biz.PrjId);
            AddPeriod(db, cmd, biz.Period);
            return cmd;
        }
    }
}
