using System;

namespace Jalvovia.MachineManageBiz
{
    /// <summary>
    /// 机械完好率及利用率月报
    /// </summary>
    [Serializable]
    public class MachineIntactRateBiz : BaseMachineBill<MachineIntactRateBiz, MachineBillItem>
    {
    }
}
