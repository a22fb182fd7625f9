/*
 * Sets up a tree report control with 40-high column headers whose text wraps, rows that size
 * themselves, and columns that keep their own widths instead of stretching to fill the view.
 */
using Jalvovia.BaseBizForm;

namespace Jalvovia.CostManageForm.QueryCtrl
{
    public class CostPrjMonthAnalyzeCtrl : CustomTreeReportListCtrl
    {
        public CostPrjMonthAnalyzeCtrl()
        {
            this.treeList1.ColumnPanelRowHeight = 40;
            this.treeList1.RowHeight = -1;  //自动变化
            this.treeList1.OptionsView.AutoWidth = false;//色块总高度不能自动调整，则禁用自动宽调整
            this.treeList1.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            // Without UseTextOptions set, the header panel ignores the WordWrap setting on the
            // line above.
            this.treeList1.Appearance.HeaderPanel.Options.UseTextOptions = true;
        }
    }
}
