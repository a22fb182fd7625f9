/*
 * Serializable list of JxEquipmentBuyRequestInfoBiz items; its list behaviour comes from the
 * generic BaseSubListBiz base, given this class and its item type.
 */
using System;
using Jalvovia.Core;

namespace Jalvovia.MachineManageBiz
{
    /// <summary>
    ///     燃具需求单业务对象集合类
    /// </summary>
    [Serializable]
    public class JxEquipmentBuyRequestInfoListBiz : BaseSubListBiz<JxEquipmentBuyRequestInfoListBiz, JxEquipmentBuyRequestInfoBiz>
    {
        /// <summary>
        ///     构造方法
        /// </summary>
        public JxEquipmentBuyRequestInfoListBiz()
        {
            // This is the only constructor, so every new list is marked as a child.
            MarkAsChild();
        }
    }
}
