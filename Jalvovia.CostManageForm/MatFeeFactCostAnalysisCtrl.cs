/*
 * Report grid that lets the base build its columns from the given type, then formats the TheMoney
 * and TotalMoney columns as numbers and turns off tracing back to the original bill.
 */
using System;
using DevExpress.XtraGrid.Columns;
using Jalvovia.BaseBizForm;

namespace Jalvovia.CostManageForm
{
    /// <summary>
    /// 材料费实际成本分析：各材料费科目本期与累计的实际成本，金额列千分位两位小数
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public class MatFeeFactCostAnalysisCtrl : CustomGridReportListCtrl
    {
        public override void InitForm(Type T)
        {
            base.InitForm(T);
            foreach (GridColumn c in this.gridView1.Columns)
            {
                if (c.FieldName == "TheMoney" || c.FieldName == "TotalMoney")
                {
                    c.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    // With "n", 1234567.5 shows as 1,234,567.50 under a culture that uses two
                    // decimal digits.
                    c.DisplayFormat.FormatString = "{0:n}";
                }
            }
            this.CanTraceOriginaBill = false;
        }
    }
}
