// Used by FenbaoContractBudgetModifyForm_FENVOTOR: the subcontract budget (the detail list of a
// subcontract, CB_FenbaoItemList) edited for a department, as FenbaoContractDetailListModifyForm does; the
// FENVOTOR variant picks the department its own way.
namespace Jalvovia.CostAndPreBalanceForm
{
    public class FenbaoContractBudgetModifyForm_SELRANEX : FenbaoContractDetailListModifyForm
    {
    }
}
