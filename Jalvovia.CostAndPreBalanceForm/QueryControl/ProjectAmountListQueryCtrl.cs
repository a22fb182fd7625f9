// Used by BinfProjectAmountListFormEx: the bill items of a class with their build prices
// (PrjProjectAmounListEx), shown as PrjProjectAmountListCtrl shows them.
using System.ComponentModel;

namespace Jalvovia.CostAndPreBalanceForm.QueryControl
{
    [ToolboxItem(false)]
    public class ProjectAmountListQueryCtrl : BaseCtrl.PrjProjectAmountListCtrl
    {
    }
}
