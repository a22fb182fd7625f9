/*
 * Hosts FenbaoContractFinalBalanceMainCtrl over the FenbaoContractFinalBalanceInstanceBiz of
 * CostAndPreBalanceBiz; the Ex and _SELRANEX forms bind the BaoYie type instead.
 */
using Jalvovia.BaseBizForm;
using Jalvovia.CostAndPreBalanceBiz;
using Jalvovia.CostAndPreBalanceForm.UserControl;
namespace Jalvovia.CostAndPreBalanceForm
{
    public class FenbaoContractFinalBalanceInstanceForm : CustomCostInstanceForm<FenbaoContractFinalBalanceInstanceBiz>
    {
        private BaseModifyCtrl part;
        public FenbaoContractFinalBalanceInstanceForm()
        {
            part = new FenbaoContractFinalBalanceMainCtrl();
            this.AddWinPart(part);
        }
    }
}
