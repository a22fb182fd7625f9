using System;

namespace Jalvovia.MachineManageBiz.Query
{
    /// <summary>
    /// 资产增加记录查询的一行
    /// </summary>
    [Serializable]
    public class MachineAddRecordQueryItem : MachineLedgerQueryItem
    {
    }
}
