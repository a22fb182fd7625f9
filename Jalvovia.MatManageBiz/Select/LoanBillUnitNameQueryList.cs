/*
 * Lists each distinct unit name on a project's Lingyong bills once.
 */
using System;

namespace Jalvovia.MatManageBiz
{
    /// <summary>
    /// 领用单的领用单位
    /// </summary>
    [Serializable]
    public class LoanBillUnitNameQueryList : Jalvovia.MatManageBiz.MatSelectQueryList<LoanBillUnitNameQueryList, LoanUnitNameItem>
    {
        public static LoanBillUnitNameQueryList GetByPrjId(string PrjId)
        {
            // Empty and NULL names are excluded, and the rest are sorted by name.
            return Fetch("select distinct OS_UnitName as UnitName from Mat_Out_Lingyong where OS_PrjID=@P0 and OS_UnitName<>'' order by OS_UnitName", PrjId);
        }
    }
}
