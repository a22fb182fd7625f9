/*
 * Grid of MonthBalanceActualFactItem rows. ReloadSubList builds a list query from the bound bill's
 * project, year and month, and stores the fetched list in SubList.
 */
using System;
using Jalvovia.CostManageBiz;

namespace Jalvovia.CostManageForm.UserControl
{
    /// <summary>
    /// 出租机具及周转材料费月补差：各租赁合同本月结算额与实际金额
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public class RentMatMonthBalanceCtrl : Jalvovia.CostManageForm.CostBillSubListCtrl
    {
        public RentMatMonthBalanceCtrl()
            : base(typeof(MonthBalanceActualFactItem))
        {
        }

        /// <summary>
        /// 月份改变后按新的项目、年、月重取清单
        /// </summary>
        protected override void ReloadSubList()
        {
            // Expects the bound object to be a RentMatMonthBalanceBiz, and copies only PrjId,
            // BizYear and BizMonth from it.
            RentMatMonthBalanceBiz biz = BizObject as RentMatMonthBalanceBiz;
            RentMatBalanceItemListBiz mlist = new RentMatBalanceItemListBiz();
            mlist.PrjId = biz.PrjId;
            mlist.BizYear = biz.BizYear;
            mlist.BizMonth = biz.BizMonth;
            biz.SubList = RentMatBalanceItemListBiz.Get(mlist);
        }
    }
}
