/*
 * Same as ZLMachineMonthBalanceInstanceFormEx1, except that ZLType on the nested
 * zlContractBalanceInfoCtrl1 is set to 1 before hosting.
 */
using Jalvovia.BaseBizForm;
using Jalvovia.CostAndPreBalanceBiz;
using Jalvovia.CostAndPreBalanceForm.UserControl;

namespace Jalvovia.CostAndPreBalanceForm
{
    public class ZLMachineMonthBalanceInstanceFormEx1_JX : CustomCostInstanceForm<ZLMachineMonthBalanceInstanceBizEx1>
    {

        private BaseModifyCtrl part;
        public ZLMachineMonthBalanceInstanceFormEx1_JX()
        {
            // The cast reaches the nested control, and ZLType is set before AddWinPart so the
            // panel is hosted with that value.
            part = new ZLMachineBalanceInfoCtrlEx1();
            (part as ZLMachineBalanceInfoCtrlEx1).zlContractBalanceInfoCtrl1.ZLType = 1;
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
