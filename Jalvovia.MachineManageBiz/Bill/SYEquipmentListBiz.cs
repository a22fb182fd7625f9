/*
 * After the bill is saved on commit, registers each detail line in SY_EquipmentList under the
 * bill's project; a ledger row's ID is the registering line's Id.
 */
using System;
using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.MachineManageBiz
{
    /// <summary>
    /// 试验仪器设备登记：提交时明细登记入仪器设备台账 SY_EquipmentList
    /// </summary>
    [Serializable]
    public class SYEquipmentListBiz : BaseMachineBill<SYEquipmentListBiz, MachineBillItem>
    {
        protected override void SaveToLedger(Database db)
        {
            foreach (MachineBillItem item in SubList)
                EquipmentLedger.Save(db, "SY_EquipmentList", item, this.PrjId, this.PrjName);
        }
    }
}
