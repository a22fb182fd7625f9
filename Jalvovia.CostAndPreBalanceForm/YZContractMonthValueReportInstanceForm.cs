/*
 * Hosts YZContractMonthValueReportMainCtrl over YZContractMonthValueReportInstanceBiz; loading and
 * change handling come from CustomCostInstanceForm.
 */
using Jalvovia.BaseBizForm;
using Jalvovia.CostAndPreBalanceBiz;
using Jalvovia.CostAndPreBalanceForm.UserControl;
namespace Jalvovia.CostAndPreBalanceForm
{
    /// <summary>
    /// 监理产值月报
    /// </summary>
    public class YZContractMonthValueReportInstanceForm : CustomCostInstanceForm<YZContractMonthValueReportInstanceBiz>
    {

        private BaseModifyCtrl part;
        public YZContractMonthValueReportInstanceForm()
        {
            part = new YZContractMonthValueReportMainCtrl();
            this.AddWinPart(part);
        }
    }


}
