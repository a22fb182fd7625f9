/*
 * Hosts SubjectBudgetImportCtrl over ContractBudgetInstanceBiz, the same type as the contract
 * budget forms. The panel is initialised once it is hosted.
 */
using Jalvovia.CostAndPreBalanceBiz;
using Jalvovia.BaseBizForm;
using System.Windows.Forms;
using Jalvovia.CostAndPreBalanceForm.UserControl;
namespace Jalvovia.CostAndPreBalanceForm
{
    /// <summary>
    /// 科目预算
    /// </summary>
    public class SubjectBudgetInstanceForm : CustomCostInstanceForm<ContractBudgetInstanceBiz>
    {
        private BaseModifyCtrl part;
        public SubjectBudgetInstanceForm()
        {
            part = new SubjectBudgetImportCtrl();
            this.AddWinPart(part);
            // InitForm runs after AddWinPart, so the panel is already hosted when it initialises.
            part.InitForm();
        }
    }
}
