/*
 * Reads a project's records from JS_MatBalanceAndPayConfirm whose BizDate falls in the inclusive
 * range and whose unit name or contract code matches @Filter. Results come back as
 * MatBalanceAndPayConfirmBiz rows ordered by year, month and unit.
 */
using System;

namespace Jalvovia.MatManageBiz.Query
{
    /// <summary>
    /// 材料结算与付款确认明细
    /// </summary>
    [Serializable]
    public class MatBalanceAndConfirmQueryListBiz : Jalvovia.MatManageBiz.Query.MatSqlListQueryBiz<MatBalanceAndConfirmQueryListBiz, Jalvovia.MatManageBiz.MatBalanceAndPayConfirmBiz>
    {
        protected override string QuerySql
        {
            get { return "select Id, PrjName, UnitName, BizYear, BizMonth, ContractId, ContractCode, ContractName, InstorageMoney, BalanceMoney, SubMoney, ConfirmMoney, Memo, BizDate from JS_MatBalanceAndPayConfirm where PrjId=@PrjId and BizDate between @BeginDate and @EndDate and (UnitName like @Filter or ContractCode like @Filter) order by BizYear, BizMonth, UnitName"; }
        }
    }
}
