/*
 * Sub-list grid of ZZCLTXItem rows, where new rows are typed into the blank entry row shown at the
 * bottom of the grid.
 */
using System;
using Jalvovia.CostManageBiz;

namespace Jalvovia.CostManageForm
{
    /// <summary>
    /// 自制材料摊销清单
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public class ZZCLTXListCtrl : Jalvovia.CostManageForm.CostBillSubListCtrl
    {
        public ZZCLTXListCtrl()
            : base(typeof(ZZCLTXItem))
        {
            gridView1.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
        }
    }
}
