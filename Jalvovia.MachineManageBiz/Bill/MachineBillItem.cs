using System;

namespace Jalvovia.MachineManageBiz
{
    /// <summary>
    /// 机械单据明细行(通用)
    /// </summary>
    [Serializable]
    public class MachineBillItem : MachineBillLine<MachineBillItem>
    {
    }
}
