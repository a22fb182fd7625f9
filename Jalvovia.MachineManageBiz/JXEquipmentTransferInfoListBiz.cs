/*
 * Serializable list of JXEquipmentTransferInfoBiz items; its list behaviour comes from the generic
 * BaseSubListBiz base, given this class and its item type.
 */
using System;
using Jalvovia.Core;

namespace Jalvovia.MachineManageBiz
{
    /// <summary>
    /// 燃具调拨审批表集合类
    /// </summary>
    [Serializable]
    public class JXEquipmentTransferInfoListBiz : BaseSubListBiz<JXEquipmentTransferInfoListBiz, JXEquipmentTransferInfoBiz>
    {
        /// <summary>
        /// 初始化 JXEquipmentTransferInfoListBiz 类的新实例
        /// </summary>
        public JXEquipmentTransferInfoListBiz()
        {
            // This is the only constructor, so every instance starts out marked as a child.
            MarkAsChild();
        }
    }
}
