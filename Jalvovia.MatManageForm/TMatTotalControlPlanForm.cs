/*
 * A flow form for MatRequestTotalPlanBillInstanceBiz containing one MatRequestTotalPlanCtrl,
 * created on the form's BizObject and registered with AddWinPart.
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
    /// 物资总量控制计划申请
    /// </summary>
    public class TMatTotalControlPlanForm : CustomFlowForm<MatRequestTotalPlanBillInstanceBiz>
    {
        MatRequestTotalPlanCtrl part;
        public TMatTotalControlPlanForm()
        {
            // The form class name says TotalControl, while the business type and control say
            // RequestTotal.
            part = new MatRequestTotalPlanCtrl(base.BizObject);
            AddWinPart(part);
        }
    }
}
