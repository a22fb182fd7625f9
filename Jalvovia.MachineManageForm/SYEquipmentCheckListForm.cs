/*
 * Hosts the SYEquipmentCheckListBiz flow: after the base constructor runs, it adds one
 * SYEquipmentCheckListCtrl part through AddWinPart and otherwise inherits all behaviour from
 * CustomFlowForm.
 */
using Jalvovia.BaseBizForm;
using Jalvovia.Dlg;
using Jalvovia.MachineManageBiz;

namespace Jalvovia.MachineManageForm
{
    public class SYEquipmentCheckListForm : CustomFlowForm<SYEquipmentCheckListBiz>
    {
        Jalvovia.MachineManageForm.UserControl.SYEquipmentCheckListCtrl part;
        public SYEquipmentCheckListForm()
            : base()
        {
            part = new Jalvovia.MachineManageForm.UserControl.SYEquipmentCheckListCtrl();
            AddWinPart(part);
        }        
    }
}
