/*
 * A flow form for MatRentRequestPlanBillInstanceBiz hosting one MatRentRequestPlanCtrl, created on
 * the form's BizObject and registered through AddWinPart.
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
    /// 租赁物资计划采购单
    /// </summary>
    public class TMatRentRequestPlanForm : CustomFlowForm<MatRentRequestPlanBillInstanceBiz>
    {
        MatRentRequestPlanCtrl part;
        public TMatRentRequestPlanForm()
        {
            // The control is created after the base constructor has run, so BizObject is already
            // whatever the base class set.
            part = new MatRentRequestPlanCtrl(base.BizObject);
            AddWinPart(part);
        }
    }
}
