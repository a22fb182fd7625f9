/*
 * A flow form for MatRequestPlanBillInstanceBiz with one MatRequestPlanCtrl, created on the form's
 * BizObject and registered with AddWinPart.
 */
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
    public class TMatRequestPlan : CustomFlowForm<MatRequestPlanBillInstanceBiz>
    {
        MatRequestPlanCtrl part;
        public TMatRequestPlan()
        {
            // TMatRequestPlanForm does exactly the same with the same control and business type.
            part = new MatRequestPlanCtrl(base.BizObject);
            AddWinPart(part);
        }
    }
}
