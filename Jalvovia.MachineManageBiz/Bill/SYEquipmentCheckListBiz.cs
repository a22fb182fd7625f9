/*
 * After the bill and its lines are saved on commit, writes each detail line into SY_EquipmentCheck
 * under the bill's project, replacing any row with the same line Id.
 */
using System;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.MachineManageBiz
{
    /// <summary>
    /// 试验仪器设备检定记录：提交时明细记入 SY_EquipmentCheck
    /// </summary>
    [Serializable]
    public class SYEquipmentCheckListBiz : BaseMachineBill<SYEquipmentCheckListBiz, MachineBillItem>
    {
        protected override void SaveToLedger(Database db)
        {
            foreach (MachineBillItem item in SubList)
                EquipmentLedger.Save(db, "SY_EquipmentCheck", item, this.PrjId, this.PrjName);
        }
    }
}
