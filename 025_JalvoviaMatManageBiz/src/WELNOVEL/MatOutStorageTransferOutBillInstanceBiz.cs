using System;
using Jalvovia.Core;

namespace Jalvovia.MatManageBiz.WELNOVEL
{
    /// <summary>
    /// 调出出库单
    /// </summary>
    [Serializable]
    public class MatOutStorageTransferOutBillInstanceBiz : Jalvovia.MatManageBiz.MatOutStorageInstanceBiz<MatOutStorageTransferOutBillInstanceBiz>
    {
    }
}
