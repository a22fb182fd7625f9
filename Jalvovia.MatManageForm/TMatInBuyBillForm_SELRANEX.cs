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
    /// 物资采购入账
    /// </summary>
    public class TMatInBuyBillForm_SELRANEX : CustomFlowForm<MatInStorageBuyBillInstanceBiz>
    {
        /// <summary>
        /// Uses the common purchase-receipt control, not a _SELRANEX variant, bound to this form's
        /// business object.
        /// </summary>
        MatBuyInStorageCtrl part;
        public TMatInBuyBillForm_SELRANEX()
        {
            part = new MatBuyInStorageCtrl(base.BizObject);
            AddWinPart(part);
        }
    }
}
