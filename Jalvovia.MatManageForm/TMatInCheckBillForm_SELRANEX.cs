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
    public class TMatInCheckBillForm_SELRANEX : CustomFlowForm<MatInStorageCheckBillInstanceBiz>
    {
        /// <summary>
        /// Uses the _SELRANEX variant of the check control, while the form still binds the same
        /// check bill business object type as the other check forms.
        /// </summary>
        MatInStorageCheckCtrl_SELRANEX part;
        public TMatInCheckBillForm_SELRANEX()
        {
            part = new MatInStorageCheckCtrl_SELRANEX(base.BizObject);
            AddWinPart(part);
        }
    }
}
