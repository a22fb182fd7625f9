using System;
using Jalvovia.Core;

namespace Jalvovia.MatManageBiz.WELNOVEL
{
    /// <summary>
    /// 库存金额调整单
    /// </summary>
    [Serializable]
    public class MatStorageAdjustBillInstanceBiz : Jalvovia.MatManageBiz.MatOutStorageInstanceBiz<MatStorageAdjustBillInstanceBiz>
    {
    }
}
