/*
 * Lists the batches still in stock in one storage, one row per Mat_RemainStore record with a
 * positive amount.
 */
using System;

namespace Jalvovia.MatManageBiz
{
    /// <summary>
    /// 仓库现存材料(按批次)
    /// </summary>
    [Serializable]
    public class StorageMatInfoQueryList : Jalvovia.MatManageBiz.MatSelectQueryList<StorageMatInfoQueryList, StorageBillMatItem>
    {
        /// <summary>
        /// Batches sort by material code, then in-date, so the oldest batch of a material comes
        /// first; BillMatId is the batch's own OS_ID.
        /// </summary>
        public static StorageMatInfoQueryList GetByStorageId(string StorageId)
        {
            return Fetch("select OS_ID as Id, OS_BillID as BillId, OS_BillCode as BillCode, OS_ID as BillMatId, OS_BillType as BillType, OS_InDate as InDate, OS_MatID as MatId, OS_MatCode as MatCode, OS_MatName as MatName, OS_MatType as MatType, OS_MatUnit as MatUnits, OS_MatQuality as MatQuality, OS_Amount as Amount, OS_Price as Price, OS_Price1 as Price1, OS_TotalPrice as TotalPrice from Mat_RemainStore where OS_StorageID=@P0 and OS_Amount>0 order by OS_MatCode, OS_InDate", StorageId);
        }
    }
}
