/*
 * Hosts a build cost plan instance on the generic cost instance form: the constructor creates one
 * BuildCostPlanModifyCtrl and registers it as the form's window part.
 */
using System.Windows.Forms;
using Jalvovia.Dlg;
using Jalvovia.Core;
using Jalvovia.CostAndPreBalanceBiz;
using Jalvovia.CostAndPreBalanceForm.UserControl;
using Jalvovia.BaseBizForm;

namespace Jalvovia.CostAndPreBalanceForm
{
    /// <summary>
    /// BuildCostPlanModifyForm 的摘要说明。
    /// </summary>
    public class BuildCostPlanModifyInstanceForm : CustomCostInstanceForm<BuildCostPlanInstanceBiz>
    {
        private BaseModifyCtrl part;
        public BuildCostPlanModifyInstanceForm()
        {
            part = new BuildCostPlanModifyCtrl();
            this.AddWinPart(part);
        }
    }
}
