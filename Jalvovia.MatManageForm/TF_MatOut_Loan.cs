/*
 * A flow form for MatOutStorageInnerLoanBillInstanceBiz whose single MatOutInnerLoanCtrl is
 * created on the form's BizObject and registered via AddWinPart.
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
    /// 内部借用出库
    /// </summary>
    public class TF_MatOut_Loan : CustomFlowForm<MatOutStorageInnerLoanBillInstanceBiz>
    {
        MatOutInnerLoanCtrl part;
        public TF_MatOut_Loan()
        {
            // The control is paired with MatOutStorageInnerLoanBillInstanceBiz; changing one means
            // changing both.
            part = new MatOutInnerLoanCtrl(base.BizObject);
            AddWinPart(part);
        }
    }
}
