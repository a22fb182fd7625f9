using System;

namespace Jalvovia.MachineManageBiz
{
    /// <summary>
    /// 试验仪器设备(供选择)
    /// </summary>
    [Serializable]
    public class SYEquipmentInfo : MachineInfo
    {
    }
}
