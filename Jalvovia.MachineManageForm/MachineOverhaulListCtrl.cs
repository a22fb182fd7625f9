/*
 * Report control that passes its business object to the base constructor and adds a single
 * MachineOverhaulListSubCtrl part. It is hidden from the designer toolbox.
 */
using Jalvovia.MachineManageForm.QueryControl;

namespace Jalvovia.MachineManageForm
{
    [System.ComponentModel.ToolboxItem(false)]
    public class MachineOverhaulListCtrl : BaseQueryReportCtrl
    {
        private MachineOverhaulListSubCtrl part;
        public MachineOverhaulListCtrl(object BizObject)
            : base(BizObject)
        {
            part = new MachineOverhaulListSubCtrl();
            this.AddPart(part);
        }
    }
}
