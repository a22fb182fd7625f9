/*
 * Grid of MonthBalanceActualFactItem rows. ReloadSubList builds a list query from the bound bill's
 * project, year and month, and stores the fetched list in the bill's SubList.
 */
using System;
using Jalvovia.CostManageBiz;

namespace Jalvovia.CostManageForm.UserControl
{
    /// <summary>
    /// 专业分包月补差：各专业分包合同本月结算额与实际金额
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public class ZYFenBaoMonthBalanceActualFactCtrl : Jalvovia.CostManageForm.CostBillSubListCtrl
    {
        public ZYFenBaoMonthBalanceActualFactCtrl()
            : base(typeof(MonthBalanceActualFactItem))
        {
        }

        /// <summary>
        /// 月份改变后按新的项目、年、月重取清单
        /// </summary>
        protected override void ReloadSubList()
        {
            // Expects the bound object to be a ZYFenBaoMonthBalanceActualFactBiz, and copies only
            // PrjId, BizYear and BizMonth from it.
            ZYFenBaoMonthBalanceActualFactBiz biz = BizObject as ZYFenBaoMonthBalanceActualFactBiz;
            ZYFenBaoBalanceActualFactListBiz mlist = new ZYFenBaoBalanceActualFactListBiz();
            mlist.PrjId = biz.PrjId;
            mlist.BizYear = biz.BizYear;
            mlist.BizMonth = biz.BizMonth;
            biz.SubList = ZYFenBaoBalanceActualFactListBiz.Get(mlist);
        }
    }
}
