using System;
using Jalvovia.Core;

namespace Jalvovia.MatManageBiz.WELNOVEL
{
    /// <summary>
    /// 航站材料出库单
    /// </summary>
    [Serializable]
    public class MatOutStorageHZMaterialBillInstanceBiz : Jalvovia.MatManageBiz.CustomMatOutStorageFenbaoBillInstanceBiz<MatOutStorageHZMaterialBillInstanceBiz>
    {
    }
}
