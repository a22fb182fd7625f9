using System;

namespace Jalvovia.MatManageBiz
{
    /// <summary>
    /// 仓库现存材料(按类别)
    /// </summary>
    [Serializable]
    public class StorageBillMatItemByType : StorageBillMatItem
    {
    }
}
