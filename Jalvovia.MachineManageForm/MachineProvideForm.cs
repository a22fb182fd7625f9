/*
 * Flow form over MachineProvideInstanceBiz whose constructor creates a MachineProvideCtrl and adds
 * it with AddWinPart; no other behaviour is overridden.
 */
using Jalvovia.BaseBizForm;
using Jalvovia.MachineManageForm.UserControl;
using Jalvovia.MachineManageBiz;

namespace Jalvovia.MachineManageForm
{
    /// <summary>
    /// 机械设备外部调剂采购申请单
    /// </summary>
    public class MachineProvideForm : CustomFlowForm<MachineProvideInstanceBiz>
    {
        private MachineProvideCtrl part;

        public MachineProvideForm()
        {
            part = new MachineProvideCtrl();
            AddWinPart(part);
        }
    }
}
