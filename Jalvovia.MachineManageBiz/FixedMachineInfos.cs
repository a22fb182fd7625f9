/*
 * Narrows the shared machine list to rows whose ComeFrom equals '自有' and whose PrjID matches
 * @PrjID.
 */
using System;

namespace Jalvovia.MachineManageBiz
{
    /// <summary>
    /// 项目上的自有机械
    /// </summary>
    [Serializable]
    public class FixedMachineInfos : CustomMachineInfos<FixedMachineInfos, MachineInfo>
    {
        protected override string Where
        {
            get { return "ComeFrom='自有' AND PrjID=@PrjID"; }
        }
    }
}
