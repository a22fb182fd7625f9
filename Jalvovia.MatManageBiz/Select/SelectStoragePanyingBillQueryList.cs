/*
 * Lists every stock-count bill of a project from Mat_Inner_Pandian, sorted by code.
 */
using System;

namespace Jalvovia.MatManageBiz
{
    /// <summary>
    /// 盘盈单
    /// </summary>
    [Serializable]
    public class SelectStoragePanyingBillQueryList : Jalvovia.MatManageBiz.MatSelectQueryList<SelectStoragePanyingBillQueryList, StoragePandianBillCodeItem>
    {
        /// <summary>
        /// The query text equals SelectStoragePankuiBillQueryList's; the rows are header items
        /// carrying ID, code, date, storage and unit.
        /// </summary>
        public static SelectStoragePanyingBillQueryList GetByPrjId(string PrjId)
        {
            return Fetch("select OS_ID as Id, OS_Code as Code, OS_Date as BizDate, OS_StorageID as StorageId, OS_StorageName as StorageName, OS_UnitName as UnitName, OS_Memo as Memo from Mat_Inner_Pandian where OS_PrjID=@P0 order by OS_Code", PrjId);
        }
    }
}
