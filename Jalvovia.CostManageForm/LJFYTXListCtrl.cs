/*
 * Sub-list grid of LJFYTXItem rows, where new rows are typed into the blank entry row shown at the
 * bottom of the grid.
 */
using System;
using Jalvovia.CostManageBiz;

namespace Jalvovia.CostManageForm
{
    /// <summary>
    /// 临建费用摊销清单
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public class LJFYTXListCtrl : Jalvovia.CostManageForm.CostBillSubListCtrl
    {
        public LJFYTXListCtrl()
            : base(typeof(LJFYTXItem))
        {
            gridView1.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
        }
    }
}
