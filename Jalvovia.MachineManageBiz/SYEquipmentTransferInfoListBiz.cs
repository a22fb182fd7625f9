/*
 * Child list of equipment transfer items; its constructor marks every new instance as a child
 * collection.
 */
using System;
using Jalvovia.Core;

namespace Jalvovia.MachineManageBiz
{
    [Serializable]
    public class SYEquipmentTransferInfoListBiz : BaseSubListBiz<SYEquipmentTransferInfoListBiz, SYEquipmentTransferInfoBiz>
    {
        public SYEquipmentTransferInfoListBiz()
        { MarkAsChild(); }
    }
}
