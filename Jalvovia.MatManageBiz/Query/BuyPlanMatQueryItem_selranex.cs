using System;

namespace Jalvovia.MatManageBiz.Query
{
    /// <summary>
    /// 采购计划材料行(SELRANEX 的列)
    /// </summary>
    [Serializable]
    public class BuyPlanMatQueryItem_selranex : BuyPlanMatQueryItem
    {
    }
}
