/*
 * Actual-cost window for unplanned capital construction fees: it hosts a JJFListCtrl and, after
 * the base creates a new record, fills that record's sub-list from JJFList.Get().
 */
using Jalvovia.BaseBizForm;
using Jalvovia.CostManageBiz;
namespace Jalvovia.CostManageForm
{
    /// <summary>
    /// 实际成本 --计划外基建费
    /// </summary>
    public class CostFactJJFInstanceForm : CustomCostInstanceForm<JJFListInstanceBiz>
    {
        private Jalvovia.CostManageForm.UserCtrl.JJFListCtrl part;

        public CostFactJJFInstanceForm()
        {
            // Opens at normal size rather than maximized or minimized.
            this.WindowState = System.Windows.Forms.FormWindowState.Normal;
            part = new Jalvovia.CostManageForm.UserCtrl.JJFListCtrl();
            this.AddWinPart(part);
        }
        protected override bool DoNew()
        {
            bool b = false;
            b = base.DoNew();
            // This must run after base.DoNew, which makes the new BizObject; the sub-list is
            // fetched without any project or period filter, and b is returned unchanged.
            this.BizObject.SubList = JJFList.Get();
            return b;
        }
    }
}
