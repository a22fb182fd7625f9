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
    /// 物资采购计划申请
    /// </summary>
    public class TMatBuyPlanForm_SELRANEX : CustomFlowForm<MatBuyPlanBillInstanceBiz>
    {
        Jalvovia.MatManageForm.MatBuyPlanCtrl_selranex part;
        public TMatBuyPlanForm_SELRANEX()
        {
            // The control type comes from Jalvovia.MatManageForm and edits the buy plan business
            // object held by this form.
            part = new Jalvovia.MatManageForm.MatBuyPlanCtrl_selranex(base.BizObject);
            AddWinPart(part);
        }
    }
}
