/*
 * Commits a concrete receiving bill through the shared receiving save path.
 */
using System;
using Jalvovia.Core;

namespace Jalvovia.MatManageBiz
{
    /// <summary>
    /// 混凝土收料单
    /// </summary>
    [Serializable]
    public class ConcreteInStorageBuyBillBiz : Jalvovia.MatManageBiz.CustomMatInStorageBuyBillInstanceBiz<ConcreteInStorageBuyBillBiz>
    {
        /// <summary>
        /// 提交时如收料单写入库单与明细，每行入一个库存批次
        /// </summary>
        protected override void SaveToDb()
        {
            // S is passed as the batch type. Because it is not null, the lines are stocked in
            // unless IsBalance is set, in which case they are deducted.
            SaveInBuyBill("S");
        }
    }
}
