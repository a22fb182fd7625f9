/*
 * Cost target execution analysis grid: it passes the business object to the base control, then
 * after column setup turns off sorting and formats the two money columns with four decimals.
 */
using System;
using Jalvovia.BaseBizForm;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;

namespace Jalvovia.CostManageForm.QueryCtrl
{
    /// <summary>
    /// 成本目标执行分析Ctrl
    /// </summary>
    public class CostTargetAnalysisCtrl : CustomGridReportListCtrl
    {
        //构造函数
        public CostTargetAnalysisCtrl(Object biz)
            : base(biz)
        {
        }

        public override void InitForm(System.Type T)
        {
            // The base call must run first, because it creates the columns that the loop below
            // adjusts.
            base.InitForm(T);
            foreach (GridColumn c in this.gridView1.Columns)
            {
                // Sorting is switched off on every column, not only on the money columns.
                c.OptionsColumn.AllowSort = DefaultBoolean.False;
                if (c.FieldName == "TheMoney" || c.FieldName == "TotalMoney")
                {
                    c.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    // Gives thousands separators and four decimal places, for example 1234567.5
                    // shows as 1,234,567.5000.
                    c.DisplayFormat.FormatString = "{0:#,##0.0000}";
                }

            }
            // Turns off tracing to the original bill for this report.
            this.CanTraceOriginaBill = false;
        }
    }
}
