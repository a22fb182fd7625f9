/*
 * Hosts FenbaoContractMonthBalanceMainCtrl_SELRANEX over the BaoYie
 * FenbaoContractMonthBalanceInstanceBiz. Loading, the maximized window and change handling come
 * from CustomCostInstanceForm.
 */
using Jalvovia.BaseBizForm;
using Jalvovia.CostAndPreBalanceBiz;
using Jalvovia.CostAndPreBalanceForm.UserControl;
namespace Jalvovia.CostAndPreBalanceForm
{
    public class FenbaoMonthBalanceInstanceForm_SELRANEX : CustomCostInstanceForm<Jalvovia.CostAndPreBalanceBiz.BaoYie.FenbaoContractMonthBalanceInstanceBiz>
    {

        private BaseModifyCtrl part;
        public FenbaoMonthBalanceInstanceForm_SELRANEX()
        {
            // BaoYie business type with the SELRANEX panel at its defaults.
            part = new FenbaoContractMonthBalanceMainCtrl_SELRANEX();
            this.AddWinPart(part);
        }
    }
}
