using System;

namespace Jalvovia.MachineManageBiz
{
    /// <summary>
    /// 试验仪器设备检定记录(供选择)
    /// </summary>
    [Serializable]
    public class SYEquipmentCheckInfo : MachineInfo
    {
    }
}
