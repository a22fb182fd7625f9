/*
 * Flow form over MachineListBiz that hosts one OwnMachineInCheckControl and, on a new record,
 * copies the record's project id and name into its unit fields.
 */
namespace Jalvovia.MachineManageForm {
    using Jalvovia.MachineManageBiz;
    using Jalvovia.BaseBizForm;
    using Jalvovia.MachineManageForm.UserControl;
    using Jalvovia.Core.Interface;

    /// <summary>
    /// 自购机械确认单
    /// </summary>
    public class OwnMachineInCheckForm : CustomFlowForm<MachineListBiz> {
        OwnMachineInCheckControl part;

        public OwnMachineInCheckForm() {
            part = new OwnMachineInCheckControl();
            AddWinPart(part);
        }

        protected override bool DoNew() {
            var created=base.DoNew();
            // Runs after base.DoNew, on the same object read through IPrj; the base result is
            // returned unchanged.
            this.BizObject.UnitId = ((IPrj)(this.BizObject)).PrjId;
            this.BizObject.UnitName = ((IPrj)(this.BizObject)).PrjName;
            return created;
        }
    }
}
