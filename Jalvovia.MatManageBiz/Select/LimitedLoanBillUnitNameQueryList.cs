/*
 * Lists each distinct unit name on a project's GongBan bills once.
 */
using System;

namespace Jalvovia.MatManageBiz
{
    /// <summary>
    /// 零星领用单的领用单位
    /// </summary>
    [Serializable]
    public class LimitedLoanBillUnitNameQueryList : Jalvovia.MatManageBiz.MatSelectQueryList<LimitedLoanBillUnitNameQueryList, LoanUnitNameItem>
    {
        public static LimitedLoanBillUnitNameQueryList GetByPrjId(string PrjId)
        {
            // Empty and NULL unit names are excluded by the <> '' test.
            return Fetch("select distinct OS_UnitName as UnitName from Mat_Out_GongBan where OS_PrjID=@P0 and OS_UnitName<>'' order by OS_UnitName", PrjId);
        }
    }
}
