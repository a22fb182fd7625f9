/*
 * Flow window for monthly balance adjustments of rented equipment and turnover materials. On
 * creating a new record, it fetches RentMatBalanceItemListBiz items for the record's project, year
 * and month into SubList.
 */
using Jalvovia.BaseBizForm;
using Jalvovia.CostManageBiz;
using Jalvovia.CostManageForm.UserControl;
namespace Jalvovia.CostManageForm
{
    /// <summary>
    /// 出租机具及周转材料费月补差窗体
    /// </summary>
    public class RentMatMonthBalanceInstanceForm : CustomFlowForm<RentMatMonthBalanceBiz>
    {
        private RentMatMonthBalanceCtrl part;

        public RentMatMonthBalanceInstanceForm()
        {
            // The save button is forced to stay visible.
            btSave.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            part = new RentMatMonthBalanceCtrl();
            this.AddWinPart(part);
        }

        protected override bool DoNew()
        {
            bool b = base.DoNew();
            // Filter fields are copied from the record that base.DoNew just made.
            RentMatBalanceItemListBiz mlist = new RentMatBalanceItemListBiz();
            mlist.PrjId = this.BizObject.PrjId;
            mlist.BizMonth = this.BizObject.BizMonth;
            mlist.BizYear = this.BizObject.BizYear;
            // No Rebind follows, and the base result is returned unchanged.
            this.BizObject.SubList = RentMatBalanceItemListBiz.Get(mlist);
            return b;
        }
    }
}
