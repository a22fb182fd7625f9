using System;
using Csla;
using Jalvovia.Core;

namespace Jalvovia.MachineManageBiz
{
    /// <summary>
    /// 机械设备明细
    /// </summary>
    [Serializable]
    public class JxEquipmentInfoBiz : BaseInfoBiz<JxEquipmentInfoBiz>
    {
        public JxEquipmentInfoBiz()
        {
            // A child object is saved through its parent; saving it alone is refused.
            MarkAsChild();
        }
    }
}
