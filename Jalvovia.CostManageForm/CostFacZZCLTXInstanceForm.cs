/*
 * Cost-entry window for self-made material costs: the CustomCostInstanceForm base, typed to
 * ZZCLTXListInstanceBiz, hosts one ZZCLTXListCtrl.
 */
using Jalvovia.BaseBizForm;
using Jalvovia.CostManageBiz;
namespace Jalvovia.CostManageForm
{
    /// <summary>
    /// 自制材料成本填写
    /// </summary>
    public class CostFacZZCLTXInstanceForm : CustomCostInstanceForm<ZZCLTXListInstanceBiz>
    {
        private ZZCLTXListCtrl part;

        public CostFacZZCLTXInstanceForm()
        {
            // Opens at normal size rather than maximized or minimized.
            this.WindowState = System.Windows.Forms.FormWindowState.Normal;
            part = new ZZCLTXListCtrl();
            // The base form takes the control as its working part.
            this.AddWinPart(part);
        }
    }
}
