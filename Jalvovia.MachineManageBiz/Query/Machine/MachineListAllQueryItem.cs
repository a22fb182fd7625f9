using System;

namespace Jalvovia.MachineManageBiz.Query
{
    /// <summary>
    /// 机械台账查询的一行
    /// </summary>
    [Serializable]
    public class MachineListAllQueryItem : MachineLedgerQueryItem
    {
    }
}
