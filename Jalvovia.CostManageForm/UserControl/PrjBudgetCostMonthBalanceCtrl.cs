/*
 * Grid of PrjTotalCosItem rows that hides the SJTheMoney and SJTotalMoney columns and leaves every
 * other column as the base set it.
 */
using System;
using Jalvovia.CostManageBiz;

namespace Jalvovia.CostManageForm.UserControl
{
    /// <summary>
    /// 项目预算成本月汇总(预算、目标)
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public class PrjBudgetCostMonthBalanceCtrl : Jalvovia.CostManageForm.CostBillSubListCtrl
    {
        public PrjBudgetCostMonthBalanceCtrl()
            : base(typeof(PrjTotalCosItem))
        {
            // Runs after the base constructor, so it sees the columns the base set up; if neither
            // name is present, nothing is hidden.
            foreach (DevExpress.XtraGrid.Columns.GridColumn column in gridView1.Columns)
            {
                if (column.FieldName == "SJTheMoney" || column.FieldName == "SJTotalMoney")
                    column.Visible = false;
            }
        }
    }
}
