using System;

namespace Jalvovia.MatManageBiz.WELNOVEL
{
    /// <summary>
    /// 航站材料应入库明细
    /// </summary>
    [Serializable]
    public class HZMatShouldInStorageDetailItem : Jalvovia.MatManageBiz.StorageBillMatItem
    {
    }
}
