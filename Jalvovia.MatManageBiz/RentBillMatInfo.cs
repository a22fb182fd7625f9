using System;

namespace Jalvovia.MatManageBiz
{
    /// <summary>
    /// 租赁材料出入库单明细
    /// </summary>
    [Serializable]
    public class RentBillMatInfo : StorageBillMatItem
    {
    }
}
