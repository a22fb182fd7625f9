/*
 * Query report control that passes its business object to BaseQueryReportCtrl and adds one
 * MachineInCheckGridCtrl part. ToolboxItem(false) hides it from the designer toolbox.
 */
using Jalvovia.MachineManageBiz.Query;
using Jalvovia.MachineManageForm.QueryControl;

namespace Jalvovia.MachineManageForm
{
    [System.ComponentModel.ToolboxItem(false)]
    public class MachineInCheckQueryCtrl : BaseQueryReportCtrl
    {
        private MachineInCheckGridCtrl part;
        public MachineInCheckQueryCtrl(object bizObject)
            : base(bizObject)
        {
            part = new MachineInCheckGridCtrl();
            AddPart(part);
        }
    }
}
