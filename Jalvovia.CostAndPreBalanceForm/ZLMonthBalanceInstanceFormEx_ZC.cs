/*
 * Same as ZLMonthBalanceInstanceFormEx, except that ZLType on the nested
 * zlContractBalanceInfoCtrl1 is set to 0 before hosting; the _JX machine form sets 1 instead.
 */
using Jalvovia.BaseBizForm;
using Jalvovia.CostAndPreBalanceBiz;
using Jalvovia.CostAndPreBalanceForm.UserControl;
namespace Jalvovia.CostAndPreBalanceForm
{
    public class ZLMonthBalanceInstanceFormEx_ZC : CustomCostInstanceForm<ZLContractMonthBalanceInstanceBizEx>
    {

        private BaseModifyCtrl part;
        public ZLMonthBalanceInstanceFormEx_ZC()
        {
            // The cast reaches the nested control, and ZLType is set before AddWinPart so the
            // panel is hosted with that value.
            part = new ZLContractBalanceInfoCtrlEx();
            (part as ZLContractBalanceInfoCtrlEx).zlContractBalanceInfoCtrl1.ZLType = 0;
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
