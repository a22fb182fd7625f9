/*
 * Saving is handed entirely to the inherited SaveInBuyBill with the argument "S"; the
 * returned-goods bill passes null to the same method.
 */
using System;

namespace Jalvovia.MatManageBiz.WELNOVEL
{
    /// <summary>
    /// 暂估入库单：收料单由其复制
    /// </summary>
    [Serializable]
    public class ZGMatInStorageBuyBillInstanceBiz : CustomMatInStorageBuyBillInstanceBiz<ZGMatInStorageBuyBillInstanceBiz>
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
