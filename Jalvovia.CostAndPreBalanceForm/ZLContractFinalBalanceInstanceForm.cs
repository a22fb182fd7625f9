/*
 * Hosts ZLContractFinalBalanceInfoCtrl over ZLContractFinalBalanceInstanceBiz, with all other
 * behaviour inherited from CustomCostInstanceForm.
 */
using Jalvovia.BaseBizForm;
using Jalvovia.CostAndPreBalanceBiz;
using Jalvovia.CostAndPreBalanceForm.UserControl;
namespace Jalvovia.CostAndPreBalanceForm
{
    public class ZLContractFinalBalanceInstanceForm : CustomCostInstanceForm<ZLContractFinalBalanceInstanceBiz>
    {
        private BaseModifyCtrl part;
        public ZLContractFinalBalanceInstanceForm()
        {
            part = new ZLContractFinalBalanceInfoCtrl();
            this.AddWinPart(part);
        }
    }
}
