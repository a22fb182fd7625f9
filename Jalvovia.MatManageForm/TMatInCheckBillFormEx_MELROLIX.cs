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
    /// 质检验收未入账
    /// </summary>
    public class TMatInCheckBillFormEx_MELROLIX : CustomFlowForm<MatInStorageCheckBillInstanceBiz>
    {
        /// <summary>
        /// Uses the _MELROLIX check control; the class name ends in FormEx_MELROLIX, not the file
        /// name, so look it up by that name.
        /// </summary>
        MatInStorageCheckCtrl_MELROLIX part;
        public TMatInCheckBillFormEx_MELROLIX()
        {
            part = new MatInStorageCheckCtrl_MELROLIX(base.BizObject);
            AddWinPart(part);
        }
    }
}
