/*
 * Lists the machine bills of one type by giving the shared MachineBillQueryListBiz base the
 * BillType text that selects them.
 */
using System;
using Jalvovia.MachineManageBiz.Query;

namespace Jalvovia.MachineManageBiz
{
    /// <summary>
    /// 检测设备报废查询(JX_MachineBill 中 BillType 为 JCEquipmentBaoFeiBiz 的单据)
    /// </summary>
    [Serializable]
    public class JCEquipmentBaoFeiQueryListBiz : MachineBillQueryListBiz<JCEquipmentBaoFeiQueryListBiz>
    {
        protected override string BillType
        {
            get { return "JCEquipmentBaoFeiBiz"; }
        }
    }
}
