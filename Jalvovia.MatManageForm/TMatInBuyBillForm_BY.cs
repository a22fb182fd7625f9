/*
 * A flow form for MatInStorageBuyBillInstanceBiz that hosts the _BY purchase control,
 * MatBuyInStorageCtrl_BY, built on the form's BizObject and registered with AddWinPart.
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
    /// 物资采购入账
    /// </summary>
    public class TMatInBuyBillForm_BY : CustomFlowForm<MatInStorageBuyBillInstanceBiz>
    {
        MatBuyInStorageCtrl_BY part;
        public TMatInBuyBillForm_BY()
        {
            // Other purchase forms bind the same business type but create a different control.
            part = new MatBuyInStorageCtrl_BY(base.BizObject);
            AddWinPart(part);
        }
    }
}
