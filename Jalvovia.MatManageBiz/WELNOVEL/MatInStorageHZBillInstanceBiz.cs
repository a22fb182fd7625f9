/*
 * Saves the HZ in-storage bill through SaveInBuyBill with type code "S", the same code
 * MatInStorageJGJBillInstanceBiz passes.
 */
using System;
using Jalvovia.Core;

namespace Jalvovia.MatManageBiz.WELNOVEL
{
    /// <summary>
    /// 航站材料入库单
    /// </summary>
    [Serializable]
    public class MatInStorageHZBillInstanceBiz : Jalvovia.MatManageBiz.CustomMatInStorageBuyBillInstanceBiz<MatInStorageHZBillInstanceBiz>
    {
        /// <summary>
        /// 提交时如收料单写入库单与明细，每行入一个库存批次
        /// </summary>
        protected override void SaveToDb()
        {
            SaveInBuyBill("S");
        }
    }
}
