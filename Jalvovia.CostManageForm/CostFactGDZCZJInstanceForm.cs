/*
 * Actual-cost window for fixed-asset depreciation: the CustomCostInstanceForm base, typed to
 * GDZCZJListInstanceBiz, hosts one GDZCZJListCtrl from the UserCtrl namespace.
 */
using Jalvovia.BaseBizForm;
using Jalvovia.CostManageBiz;
namespace Jalvovia.CostManageForm
{
    /// <summary>
    /// 实际成本 --固定资产折旧
    /// </summary>
    public class CostFactGDZCZJInstanceForm : CustomCostInstanceForm<GDZCZJListInstanceBiz>
    {
        private Jalvovia.CostManageForm.UserCtrl.GDZCZJListCtrl part;

        public CostFactGDZCZJInstanceForm()
        {
            // Opens at normal size rather than maximized or minimized.
            this.WindowState = System.Windows.Forms.FormWindowState.Normal;
            part = new Jalvovia.CostManageForm.UserCtrl.GDZCZJListCtrl();
            // The base form takes the control as its working part.
            this.AddWinPart(part);
        }
    }
}
