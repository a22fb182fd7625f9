/*
 * Sub-list grid of CostFactTXItem rows, where new rows are typed into the blank entry row shown at
 * the bottom of the grid.
 */
using System;
using Jalvovia.CostManageBiz;

namespace Jalvovia.CostManageForm.UserCtrl
{
    /// <summary>
    /// 固定资产折旧清单
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public class GDZCZJListCtrl : Jalvovia.CostManageForm.CostBillSubListCtrl
    {
        public GDZCZJListCtrl()
            : base(typeof(CostFactTXItem))
        {
            gridView1.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
        }
    }
}
