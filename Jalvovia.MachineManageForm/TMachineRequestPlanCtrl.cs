/*
 * Query report control that passes its business object to BaseQueryReportCtrl and adds one
 * MachineRequestPlanGridCtrl part. ToolboxItem(false) hides it from the designer toolbox.
 */
using Jalvovia.MachineManageBiz.Query;
using Jalvovia.MachineManageForm.QueryControl;

namespace Jalvovia.MachineManageForm
{
    [System.ComponentModel.ToolboxItem(false)]
    public class TMachineRequestPlanCtrl : BaseQueryReportCtrl
    {
        private MachineRequestPlanGridCtrl part;
        public TMachineRequestPlanCtrl(object bizObject)
            : base(bizObject)
        {
            part = new MachineRequestPlanGridCtrl();
            AddPart(part);
        }
    }
}
