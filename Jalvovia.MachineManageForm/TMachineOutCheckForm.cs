/*
 * Two flow forms over TMachineOutCheckBiz that each build their own TMachineOutCheckControl and
 * differ only in the ZLType they give it: 0 for TMachineOutCheckForm, 2 for
 * TMachineOutCheckFormEx.
 */
namespace Jalvovia.MachineManageForm {
    using Jalvovia.BaseBizForm;
    using Jalvovia.MachineManageForm.UserControl;
    using Jalvovia.MachineManageBiz;
    /// <summary>
    /// 机械出库单
    /// </summary>
    public class TMachineOutCheckForm : CustomFlowForm<TMachineOutCheckBiz> {
        TMachineOutCheckControl part;

        public TMachineOutCheckForm() {
            part = new TMachineOutCheckControl();
            part.ZLType = 0;
            AddWinPart(part);
        }
    }

    /// <summary>
    /// 机械出库单
    /// </summary>
    public class TMachineOutCheckFormEx : CustomFlowForm<TMachineOutCheckBiz> {
        TMachineOutCheckControl part;

        public TMachineOutCheckFormEx() {
            part = new TMachineOutCheckControl();
            // As in TMachineOutCheckForm, ZLType is set before AddWinPart; the value 2 is the only
            // difference between the two forms.
            part.ZLType =2;
            AddWinPart(part);
        }
    }
}
