/*
 * A flow form for MatRequestPlanBillInstanceBiz whose single MatRequestPlanCtrl is created on the
 * form's BizObject and registered through AddWinPart.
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
    public class TMatRequestPlanForm : CustomFlowForm<MatRequestPlanBillInstanceBiz>
    {
        MatRequestPlanCtrl part;
        public TMatRequestPlanForm()
        {
            // The setup matches TMatRequestPlan, so a change here may need repeating there.
            part = new MatRequestPlanCtrl(base.BizObject);
            AddWinPart(part);
        }
    }
}
