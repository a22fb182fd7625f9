/*
 * Hosts the SYEquipmentBaoFeiBiz flow with one SYEquipmentBaoFeiCtrl part, and after the base
 * creates a new record, it copies the project name into DeptName.
 */
using Jalvovia.BaseBizForm;
using Jalvovia.Dlg;
using Jalvovia.MachineManageBiz;
using Jalvovia.Core.Interface;

namespace Jalvovia.MachineManageForm
{
    public class SYEquipmentBaofeiForm : CustomFlowForm<SYEquipmentBaoFeiBiz>
    {
        Jalvovia.MachineManageForm.UserControl.SYEquipmentBaoFeiCtrl part;
        public SYEquipmentBaofeiForm()
            : base()
        {
            part = new Jalvovia.MachineManageForm.UserControl.SYEquipmentBaoFeiCtrl();
            AddWinPart(part);
        }

        protected override bool DoNew()
        {
            bool rtn = false;
            rtn = base.DoNew();
            if (rtn)
            {
                // This runs only when base.DoNew succeeds, and the cast throws
                // InvalidCastException if BizObject does not implement IPrj.
                BizObject.DeptName = ((IPrj)BizObject).PrjName;
            }
            return rtn;
        }        
    }
}
