using System;
using Jalvovia.Core;

namespace Jalvovia.MatManageBiz.WELNOVEL
{
    /// <summary>
    /// 建管局材料入库单
    /// </summary>
    [Serializable]
    public class MatInStorageJGJBillInstanceBiz : Jalvovia.MatManageBiz.CustomMatInStorageBuyBillInstanceBiz<MatInStorageJGJBillInstanceBiz>
    {
    }
}
