using Jalvovia.BaseBizForm;
using Jalvovia.CostAndPreBalanceBiz;
using Jalvovia.CostAndPreBalanceForm.UserControl;
namespace Jalvovia.CostAndPreBalanceForm
{
    public class FenbaoMonthBalanceInstanceForm_ZY : CustomCostInstanceForm<Jalvovia.CostAndPreBalanceBiz.BaoYie.FenbaoContractMonthBalanceInstanceBiz>
    {

        private BaseModifyCtrl part;
        public FenbaoMonthBalanceInstanceForm_ZY()
        {
            // Same SELRANEX panel with FBType set to 0 before hosting. The Lw form sets 1 on its own
            // panel.
            part = new FenbaoContractMonthBalanceMainCtrl_SELRANEX();
            (part as FenbaoContractMonthBalanceMainCtrl_SELRANEX).FBType = 0;
            
            
            this.AddWinPart(part);
        }
    }
}
