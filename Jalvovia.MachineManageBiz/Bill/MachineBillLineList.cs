/*
 * Child list of a bill's detail lines that lets bound views add rows.
 */
using System;
using Jalvovia.Core;

namespace Jalvovia.MachineManageBiz
{
    /// <summary>
    /// 机械单据的明细列表
    /// </summary>
    [Serializable]
    public class MachineBillLineList<C> : BaseSubListBiz<MachineBillLineList<C>, C>
        where C : MachineBillLine<C>, new()
    {
        public MachineBillLineList()
        {
            MarkAsChild();
            AllowNew = true;
        }

        protected override object AddNewCore()
        {
            // Each added row is a new C with its own GUID Id, appended and returned to the caller.
            C item = new C();
            Add(item);
            return item;
        }
    }
}
