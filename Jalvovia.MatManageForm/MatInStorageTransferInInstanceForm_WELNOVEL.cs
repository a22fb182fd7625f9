/*
 * Flow form for the handover inbound bill.
 */
using System.Windows.Forms;

namespace Jalvovia.MatManageForm
{
    /// <summary>
    /// 材料移交入库单界面
    /// </summary>
    public class MatInStorageTransferInInstanceForm_WELNOVEL : Jalvovia.BaseBizForm.CustomFlowForm<MatManageBiz.WELNOVEL.MatInStorageTransferInBillInstanceBiz>
    {
        MatManageForm.WELNOVEL.MatInStorageTransferInCtrl part;
        public MatInStorageTransferInInstanceForm_WELNOVEL()
        {
            // The control shares the form's BizObject and is added with AddWinPart, so edits in
            // the control act on the bill the form commits.
            part = new MatManageForm.WELNOVEL.MatInStorageTransferInCtrl(BizObject);
            AddWinPart(part);
        }
    }
}
