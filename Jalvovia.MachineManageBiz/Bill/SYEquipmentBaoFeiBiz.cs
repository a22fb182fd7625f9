/*
 * After the bill and its lines are saved on commit, deletes from SY_EquipmentList the ledger row
 * whose ID equals each line's MachineId, so scrapped instruments leave the ledger.
 */
using System;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.MachineManageBiz
{
    /// <summary>
    /// 试验仪器设备报废：提交时报废的设备(明细的 MachineId)移出台账 SY_EquipmentList
    /// </summary>
    [Serializable]
    public class SYEquipmentBaoFeiBiz : BaseMachineBill<SYEquipmentBaoFeiBiz, MachineBillItem>
    {
        protected override void SaveToLedger(Database db)
        {
            foreach (MachineBillItem item in SubList)
                EquipmentLedger.Remove(db, "SY_EquipmentList", item.MachineId);
        }
    }
}
