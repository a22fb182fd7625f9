/*
 * Lists each distinct OS_LoanName on a project's JGJ bills once, returned as UnitName.
 */
using System;

namespace Jalvovia.MatManageBiz
{
    /// <summary>
    /// 建管局加工件领用单位
    /// </summary>
    [Serializable]
    public class JGJLoanBillUnitNameQueryList : Jalvovia.MatManageBiz.MatSelectQueryList<JGJLoanBillUnitNameQueryList, LoanUnitNameItem>
    {
        public static JGJLoanBillUnitNameQueryList GetByPrjId(string PrjId)
        {
            // Empty and NULL names are left out by the <> '' test.
            return Fetch("select distinct OS_LoanName as UnitName from Mat_Out_JGJMaterial where OS_PrjID=@P0 and OS_LoanName<>'' order by OS_LoanName", PrjId);
        }
    }
}
