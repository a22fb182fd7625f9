using System;

namespace Jalvovia.CostManageBiz
{
    /// <summary>
    /// 项目成本月汇总(实际成本)的汇总行
    /// </summary>
    [Serializable]
    public class PrjTotalCostListBiz : BasePrjTotalCostListBiz<PrjTotalCostListBiz>
    {
    }
}
