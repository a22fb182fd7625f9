/*
 * Lists a project's transfer-out bills for selection.
 */
using System;

namespace Jalvovia.MatManageBiz
{
    /// <summary>
    /// 调拨(调出)单
    /// </summary>
    [Serializable]
    public class DiaoboBillQueryList : Jalvovia.MatManageBiz.MatSelectQueryList<DiaoboBillQueryList, MatDiaoboBillItem>
    {
        public static DiaoboBillQueryList GetByPrjId(string PrjId)
        {
            // Only bills with OS_IsBalance = 0 are returned. The seven aliases match the seven
            // MatDiaoboBillItem properties.
            return Fetch("select OS_ID as Id, OS_Code as Code, OS_Date as BizDate, OS_StorageID as StorageId, OS_StorageName as StorageName, OS_UnitName as UnitName, OS_Memo as Memo from Mat_Out_OutDiaoBo where OS_PrjID=@P0 and OS_IsBalance=0 order by OS_Code", PrjId);
        }
    }
}
