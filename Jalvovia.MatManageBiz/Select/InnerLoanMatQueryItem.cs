using System;

namespace Jalvovia.MatManageBiz
{
    /// <summary>
    /// 领用单材料明细
    /// </summary>
    [Serializable]
    public class InnerLoanMatQueryItem : StorageBillMatItem
    {
    }
}
