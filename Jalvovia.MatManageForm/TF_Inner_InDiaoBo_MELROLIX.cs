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
    public class TF_Inner_InDiaoBo_MELROLIX : CustomFlowForm<MatInStorageDiaoboBillInstanceBiz>
    {
        MatInDiaoboCtrl_MELROLIX part;
        public TF_Inner_InDiaoBo_MELROLIX()
        {
            // This is the _MELROLIX inbound transfer control; it binds the same business object
            // type as TF_Inner_InDiaoBo.
            part = new MatInDiaoboCtrl_MELROLIX(base.BizObject);
            AddWinPart(part);
        }
    }
}
