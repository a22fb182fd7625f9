/*
 * A flow form for MatOutStorageInnerLoanBackBillInstanceBiz with one MatOutInnerLoanBackCtrl,
 * constructed on the form's BizObject and registered through AddWinPart.
 */
namespace Jalvovia.MatManageForm
{
    #region using

    using System.Windows.Forms;
    using Csla;

    using Jalvovia.Platform;
    using Jalvovia.BaseBizForm;
    using Jalvovia.MatManageBiz;
    #endregion

    /// <summary>
    /// 退借用出库
    /// </summary>
    public class TF_MatOut_BackLoan : CustomFlowForm<MatOutStorageInnerLoanBackBillInstanceBiz>
    {
        MatOutInnerLoanBackCtrl part;
        public TF_MatOut_BackLoan()
        {
            // This is the return-side control; TF_MatOut_Loan uses MatOutInnerLoanCtrl instead.
            part = new MatOutInnerLoanBackCtrl(base.BizObject);
            AddWinPart(part);
        }
    }
}
