/*
 * Hosts YZContractMonthValueReportMainCtrlEx2 over YZContractMonthValueReportInstanceBizEx, not
 * the plain value-report business type.
 */
using Jalvovia.BaseBizForm;
using Jalvovia.CostAndPreBalanceBiz;
using Jalvovia.CostAndPreBalanceForm.UserControl;
namespace Jalvovia.CostAndPreBalanceForm
{
    /// <summary>
    /// 监理产值月报
    /// </summary>
    public class YZContractMonthValueReportInstanceFormEx2 : CustomCostInstanceForm<YZContractMonthValueReportInstanceBizEx>
    {

        private BaseModifyCtrl part;
        public YZContractMonthValueReportInstanceFormEx2()
        {
            part = new YZContractMonthValueReportMainCtrlEx2();
            this.AddWinPart(part);
        }

    }
}
