/*
 * Entry window for low-value consumables: the CustomCostInstanceForm base, typed to
 * DZZCTXListInstanceBiz, hosts one DZZCTXListCtrl.
 */
using Jalvovia.BaseBizForm;
using Jalvovia.CostManageBiz;
namespace Jalvovia.CostManageForm
{
    /// <summary>
    /// 低值易耗品,二级表
    /// </summary>
    public class CostFactDZZCTXInstanceForm : CustomCostInstanceForm<DZZCTXListInstanceBiz>
    {
        private DZZCTXListCtrl part;

        public CostFactDZZCTXInstanceForm()
        {
            // Opens at normal size rather than maximized or minimized.
            this.WindowState = System.Windows.Forms.FormWindowState.Normal;
            part = new DZZCTXListCtrl();
            // The base form takes the control as its working part.
            this.AddWinPart(part);
        }
    }
}
