/*
 * Lists the transferable ledger machines, matching the one @PrjID value against both the machine's
 * project and its owning unit.
 */
using System;

namespace Jalvovia.MachineManageBiz
{
    /// <summary>
    /// 可调配的机械：在本项目上的或属于本单位的台账机械
    /// </summary>
    [Serializable]
    public class MachineTransferInfos : CustomMachineInfos<MachineTransferInfos, MachineTransferInfo>
    {
        protected override string Where
        {
            get { return "(PrjID=@PrjID OR UnitID=@PrjID)"; }
        }
    }
}
