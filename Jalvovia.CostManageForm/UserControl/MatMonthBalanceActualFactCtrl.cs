/*
 * Grid of MonthBalanceActualFactItem rows. ReloadSubList builds a list query from the bound bill's
 * project, year and month, and stores the fetched list in SubList.
 */
using System;
using Jalvovia.CostManageBiz;

namespace Jalvovia.CostManageForm.UserControl
{
    /// <summary>
    /// 材料费月补差：各材料费科目本月录入额与实际金额
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public class MatMonthBalanceActualFactCtrl : Jalvovia.CostManageForm.CostBillSubListCtrl
    {
        public MatMonthBalanceActualFactCtrl()
            : base(typeof(MonthBalanceActualFactItem))
        {
        }

        /// <summary>
        /// 月份改变后按新的项目、年、月重取清单
        /// </summary>
        protected override void ReloadSubList()
        {
            // Expects the bound object to be a MatCostMonthBalanceBiz, and copies only PrjId,
            // BizYear and BizMonth from it.
            MatCostMonthBalanceBiz biz = BizObject as MatCostMonthBalanceBiz;
            MatBalanceActualFactListBiz mlist = new MatBalanceActualFactListBiz();
            mlist.PrjId = biz.PrjId;
            mlist.BizYear = biz.BizYear;
            mlist.BizMonth = biz.BizMonth;
            biz.SubList = MatBalanceActualFactListBiz.Get(mlist);
        }
    }
}
