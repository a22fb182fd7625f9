namespace Jalvovia.MatManageForm_SELRANEX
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
        Jalvovia.MatManageForm.MatRequestPlanCtrl_selranex part;
        public TMatRequestPlanForm()
        {
            // The control type comes from Jalvovia.MatManageForm, but this form lives in a
            // different namespace; the control edits this form's business object.
            part = new Jalvovia.MatManageForm.MatRequestPlanCtrl_selranex(base.BizObject);
            AddWinPart(part);
        }
    }
}
