/*
 * Queries bills of type MachineMaintainPlanBiz.BillType through the shared bill query, leaving
 * BillKind empty so all kinds appear.
 */
using System;

namespace Jalvovia.MachineManageBiz.Query
{
    /// <summary>
    /// 机械保养维修计划查询
    /// </summary>
    [Serializable]
    public class MachineMaintainPlanQueryListBiz : MachineBillQueryListBiz<MachineMaintainPlanQueryListBiz>
    {
        protected override string BillType
        {
            get { return MachineMaintainPlanBiz.BillType; }
        }
    }
}
