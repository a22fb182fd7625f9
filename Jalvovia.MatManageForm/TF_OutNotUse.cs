/*
 * A flow form for MatStorageOutNotUseBillInstanceBiz that hosts one MatOutNotUseCtrl, created on
 * the form's BizObject and registered with AddWinPart.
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
    /// 项目外设备转让
    /// </summary>
    public class TF_OutNotUse : CustomFlowForm<MatStorageOutNotUseBillInstanceBiz>
    {
        MatOutNotUseCtrl part;
        public TF_OutNotUse()
        {
            // The control name drops the Storage part of the business type name.
            part = new MatOutNotUseCtrl(base.BizObject);
            AddWinPart(part);
        }
    }
}
