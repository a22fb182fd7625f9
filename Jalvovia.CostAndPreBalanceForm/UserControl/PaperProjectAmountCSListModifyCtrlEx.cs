// Used by PaperBudgetModifyCtrlEx: the measure items of a drawing budget with the drawing columns
// (PaperProjectCSItem) beside PaperProjectAmountListModifyCtrlEx.
using System.ComponentModel;
using Jalvovia.CostAndPreBalanceBiz;

namespace Jalvovia.CostAndPreBalanceForm.UserControl
{
    [ToolboxItem(false)]
    public class PaperProjectAmountCSListModifyCtrlEx : PaperProjectAmountCSListModifyCtrl
    {
        public override void InitForm()
        {
            InitForm(typeof(PaperProjectCSItem));
        }
    }
}
