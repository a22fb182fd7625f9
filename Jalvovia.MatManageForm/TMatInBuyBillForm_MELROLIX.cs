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
    public class TMatInBuyBillForm_MELROLIX : CustomFlowForm<MatInStorageBuyBillInstanceBiz>
    {
        MatBuyInStorageCtrl_MELROLIX part;
        public TMatInBuyBillForm_MELROLIX()
        {
            // The _MELROLIX purchase control is bound to this form's business object when it is
            // created.
            part = new MatBuyInStorageCtrl_MELROLIX(base.BizObject);
            AddWinPart(part);
        }
    }
}
