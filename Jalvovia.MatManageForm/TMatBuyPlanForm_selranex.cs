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
    /// 物资采购计划申请
    /// </summary>
    public class TMatBuyPlanForm_selranex : CustomFlowForm<MatBuyPlanBillInstanceBiz>
    {
        MatBuyPlanCtrl part;
        public TMatBuyPlanForm_selranex()
        {
            // Uses the common buy plan control, not a _selranex variant, bound to this form's
            // business object.
            part = new MatBuyPlanCtrl(base.BizObject);
            AddWinPart(part);
        }
    }
}
