/*
 * Flow window for monthly balance adjustments of labour subcontracting actual costs. When a new
 * record is created, it loads matching line items for the record's project, year and month into
 * SubList, then rebinds the control.
 */
using Jalvovia.BaseBizForm;
using Jalvovia.CostManageBiz;

namespace Jalvovia.CostManageForm
{
    public class LwCostMonthBalanceActualFactForm : CustomFlowForm<LWFenBaoMonthBalanceActualFactBiz>
    {
        private Jalvovia.CostManageForm.UserControl.LwCostMonthBalanceActualFactCtrl part;

        public LwCostMonthBalanceActualFactForm()
        {
            // The save button is forced to stay visible.
            btSave.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            part = new Jalvovia.CostManageForm.UserControl.LwCostMonthBalanceActualFactCtrl();
            this.AddWinPart(part);
        }

        protected override bool DoNew()
        {
            bool b = base.DoNew();
            // Filter values are read after base.DoNew, so they are whatever the new record starts
            // with.
            LWFenBaoBalanceActualFactListBiz mlist = new LWFenBaoBalanceActualFactListBiz();
            mlist.PrjId = this.BizObject.PrjId;
            mlist.BizMonth = this.BizObject.BizMonth;
            mlist.BizYear = this.BizObject.BizYear;
            this.BizObject.SubList = LWFenBaoBalanceActualFactListBiz.Get(mlist);
            // The rebind comes after SubList is replaced, so the control binds to the new list.
            this.Rebind();
            return b;
        }
    }
}
