/*
 * Holds MachineInfo lines of a parent; the constructor marks the list as a CSLA child, saved with
 * its parent.
 */
using System;
using Jalvovia.Core;

namespace Jalvovia.MachineManageBiz
{
    /// <summary>
    /// 机械明细列表
    /// </summary>
    [Serializable]
    public class MachineInfoList : BaseSubListBiz<MachineInfoList, MachineInfo>
    {
        public MachineInfoList()
        {
            MarkAsChild();
        }
    }
}
