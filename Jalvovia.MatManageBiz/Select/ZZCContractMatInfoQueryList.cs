/*
 * Loads the material rows of one rental contract from the contract's child table, sorted by
 * machine number.
 */
using System;

namespace Jalvovia.MatManageBiz
{
    /// <summary>
    /// 租赁合同材料
    /// </summary>
    [Serializable]
    public class ZZCContractMatInfoQueryList : Jalvovia.MatManageBiz.MatSelectQueryList<ZZCContractMatInfoQueryList, ZZCRentMatDetailInfo>
    {
        /// <summary>
        /// The columns are remapped: machine number becomes MatCode, day fee becomes Price, and
        /// month fee becomes TotalPrice. So TotalPrice here is not Amount times Price.
        /// </summary>
        public static ZZCContractMatInfoQueryList GetByContractId(string ContractId)
        {
            return Fetch("select c.FB_ID as Id, c.FB_MatID as MatId, c.FB_MachineNo as MatCode, c.FB_MachineName as MatName, c.FB_Type as MatType, c.FB_Unit as MatUnits, c.FB_Number as Amount, c.FB_DayTenancyFee as Price, c.FB_MonthTenancyFee as TotalPrice, c.FB_Memo as Memo from YWHT_ZLPactChild c where c.FB_MID=@P0 order by c.FB_MachineNo", ContractId);
        }
    }
}
