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
    }
}
