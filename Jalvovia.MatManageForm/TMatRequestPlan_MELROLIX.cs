namespace Jalvovia.MatManageForm
{
    #region using

    using System.Windows.Forms;

    using Jalvovia.Platform;
    using Jalvovia.BaseBizForm;
    using Jalvovia.MatManageBiz;
    using Csla;
    #endregion

    /// <summary>
    /// 物资需用计划申请
    /// </summary>
    public class TMatRequestPlan_MELROLIX : CustomFlowForm<MatRequestPlanBillInstanceBiz>
    {
        MatRequestPlanCtrl_MELROLIX part;
        public TMatRequestPlan_MELROLIX()
        {
            // This is the _MELROLIX demand plan control; it binds the same business object type as
            // TMatRequestPlanForm.
            part = new MatRequestPlanCtrl_MELROLIX(base.BizObject);
            AddWinPart(part);
        }
    }
}
