/*
 * Hosts ZLContractBalanceInfoCtrlEx over ZLContractMonthBalanceInstanceBizEx and passes
 * action-state updates to the panel before the base form.
 */
using Jalvovia.BaseBizForm;
using Jalvovia.CostAndPreBalanceBiz;
using Jalvovia.CostAndPreBalanceForm.UserControl;
namespace Jalvovia.CostAndPreBalanceForm
{
    public class ZLMonthBalanceInstanceFormEx : CustomCostInstanceForm<ZLContractMonthBalanceInstanceBizEx>
    {

        private BaseModifyCtrl part;
        public ZLMonthBalanceInstanceFormEx()
        {
            part = new ZLContractBalanceInfoCtrlEx();
            this.AddWinPart(part);
        }
        public override void SetActionState()
        {
            // The panel's SetActionState runs first, then the base form's.
            part.SetActionState();
            base.SetActionState();
        }
    }
}
