// The chart of actual cost by subject. Used by CostFactFeeAnalysisForm, CostFactFeeAnalysisCtrlEx and the leader
// analysis screens; the budget analyses of Jalvovia.CostAndPreBalanceForm open it as well.
namespace Jalvovia.LeaderAnalysisForm
{
    public class CostFactFeeAnalysisCtrl : Jalvovia.CostAndPreBalanceForm.QueryControl.CostFactFeeAnalysisCtrl
    {
    }
}
