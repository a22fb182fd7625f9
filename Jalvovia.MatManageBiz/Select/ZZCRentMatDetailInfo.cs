using System;

namespace Jalvovia.MatManageBiz
{
    /// <summary>
    /// 租赁合同材料明细
    /// </summary>
    [Serializable]
    public class ZZCRentMatDetailInfo : StorageBillMatItem
    {
    }
}
