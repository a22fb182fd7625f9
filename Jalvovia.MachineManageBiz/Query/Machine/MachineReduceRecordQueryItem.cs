using System;

namespace Jalvovia.MachineManageBiz.Query
{
    /// <summary>
    /// 资产减少记录查询的一行
    /// </summary>
    [Serializable]
    public class MachineReduceRecordQueryItem : MachineLedgerQueryItem
    {
    }
}
