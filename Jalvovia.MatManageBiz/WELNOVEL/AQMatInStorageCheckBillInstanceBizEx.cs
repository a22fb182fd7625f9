using System;

namespace Jalvovia.MatManageBiz.WELNOVEL
{
    /// <summary>
    /// 材料验收单(安全物资)：收料单由其复制
    /// </summary>
    [Serializable]
    public class AQMatInStorageCheckBillInstanceBizEx : CustomMatInStorageBuyBillInstanceBiz<AQMatInStorageCheckBillInstanceBizEx>
    {
    }
}
