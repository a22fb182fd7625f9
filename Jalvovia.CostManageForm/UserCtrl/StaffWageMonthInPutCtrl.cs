/*
 * Sub-list grid of StaffWageItem rows, where new rows are typed into the blank entry row shown at
 * the bottom of the grid.
 */
using System;
using Jalvovia.CostManageBiz;

namespace Jalvovia.CostManageForm.UserCtrl
{
    /// <summary>
    /// 单位人员工资录入
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public class StaffWageMonthInPutCtrl : Jalvovia.CostManageForm.CostBillSubListCtrl
    {
        public StaffWageMonthInPutCtrl()
            : base(typeof(StaffWageItem))
        {
            gridView1.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
        }
    }
}
