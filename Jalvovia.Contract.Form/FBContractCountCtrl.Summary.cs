/*
 * Custom total for the contract statistics grid, driven by the grid's three-phase summary events.
 * Start clears the shared counter fields. Calculate adds up the counts of each row, reading either
 * row class. Finalize turns the sums into a percentage. Because the counters are fields, the
 * phases of one summary item must run in that order with nothing in between.
 */
using DevExpress.Data;
using DevExpress.XtraGrid;

namespace Jalvovia.Contract.Form
{
    /// <summary>
    /// 合同统计的合计行：结算百分比按各行的合同数、终止数和已结算数合计后重算，不是百分比相加
    /// </summary>
    public partial class FBContractCountCtrl
    {
        private void gridView1_CustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
        {
            switch (e.SummaryProcess)
            {
                case CustomSummaryProcess.Start:
                    // The counters are reset at Start so that each summary item, and each
                    // recalculation, begins from zero.
                    FilledCount = allCount = JiaZhiCount = BreakCount = JiaZhiBreakCount = 0;
                    break;
                case CustomSummaryProcess.Calculate:
                    object row = gridView1.GetRow(e.RowHandle);
                    FBContractCountItem1 item1 = row as FBContractCountItem1;
                    FBContractCountItem item = row as FBContractCountItem;
                    // Only FBContractCountItem1 rows supply the JiaZhi counts. Rows of the other
                    // class add only balanced, total and terminated counts.
                    if (item1 != null)
                    {
                        FilledCount += item1.BalanceCount;
                        allCount += item1.ContractCount;
                        BreakCount += item1.BreakCount;
                        JiaZhiCount += item1.JiaZhiContractCount;
                        JiaZhiBreakCount += item1.JiaZhiBreakCount;
                    }
                    else if (item != null)
                    {
                        FilledCount += item.BalanceCount;
                        allCount += item.ContractCount;
                        BreakCount += item.BreakCount;
                    }
                    break;
                case CustomSummaryProcess.Finalize:
                    GridSummaryItem summary = e.Item as GridSummaryItem;
                    // The base is the number of contracts minus the terminated ones. For the
                    // BalanceRate1 column, JiaZhiCount is also subtracted and JiaZhiBreakCount
                    // added back.
                    double baseCount = allCount - BreakCount;
                    if (summary != null && summary.FieldName == "BalanceRate1")
                        baseCount = allCount - BreakCount - JiaZhiCount + JiaZhiBreakCount;
                    // Worked example: 20 contracts, 2 terminated and 9 balanced give 9 / 18 × 100
                    // = 50.00. A base of zero yields 0 instead of a division.
                    e.TotalValue = baseCount != 0 ? System.Math.Round(FilledCount / baseCount * 100, 2) : 0;
                    break;
            }
        }
    }
}
