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
    /// 机械设备报废明细
    /// </summary>
    [Serializable]
    public class JxEquipmentBaoFeiInfoBiz : BaseInfoBiz<JxEquipmentBaoFeiInfoBiz>
    {
        public JxEquipmentBaoFeiInfoBiz()
        {
            MarkAsChild();
        }
    }
}
