/*
 * Hosts FenbaoContractMonthBalanceMainCtrl over FenbaoContractMonthBalanceInstanceBiz from
 * CostAndPreBalanceBiz, using the inherited loading and change handling.
 */
using Jalvovia.BaseBizForm;
using Jalvovia.CostAndPreBalanceBiz;
using Jalvovia.CostAndPreBalanceForm.UserControl;
namespace Jalvovia.CostAndPreBalanceForm
{
    public class FenbaoMonthBalanceInstanceForm : CustomCostInstanceForm<FenbaoContractMonthBalanceInstanceBiz>
    {

        private BaseModifyCtrl part;
        public FenbaoMonthBalanceInstanceForm()
        {
            part = new FenbaoContractMonthBalanceMainCtrl();
            this.AddWinPart(part);
        }
    }
}
