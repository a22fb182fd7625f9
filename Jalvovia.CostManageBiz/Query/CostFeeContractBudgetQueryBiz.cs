/*
 * Lists one project's contract budget bills. CreateCommand binds the project id and the period to
 * a stored procedure, and the base list query reads the result as CostFeeContractBudgetQueryItem
 * rows.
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
    /// 合同预算台账：项目至期末的各张其他外包费合同预算(原始与修订)
    /// </summary>
    [Serializable]
    public class CostFeeContractBudgetQueryBiz : BaseSqlListQueryBiz<CostFeeContractBudgetQueryBiz, CostFeeContractBudgetQueryItem>
    {
        protected override DbCommand CreateCommand(Database db, CostFeeContractBudgetQueryBiz biz)
        {
            DbCommand cmd = db.GetStoredProcCommand("ST_CostFeeBillQuery_ContractBudget");
            db.AddInParameter(cmd, "@PrjId", DbType.String, biz.PrjId);
            // The base helper adds the period parameters after PrjId, reading the criteria from
            // biz rather than from this instance.
            AddPeriod(db, cmd, biz.Period);
            return cmd;
        }
    }
}
