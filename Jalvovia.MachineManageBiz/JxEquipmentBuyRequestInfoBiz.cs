using System;
using Csla;
using Jalvovia.Core;

namespace Jalvovia.MachineManageBiz
{
    /// <summary>
    /// 机械设备购置申请明细
    /// </summary>
    [Serializable]
    public class JxEquipmentBuyRequestInfoBiz : BaseInfoBiz<JxEquipmentBuyRequestInfoBiz>
    {
        public JxEquipmentBuyRequestInfoBiz()
        {
            // A child object is saved through its parent; saving it alone is refused.
            MarkAsChild();
        }
    }
}
