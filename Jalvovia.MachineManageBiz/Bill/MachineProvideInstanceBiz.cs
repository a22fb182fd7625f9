using System;

namespace Jalvovia.MachineManageBiz
{
    /// <summary>
    /// 机械配置情况
    /// </summary>
    [Serializable]
    public class MachineProvideInstanceBiz : BaseMachineBill<MachineProvideInstanceBiz, MachineBillItem>
    {
    }
}
