/*
 * Hosts the SYEquipmentListBiz flow: after the base constructor runs, it adds one
 * SYEquipmentListCtrl part through AddWinPart and otherwise inherits all behaviour from
 * CustomFlowForm.
 */
using Jalvovia.BaseBizForm;
using Jalvovia.Dlg;
using Jalvovia.MachineManageBiz;

namespace Jalvovia.MachineManageForm
{
    public class SYEquipmentListForm : CustomFlowForm<SYEquipmentListBiz>
    {
        Jalvovia.MachineManageForm.UserControl.SYEquipmentListCtrl part;
        public SYEquipmentListForm()
            : base()
        {
            part = new Jalvovia.MachineManageForm.UserControl.SYEquipmentListCtrl();
            AddWinPart(part);
        }       
    }
}
