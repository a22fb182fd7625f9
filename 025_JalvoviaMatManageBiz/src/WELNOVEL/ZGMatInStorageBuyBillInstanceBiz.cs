using System;

namespace Jalvovia.MatManageBiz.WELNOVEL
{
    /// <summary>
    /// 暂估入库单：收料单由其复制
    /// </summary>
    [Serializable]
    public class ZGMatInStorageBuyBillInstanceBiz : CustomMatInStorageBuyBillInstanceBiz<ZGMatInStorageBuyBillInstanceBiz>
    {
    }
}
