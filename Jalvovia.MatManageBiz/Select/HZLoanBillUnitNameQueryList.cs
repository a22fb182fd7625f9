/*
 * Lists each distinct unit name found on a project's HZ bills once.
 */
using System;

namespace Jalvovia.MatManageBiz
{
    /// <summary>
    /// 航站材料领用单位
    /// </summary>
    [Serializable]
    public class HZLoanBillUnitNameQueryList : Jalvovia.MatManageBiz.MatSelectQueryList<HZLoanBillUnitNameQueryList, LoanUnitNameItem>
    {
        public static HZLoanBillUnitNameQueryList GetByPrjId(string PrjId)
        {
            // The <> '' test drops empty names, and NULL names too, because the comparison is not
            // true for NULL.
            return Fetch("select distinct OS_UnitName as UnitName from Mat_Out_HZMaterial where OS_PrjID=@P0 and OS_UnitName<>'' order by OS_UnitName", PrjId);
        }
    }
}
