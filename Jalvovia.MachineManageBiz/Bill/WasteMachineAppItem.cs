using System;

namespace Jalvovia.MachineManageBiz
{
    /// <summary>
    /// 机械报废申请明细
    /// </summary>
    [Serializable]
    public class WasteMachineAppItem : MachineBillLine<WasteMachineAppItem>
    {
    }
}
