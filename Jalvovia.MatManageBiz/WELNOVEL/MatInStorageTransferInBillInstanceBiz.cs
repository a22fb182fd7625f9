/*
 * Fills a transfer-in bill from a transfer-out bill by way of a temporary transfer bill object,
 * then saves it with type code "D".
 */
using System;
using Jalvovia.Core;

namespace Jalvovia.MatManageBiz.WELNOVEL
{
    /// <summary>
    /// 调入入库单
    /// </summary>
    [Serializable]
    public class MatInStorageTransferInBillInstanceBiz : Jalvovia.MatManageBiz.CustomMatInStorageBuyBillInstanceBiz<MatInStorageTransferInBillInstanceBiz>
    {
        /// <summary>
        /// 由调出出库单生成调入明细(材料、数量、单价与调拨入库单读法相同)，调入仓库由本单选择
        /// </summary>
        public void LoadDataFromTransferOutBill(string billId)
        {
            MatInStorageDiaoboBillInstanceBiz source = MatInStorageDiaoboBillInstanceBiz.New();
            source.LoadDataFromDiaochuBill(billId);
            CheckNo = source.CheckNo;
            // The list is cleared before adding so rows from an earlier load do not remain. The
            // same item objects are added, not copies of them.
            SubList.Clear();
            foreach (StorageBillMatItem item in source.SubList)
                SubList.Add(item);
        }

        /// <summary>
        /// 提交时写入库单与明细，每行在调入仓库入一个库存批次(调拨类型 D)
        /// </summary>
        protected override void SaveToDb()
        {
            SaveInBuyBill("D");
        }
    }
}
