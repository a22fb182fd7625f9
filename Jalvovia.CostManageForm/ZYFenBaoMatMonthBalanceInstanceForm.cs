/*
 * Actual-cost window for monthly balance adjustments of specialist subcontracting. On creating a
 * new record, it loads ZYFenBaoBalanceActualFactListBiz items for the record's project, year and
 * month as SubList.
 */
using Jalvovia.BaseBizForm;
using Jalvovia.CostManageBiz;
namespace Jalvovia.CostManageForm
{
    /// <summary>
    /// 实际成本 专业分包月补差窗体
    /// </summary>
    public class ZYFenBaoMatMonthBalanceInstanceForm : CustomFlowForm<ZYFenBaoMonthBalanceActualFactBiz>
    {
        private Jalvovia.CostManageForm.UserControl.ZYFenBaoMonthBalanceActualFactCtrl part;

        public ZYFenBaoMatMonthBalanceInstanceForm()
        {
            // The save button is forced to stay visible.
            btSave.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            part = new Jalvovia.CostManageForm.UserControl.ZYFenBaoMonthBalanceActualFactCtrl();
            this.AddWinPart(part);
        }

        protected override bool DoNew()
        {
            bool b = base.DoNew();
            // This object only carries the project and period filter passed to Get.
            ZYFenBaoBalanceActualFactListBiz mlist = new ZYFenBaoBalanceActualFactListBiz();
            mlist.PrjId = this.BizObject.PrjId;
            mlist.BizMonth = this.BizObject.BizMonth;
            mlist.BizYear = this.BizObject.BizYear;
            // There is no Rebind after assigning the list, and b is returned from the base
            // unchanged.
            this.BizObject.SubList = ZYFenBaoBalanceActualFactListBiz.Get(mlist);
            return b;
        }
    }
}
