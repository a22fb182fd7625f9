/*
 * Sub-list grid of CostFactTXItem rows, where new rows are typed into the blank entry row shown at
 * the bottom of the grid.
 */
using System;
using Jalvovia.CostManageBiz;

namespace Jalvovia.CostManageForm
{
    /// <summary>
    /// 低值易耗品摊销清单
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public class DZZCTXListCtrl : Jalvovia.CostManageForm.CostBillSubListCtrl
    {
        public DZZCTXListCtrl()
            : base(typeof(CostFactTXItem))
        {
            gridView1.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
        }
    }
}
