using System;
using Jalvovia.Core;

namespace Jalvovia.MatManageBiz
{
    /// <summary>
    /// 暂估入库退货单
    /// </summary>
    [Serializable]
    public class ZGMatInStorageBuyBillBackInstanceBiz : Jalvovia.MatManageBiz.CustomMatInStorageBuyBillInstanceBiz<ZGMatInStorageBuyBillBackInstanceBiz>
    {
    }
}
