/*
 * Specializes the generic month balance list only by reporting its Kind as Mat.
 */
using System;

namespace Jalvovia.CostManageBiz
{
    /// <summary>
    /// 材料费月补差清单
    /// </summary>
    [Serializable]
    public class MatBalanceActualFactListBiz : BaseMonthBalanceListBiz<MatBalanceActualFactListBiz>
    {
        protected override string Kind
        {
            get { return "Mat"; }
        }
    }
}
