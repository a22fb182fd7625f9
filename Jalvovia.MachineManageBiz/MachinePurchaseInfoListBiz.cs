/*
 * Holds the purchase-plan detail lines and marks the list itself as a child, so it is saved with
 * its parent.
 */
using System;
using Jalvovia.Core;

namespace Jalvovia.MachineManageBiz
{
    /// <summary>
    /// 购置计划明细列表
    /// </summary>
    [Serializable]
    public class MachinePurchaseInfoListBiz : BaseSubListBiz<MachinePurchaseInfoListBiz, MachinePurchaseInfo>
    {
        public MachinePurchaseInfoListBiz()
        {
            MarkAsChild();
        }
    }
}
