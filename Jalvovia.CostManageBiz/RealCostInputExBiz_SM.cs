using System;

namespace Jalvovia.CostManageBiz
{
    /// <summary>
    /// 实际成本录入(集团模式)
    /// </summary>
    [Serializable]
    public class RealCostInputExBiz_SM : RealCostInputExBaseBiz<RealCostInputExBiz_SM>
    {
    }
}
