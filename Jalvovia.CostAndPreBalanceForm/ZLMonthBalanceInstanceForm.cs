/*
 * Hosts ZLContractBalanceInfoCtrl over ZLContractMonthBalanceInstanceBiz, with all other behaviour
 * inherited.
 */
using Jalvovia.BaseBizForm;
using Jalvovia.CostAndPreBalanceBiz;
using Jalvovia.CostAndPreBalanceForm.UserControl;
namespace Jalvovia.CostAndPreBalanceForm
{
    public class ZLMonthBalanceInstanceForm : CustomCostInstanceForm<ZLContractMonthBalanceInstanceBiz>
    {

        private BaseModifyCtrl part;
        public ZLMonthBalanceInstanceForm()
        {
            part = new ZLContractBalanceInfoCtrl();
            this.AddWinPart(part);
        }
    }
}
