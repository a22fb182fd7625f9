/*
 * Grid of MonthBalanceActualFactItem rows. ReloadSubList builds a list query from the bound bill's
 * project, year and month, and stores the fetched list in the bill's SubList.
 */
using System;
using Jalvovia.CostManageBiz;

namespace Jalvovia.CostManageForm.UserControl
{
    /// <summary>
    /// 机械费月补差：各机械租赁合同本月结算额与实际金额
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public class MachineMonthBalanceActualFactCtrl : Jalvovia.CostManageForm.CostBillSubListCtrl
    {
        public MachineMonthBalanceActualFactCtrl()
            : base(typeof(MonthBalanceActualFactItem))
        {
        }

        /// <summary>
        /// 月份改变后按新的项目、年、月重取清单
        /// </summary>
        protected override void ReloadSubList()
        {
            // Expects the bound object to be a MachineMonthBalanceActualFactBiz, and copies only
            // PrjId, BizYear and BizMonth from it.
            MachineMonthBalanceActualFactBiz biz = BizObject as MachineMonthBalanceActualFactBiz;
            MachineBalanceActualFactListBiz mlist = new MachineBalanceActualFactListBiz();
            mlist.PrjId = biz.PrjId;
            mlist.BizYear = biz.BizYear;
            mlist.BizMonth = biz.BizMonth;
            biz.SubList = MachineBalanceActualFactListBiz.Get(mlist);
        }
    }
}
