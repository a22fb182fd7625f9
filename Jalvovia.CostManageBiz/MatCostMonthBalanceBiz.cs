/*
 * Specializes the month balance document only by reporting Kind Mat, and pairs it with the Mat
 * list type.
 */
using System;

namespace Jalvovia.CostManageBiz
{
    /// <summary>
    /// 实际成本 材料费月补差
    /// </summary>
    [Serializable]
    public class MatCostMonthBalanceBiz : BaseMonthBalanceActualFactBiz<MatCostMonthBalanceBiz, MatBalanceActualFactListBiz>
    {
        protected override string Kind
        {
            get { return "Mat"; }
        }
    }
}
