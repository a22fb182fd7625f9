/*
 * Wraps the grid list for warning rows such as JdWarnQueryItem and colors only the WarnInfo cell
 * red where the row's Flag is 1.
 */
using Jalvovia.BaseBizForm;
using DevExpress.XtraGrid.Views.Grid;

namespace Jalvovia.LeaderAnalysisForm.QueryControl
{
    /// <summary>
    /// 进度、成本预警列表：Flag 为 1 的行以红字显示预警说明
    /// </summary>
    public class JdWarningCtrl : CustomGridReportListCtrl
    {
        public JdWarningCtrl(object bizObject)
            : base(bizObject)
        {
            this.CanSelectMonth = false;
            this.CanTraceOriginaBill = false;
            this.gridView1.RowCellStyle += new RowCellStyleEventHandler(gridView1_RowCellStyle);
        }

        private void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // The cast unboxes Flag as int, so the bound rows must carry an int Flag column or
            // property.
            if (e.Column.FieldName == "WarnInfo" && (int)gridView1.GetRowCellValue(e.RowHandle, "Flag") == 1)
                e.Appearance.ForeColor = System.Drawing.Color.Red;
        }
    }
}
