/*
 * Lists the unit's own machines: rows whose ComeFrom is the literal '自有' and whose UnitID equals
 * @PrjID.
 */
using System;

namespace Jalvovia.MachineManageBiz
{
    /// <summary>
    /// 属于本单位的自有机械
    /// </summary>
    [Serializable]
    public class OwnMachineInfos : CustomMachineInfos<OwnMachineInfos, MachineInfo>
    {
        protected override string Where
        {
            get { return "ComeFrom='自有' AND UnitID=@PrjID"; }
        }
    }
}
