/*
 * Flow form over MachineDangerItemCheckBiz whose MachineDangerItemCheckCtrl is handed the form's
 * BizObject.
 */
using Jalvovia.BaseBizForm;
using Jalvovia.MachineManageBiz;
using Jalvovia.MachineManageForm.UserControl;

namespace Jalvovia.MachineManageForm
{
    /// <summary>
    /// 机械设备危险因素检查表单
    /// </summary>
    public class MachineDangerItemCheckForm : CustomFlowForm<MachineDangerItemCheckBiz>
    {
        private MachineDangerItemCheckCtrl part;

        public MachineDangerItemCheckForm()
        {
            // BizObject is read here, in the constructor, at the moment the control is created.
            part = new MachineDangerItemCheckCtrl(BizObject);
            AddWinPart(part);
        }
    }
}
