using System;

namespace Jalvovia.MachineManageBiz
{
    /// <summary>
    /// 机械进场计划
    /// </summary>
    [Serializable]
    public class MachineInCheckPlanBiz : BaseMachineBill<MachineInCheckPlanBiz, MachineBillItem>
    {
    }
}
