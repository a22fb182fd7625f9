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
    public class TF_Inner_OutDiaoBo_MELROLIX : CustomFlowForm<MatOutStorageDiaoboBillInstanceBiz>
    {
        MatOutDiaoboCtrl_MELROLIX part;
        public TF_Inner_OutDiaoBo_MELROLIX()
        {
            // This is the _MELROLIX variant of the outbound transfer control; it binds the same
            // business object type as TF_Inner_OutDiaoBo.
            part = new MatOutDiaoboCtrl_MELROLIX(base.BizObject);
            AddWinPart(part);
        }
    }
}
