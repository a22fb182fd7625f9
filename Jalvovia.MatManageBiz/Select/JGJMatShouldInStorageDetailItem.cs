using System;

namespace Jalvovia.MatManageBiz.WELNOVEL
{
    /// <summary>
    /// 加工件应入库明细
    /// </summary>
    [Serializable]
    public class JGJMatShouldInStorageDetailItem : Jalvovia.MatManageBiz.StorageBillMatItem
    {
    }
}
