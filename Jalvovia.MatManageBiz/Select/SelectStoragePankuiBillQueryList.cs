/*
 * Lists every stock-count bill of a project from Mat_Inner_Pandian, sorted by code.
 */
using System;

namespace Jalvovia.MatManageBiz
{
    /// <summary>
    /// 盘亏单
    /// </summary>
    [Serializable]
    public class SelectStoragePankuiBillQueryList : Jalvovia.MatManageBiz.MatSelectQueryList<SelectStoragePankuiBillQueryList, StoragePandianBillCodeItem>
    {
        /// <summary>
        /// The query has no condition on gain or loss and no settlement filter, so all of the
        /// project's count bills are returned.
        /// </summary>
        public static SelectStoragePankuiBillQueryList GetByPrjId(string PrjId)
        {
            return Fetch("select OS_ID as Id, OS_Code as Code, OS_Date as BizDate, OS_StorageID as StorageId, OS_StorageName as StorageName, OS_UnitName as UnitName, OS_Memo as Memo from Mat_Inner_Pandian where OS_PrjID=@P0 order by OS_Code", PrjId);
        }
    }
}
