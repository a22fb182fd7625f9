/*
 * Hosts QTContractFinalBalanceInfoCtrl over QTContractFinalBalanceInstanceBiz; loading and change
 * handling are inherited from CustomCostInstanceForm.
 */
using Jalvovia.BaseBizForm;
using Jalvovia.CostAndPreBalanceBiz;
using Jalvovia.CostAndPreBalanceForm.UserControl;
namespace Jalvovia.CostAndPreBalanceForm
{
    public class QTContractFinalBalanceInstanceForm : CustomCostInstanceForm<QTContractFinalBalanceInstanceBiz>
    {
        private BaseModifyCtrl part;
        public QTContractFinalBalanceInstanceForm()
        {
            part = new QTContractFinalBalanceInfoCtrl();
            this.AddWinPart(part);
        }
    }
}
