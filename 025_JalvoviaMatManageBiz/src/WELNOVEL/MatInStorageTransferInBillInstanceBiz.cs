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
        /// 提交时写入库单与明细，每行在调入仓库入一个库存批次(调拨类型 D)
        /// </summary>
        protected override void SaveToDb()
        {
            SaveInBuyBill("D");
        }
    }
}
