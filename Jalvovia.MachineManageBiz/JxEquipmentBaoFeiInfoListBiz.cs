/*
 * Serializable list of JxEquipmentBaoFeiInfoBiz items; its list behaviour comes from the generic
 * BaseSubListBiz base, given this class and its item type.
 */
using System;
using Jalvovia.Core;

namespace Jalvovia.MachineManageBiz
{
    /// <summary>
    /// 燃剂报废审批表集合类
    /// </summary>
    [Serializable]
    public class JXEquipmentBaoFeiInfoListBiz : BaseSubListBiz<JXEquipmentBaoFeiInfoListBiz, JxEquipmentBaoFeiInfoBiz>
    {
        /// <summary>
        /// 初始化 JXEquipmentBaoFeiInfoListBiz 类的新实例
        /// </summary>
        public JXEquipmentBaoFeiInfoListBiz()
        {
            // This is the only constructor, so every new list is marked as a child.
            MarkAsChild();
        }
    }
}
