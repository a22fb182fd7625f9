/*
 * Shows completed-project final balances. Zero money cells are blanked, a custom summary shows the
 * share of rows whose IsHasBalance reads "已结", and a link click opens a per-project detail list.
 * SetFilter replaces the active filter with a LIKE match of one text across four columns. The
 * summary counters are shared fields reset at each summary Start. The detail subclass re-enables
 * tracing and sends link clicks to the base double-click handler.
 */
using System;
using Jalvovia.CostAndPreBalanceBiz;
using Jalvovia.Core;
using Jalvovia.CostAndPreBalanceBiz.Query;
using Jalvovia.BaseBizForm;
using DevExpress.XtraGrid.Columns;
using Jalvovia.BizSelect;
using Jalvovia.Dlg;
using Jalvovia.Platform;
using DevExpress.XtraGrid.Views.Base;
using Jalvovia.Core.Interface;
using System.Windows.Forms;
using Jalvovia.BizInterface;
using DevExpress.XtraGrid;
using DevExpress.Data;

namespace Jalvovia.CostAndPreBalanceForm.QueryControl
{
    public class YZFinalBalanceQueryCtrl : CustomGridReportListCtrl
    {
        /// <summary>
        /// notFilledCount counts rows marked "已结" here; allCount counts every row.
        /// </summary>
        private double notFilledCount = 0, allCount = 0;
        public YZFinalBalanceQueryCtrl()
        {

            this.gridView1.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.gridView1_CustomSummaryCalculate);
            gridView1.CustomDrawCell += new RowCellCustomDrawEventHandler(gridView1_CustomDrawCell);

        }
        /// <summary>
        /// The order here differs from YZContractBalanceQueryCtrl: InitForm runs before the biz
        /// object is assigned, then PrjId is set and Execute runs before Rebind.
        /// </summary>
        protected override void HyperLinkEdit1_Click(object sender, EventArgs e)
        {
            string prjId = "";
            prjId = (string)gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "PrjId");
            YZFinalBalanceDetailQueryCtrl ctl = new YZFinalBalanceDetailQueryCtrl();
            ctl.InitForm(typeof(YZContractFinalBalanceItem));
            YZContractFinalBalanceDetailQueryList biz = BaseInstanceBiz<YZContractFinalBalanceDetailQueryList>.New();
            ctl.BizObject = biz;
            (ctl.BizObject as IPrj).PrjId = prjId;
            (ctl.BizObject as IExecute).Execute();
            ctl.Rebind();
            TraceFloatForm.ShowTraceDialogForm(ctl, sender as System.Windows.Forms.Control, " 竣工工程结算明细台帐");
        }
        public override void SetFilter(string filter)
        {
            // Single quotes are doubled for the filter syntax, so "a'b" becomes 'a''b'. A null
            // filter concatenates as an empty string, which gives '%%'.
            string escapedFilter = filter == null ? null : filter.Replace("'", "''");
            gridView1.ActiveFilterString = "";
            // For the filter "x" this builds PrjName Like '%x%' Or BigCustomer Like '%x%' Or
            // JiaFangName Like '%x%' Or FinishDate Like '%x%'.
            this.gridView1.ActiveFilterString = " PrjName Like '%" + escapedFilter + "%' Or" +
                "  BigCustomer Like '%" + escapedFilter + "%' Or" +
                "  JiaFangName Like '%" + escapedFilter + "%'Or" +
                "  FinishDate Like '%" + escapedFilter + "%'  ";
        }
        public override void InitForm(Type T)
        {
            // Editing is enabled before base.InitForm builds the columns.
            this.gridView1.OptionsBehavior.Editable = true;
            base.InitForm(T);
            foreach (GridColumn col in gridView1.Columns)
            {
                // These six columns cannot be moved but can be grouped.
                if (col.FieldName == "WinMoney" || col.FieldName == "EnsureMoney" || col.FieldName == "TotalActualMoney" || col.FieldName == "BizDate" || col.FieldName == "ActualCost" || col.FieldName == "BalanceMoney")
                {
                    col.OptionsColumn.AllowMove = false;
                    col.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
                }
                // These ten money columns use the "{0:n}" numeric format.
                if (col.FieldName == "ContractMoney" || col.FieldName == "SelfContractMoney" || col.FieldName == "BalanceMoney" || col.FieldName == "SelfMoney" || col.FieldName == "ActualCost" || col.FieldName == "PlanCost" || col.FieldName == "ComeInMoney" || col.FieldName == "WinMoney" || col.FieldName == "EnsureMoney" || col.FieldName == "TotalActualMoney")
                {
                    col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    col.DisplayFormat.FormatString = "{0:n}";
                }
            }
            // Month selection, the OK button and tracing are all turned off. The detail subclass
            // turns tracing back on afterwards.
            this.CanSelectMonth = false;
            this.CanShowOkButton = false;
            this.CanTraceOriginaBill = false;
        }

        void gridView1_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // The cast requires a decimal in each listed cell, including ComeInRate, which is
            // blanked at zero but not formatted.
            if (e.Column.FieldName == "ContractMoney" || e.Column.FieldName == "SelfContractMoney" || e.Column.FieldName == "BalanceMoney" || e.Column.FieldName == "SelfMoney" || e.Column.FieldName == "ActualCost" || e.Column.FieldName == "PlanCost" || e.Column.FieldName == "ComeInMoney" || e.Column.FieldName == "WinMoney" || e.Column.FieldName == "EnsureMoney" || e.Column.FieldName == "TotalActualMoney" || e.Column.FieldName == "ComeInRate")
            {
                if ((decimal)e.CellValue == 0)
                    e.DisplayText = "";
            }
        }

        /// <summary>
        /// Virtual, so a subclass can replace the counting rule.
        /// </summary>
        protected virtual void gridView1_CustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
        {
            if (e.SummaryProcess == CustomSummaryProcess.Start)
            {
                notFilledCount = 0;
                allCount = 0;
            }
            else if (e.SummaryProcess == CustomSummaryProcess.Calculate)
            {
                if (e.Item is GridColumnSummaryItem)
                {
                    // Only the exact text "已结" counts. A null or any other value counts only
                    // toward allCount.
                    if (gridView1.GetRowCellValue(e.RowHandle, "IsHasBalance") != null
                        && gridView1.GetRowCellValue(e.RowHandle, "IsHasBalance").ToString() == "已结")
                    {
                        notFilledCount = notFilledCount + 1;
                    }
                    allCount += 1;
                }
            }
            else if (e.SummaryProcess == CustomSummaryProcess.Finalize)
            {
                // For example, 4 "已结" rows out of 5 display "4/5=80%". An empty grid leaves the
                // total unset.
                if (allCount != 0)
                    e.TotalValue = notFilledCount.ToString () + "/" + allCount + "=" +
                        Math.Round(notFilledCount / allCount, 3) * 100.000 + "%";
            }
        }

    }

    /// <summary>
    /// The per-project detail list opened from YZFinalBalanceQueryCtrl's link click.
    /// </summary>
    public class YZFinalBalanceDetailQueryCtrl : YZFinalBalanceQueryCtrl
    {
        /// <summary>
        /// A link click here performs the base double-click trace instead of opening another
        /// detail.
        /// </summary>
        protected override void HyperLinkEdit1_Click(object sender, EventArgs e)
        {
            this.DbGrid_DoubleClick(sender, e);
        }
        public override void InitForm(Type T)
        {
            base.InitForm(T);
            // Tracing is enabled after base.InitForm, which turns it off.
            base.CanTraceOriginaBill = true;
        }
    }    

}
