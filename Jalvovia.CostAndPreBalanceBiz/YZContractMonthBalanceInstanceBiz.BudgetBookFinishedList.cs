// The piece of the partial class YZContractMonthBalanceInstanceBiz that its Save and Jalvovia.CostAndPreBalanceForm
// read: the budgets of the balance (LoadSubList fills them).
namespace Jalvovia.CostAndPreBalanceBiz
{
    public partial class YZContractMonthBalanceInstanceBiz
    {
        public BudgetBookFinishedListBiz BudgetBookFinishedList
        {
            get { return _BudgetBookFinishedList; }
        }
    }
}
