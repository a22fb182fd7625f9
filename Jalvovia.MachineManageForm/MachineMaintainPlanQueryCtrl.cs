/*
 * Query report control that hands its business object to BaseQueryReportCtrl and adds one
 * MachineMaintainPlanGridCtrl part. ToolboxItem(false) hides it from the designer toolbox.
 */
using Jalvovia.MachineManageBiz.Query;
using Jalvovia.MachineManageForm.QueryControl;

namespace Jalvovia.MachineManageForm
{
    [System.ComponentModel.ToolboxItem(false)]
    public class MachineMaintainPlanQueryCtrl : BaseQueryReportCtrl
    {
        private MachineMaintainPlanGridCtrl part;
        public MachineMaintainPlanQueryCtrl(object bizObject)
            : base(bizObject)
        {
            part = new MachineMaintainPlanGridCtrl();
            AddPart(part);
        }
    }
}
