/*
 * A flow form for MatStorageCanDiaoboBillInstanceBiz, the same business type as TF_MatOverstock,
 * but hosting MatStorageCanDiaoboCtrlEx on the form's BizObject, registered with AddWinPart.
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
    /// 余料按材料类型转让
    /// </summary>
    public class TF_MatOverstockByType : CustomFlowForm<MatStorageCanDiaoboBillInstanceBiz>
    {
        MatStorageCanDiaoboCtrlEx part;
        public TF_MatOverstockByType()
        {
            // Only the control type separates this form from TF_MatOverstock.
            part = new MatStorageCanDiaoboCtrlEx(base.BizObject);
            AddWinPart(part);
        }
    }
}
