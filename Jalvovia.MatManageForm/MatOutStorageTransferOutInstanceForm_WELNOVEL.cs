/*
 * Flow form for the handover outbound bill.
 */
using System.Windows.Forms;

namespace Jalvovia.MatManageForm
{
    public class MatOutStorageTransferOutInstanceForm_WELNOVEL : Jalvovia.BaseBizForm.CustomFlowForm<MatManageBiz.WELNOVEL.MatOutStorageTransferOutBillInstanceBiz>
    {
        MatManageForm.WELNOVEL.MatOutStorageTransferOutCtrl part;
        public MatOutStorageTransferOutInstanceForm_WELNOVEL()
        {
            // The control is built around the form's BizObject and registered with AddWinPart, so
            // both work on the same bill.
            part = new MatManageForm.WELNOVEL.MatOutStorageTransferOutCtrl(BizObject);
            AddWinPart(part);
        }
    }
}
