using System;

namespace Jalvovia.MachineManageBiz.Query
{
    /// <summary>
    /// 工具附件：机械附件记录的一条工具明细
    /// </summary>
    [Serializable]
    public class MachineAttach3QueryBiz : MachineAttachQueryBiz<MachineAttach3QueryBiz>
    {
    }
}
