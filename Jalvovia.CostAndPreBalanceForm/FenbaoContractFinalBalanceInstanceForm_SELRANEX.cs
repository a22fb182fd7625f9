/*
 * Hosts FenbaoContractFinalBalanceMainCtrl_SELRANEX over the BaoYie final-balance business type.
 * Loading, the maximized window and change handling all come from CustomCostInstanceForm.
 */
using Jalvovia.BaseBizForm;
using Jalvovia.CostAndPreBalanceBiz;
using Jalvovia.CostAndPreBalanceForm.UserControl;
namespace Jalvovia.CostAndPreBalanceForm
{
    public class FenbaoContractFinalBalanceInstanceForm_SELRANEX : CustomCostInstanceForm<Jalvovia.CostAndPreBalanceBiz.BaoYie.FenbaoContractFinalBalanceInstanceBiz>
    {
        private BaseModifyCtrl part;
        public FenbaoContractFinalBalanceInstanceForm_SELRANEX()
        {
            // Same BaoYie type as the Ex form, with the SELRANEX panel.
            part = new FenbaoContractFinalBalanceMainCtrl_SELRANEX();
            this.AddWinPart(part);
        }
    }
}
