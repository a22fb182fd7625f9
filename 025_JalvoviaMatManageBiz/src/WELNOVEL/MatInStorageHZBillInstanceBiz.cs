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
    }
}
