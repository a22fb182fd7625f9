/*
 * A flow form for MatInStorageCheckBillInstanceBiz containing one MatInStorageCheckCtrl, created
 * on the form's BizObject and registered through AddWinPart.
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
    /// 质检验收未入账
    /// </summary>
    public class TMatInCheckBillFormEx : CustomFlowForm<MatInStorageCheckBillInstanceBiz>
    {
        MatInStorageCheckCtrl part;
        public TMatInCheckBillFormEx()
        {
            // The _MELROLIX and _SELRANEX check forms bind the same business type with suffixed
            // controls.
            part = new MatInStorageCheckCtrl(base.BizObject);
            AddWinPart(part);
        }
    }
}
