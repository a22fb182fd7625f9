/*
 * Hosts ZLMachineBalanceInfoCtrlEx over ZLMachineMonthBalanceInstanceBizEx and passes action-state
 * updates to the panel as well as to the base form.
 */
using Jalvovia.BaseBizForm;
using Jalvovia.CostAndPreBalanceBiz;
using Jalvovia.CostAndPreBalanceForm.UserControl;

namespace Jalvovia.CostAndPreBalanceForm
{
    public class ZLMachineMonthBalanceInstanceFormEx : CustomCostInstanceForm<ZLMachineMonthBalanceInstanceBizEx>
    {

        private BaseModifyCtrl part;
        public ZLMachineMonthBalanceInstanceFormEx()
        {
            part = new ZLMachineBalanceInfoCtrlEx();
            this.AddWinPart(part);
        }
        public override void SetActionState()
        {
            // The panel updates its own action state before the base form does.
            part.SetActionState();
            base.SetActionState();
        }
    }
}
