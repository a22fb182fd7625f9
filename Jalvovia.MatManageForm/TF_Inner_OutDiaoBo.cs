/*
 * A flow form for MatOutStorageDiaoboBillInstanceBiz whose single MatOutDiaoboCtrl is built on the
 * form's BizObject in the constructor and registered with AddWinPart.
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
    /// 内部调拨单（出库）
    /// </summary>
    public class TF_Inner_OutDiaoBo : CustomFlowForm<MatOutStorageDiaoboBillInstanceBiz>
    {
        MatOutDiaoboCtrl part;
        public TF_Inner_OutDiaoBo()
        {
            // The control is bound to the outbound transfer business object, not the inbound one
            // used by TF_Inner_InDiaoBo.
            part = new MatOutDiaoboCtrl(base.BizObject);
            AddWinPart(part);
        }
    }
}
