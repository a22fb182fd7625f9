using System;

namespace Jalvovia.MachineManageBiz
{
    /// <summary>
    /// 机械大修记录
    /// </summary>
    [Serializable]
    public class MachineOverhaulRecordBiz : BaseMachineBill<MachineOverhaulRecordBiz, MachineBillItem>
    {
    }
}
