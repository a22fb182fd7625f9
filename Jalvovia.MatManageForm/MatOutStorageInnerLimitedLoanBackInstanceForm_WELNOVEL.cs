/*
 * Flow form for returning materials drawn under an inner limited loan.
 */
using System.Windows.Forms;

namespace Jalvovia.MatManageForm
{
    /// <summary>
    /// 内部限额领料还料单
    /// </summary>
    public class MatOutStorageInnerLimitedLoanBackInstanceForm_WELNOVEL : 
        Jalvovia.BaseBizForm.CustomFlowForm<MatManageBiz.WELNOVEL.MatOutStorageInnerLimitedLoanBackBillInstanceBiz>
    {
        MatManageForm.WELNOVEL.MatOutStorageInnerLimitedLoanBackCtrl part;
        public MatOutStorageInnerLimitedLoanBackInstanceForm_WELNOVEL()
        {
            // The control is given the form's BizObject and added as the form's win part, so the
            // form's flow commands act on the bill the control edits.
            part = new MatManageForm.WELNOVEL.MatOutStorageInnerLimitedLoanBackCtrl(BizObject);
            AddWinPart(part);
        }
    }
}
