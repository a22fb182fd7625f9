using System;

namespace Jalvovia.MatManageBiz
{
    /// <summary>
    /// 分包领料明细
    /// </summary>
    [Serializable]
    public class FenbaoLoanMatItem : StorageBillMatItem
    {
    }
}
