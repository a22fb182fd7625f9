/*
 * Report control that passes its business object to BaseQueryReportCtrl and adds one
 * MachinePurchasePlanListSubCtrl part. ToolboxItem(false) hides it from the designer toolbox.
 */
using Jalvovia.MachineManageBiz.Query;
using Jalvovia.MachineManageForm.QueryControl;

namespace Jalvovia.MachineManageForm
{
    [System.ComponentModel.ToolboxItem(false)]
    public class MachinePurchasePlanListCtrl : BaseQueryReportCtrl
    {
        private MachinePurchasePlanListSubCtrl part;
        public MachinePurchasePlanListCtrl(object BizObject)
            : base(BizObject)
        {
            part = new MachinePurchasePlanListSubCtrl();
            this.AddPart(part);
        }
    }
}
