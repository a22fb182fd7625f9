/*
 * Hosts YZContractMonthBalanceMainCtrl over YZContractMonthBalanceInstanceBiz; loading and change
 * handling are inherited from CustomCostInstanceForm.
 */
using Jalvovia.BaseBizForm;
using Jalvovia.CostAndPreBalanceBiz;
using Jalvovia.CostAndPreBalanceForm.UserControl;
namespace Jalvovia.CostAndPreBalanceForm
{
    /// <summary>
    /// 监理签证单(结算)
    /// </summary>
    public class YZContractMonthBalanceInstanceForm : CustomCostInstanceForm<YZContractMonthBalanceInstanceBiz>
    {

        private BaseModifyCtrl part;
        public YZContractMonthBalanceInstanceForm()
        {
            part = new YZContractMonthBalanceMainCtrl();
            this.AddWinPart(part);
        }
    }
}
