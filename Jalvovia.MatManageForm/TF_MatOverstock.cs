/*
 * A flow form for MatStorageCanDiaoboBillInstanceBiz that hosts one MatStorageCanDiaoboCtrl,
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
    /// 余料转料库
    /// </summary>
    public class TF_MatOverstock : CustomFlowForm<MatStorageCanDiaoboBillInstanceBiz>
    {
        MatStorageCanDiaoboCtrl part;
        public TF_MatOverstock()
        {
            // TF_MatOverstockByType binds the same business object type but uses
            // MatStorageCanDiaoboCtrlEx.
            part = new MatStorageCanDiaoboCtrl(base.BizObject);
            AddWinPart(part);
        }
    }
}
