// Used by ZLMachineBalanceQueryListBizEx: the rental-machine month balance without a machine
// list; ZLMachineMonthBalanceInstanceBiz<T> writes it to JS_ZLMachineMonthBalanceConfirm.
using System;

namespace Jalvovia.CostAndPreBalanceBiz
{
    [Serializable()]
    public class ZLMachineMonthBalanceInstanceBizEx : ZLMachineMonthBalanceInstanceBiz<ZLMachineMonthBalanceInstanceBizEx>
    {
    }
}
