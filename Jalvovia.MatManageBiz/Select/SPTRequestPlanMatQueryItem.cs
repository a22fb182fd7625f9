using System;

namespace Jalvovia.MatManageBiz.WELNOVEL
{
    /// <summary>
    /// 历史周计划材料
    /// </summary>
    [Serializable]
    public class SPTRequestPlanMatQueryItem : SPTRequestPlanMatItem
    {
    }
}
