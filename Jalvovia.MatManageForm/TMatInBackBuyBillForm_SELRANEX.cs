/*
 * A flow form for MatInStorageBuyBillBackInstanceBiz whose single MatBuyInStorageBackCtrl is
 * created on the form's BizObject and registered with AddWinPart.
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
    /// 退货入账
    /// </summary>
    public class TMatInBackBuyBillForm_SELRANEX : CustomFlowForm<MatInStorageBuyBillBackInstanceBiz>
    {
        MatBuyInStorageBackCtrl part;
        public TMatInBackBuyBillForm_SELRANEX()
        {
            // Despite the _SELRANEX form suffix, this is the plain MatBuyInStorageBackCtrl.
            part = new MatBuyInStorageBackCtrl(base.BizObject);
            AddWinPart(part);
        }
    }
}
