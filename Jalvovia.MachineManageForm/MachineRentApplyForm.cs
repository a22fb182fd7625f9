/*
 * Flow form over MachineRentApplyBiz: the control is built with the form's BizObject, given
 * MachineRentApplyItem through InitForm, and then added with AddWinPart.
 */
using Jalvovia.BaseBizForm;
using Jalvovia.MachineManageForm.UserControl;
using Jalvovia.MachineManageBiz;

namespace Jalvovia.MachineManageForm
{
    /// <summary>
    /// 机械设备租赁申请/台账记录表单
    /// </summary>
    public class MachineRentApplyForm : CustomFlowForm<MachineRentApplyBiz>
    {
        private MachineRentApplyCtrl part;

        public MachineRentApplyForm()
        {
            part = new MachineRentApplyCtrl(BizObject);
            part.InitForm(typeof(MachineRentApplyItem));
            AddWinPart(part);
        }
    }
}
