/*
 * A flow form for MatOutStorageFenbaoBillInstanceBiz whose only part, a MatOutFenbaoCtrl, is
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
    /// 分包配发
    /// </summary>
    public class TMatOutFenbaoForm_SELRANEX : CustomFlowForm<MatOutStorageFenbaoBillInstanceBiz>
    {
        MatOutFenbaoCtrl part;
        public TMatOutFenbaoForm_SELRANEX()
        {
            // Despite the _SELRANEX form suffix, the control is the plain MatOutFenbaoCtrl.
            part = new MatOutFenbaoCtrl(base.BizObject);
            AddWinPart(part);
        }
    }
}
