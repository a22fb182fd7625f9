/*
 * Same business type as ContractBudgetInstanceForm but hosts ContractBudgetImportCtrlEx;
 * everything else is inherited from CustomCostInstanceForm.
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
    public class ContractBudgetInstanceFormEx : CustomCostInstanceForm<ContractBudgetInstanceBiz>
    {
        private BaseModifyCtrl part;
        public ContractBudgetInstanceFormEx()
        {
            part = new ContractBudgetImportCtrlEx();
            this.AddWinPart(part);

        }
    }
}
