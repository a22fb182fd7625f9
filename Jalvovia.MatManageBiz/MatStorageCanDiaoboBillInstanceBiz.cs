using System;
using Jalvovia.Core;

namespace Jalvovia.MatManageBiz
{
    /// <summary>
    /// 积压(可调拨)材料单
    /// </summary>
    [Serializable]
    public class MatStorageCanDiaoboBillInstanceBiz : Jalvovia.MatManageBiz.MatOutStorageInstanceBiz<MatStorageCanDiaoboBillInstanceBiz>
    {
    }
}
