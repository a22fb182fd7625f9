/*
 * Two grid report controls built on CustomGridReportListCtrl. FBContractCountCtrl blanks zero
 * numbers while drawing every column except PrjId and PrjName, and gives its four money columns
 * grouped numeric formatting. ConPayQueryListCtrl formats PayMoney the same way and opens the
 * focused row's instance form when the hyperlink is clicked. In both controls, InitForm sets grid
 * options before calling base.InitForm and formats columns after it returns.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors;
using DevExpress.Data;

using Jalvovia.Core;
using Jalvovia.Core.Interface;
using Jalvovia.BaseForm;
using Jalvovia.BaseBizForm;
using Jalvovia.Platform;

namespace Jalvovia.Contract.Form
{    
    public partial class FBContractCountCtrl : CustomGridReportListCtrl
    {
        private double FilledCount = 0;
        private double allCount = 0;
        private double JiaZhiCount = 0;
        private double BreakCount = 0;
        private double JiaZhiBreakCount = 0;        

        public FBContractCountCtrl(object biz)
            : base(biz)
        {

            this.gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(gridView1_CustomDrawCell);
            this.gridView1.CustomSummaryCalculate += new CustomSummaryEventHandler(gridView1_CustomSummaryCalculate);
        }

        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Only DisplayText changes here, so a zero decimal or int cell is drawn blank while
            // its value, sorting and footer sums stay the same. A zero stored as double, or any
            // zero in PrjId or PrjName, is still shown.
            if (e.Column.FieldName != "PrjId" && e.Column.FieldName != "PrjName")
            {
                if (e.CellValue is decimal)
                {
                    if ((decimal)e.CellValue == 0)
                        e.DisplayText = "";
                }
                else if (e.CellValue is int)
                {
                    if ((int)e.CellValue == 0)
                        e.DisplayText = "";
                }
            }
        }

        public override void InitForm(Type T)
        {
            
            // Editable and the two flags are set before base.InitForm runs. The format loop comes
            // after it, so it acts on the columns that exist once the base call has finished.
            this.gridView1.OptionsBehavior.Editable = true;
            base.CanSelectMonth = false;
            base.CanShowOkButton = false;
            base.InitForm(T);
            foreach (GridColumn l in gridView1.Columns)
            {
                if (l.FieldName == "ContractMoney" || l.FieldName == "MonthBalanceMoney" || l.FieldName == "FinalBalanceMoney" || l.FieldName == "PayMoney")
                {
                    l.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    // "{0:n}" adds group separators and the culture's default decimals. For
                    // example, 1234567.5 shows as 1,234,567.50 under an en-US culture.
                    l.DisplayFormat.FormatString = "{0:n}";
                }
            }
           
        }
    }

    public class ConPayQueryListCtrl : CustomGridReportListCtrl
    {
        public ConPayQueryListCtrl(object biz)
            : base(biz)
        {

        }

        public override void InitForm(Type T)
        {
            this.gridView1.OptionsBehavior.Editable = true;
            base.InitForm(T);
            foreach (GridColumn l in gridView1.Columns)
            {
                if (l.FieldName == "PayMoney")
                {
                    l.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    l.DisplayFormat.FormatString = "{0:n}";
                }
            }
        }

        protected override void HyperLinkEdit1_Click(object sender, EventArgs e)
        {
            // Nothing opens unless the focused row object implements IId. Its Id is passed to
            // FlowFormUtil.ShowInstanceForm.
            if (this.gridView1.GetFocusedRow() is IId)
                FlowFormUtil.ShowInstanceForm((this.gridView1.GetFocusedRow() as IId).Id);
        }


    }
}
