/*
 * Reruns the query on a project change only when the control's object implements IPrj; otherwise
 * it ignores the change.
 */
using System;
using Jalvovia.BaseBizForm;

namespace Jalvovia.MachineManageForm
{
    /// <summary>
    /// 机械查询列表窗体：切换项目时按新项目重新查询
    /// </summary>
    public class MachineQueryListForm : CustomQueryListForm
    {
        protected override void CurrentPrjChanged(object sender, EventArgs e)
        {
            if (Ctrl == null || !(Ctrl.BizObject is Core.Interface.IPrj)) return;
            base.CurrentPrjChanged(sender, e);
        }
    }
}
