/*
 * A flow form for MatInStorageDiaoboBillInstanceBiz containing one MatInDiaoboCtrl, built on the
 * form's BizObject and registered with AddWinPart.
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
    /// 内部调拨单（入库）
    /// </summary>
    public class TF_Inner_InDiaoBo : CustomFlowForm<MatInStorageDiaoboBillInstanceBiz>
    {
        MatInDiaoboCtrl part;
        public TF_Inner_InDiaoBo()
        {
            // The base constructor has already run here, so the control receives whatever
            // BizObject the base class set up.
            part = new MatInDiaoboCtrl(base.BizObject);
            AddWinPart(part);
        }
    }
}
