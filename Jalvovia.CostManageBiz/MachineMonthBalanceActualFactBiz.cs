/*
 * Specializes the month balance document only by reporting Kind Machine, and pairs it with the
 * Machine list type.
 */
using System;

namespace Jalvovia.CostManageBiz
{
    /// <summary>
    /// 实际成本 机械费月补差
    /// </summary>
    [Serializable]
    public class MachineMonthBalanceActualFactBiz : BaseMonthBalanceActualFactBiz<MachineMonthBalanceActualFactBiz, MachineBalanceActualFactListBiz>
    {
        protected override string Kind
        {
            get { return "Machine"; }
        }
    }
}
