using System;

namespace Jalvovia.MatManageBiz
{
    /// <summary>
    /// 采购计划材料
    /// </summary>
    [Serializable]
    public class BuyPlanMatInfo : StorageBillMatItem
    {
    }
}
