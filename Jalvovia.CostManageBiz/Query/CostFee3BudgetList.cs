using System;
using Jalvovia.Core;

namespace Jalvovia.CostManageBiz.Query
{
    /// <summary>
    /// 三算对比的结果行
    /// </summary>
    [Serializable]
    public class CostFee3BudgetList : BaseSubListBiz<CostFee3BudgetList, CostFee3BudgetItem>
    {
    }
}
