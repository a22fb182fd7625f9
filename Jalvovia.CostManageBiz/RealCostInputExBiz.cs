using System;

namespace Jalvovia.CostManageBiz
{
    /// <summary>
    /// 实际成本录入
    /// </summary>
    [Serializable]
    public class RealCostInputExBiz : RealCostInputExBaseBiz<RealCostInputExBiz>
    {
    }
}
