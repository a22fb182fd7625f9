/*
 * Specializes the generic month balance list only by reporting its Kind as Machine.
 */
using System;

namespace Jalvovia.CostManageBiz
{
    /// <summary>
    /// 机械费月补差清单
    /// </summary>
    [Serializable]
    public class MachineBalanceActualFactListBiz : BaseMonthBalanceListBiz<MachineBalanceActualFactListBiz>
    {
        protected override string Kind
        {
            get { return "Machine"; }
        }
    }
}
