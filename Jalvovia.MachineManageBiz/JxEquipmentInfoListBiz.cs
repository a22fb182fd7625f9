using System;
using Jalvovia.Core;

namespace Jalvovia.MachineManageBiz
{
    /// <summary>
    /// 燃具业务对象集合类
    /// </summary>
    [Serializable]
    public class JXEquipmentInfoListBiz : BaseSubListBiz<JXEquipmentInfoListBiz, JxEquipmentInfoBiz>
    {
        /// <summary>
        /// 初始化 JXEquipmentInfoListBiz 类的新实例
        /// </summary>
        public JXEquipmentInfoListBiz()
        {
            // As a child collection, this list is persisted only when the owning parent record is
            // saved.
            MarkAsChild();
        }
    }
}
