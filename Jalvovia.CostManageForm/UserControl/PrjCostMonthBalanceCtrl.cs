/*
 * Grid of PrjTotalCosItem rows that keeps all base columns visible, including the SJ columns the
 * budget variant hides.
 */
using System;
using Jalvovia.CostManageBiz;

namespace Jalvovia.CostManageForm.UserControl
{
    /// <summary>
    /// 项目成本月汇总(预算、目标、实际)
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public class PrjCostMonthBalanceCtrl : Jalvovia.CostManageForm.CostBillSubListCtrl
    {
        public PrjCostMonthBalanceCtrl()
            : base(typeof(PrjTotalCosItem))
        {
        }
    }
}
