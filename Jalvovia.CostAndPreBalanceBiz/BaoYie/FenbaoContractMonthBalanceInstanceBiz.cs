// Used by FenbaoMonthBalanceInstanceFormEx, _2J3Ex, _SELRANEX, _ZY and the _Lw/_ZY balance
// queries: the BaoYie subcontract month balance, its detail the contract's items (FenbaoItemFinishedListEx,
// CB_FenbaoItemFinishedList).
using System;

namespace Jalvovia.CostAndPreBalanceBiz.BaoYie
{
    [Serializable()]
    public class FenbaoContractMonthBalanceInstanceBiz : CustomFenbaoContractMonthBalanceInstanceBiz<FenbaoContractMonthBalanceInstanceBiz, FenbaoItemFinishedListEx>
    {
        protected override FenbaoItemFinishedListEx FetchSubList()
        {
            return FenbaoItemFinishedListEx.GetByInstanceId(ContractId, Id);
        }

        protected override string DetailTable
        {
            get { return "CB_FenbaoItemFinishedList"; }
        }
    }
}
