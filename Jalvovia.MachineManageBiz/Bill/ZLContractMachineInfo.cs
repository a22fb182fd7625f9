/*
 * One machine on a lease contract, filled from contract detail rows: material id, spec, unit,
 * entry and exit dates and monthly rent, next to the inherited code and name.
 */
using System;
using Csla;
using Jalvovia.Core;

namespace Jalvovia.MachineManageBiz
{
    /// <summary>
    /// 租赁合同的一台机械：材料、名称、编号、规格、单位、进出场日期及租赁单价(月租)
    /// </summary>
    [Serializable]
    public class ZLContractMachineInfo : CustomCodeInfo<ZLContractMachineInfo>
    {
        public string MatID { get; set; }

        [PropertyBind("规格型号", 100, true, 2)]
        public string MatType { get; set; }

        [PropertyBind("单位", 50, true, 3)]
        public string MatUnit { get; set; }

        [PropertyBind("进场日期", 80, true, 4)]
        public SmartDate InDate { get; set; }

        [PropertyBind("出场日期", 80, true, 5)]
        public SmartDate OutDate { get; set; }

        [PropertyBind("租赁单价", 80, true, 6)]
        public decimal RentFee { get; set; }
    }
}
