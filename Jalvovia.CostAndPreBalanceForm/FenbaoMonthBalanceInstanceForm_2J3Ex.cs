/*
 * Hosts the SELRANEX month-balance panel over the BaoYie month-balance business type, with
 * IsExceptProtocol turned on.
 */
using Jalvovia.BaseBizForm;
using Jalvovia.CostAndPreBalanceBiz;
using Jalvovia.CostAndPreBalanceForm.UserControl;
namespace Jalvovia.CostAndPreBalanceForm
{
    public class FenbaoMonthBalanceInstanceForm_2J3Ex : CustomCostInstanceForm<Jalvovia.CostAndPreBalanceBiz.BaoYie.FenbaoContractMonthBalanceInstanceBiz>
    {

        private BaseModifyCtrl part;
        public FenbaoMonthBalanceInstanceForm_2J3Ex()
        {
            // IsExceptProtocol is set to true before hosting; the _SELRANEX month form hosts the
            // same panel with this left at its default.
            part = new FenbaoContractMonthBalanceMainCtrl_SELRANEX();
            (part as FenbaoContractMonthBalanceMainCtrl_SELRANEX).IsExceptProtocol = true;
            this.AddWinPart(part);
        }
    }
}
