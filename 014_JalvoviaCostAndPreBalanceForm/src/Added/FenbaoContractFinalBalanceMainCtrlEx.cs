// Added for 014 (named by FenbaoContractFinalBalanceInstanceFormEx and FenbaoContractFinalBalanceMainCtrl_SELRANEX):
// the subcontract final balance main control whose detail tab the SELRANEX variant replaces.
using System.ComponentModel;

namespace Jalvovia.CostAndPreBalanceForm.UserControl
{
    [ToolboxItem(false)]
    public class FenbaoContractFinalBalanceMainCtrlEx : FenbaoContractFinalBalanceMainCtrl
    {
        public FenbaoContractFinalBalanceMainCtrlEx()
        {
        }
    }
}
