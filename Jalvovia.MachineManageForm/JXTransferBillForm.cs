/*
 * Two flow forms over JXTransferBillBiz, each hosting its own JXTransferBillControl; they differ
 * only in class name, so both edit the same kind of bill.
 */
using Jalvovia.BaseBizForm;
using Jalvovia.MachineManageBiz;
using Jalvovia.MachineManageForm.UserControl;

namespace Jalvovia.MachineManageForm
{
    public class JXTransferBillForm : CustomFlowForm<JXTransferBillBiz>
    {
        private JXTransferBillControl part;

        public JXTransferBillForm()
        {
            part = new JXTransferBillControl();
            AddWinPart(part);
        }
    }

    /// <summary>
    /// Built the same way as JXTransferBillForm above.
    /// </summary>
    public class TMachineTransferOutForm : CustomFlowForm<JXTransferBillBiz>
    {
        private JXTransferBillControl part;

        public TMachineTransferOutForm()
        {
            part = new JXTransferBillControl();
            AddWinPart(part);
        }
    }
}
