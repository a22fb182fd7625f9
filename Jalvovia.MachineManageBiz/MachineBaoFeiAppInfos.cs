/*
 * Selects ledger machines whose ID appears on a sub-line of any WasteMachineAppInstanceBiz bill of
 * the current project; the filter needs @PrjID bound when it runs.
 */
using System;

namespace Jalvovia.MachineManageBiz
{
    /// <summary>
    /// 报废申请中的机械：本项目已提交的报废申请所列、仍在台账中的机械
    /// </summary>
    [Serializable]
    public class MachineBaoFeiAppInfos : CustomMachineInfos<MachineBaoFeiAppInfos, SelectMachineBaoFeiAppInfo>
    {
        protected override string Where
        {
            get { return "ID IN (SELECT s.MachineID FROM JX_MachineBill_Sub s JOIN JX_MachineBill b ON b.ID=s.MID WHERE b.BillType='WasteMachineAppInstanceBiz' AND b.PrjID=@PrjID)"; }
        }
    }
}
