/*
 * Grid of MonthBalanceActualFactItem rows. ReloadSubList builds a list query from the bound bill's
 * project, year and month, and stores the fetched list in the bill's SubList.
 */
using System;
using Jalvovia.CostManageBiz;

namespace Jalvovia.CostManageForm.UserControl
{
    /// <summary>
    /// 劳务费月补差：各劳务分包合同本月结算额与实际金额
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public class LwCostMonthBalanceActualFactCtrl : Jalvovia.CostManageForm.CostBillSubListCtrl
    {
        public LwCostMonthBalanceActualFactCtrl()
            : base(typeof(MonthBalanceActualFactItem))
        {
        }

        /// <summary>
        /// 月份改变后按新的项目、年、月重取清单
        /// </summary>
        protected override void ReloadSubList()
        {
            // Expects the bound object to be a LWFenBaoMonthBalanceActualFactBiz, and copies only
            // PrjId, BizYear and BizMonth from it.
            LWFenBaoMonthBalanceActualFactBiz biz = BizObject as LWFenBaoMonthBalanceActualFactBiz;
            LWFenBaoBalanceActualFactListBiz mlist = new LWFenBaoBalanceActualFactListBiz();
            mlist.PrjId = biz.PrjId;
            mlist.BizYear = biz.BizYear;
            mlist.BizMonth = biz.BizMonth;
            biz.SubList = LWFenBaoBalanceActualFactListBiz.Get(mlist);
        }
    }
}
