using System;

namespace Jalvovia.MatManageBiz
{
    /// <summary>
    /// 材料验收单：收料单由其复制
    /// </summary>
    [Serializable]
    public class MatInStorageCheckBillInstanceBiz : CustomMatInStorageBuyBillInstanceBiz<MatInStorageCheckBillInstanceBiz>
    {
    }
}
