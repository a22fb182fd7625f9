/*
 * A flow form for MatOutStorageFenbaoBackBillInstanceBiz that shows one MatOutFenbaoBackCtrl,
 * created on the form's BizObject and registered through AddWinPart.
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
    /// 分包配退货
    /// </summary>
    public class TFenBaoBackStorageForm_SELRANEX : CustomFlowForm<MatOutStorageFenbaoBackBillInstanceBiz>
    {
        MatOutFenbaoBackCtrl part;
        public TFenBaoBackStorageForm_SELRANEX()
        {
            // Despite the _SELRANEX suffix on the form, this is the plain MatOutFenbaoBackCtrl,
            // not a suffixed variant.
            part = new MatOutFenbaoBackCtrl(base.BizObject);
            AddWinPart(part);
        }
    }
}
