/*
 * Hosts ZLMachineBalanceInfoCtrlEx1 over ZLMachineMonthBalanceInstanceBizEx1 and passes
 * action-state updates to the panel before the base form.
 */
using Jalvovia.BaseBizForm;
using Jalvovia.CostAndPreBalanceBiz;
using Jalvovia.CostAndPreBalanceForm.UserControl;

namespace Jalvovia.CostAndPreBalanceForm
{
    public class ZLMachineMonthBalanceInstanceFormEx1 : CustomCostInstanceForm<ZLMachineMonthBalanceInstanceBizEx1>
    {

        private BaseModifyCtrl part;
        public ZLMachineMonthBalanceInstanceFormEx1()
        {
            part = new ZLMachineBalanceInfoCtrlEx1();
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
