using System;
using Jalvovia.Core;

namespace Jalvovia.MatManageBiz
{
    /// <summary>
    /// 闲置材料出库单
    /// </summary>
    [Serializable]
    public class MatStorageOutNotUseBillInstanceBiz : Jalvovia.MatManageBiz.MatOutStorageInstanceBiz<MatStorageOutNotUseBillInstanceBiz>
    {
    }
}
