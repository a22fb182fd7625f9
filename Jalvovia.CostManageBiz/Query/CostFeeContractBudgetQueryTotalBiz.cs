/*
 * Totals contract budgets per project. Unlike CostFeeContractBudgetQueryBiz, CreateCommand passes
 * only the period and no project parameter, and the rows come back as
 * CostFeeContractBudgetQueryTotalItem.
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
    /// 各项目合同预算合计(至期末)
    /// </summary>
    [Serializable]
    public class CostFeeContractBudgetQueryTotalBiz : BaseSqlListQueryBiz<CostFeeContractBudgetQueryTotalBiz, CostFeeContractBudgetQueryTotalItem>
    {
        protected override DbCommand CreateCommand(Database db, CostFeeContractBudgetQueryTotalBiz biz)
        {
            // Criteria are read from biz, the instance the base query passes in.
            DbCommand cmd = db.GetStoredProcCommand("ST_CostFeeBillQueryTotal_ContractBudget");
            AddPeriod(db, cmd, biz.Period);
            return cmd;
        }
    }
}
