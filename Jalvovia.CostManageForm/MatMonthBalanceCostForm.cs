/*
 * Flow window for monthly material cost balance adjustments. On creating a new record, it loads
 * MatBalanceActualFactListBiz items for the record's project, year and month into SubList, then
 * rebinds the MatMonthBalanceActualFactCtrl.
 */
using Jalvovia.BaseBizForm;
using Jalvovia.CostManageBiz;

namespace Jalvovia.CostManageForm
{
    public class MatMonthBalanceCostForm : CustomFlowForm<MatCostMonthBalanceBiz>
    {
        private Jalvovia.CostManageForm.UserControl.MatMonthBalanceActualFactCtrl part;

        public MatMonthBalanceCostForm()
        {
            // The save button is forced to stay visible.
            btSave.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            part = new Jalvovia.CostManageForm.UserControl.MatMonthBalanceActualFactCtrl();
            this.AddWinPart(part);
        }

        protected override bool DoNew()
        {
            bool b = base.DoNew();
            // The filter is built from values present only after base.DoNew.
            MatBalanceActualFactListBiz mlist = new MatBalanceActualFactListBiz();
            mlist.PrjId = this.BizObject.PrjId;
            mlist.BizMonth = this.BizObject.BizMonth;
            mlist.BizYear = this.BizObject.BizYear;
            this.BizObject.SubList = MatBalanceActualFactListBiz.Get(mlist);
            // The rebind comes after SubList is assigned, so the control binds to the fetched
            // items.
            this.Rebind();
            return b;
        }
    }
}
