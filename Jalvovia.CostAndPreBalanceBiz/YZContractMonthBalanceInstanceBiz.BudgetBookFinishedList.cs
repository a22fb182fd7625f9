// Added for 013: the piece of the partial class YZContractMonthBalanceInstanceBiz that its Save and the Form part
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
