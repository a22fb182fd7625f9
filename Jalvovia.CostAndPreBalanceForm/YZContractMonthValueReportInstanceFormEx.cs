/*
 * Same business type as YZContractMonthValueReportInstanceForm but hosts
 * YZContractMonthValueReportMainCtrlEx; other behaviour is inherited.
 */
using Jalvovia.BaseBizForm;
using Jalvovia.CostAndPreBalanceBiz;
using Jalvovia.CostAndPreBalanceForm.UserControl;
namespace Jalvovia.CostAndPreBalanceForm
{
    /// <summary>
    /// 监理产值月报
    /// </summary>
    public class YZContractMonthValueReportInstanceFormEx : CustomCostInstanceForm<YZContractMonthValueReportInstanceBiz>
    {

        private BaseModifyCtrl part;
        public YZContractMonthValueReportInstanceFormEx()
        {
            part = new YZContractMonthValueReportMainCtrlEx();
            this.AddWinPart(part);
        }

    }
}
