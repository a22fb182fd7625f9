using System;

namespace Jalvovia.MachineManageBiz
{
    /// <summary>
    /// 机械保养维修计划
    /// </summary>
    [Serializable]
    public class MachineMaintainPlanBiz : BaseMachineBill<MachineMaintainPlanBiz, MachineBillItem>
    {
    }
}
