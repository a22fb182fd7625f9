/*
 * Shows contract final-balance rows, turning three columns into hyperlinks that open either a
 * contract form or a floating drill-down list for the focused row. A custom summary counts rows
 * with a non-zero FinalBalanceMoney and shows them as "settled/all=percent", using two counters
 * that are reset at each summary Start. Grid focus changes are re-raised through the public
 * FocusedRowChanged delegate field so a hosting control can react.
 */
using System;
using Jalvovia.CostAndPreBalanceBiz;
using Jalvovia.Core;
using Jalvovia.CostAndPreBalanceBiz.Query;
using Jalvovia.BaseBizForm;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using Jalvovia.Dlg;
using Jalvovia.Core.Interface;
using Jalvovia.BizSelect;
using DevExpress.Data;
using DevExpress.XtraGrid.Views.Base;
using System.ComponentModel;

namespace Jalvovia.CostAndPreBalanceForm.QueryControl
{
    [ToolboxItem(false)]
    public class QTContractFinalBalanceQuerCtrl : BaseQueryListCtrlEx<ZLContractFinalBalanceQueryItem>
    {
        /// <summary>
        /// A plain delegate field that hides the inherited member, so subscribers attach with += on
        /// this type and null means none.
        /// </summary>
        public new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler FocusedRowChanged;
        protected DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit HyperLinkEdit1 = new
            DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
        /// <summary>
        /// Doubles, so the division in Finalize yields a fraction and not an integer quotient.
        /// </summary>
        private double notFilledCount = 0, allCount = 0;
        public QTContractFinalBalanceQuerCtrl()
        {
            this.CanSelectMonth = false;
            // Matches columns by their Name, not FieldName, and only the columns that exist at
            // construction time get the link editor.
            foreach (GridColumn colum in gridView1.Columns)
            {
                if (colum.Name == "ContractName" || colum.Name == "TotalJiaFangShouldPayValue" || colum.Name == "FinalBalanceMoney")
                {
                    colum.OptionsColumn.AllowEdit = true;
                    colum.ColumnEdit = HyperLinkEdit1;
                }
            }

            this.DbGrid.RepositoryItems.Add(HyperLinkEdit1);
            // The view must be editable so the in-place hyperlink editors can take a click.
            this.gridView1.OptionsBehavior.Editable = true;
            HyperLinkEdit1.Click += new EventHandler(HyperLinkEdit1_Click);
            gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            this.gridView1.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.gridView1_CustomSummaryCalculate);
        }
        private void gridView1_CustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
        {
            // Start clears the counters shared across the Calculate callbacks of one summary pass.
            if (e.SummaryProcess == CustomSummaryProcess.Start)
            {
                notFilledCount = 0;
                allCount = 0;
            }
            else if (e.SummaryProcess == CustomSummaryProcess.Calculate)
            {
                if (e.Item is GridColumnSummaryItem)
                {
                    // The value is compared as text with "0", and a decimal is also compared by
                    // value, so a decimal whose text is "0.00" counts as unsettled.
                    if (gridView1.GetRowCellValue(e.RowHandle, "FinalBalanceMoney") == null
                        || gridView1.GetRowCellValue(e.RowHandle, "FinalBalanceMoney").ToString() == "0"
                        || (gridView1.GetRowCellValue(e.RowHandle, "FinalBalanceMoney") is decimal
                            && (decimal)gridView1.GetRowCellValue(e.RowHandle, "FinalBalanceMoney") == 0m))
                    {
                        notFilledCount = notFilledCount + 1;
                    }
                    // Every row reaching Calculate counts toward the total, settled or not.
                    allCount += 1;
                }
            }
            else if (e.SummaryProcess == CustomSummaryProcess.Finalize)
            {
                // The guard skips an empty grid. For example, with 10 rows of which 3 are
                // unsettled, the total reads "7/10=70%".
                if (allCount != 0)
                    e.TotalValue = (allCount - notFilledCount).ToString() + "/" + allCount + "=" +
                        Math.Round((allCount - notFilledCount) / allCount, 3) * 100.000 + "%";
            }
        }

        /// <summary>
        /// Forwards the grid's focus change unchanged to whoever subscribed to FocusedRowChanged.
        /// </summary>
        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (FocusedRowChanged != null)
                FocusedRowChanged.Invoke(sender, e);
        }
        protected void HyperLinkEdit1_Click(object sender, EventArgs e)
        {

            // The focused column's field name selects which drill-down runs.
            string fieldName = gridView1.FocusedColumn.FieldName;
            string contractId = (string)gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "ContractId");
            // The contract code read here is later passed to SetFilter as the filter text.
            string prjName = (string)gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "ContractCode");
            string prjId = (string)gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "PrjId");
            switch (fieldName)
            {
                // PrjName clicks are ignored.
                case "PrjName":
                    break;
                case "ContractName":
                    // Opens the contract's own instance form by its id.
                    Jalvovia.BaseBizForm.FlowFormUtil.ShowInstanceForm(contractId);
                    break;
                case "FinalBalanceMoney":
                    // Builds the final-balance list in this order: InitForm with the item type,
                    // then a new biz with a to-month period, then PrjId, then Execute. Rebind and
                    // the filter run last, so the grid filters rows that are already loaded.
                    CustomGridReportListCtrl priceFinalCtrl = new CustomGridReportListCtrl();
                    priceFinalCtrl.InitForm(typeof(QTContractFinalBalanceInstanceBiz));
                    QTContractFinalBalanceQueryListBiz finalBiz = BaseInstanceBiz<QTContractFinalBalanceQueryListBiz>.New();
                    finalBiz.Period.PeriodStyle = PeriodStyle.spToMonth;
                    priceFinalCtrl.BizObject = finalBiz;
                    ((IPrj)priceFinalCtrl.BizObject).PrjId = prjId;
                    ((IExecute)priceFinalCtrl.BizObject).Execute();
                    priceFinalCtrl.Rebind();
                    priceFinalCtrl.SetFilter(prjName);
                    // Shows the list as a floating dialog anchored to the clicked editor.
                    TraceFloatForm.ShowTraceDialogForm(priceFinalCtrl, sender as System.Windows.Forms.Control, "结算台帐，双击可查看显示原始表单");

                    break;
                case "TotalJiaFangShouldPayValue":
                    // Same steps as the final-balance branch, but for month balances, with the
                    // statistics period ending now.
                    CustomGridReportListCtrl outGoLstCtrl2 = new CustomGridReportListCtrl();
                    outGoLstCtrl2.InitForm(typeof(QTContractMonthBalanceInstanceBiz));
                    QTContractBalanceQueryListBiz outGoPriceBiz = BaseInstanceBiz<QTContractBalanceQueryListBiz>.New();
                    outGoLstCtrl2.BizObject = outGoPriceBiz;
                    ((IPrj)outGoLstCtrl2.BizObject).PrjId = prjId;
                    ((IStatPeriod)outGoLstCtrl2.BizObject).GetStatPeriod().PeriodStyle = PeriodStyle.spToMonth;
                    ((IStatPeriod)outGoLstCtrl2.BizObject).GetStatPeriod().EndDate = DateTime.Now;
                    ((IExecute)outGoLstCtrl2.BizObject).Execute();
                    outGoLstCtrl2.Rebind();
                    outGoLstCtrl2.SetFilter(prjName);
                    TraceFloatForm.ShowTraceDialogForm(outGoLstCtrl2, sender as System.Windows.Forms.Control, "预结台帐，双击可查看显示原始表单");
                    break;
            }
        }
    }

}
