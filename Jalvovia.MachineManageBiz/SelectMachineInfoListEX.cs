/*
 * Narrows a machine selection list to rows whose PrjID or UnitID equals the @PrjID parameter.
 */
using System;

namespace Jalvovia.MachineManageBiz
{
    /// <summary>
    /// 选择机械：项目上的及项目所属的台账机械，可按编码或名称模糊检索
    /// </summary>
    [Serializable]
    public class SelectMachineInfoListEX : BaseSelectMachineInfoList<SelectMachineInfoListEX>
    {
        protected override string PrjWhere
        {
            get { return "(PrjID=@PrjID OR UnitID=@PrjID)"; }
        }
    }
}
