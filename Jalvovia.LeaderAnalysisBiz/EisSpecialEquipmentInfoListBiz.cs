/*
 * Supplies only the function id F07022103 to the shared function-table list base, which takes this
 * class as its type argument.
 */
using System;

namespace Jalvovia.LeaderAnalysisBiz
{
    /// <summary>
    /// 危险源、特种设备的业务列表(领导查询)
    /// </summary>
    [Serializable]
    public class EisSpecialEquipmentInfoListBiz : EisFunTableInfoListBiz<EisSpecialEquipmentInfoListBiz>
    {
        protected override string FunId
        {
            get { return "F07022103"; }
        }
    }
}
