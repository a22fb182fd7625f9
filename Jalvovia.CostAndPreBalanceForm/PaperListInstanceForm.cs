/*
 * Hosts ProjectAmountListModifyCtrl over ProjectPaperListInstanceBiz. It derives from
 * CustomFlowForm directly, so CustomCostInstanceForm's maximized window, wait dialog and change
 * handling do not apply.
 */
using Jalvovia.CostAndPreBalanceBiz;
using Jalvovia.BaseBizForm;
using System.Windows.Forms;
using Jalvovia.CostAndPreBalanceForm.UserControl;
namespace Jalvovia.CostAndPreBalanceForm
{
    /// <summary>
    /// 交图清单
    /// </summary>
    public class PaperListInstanceForm : CustomFlowForm<ProjectPaperListInstanceBiz>
    {
        private BaseModifyCtrl part;
        public PaperListInstanceForm()
        {
            part = new ProjectAmountListModifyCtrl();
            this.AddWinPart(part);

        }
    }
}
