// Added for 022 (named by CostFactFeeAnalysisForm, CostFactFeeAnalysisCtrlEx and the leader analysis screens): the chart
// of actual cost by subject that the budget analyses of 014 open as well.
namespace Jalvovia.LeaderAnalysisForm
{
    public class CostFactFeeAnalysisCtrl : Jalvovia.CostAndPreBalanceForm.QueryControl.CostFactFeeAnalysisCtrl
    {
    }
}
