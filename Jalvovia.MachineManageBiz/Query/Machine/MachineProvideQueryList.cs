/*
 * Queries bills of type MachineProvideInstanceBiz.BillType through the shared bill query, with
 * every BillKind included.
 */
using System;

namespace Jalvovia.MachineManageBiz.Query
{
    /// <summary>
    /// 机械配置情况查询
    /// </summary>
    [Serializable]
    public class MachineProvideQueryList : MachineBillQueryListBiz<MachineProvideQueryList>
    {
        protected override string BillType
        {
            get { return MachineProvideInstanceBiz.BillType; }
        }
    }
}
