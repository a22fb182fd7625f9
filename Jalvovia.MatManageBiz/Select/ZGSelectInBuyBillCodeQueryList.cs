/*
 * Lists a project's unsettled receiving bills whose supply mode is 3, sorted by code.
 */
using System;

namespace Jalvovia.MatManageBiz
{
    /// <summary>
    /// 暂估收料单
    /// </summary>
    [Serializable]
    public class ZGSelectInBuyBillCodeQueryList : Jalvovia.MatManageBiz.MatSelectQueryList<ZGSelectInBuyBillCodeQueryList, MatInBuyBillItem>
    {
        /// <summary>
        /// A bill leaves this list once OS_IsBalance is no longer 0, whatever its check state.
        /// </summary>
        public static ZGSelectInBuyBillCodeQueryList GetByPrjId(string PrjId)
        {
            return Fetch("select OS_ID as Id, OS_Code as Code, OS_Date as BizDate, OS_StorageID as StorageId, OS_StorageName as StorageName, OS_UnitName as UnitName, OS_Memo as Memo from Mat_Inner_InBuyBill where OS_PrjID=@P0 and OS_IsBalance=0 and OS_SupplyMode=3 order by OS_Code", PrjId);
        }
    }
}
