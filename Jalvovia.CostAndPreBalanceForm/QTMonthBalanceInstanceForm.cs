/*
 * Hosts QTContractBalanceInfoCtrl over QTContractMonthBalanceInstanceBiz, with all other behaviour
 * inherited from CustomCostInstanceForm.
 */
using Jalvovia.BaseBizForm;
using Jalvovia.CostAndPreBalanceBiz;
using Jalvovia.CostAndPreBalanceForm.UserControl;
namespace Jalvovia.CostAndPreBalanceForm
{
    public class QTMonthBalanceInstanceForm : CustomCostInstanceForm<QTContractMonthBalanceInstanceBiz>
    {

        private BaseModifyCtrl part;
        public QTMonthBalanceInstanceForm()
        {
            part = new QTContractBalanceInfoCtrl();
            this.AddWinPart(part);
        }
    }
}
