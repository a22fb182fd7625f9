/*
 * Hosts FenbaoContractQualityMoneylBalanceCtrl over FenbaoContractQualityBalanceInstanceBiz; all
 * other behaviour is inherited from CustomCostInstanceForm.
 */
using Jalvovia.BaseBizForm;
using Jalvovia.CostAndPreBalanceBiz;
using Jalvovia.CostAndPreBalanceForm.UserControl;
namespace Jalvovia.CostAndPreBalanceForm
{
    public class FenbaoContractQualityBalanceInstanceForm : CustomCostInstanceForm<FenbaoContractQualityBalanceInstanceBiz>
    {
        private BaseModifyCtrl part;
        public FenbaoContractQualityBalanceInstanceForm()
        {
            part = new FenbaoContractQualityMoneylBalanceCtrl();
            this.AddWinPart(part);
        }
    }
}
