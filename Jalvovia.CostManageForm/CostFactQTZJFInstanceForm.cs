/*
 * Actual-cost window for reward, penalty and risk funds: it hosts a QTZJFListCtrl and, once the
 * base creates a new record, loads its sub-list from QTZJFList.Get().
 */
using Jalvovia.BaseBizForm;
using Jalvovia.CostManageBiz;
namespace Jalvovia.CostManageForm
{
    /// <summary>
    /// 实际成本 --奖罚风险金form
    /// </summary>
    public class CostFactQTZJFInstanceForm : CustomCostInstanceForm<QTZJFListInstanceBiz>
    {
        private Jalvovia.CostManageForm.UserCtrl.QTZJFListCtrl part;

        public CostFactQTZJFInstanceForm()
        {
            // Opens at normal size rather than maximized or minimized.
            this.WindowState = System.Windows.Forms.FormWindowState.Normal;
            part = new Jalvovia.CostManageForm.UserCtrl.QTZJFListCtrl();
            this.AddWinPart(part);
        }
        protected override bool DoNew()
        {
            bool b = false;
            b = base.DoNew();
            // This runs after base.DoNew so BizObject exists; the list is fetched with no filter,
            // and the base result is returned as is.
            this.BizObject.SubList = QTZJFList.Get();
            return b;
        }

    }
}
