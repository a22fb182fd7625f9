using System;

namespace Jalvovia.MachineManageBiz
{
    /// <summary>
    /// 可申请报废的机械：属于本单位的闲置自有机械
    /// </summary>
    [Serializable]
    public class MachineBaoFeiAppInfos : CustomMachineInfos<MachineBaoFeiAppInfos, SelectMachineBaoFeiAppInfo>
    {
        protected override string Where
        {
            get { return "ComeFrom='自有' AND MatState='闲置' AND UnitID=@PrjID"; }
        }
    }
}
