// Used by Jalvovia.CostAndPreBalanceForm's PaperProjectAmountListModifyCtrlEx, whose columns it gives: a drawing budget bill
// item with its responsibility (subject) price beside the contract price, as PaperProjectAmountItem shows it.
using System;

namespace Jalvovia.CostAndPreBalanceBiz
{
    [Serializable()]
    public class ProjectAmountSubjectItem : PaperProjectAmountItem
    {
    }
}
