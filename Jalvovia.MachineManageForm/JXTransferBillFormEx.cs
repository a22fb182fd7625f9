/*
 * Flow form for JXTransferBillBiz that hosts one JXTransferBillControlEx and, after the base form
 * creates a new record, sets TransferType to 1.
 */
namespace Jalvovia.MachineManageForm {
    using Jalvovia.BaseBizForm;
    using Jalvovia.MachineManageForm.UserControl;
    using Jalvovia.MachineManageBiz;

    /// <summary>
    /// 机械调拨单
    /// </summary>
    public class JXTransferBillFormEx : CustomFlowForm<JXTransferBillBiz> {
        JXTransferBillControlEx part;

        public JXTransferBillFormEx() {
            part = new JXTransferBillControlEx();
			AddWinPart(part);
		}


        protected override bool DoNew() {
            var created= base.DoNew();
            // Set after base.DoNew, so the value lands on the business object it prepared; the
            // base result is returned unchanged.
            this.BizObject.TransferType = 1;
            return created;
        }
     
    }
}
