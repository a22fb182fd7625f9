/*
 * Holds the other-cost lines and marks itself as a child list, saved through its parent.
 */
using System;
using Jalvovia.Core;

namespace Jalvovia.MachineManageBiz
{
    /// <summary>
    /// 其他费用列表
    /// </summary>
    [Serializable]
    public class OtherMoneyInfoListBiz : BaseSubListBiz<OtherMoneyInfoListBiz, OtherMoneyInfo>
    {
        public OtherMoneyInfoListBiz()
        {
            MarkAsChild();
        }
    }
}
