/*
 * Shows subcontract final-balance query rows in a grid where three columns act as links. The
 * constructor attaches one shared hyperlink editor to those columns. A click on a link either
 * opens the contract's instance form or builds a report list for the row's project, filtered to
 * the row's contract code, inside a trace dialog. A custom footer summary counts rows whose
 * FinalBalanceMoney is filled and shows them as a count and a percentage. It keeps running totals
 * in two fields that are reset at the start of each summary pass. Focused-row changes are passed
 * on to whatever handler is assigned to the public delegate field.
 */
using System;
using Jalvovia.CostAndPreBalanceBiz.Query;
using Jalvovia.BaseBizForm;
using DevExpress.XtraGrid;

namespace Jalvovia.CostAndPreBalanceForm.QueryControl
{
    [System.ComponentModel.ToolboxItem(false)]
    public class FenbaoFinalBalanceQuerCtrl : BaseQueryListCtrlEx<FenbaoFinalBalanceQueryItem>
    {
        /// <summary>
        /// This is a public delegate field, not an event, so assigning to it replaces any earlier
        /// subscriber. When it is null, focus changes are simply not forwarded.
        /// </summary>
        public DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler FocusedRowChanged;
        /// <summary>
        /// A single editor serves every link column, so the click handler has to read the focused
        /// column to know which link was clicked.
        /// </summary>
        protected DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit HyperLinkEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
        public FenbaoFinalBalanceQuerCtrl()
        {
            CanSelectMonth = false;

            // Columns are matched by Name. Each match gets the link editor and is allowed to edit,
            // so a click activates the editor and raises its Click event.
            foreach (DevExpress.XtraGrid.Columns.GridColumn c in gridView1.Columns)
            {
                if (c.Name == "ContractName" || c.Name == "TotalJiaFangShouldPayValue" || c.Name == "FinalBalanceMoney")
                {
                    c.OptionsColumn.AllowEdit = true;
                    c.ColumnEdit = HyperLinkEdit1;
                }
            }
            // The editor is registered in the grid's repository so the grid can use it as a column
            // editor.
            DbGrid.RepositoryItems.Add(HyperLinkEdit1);
            // If the view were not editable, the link editors would never activate and clicks
            // would not reach HyperLinkEdit1_Click.
            gridView1.OptionsBehavior.Editable = true;
            HyperLinkEdit1.Click += new EventHandler(HyperLinkEdit1_Click);

            this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            gridView1.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(gridView1_CustomSummaryCalculate);

        }
        /// <summary>
        /// These running counters live across many summary callbacks. The grid calls the handler
        /// once per row between Start and Finalize, so the counts cannot be kept in locals.
        /// </summary>
        double notFilledCount = 0;
        double allCount = 0;
        private void gridView1_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
        {
            if (e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Start )
            {
                notFilledCount = 0;
                allCount = 0;
            }
            else if (e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Calculate)
            {
                // Only column (footer) summary items count rows, so any other summary item raising
                // this event leaves the counters alone.
                if (e.Item is DevExpress.XtraGrid.GridColumnSummaryItem)
                {
                    // A row counts as not filled when its FinalBalanceMoney cell is null or its
                    // text is exactly "0".
                    if (gridView1.GetRowCellValue(e.RowHandle, "FinalBalanceMoney") == null || gridView1.GetRowCellValue(e.RowHandle, "FinalBalanceMoney").ToString() == "0")
                    {
                        notFilledCount += 1;
                    }                    
                    allCount += 1;
                }
            }
            else if (e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Finalize)
            {
                // Example: with 8 rows of which 2 are not filled, (8-2)/8 = 0.75, which rounds to
                // 0.75 and times 100 gives "6/8=75%". With no rows, TotalValue is left unset,
                // which also avoids dividing by zero.
                if(allCount!=0)
                e.TotalValue = (allCount-notFilledCount).ToString() +"/"+  allCount.ToString() +"="+ Math.Round( (allCount-notFilledCount) / allCount,3)*100+"%";
            }
        }

        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (this.FocusedRowChanged != null)
                this.FocusedRowChanged(sender, e);
        }

        protected void HyperLinkEdit1_Click(object sender, EventArgs e)
        {
            // Which branch runs depends on the focused column's FieldName. All the ids below come
            // from the focused row, meaning the row that was clicked.
            string prop = gridView1.FocusedColumn.FieldName;
            string contractId = (string)gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "ContractId");
            string ContractCode = (string)gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "ContractCode");
            string prjId = (string)gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "PrjId");
            switch (prop)
            {
                // Clicking a project name does nothing.
                case "PrjName":
                    break;
                case "ContractName":                   
                    // Opens the contract's instance form by its id.
                    BaseBizForm.FlowFormUtil.ShowInstanceForm(contractId);
                    break;
                case "FinalBalanceMoney":
                    CustomGridReportListCtrl f = new CustomGridReportListCtrl();
                    f.InitForm(typeof(Jalvovia.CostAndPreBalanceBiz.FenbaoContractFinalBalanceInstanceBiz));
                    // Builds the final-balance query and sets its period style to spToMonth. It is
                    // then bound, given the row's project, and executed before Rebind so the list
                    // shows the fresh results.
                    Jalvovia.CostAndPreBalanceBiz.Query.FBContractFinalBalanceQueryListBiz fbcfblbiz = Jalvovia.Core.BaseInstanceBiz<FBContractFinalBalanceQueryListBiz>.New();
 
                    fbcfblbiz.Period.PeriodStyle = Jalvovia.Core.PeriodStyle.spToMonth;
                    f.BizObject = fbcfblbiz;
                    (f.BizObject as Jalvovia.Core.Interface.IPrj).PrjId = prjId;
                    (f.BizObject as Jalvovia.Core.Interface.IExecute).Execute();
                    f.Rebind();
                    // Narrows the list to the clicked row's contract before it is shown.
                    f.SetFilter(ContractCode);
                   BaseBizForm.TraceFloatForm.ShowTraceDialogForm(f, sender as System.Windows.Forms.Control,"结算台帐，双击可查看显示原始表单");
                    break;
                
                case "TotalJiaFangShouldPayValue":
                    CustomGridReportListCtrl f1 = new CustomGridReportListCtrl();
                    f1.InitForm(typeof(Jalvovia.CostAndPreBalanceBiz.FenbaoContractMonthBalanceInstanceBiz));
                    // The monthly-balance query gets its period through IStatPeriod. That period
                    // runs in spToMonth style with the end date set to now, before Execute.
                    Jalvovia.CostAndPreBalanceBiz.Query.FBContractBalanceQueryListBiz fbcBlbiz = Jalvovia.Core.BaseInstanceBiz<FBContractBalanceQueryListBiz>.New();
                    f1.BizObject = fbcBlbiz;
                    
                    (f1.BizObject as Jalvovia.Core.Interface.IPrj).PrjId = prjId;
                    (f1.BizObject as Jalvovia.Core.Interface.IStatPeriod).GetStatPeriod().PeriodStyle = Jalvovia.Core.PeriodStyle.spToMonth;
                    (f1.BizObject as Jalvovia.Core.Interface.IStatPeriod).GetStatPeriod().EndDate = DateTime.Now;
                    (f1.BizObject as Jalvovia.Core.Interface.IExecute).Execute();
                    f1.Rebind();
                    f1.SetFilter(ContractCode);
                   // The dialog is placed relative to the clicked editor control.
                   BaseBizForm.TraceFloatForm.ShowTraceDialogForm(f1, sender as System.Windows.Forms.Control,"预结台帐，双击可查看显示原始表单");
                    break;
                    
             
            }
        }
    }
}
