// Used by YZContractFinalBalanceInstanceSimpleForm_2j1: the owner contract final balance card of the
// second-level company; same fields and contract pick as YZContractFinalBalanceCtrl.
using System.ComponentModel;

namespace Jalvovia.CostAndPreBalanceForm.UserControl
{
    [ToolboxItem(false)]
    public class YZContractFinalBalanceCtrl_2j1 : YZContractFinalBalanceCtrl
    {
    }
}
