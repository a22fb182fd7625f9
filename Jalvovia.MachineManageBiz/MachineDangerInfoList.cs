/*
 * Holds the hidden-danger check lines of a parent; the constructor marks the list as a CSLA child,
 * saved with its parent.
 */
using System;
using Jalvovia.Core;

namespace Jalvovia.MachineManageBiz
{
    /// <summary>
    /// 机械隐患检查明细列表
    /// </summary>
    [Serializable]
    public class MachineDangerInfoList : BaseSubListBiz<MachineDangerInfoList, MachineDangerItemInfo>
    {
        public MachineDangerInfoList()
        {
            MarkAsChild();
        }
    }
}
