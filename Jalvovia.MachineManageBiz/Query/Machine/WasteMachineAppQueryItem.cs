using System;

namespace Jalvovia.MachineManageBiz.Query
{
    /// <summary>
    /// 机械报废申请查询的一行
    /// </summary>
    [Serializable]
    public class WasteMachineAppQueryItem : MachineBillQueryItem
    {
    }
}
