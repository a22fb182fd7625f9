using System;
using Jalvovia.Core;

namespace Jalvovia.MatManageBiz
{
    /// <summary>
    /// 暂估入库处理单
    /// </summary>
    [Serializable]
    public class ZGMatInStorageBuyBillDisposeInstanceBiz : Jalvovia.MatManageBiz.CustomMatInStorageBuyBillInstanceBiz<ZGMatInStorageBuyBillDisposeInstanceBiz>
    {
    }
}
