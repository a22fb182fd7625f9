// Used by ZLMachineMonthBalanceInstanceFormEx: the lease machine month balance panel; the machine
// balance has the lease contract balance's card, so it is ZLContractBalanceInfoCtrlEx.
using System.ComponentModel;

namespace Jalvovia.CostAndPreBalanceForm.UserControl
{
    [ToolboxItem(false)]
    public class ZLMachineBalanceInfoCtrlEx : ZLContractBalanceInfoCtrlEx
    {
        public ZLMachineBalanceInfoCtrlEx()
        {
        }
    }
}
