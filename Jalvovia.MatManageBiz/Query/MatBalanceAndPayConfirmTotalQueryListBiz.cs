/*
 * Sums the four money columns of JS_MatBalanceAndPayConfirm per unit name and contract id, within
 * a project and date range. Project name, contract code and contract name are taken with max().
 * For example, two records confirming 100 and 50 for one contract give ConfirmMoney 150. Id,
 * BizYear, BizMonth, Memo and BizDate are not selected.
 */
using System;

namespace Jalvovia.MatManageBiz.Query
{
    /// <summary>
    /// 材料结算与付款确认汇总(按单位、合同)
    /// </summary>
    [Serializable]
    public class MatBalanceAndPayConfirmTotalQueryListBiz : Jalvovia.MatManageBiz.Query.MatSqlListQueryBiz<MatBalanceAndPayConfirmTotalQueryListBiz, Jalvovia.MatManageBiz.MatBalanceAndPayConfirmBiz>
    {
        protected override string QuerySql
        {
            get { return "select max(PrjName) as PrjName, UnitName, ContractId, max(ContractCode) as ContractCode, max(ContractName) as ContractName, sum(InstorageMoney) as InstorageMoney, sum(BalanceMoney) as BalanceMoney, sum(SubMoney) as SubMoney, sum(ConfirmMoney) as ConfirmMoney from JS_MatBalanceAndPayConfirm where PrjId=@PrjId and BizDate between @BeginDate and @EndDate and (UnitName like @Filter or ContractCode like @Filter) group by UnitName, ContractId order by UnitName"; }
        }
    }
}
