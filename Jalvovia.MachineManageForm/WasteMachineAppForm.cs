/*
 * Flow form over WasteMachineAppInstanceBiz: its WasteMachineAppCtrl is given the
 * WasteMachineAppItem type through InitForm and then added with AddWinPart.
 */
using Jalvovia.BaseBizForm;
using Jalvovia.MachineManageForm.UserControl;
using Jalvovia.MachineManageBiz;

namespace Jalvovia.MachineManageForm
{
    /// <summary>
    /// 机械设备报废审批表单
    /// </summary>
    public class WasteMachineAppForm : CustomFlowForm<WasteMachineAppInstanceBiz>
    {
        private WasteMachineAppCtrl part;

        public WasteMachineAppForm()
        {
            part = new WasteMachineAppCtrl();
            part.InitForm(typeof(WasteMachineAppItem));
            AddWinPart(part);
        }
    }
}
