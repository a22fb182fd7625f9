/*
 * On a project change, copies the current project's name into the query object before the base
 * class handles the change. Controls whose object is not IPrj ignore the change.
 */
using System;
using Jalvovia.BaseBizForm;

namespace Jalvovia.MachineManageForm
{
    /// <summary>
    /// 按当前项目(部门)执行的查询列表窗体：切换项目时带入项目标识与名称后重新查询
    /// </summary>
    public class DeptCustomQueryListForm : CustomQueryListForm
    {
        protected override void CurrentPrjChanged(object sender, EventArgs e)
        {
            if (Ctrl == null || !(Ctrl.BizObject is Core.Interface.IPrj)) return;
            (Ctrl.BizObject as Core.Interface.IPrj).PrjName = (Context.CurrPrjInfo).Name;
            base.CurrentPrjChanged(sender, e);
        }
    }
}
