/*
 * Saving is handed entirely to the inherited SaveInBuyBill with a null argument, where the
 * estimated purchase-in bill passes "S".
 */
using System;
using Jalvovia.Core;

namespace Jalvovia.MatManageBiz
{
    /// <summary>
    /// 暂估入库退货单
    /// </summary>
    [Serializable]
    public class ZGMatInStorageBuyBillBackInstanceBiz : Jalvovia.MatManageBiz.CustomMatInStorageBuyBillInstanceBiz<ZGMatInStorageBuyBillBackInstanceBiz>
    {
        /// <summary>
        /// 提交时如退货单写入库单与取负的明细，并从明细所指的批次减库存
        /// </summary>
        protected override void SaveToDb()
        {
            SaveInBuyBill(null);
        }
    }
}
