/*
 * Detail row with no fields of its own; the constructor marks each instance as a CSLA child, saved
 * through its parent.
 */
using System;
using Csla;
using Jalvovia.Core;

namespace Jalvovia.MachineManageBiz
{
    /// <summary>
    /// 机械设备调拨明细
    /// </summary>
    [Serializable]
    public class JXEquipmentTransferInfoBiz : BaseInfoBiz<JXEquipmentTransferInfoBiz>
    {
        public JXEquipmentTransferInfoBiz()
        {
            MarkAsChild();
        }
    }
}
