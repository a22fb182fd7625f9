/*
 * A query grid of contract final balances in which the ContractName, TotalJiaFangShouldPayValue
 * and FinalBalanceMoney cells act as hyperlinks. Clicking a contract name opens the contract's
 * form. Clicking either amount builds a report list for the row's project, runs it, filters it to
 * the row's contract code and shows it in a floating trace dialog. A custom footer summary reports
 * how many rows have a filled final balance out of all rows. Focus changes in the grid are passed
 * on to whatever delegate is assigned to FocusedRowChanged.
 */
using System;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using Jalvovia.BaseBizForm;
using Jalvovia.CostAndPreBalanceBiz;
using Jalvovia.Core;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using DevExpress.Utils;
using DevExpress.Data;
using Jalvovia.Dlg;
using Jalvovia.CostAndPreBalanceBiz.Query;
using DevExpress.XtraGrid.Views.Base;
using Jalvovia.Core.Interface;
using Jalvovia.Platform;
using Csla.Data;

namespace Jalvovia.CostAndPreBalanceForm.QueryControl
{
    [ToolboxItem(false)]
    public class ZLContractFinalBalanceQuerCtrl : BaseQueryListCtrlEx<ZLContractFinalBalanceQueryItem>
    {
        /// <summary>
        /// Public delegate field, not an event; when set, it receives every focus change of
        /// gridView1 with the original sender and arguments.
        /// </summary>
        public FocusedRowChangedEventHandler FocusedRowChanged;

        protected RepositoryItemHyperLinkEdit HyperLinkEdit1 = new RepositoryItemHyperLinkEdit();
        /// <summary>
        /// Hyperlink columns are chosen by column Name, and the view is made editable so the
        /// hyperlink editors can be activated and clicked.
        /// </summary>
        public ZLContractFinalBalanceQuerCtrl()
        {
            CanSelectMonth = false;
            foreach (GridColumn gridColumn in gridView1.Columns)
            {
                if (gridColumn.Name == "ContractName" || gridColumn.Name == "TotalJiaFangShouldPayValue" || gridColumn.Name == "FinalBalanceMoney")
                {
                    gridColumn.OptionsColumn.AllowEdit = true;
                    gridColumn.ColumnEdit = this.HyperLinkEdit1;
                }
            }
            DbGrid.RepositoryItems.Add(this.HyperLinkEdit1);
            this.gridView1.OptionsBehavior.Editable = true;

            HyperLinkEdit1.Click += new EventHandler(HyperLinkEdit1_Click);
            gridView1.FocusedRowChanged += new FocusedRowChangedEventHandler(gridView1_FocusedRowChanged);
            gridView1.CustomSummaryCalculate += new CustomSummaryEventHandler(gridView1_CustomSummaryCalculate);

        }
        /// <summary>
        /// Running counts shared across the Start, Calculate and Finalize stages of one custom
        /// summary pass; Start resets them to zero.
        /// </summary>
        double notFilledCount = 0;
        double allCount = 0;

        void gridView1_CustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
        {
            if (e.SummaryProcess == CustomSummaryProcess.Start)
            {
                notFilledCount = 0;
                allCount = 0;

            }
            else if (e.SummaryProcess == CustomSummaryProcess.Calculate)
            {
                // Every custom column summary item counts each row, and a FinalBalanceMoney that
                // is null or whose text is "0" counts as not filled.
                if (e.Item is GridColumnSummaryItem)
                {
                    if (gridView1.GetRowCellValue(e.RowHandle, "FinalBalanceMoney") == null
                        || gridView1.GetRowCellValue(e.RowHandle, "FinalBalanceMoney").ToString() == "0")
                    {
                        notFilledCount += 1;
                    }

                    allCount += 1;
                }
            }
            else if (e.SummaryProcess == CustomSummaryProcess.Finalize)
            {
                // Shows filled/all=percent, with the ratio rounded to three places before being
                // scaled by 100; for 8 rows of which 2 are unfilled this gives 6/8=75%. With no
                // rows the total is left unset.
                if (allCount != 0)
                    e.TotalValue = (allCount - notFilledCount).ToString() + "/" + allCount.ToString() + "=" + Math.Round(((allCount - notFilledCount) / allCount), 3) * 100 + "%";
            }
        }
        void gridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (FocusedRowChanged != null)
                FocusedRowChanged(sender, e);
        }

        protected void HyperLinkEdit1_Click(object sender, EventArgs e)
        {
            // The focused column's field name chooses the action, and the focused row supplies the
            // contract ID, contract code and project ID that each branch uses.
            string myColName = gridView1.FocusedColumn.FieldName;
            string contractId = (string)gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "ContractId");
            string contractCode = (string)gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "ContractCode");
            string prjId = (string)gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "PrjId");
            switch (myColName)
            {
                // Project name cells take no action.
                case "PrjName":
                    break;
                case "ContractName":
  
                    FlowFormUtil.ShowInstanceForm(contractId);
                    break;
                case "FinalBalanceMoney":
                    {
                        // Final balance drill-down: a report list over
                        // ZLContractFinalBalanceInstanceBiz is filled by a to-month query for the
                        // row's project, rebound after Execute, then filtered to the contract code
                        // before the dialog opens.
                        CustomGridReportListCtrl contractBalanceListCtrl = new CustomGridReportListCtrl();
                        contractBalanceListCtrl.InitForm(typeof(Jalvovia.CostAndPreBalanceBiz.ZLContractFinalBalanceInstanceBiz));
                        ZLContractFinalBalanceQueryListBiz contractBalanceListBiz = BaseInstanceBiz<ZLContractFinalBalanceQueryListBiz>.New();

                        contractBalanceListBiz.Period.PeriodStyle = Core.PeriodStyle.spToMonth;
                        contractBalanceListCtrl.BizObject = contractBalanceListBiz;
                        (contractBalanceListCtrl.BizObject as IPrj).PrjId = prjId;
                        (contractBalanceListCtrl.BizObject as IExecute).Execute();
                        contractBalanceListCtrl.Rebind();

                        contractBalanceListCtrl.SetFilter(contractCode);
                        TraceFloatForm.ShowTraceDialogForm(contractBalanceListCtrl, sender as System.Windows.Forms.Control, "结算台帐，双击可查看显示原始表单");
                        break;
                    }
                case "TotalJiaFangShouldPayValue":
                    {
                        // Monthly balance drill-down for the same project, with a to-month period
                        // ending now; it binds, sets project and period, runs Execute, then calls
                        // Rebind and SetFilter in the same order as the final balance branch.
                        CustomGridReportListCtrl contractBalanceListCtrl = new CustomGridReportListCtrl();
                        contractBalanceListCtrl.InitForm(typeof(Jalvovia.CostAndPreBalanceBiz.ZLContractMonthBalanceInstanceBiz));
                        ZLContractBalanceQueryListBiz contractBalanceListBiz = BaseInstanceBiz<ZLContractBalanceQueryListBiz>.New();

                        contractBalanceListCtrl.BizObject = contractBalanceListBiz;
                        (contractBalanceListCtrl.BizObject as IPrj).PrjId = prjId;
                        (contractBalanceListCtrl.BizObject as IStatPeriod).GetStatPeriod().PeriodStyle = Core.PeriodStyle.spToMonth;
                        (contractBalanceListCtrl.BizObject as IStatPeriod).GetStatPeriod().EndDate = DateTime.Now;
                        (contractBalanceListCtrl.BizObject as IExecute).Execute();
                        contractBalanceListCtrl.Rebind();

                        contractBalanceListCtrl.SetFilter(contractCode);
                        TraceFloatForm.ShowTraceDialogForm(contractBalanceListCtrl, sender as System.Windows.Forms.Control, "预结台帐，双击可查看显示原始表单");

                        break;
                    }
            }
        }
    }
}
