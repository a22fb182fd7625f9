using System;

namespace Jalvovia.MachineManageBiz.Query
{
    /// <summary>
    /// 机械配置情况查询的一行
    /// </summary>
    [Serializable]
    public class MachineProivdeQueryItem : MachineBillQueryItem
    {
    }
}
