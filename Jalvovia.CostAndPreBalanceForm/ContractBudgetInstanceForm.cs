/*
 * Hosts a ContractBudgetImportCtrl panel over a ContractBudgetInstanceBiz; loading, window state
 * and change handling come from CustomCostInstanceForm.
 */
using Jalvovia.CostAndPreBalanceBiz;
using Jalvovia.BaseBizForm;
using System.Windows.Forms;
using Jalvovia.CostAndPreBalanceForm.UserControl;
namespace Jalvovia.CostAndPreBalanceForm
{
    /// <summary>
    /// 合同预算
    /// </summary>
    public class ContractBudgetInstanceForm : CustomCostInstanceForm<ContractBudgetInstanceBiz>
    {
        private BaseModifyCtrl part;
        public ContractBudgetInstanceForm()
        {
            part = new ContractBudgetImportCtrl();
            this.AddWinPart(part);

        }
    }
}
