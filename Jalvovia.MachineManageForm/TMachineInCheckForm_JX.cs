/*
 * Flow form over TMachineInCheckBiz that hosts one TMachineInCheckControl, with ZLType set to 1
 * before the control is added.
 */
namespace Jalvovia.MachineManageForm {
    using Jalvovia.MachineManageBiz;
    using Jalvovia.BaseBizForm;
    using Jalvovia.MachineManageForm.UserControl;

    /// <summary>
    /// 机械入库单
    /// </summary>
    public class TMachineInCheckForm_JX : CustomFlowForm<TMachineInCheckBiz> {
        TMachineInCheckControl part;

        public TMachineInCheckForm_JX() {
            part = new TMachineInCheckControl();
            part.ZLType = 1;
            AddWinPart(part);
        }
    }
}
