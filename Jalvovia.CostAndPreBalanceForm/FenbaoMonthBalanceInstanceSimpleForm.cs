/*
 * Hosts only a FenbaoContractBalanceInfoCtrl, not the main month-balance panel, over
 * FenbaoContractMonthBalanceInstanceBiz.
 */
using Jalvovia.BaseBizForm;
using Jalvovia.CostAndPreBalanceBiz;
using Jalvovia.CostAndPreBalanceForm.UserControl;
namespace Jalvovia.CostAndPreBalanceForm
{
    public class FenbaoMonthBalanceInstanceSimpleForm : CustomCostInstanceForm<FenbaoContractMonthBalanceInstanceBiz>
    {

        private BaseModifyCtrl part;
        public FenbaoMonthBalanceInstanceSimpleForm()
        {
            part = new FenbaoContractBalanceInfoCtrl();
            this.AddWinPart(part);
        }
    }
}
