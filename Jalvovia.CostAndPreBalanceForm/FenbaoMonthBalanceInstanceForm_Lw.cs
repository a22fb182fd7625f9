/*
 * Hosts FenbaoContractMonthBalanceMainCtrl_Lw over FenbaoContractMonthBalanceInstanceBiz_Lw from
 * BaoYie.
 */
using Jalvovia.BaseBizForm;
using Jalvovia.CostAndPreBalanceBiz;
using Jalvovia.CostAndPreBalanceForm.UserControl;
namespace Jalvovia.CostAndPreBalanceForm
{
    public class FenbaoMonthBalanceInstanceForm_Lw : CustomCostInstanceForm<Jalvovia.CostAndPreBalanceBiz.BaoYie.FenbaoContractMonthBalanceInstanceBiz_Lw>
    {

        private BaseModifyCtrl part;
        public FenbaoMonthBalanceInstanceForm_Lw()
        {
            // FBType is set to 1 through a cast before AddWinPart, so the panel has the value
            // before it is hosted.
            part = new FenbaoContractMonthBalanceMainCtrl_Lw();
            (part as FenbaoContractMonthBalanceMainCtrl_Lw).FBType = 1;
            this.AddWinPart(part);
        }
    }
}
