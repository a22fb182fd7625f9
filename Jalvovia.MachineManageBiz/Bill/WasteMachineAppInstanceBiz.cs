using System;

namespace Jalvovia.MachineManageBiz
{
    /// <summary>
    /// 机械报废申请
    /// </summary>
    [Serializable]
    public class WasteMachineAppInstanceBiz : BaseMachineBill<WasteMachineAppInstanceBiz, WasteMachineAppItem>
    {
    }
}
