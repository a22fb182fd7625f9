using System;

namespace Jalvovia.MachineManageBiz.Query
{
    /// <summary>
    /// 一般附件：机械附件记录的一条附件明细
    /// </summary>
    [Serializable]
    public class MachineAttach1QueryBiz : MachineAttachQueryBiz<MachineAttach1QueryBiz>
    {
    }
}
