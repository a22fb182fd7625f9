/*
 * Hands the shared bill query the BillType of WXEquipmentBaoFeiBiz, so the query and that class
 * always use one value.
 */
using System;

using Jalvovia.MachineManageBiz.Query;

namespace Jalvovia.MachineManageBiz
{
    /// <summary>
    /// 铁路专业设备报废查询
    /// </summary>
    [Serializable]
    public class WXEquipmentBaoFeiQueryListBiz : MachineBillQueryListBiz<WXEquipmentBaoFeiQueryListBiz>
    {
        protected override string BillType
        {
            get { return WXEquipmentBaoFeiBiz.BillType; }
        }
    }
}
