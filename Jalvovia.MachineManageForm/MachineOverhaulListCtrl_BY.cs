/*
 * Report control that passes its business object to the base constructor and adds a single
 * MachineOverhaulListSubCtrl_BY part. ToolboxItem(false) keeps it out of the designer toolbox.
 */
using Jalvovia.MachineManageBiz.Query;
using Jalvovia.MachineManageForm.QueryControl;

namespace Jalvovia.MachineManageForm
{
    [System.ComponentModel.ToolboxItem(false)]
    public class MachineOverhaulListCtrl_BY : BaseQueryReportCtrl
    {
        private MachineOverhaulListSubCtrl_BY part;
        public MachineOverhaulListCtrl_BY(object BizObject)
            : base(BizObject)
        {
            part = new MachineOverhaulListSubCtrl_BY();
            this.AddPart(part);
        }
    }
}
