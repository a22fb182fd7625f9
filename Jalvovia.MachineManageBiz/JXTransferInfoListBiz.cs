/*
 * List of transfer detail rows; its constructor marks the list as a CSLA child, so it is saved
 * through the owning object.
 */
using System;
using Jalvovia.Core;

namespace Jalvovia.MachineManageBiz
{
    /// <summary>
    /// 机械调配明细列表
    /// </summary>
    [Serializable]
    public class JXTransferInfoListBiz : BaseSubListBiz<JXTransferInfoListBiz, JXTransferInfoBiz>
    {
        public JXTransferInfoListBiz()
        {
            MarkAsChild();
        }
    }
}
