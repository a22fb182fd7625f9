/*
 * Hands the shared bill query the BillType of SYEquipmentBaoFeiBiz, so the query and that class
 * always use one value.
 */
using System;

using Jalvovia.MachineManageBiz.Query;

namespace Jalvovia.MachineManageBiz
{
    /// <summary>
    /// 试验仪器设备报废查询
    /// </summary>
    [Serializable]
    public class SYEquipmentBaoFeiQueryListBiz : MachineBillQueryListBiz<SYEquipmentBaoFeiQueryListBiz>
    {
        protected override string BillType
        {
            get { return SYEquipmentBaoFeiBiz.BillType; }
        }
    }
}
