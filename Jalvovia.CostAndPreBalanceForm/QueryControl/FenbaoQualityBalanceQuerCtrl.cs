/*
 * Shows subcontract final-balance rows, including quality-money data, in a grid with four link
 * columns sharing one hyperlink editor. A click opens either a contract or quality-bill instance
 * form, or a final or monthly balance report list for the row's project, filtered to the row's
 * contract code. A custom footer summary counts rows with a filled FinalBalanceMoney, using two
 * counter fields reset at each summary pass. A custom cell painter colours three money columns
 * from rate values in the same row. Rebind binds the business object directly, or an empty string
 * when there is none.
 */
using System;
using Jalvovia.CostAndPreBalanceBiz.Query;
using Jalvovia.BaseBizForm;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using System.Drawing;
using Jalvovia.CostAndPreBalanceBiz;

namespace Jalvovia.CostAndPreBalanceForm.QueryControl
{
    [System.ComponentModel.ToolboxItem(false)]
    public class FenbaoQualityBalanceQuerCtrl : BaseQueryListCtrlEx<FenbaoFinalBalanceQueryItemEx>
    {
        /// <summary>
        /// This is a public delegate field, not an event, so assigning to it replaces any earlier
        /// subscriber. When it is null, focus changes are not forwarded.
        /// </summary>
        public DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler FocusedRowChanged;
        /// <summary>
        /// One editor serves all four link columns, so the click handler reads the focused column
        /// to tell them apart.
        /// </summary>
        protected DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit HyperLinkEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
        public FenbaoQualityBalanceQuerCtrl()
        {
            CanSelectMonth = false;

            foreach (DevExpress.XtraGrid.Columns.GridColumn c in gridView1.Columns)
            {
                // PayQualityMoney is the extra link column here. It opens the quality bill named
                // by the row's QualityBillId.
                if (c.Name == "ContractName" || c.Name == "TotalJiaFangShouldPayValue" || c.Name == "FinalBalanceMoney" || c.Name == "PayQualityMoney")
                {
                    c.OptionsColumn.AllowEdit = true;
                    c.ColumnEdit = HyperLinkEdit1;
                }
            }
            DbGrid.RepositoryItems.Add(HyperLinkEdit1);
            // If the view were not editable, the link editors would never activate and clicks
            // would not reach the handler.
            gridView1.OptionsBehavior.Editable = true;
            HyperLinkEdit1.Click += new EventHandler(HyperLinkEdit1_Click);

            this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            gridView1.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(gridView1_CustomSummaryCalculate);
            // This handler paints the text of the coloured money columns itself.
            gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(CustomDrawCell);

        }
        /// <summary>
        /// These running counters live across summary callbacks, one call per row between Start and
        /// Finalize.
        /// </summary>
        double notFilledCount = 0;
        double allCount = 0;
        private void gridView1_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
        {
            if (e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Start)
            {
                notFilledCount = 0;
                allCount = 0;
            }
            else if (e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Calculate)
            {
                // Only column (footer) summary items count rows.
                if (e.Item is DevExpress.XtraGrid.GridColumnSummaryItem)
                {
                    // A row counts as not filled when FinalBalanceMoney is null or its text is
                    // exactly "0".
                    if (gridView1.GetRowCellValue(e.RowHandle, "FinalBalanceMoney") == null || gridView1.GetRowCellValue(e.RowHandle, "FinalBalanceMoney").ToString() == "0")
                    {
                        notFilledCount += 1;
                    }
                    allCount += 1;
                }
            }
            else if (e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Finalize)
            {
                // Example: 10 rows with 3 not filled gives 7/10 = 0.7, shown as "7/10=70%". With
                // no rows, the total is left unset.
                if (allCount != 0)
                    e.TotalValue = (allCount - notFilledCount).ToString() + "/" + allCount.ToString() + "=" + Math.Round((allCount - notFilledCount) / allCount, 3) * 100 + "%";
            }
        }

        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (this.FocusedRowChanged != null)
                this.FocusedRowChanged(sender, e);
        }

        protected void HyperLinkEdit1_Click(object sender, EventArgs e)
        {
            // The focused column picks the branch, and the ids come from the clicked row.
            string prop = gridView1.FocusedColumn.FieldName;
            string contractId = (string)gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "ContractId");
            // The quality bill id is read for every click but only used in the PayQualityMoney
            // case.
            string QualityId = (string)gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "QualityBillId");
            string ContractCode = (string)gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "ContractCode");
            string prjId = (string)gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "PrjId");
            switch (prop)
            {
                case "PrjName":
                    break;
                case "ContractName":
                    BaseBizForm.FlowFormUtil.ShowInstanceForm(contractId);
                    break;
                case "FinalBalanceMoney":
                    CustomGridReportListCtrl f = new CustomGridReportListCtrl();
                    f.InitForm(typeof(Jalvovia.CostAndPreBalanceBiz.FenbaoContractFinalBalanceInstanceBiz));
                    Jalvovia.CostAndPreBalanceBiz.Query.FBContractFinalBalanceQueryListBiz fbcfblbiz = Jalvovia.Core.BaseInstanceBiz<FBContractFinalBalanceQueryListBiz>.New();

                    // Sets the period style to spToMonth, then sets the project and executes
                    // before Rebind so the list holds the fresh results.
                    fbcfblbiz.Period.PeriodStyle = Jalvovia.Core.PeriodStyle.spToMonth;
                    f.BizObject = fbcfblbiz;
                    (f.BizObject as Jalvovia.Core.Interface.IPrj).PrjId = prjId;
                    (f.BizObject as Jalvovia.Core.Interface.IExecute).Execute();
                    f.Rebind();
                    f.SetFilter(ContractCode);
                    BaseBizForm.TraceFloatForm.ShowTraceDialogForm(f, sender as System.Windows.Forms.Control, "结算台帐，双击可查看显示原始表单");
                    break;

                case "TotalJiaFangShouldPayValue":
                    CustomGridReportListCtrl f1 = new CustomGridReportListCtrl();
                    f1.InitForm(typeof(Jalvovia.CostAndPreBalanceBiz.FenbaoContractMonthBalanceInstanceBiz));
                    // The monthly-balance query is set through IStatPeriod to spToMonth ending
                    // now, before Execute.
                    Jalvovia.CostAndPreBalanceBiz.Query.FBContractBalanceQueryListBiz fbcBlbiz = Jalvovia.Core.BaseInstanceBiz<FBContractBalanceQueryListBiz>.New();
                    f1.BizObject = fbcBlbiz;

                    (f1.BizObject as Jalvovia.Core.Interface.IPrj).PrjId = prjId;
                    (f1.BizObject as Jalvovia.Core.Interface.IStatPeriod).GetStatPeriod().PeriodStyle = Jalvovia.Core.PeriodStyle.spToMonth;
                    (f1.BizObject as Jalvovia.Core.Interface.IStatPeriod).GetStatPeriod().EndDate = DateTime.Now;
                    (f1.BizObject as Jalvovia.Core.Interface.IExecute).Execute();
                    f1.Rebind();
                    f1.SetFilter(ContractCode);
                    BaseBizForm.TraceFloatForm.ShowTraceDialogForm(f1, sender as System.Windows.Forms.Control, "预结台帐，双击可查看显示原始表单");
                    break;
                case "PayQualityMoney":
                    // Opens the quality bill's instance form.
                    BaseBizForm.FlowFormUtil.ShowInstanceForm(QualityId);
                    break;


            }
        }

        /// <summary>
        /// Binds the business object itself as the grid's data source. With no object, an empty
        /// string is bound in its place.
        /// </summary>
        public override void Rebind()
        {
            if (this.BizObject == null)
            {
                bindingSource1.DataSource = "";
            }
            else
            {
                bindingSource1.DataSource = this.BizObject;
            }
        }

        // 自定义文字颜色：偏离10%~20%显示为蓝色，20%~30%显示为黄色，超过30%显示为红色
        protected void CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Any exception, such as a null or non-decimal rate cell failing the unboxing cast, is
            // swallowed. In that case Handled stays false and the grid draws the cell normally.
            try
            {
                decimal rate;
                // FinalBalanceMoney is coloured by the row's FinalBalanceRate, and
                // TotalJiaFangShouldPayValue by its PreBalanceRate. Every other column except
                // BalanceSubMoney keeps default drawing.
                if (e.Column.FieldName == "FinalBalanceMoney")
                    rate = (decimal)gridView1.GetRowCellValue(e.RowHandle, "FinalBalanceRate");
                else if (e.Column.FieldName == "TotalJiaFangShouldPayValue")
                    rate = (decimal)gridView1.GetRowCellValue(e.RowHandle, "PreBalanceRate");
                else if (e.Column.FieldName == "BalanceSubMoney")
                {
                    // Any nonzero BalanceSubMoney is forced to 140 so it lands in the highest
                    // band. A zero value stays black.
                    rate=(decimal)gridView1.GetRowCellValue(e.RowHandle, "BalanceSubMoney");
                    if(rate!=0)
                        rate=140;
                }
                else
                    return;
                System.Drawing.Brush brush;
                // Lower bounds are exclusive: a rate of exactly 110 draws black, and 125 draws
                // yellow.
                if (rate > 110 && rate <= 120)
                    brush = Brushes.Blue;
                else if (rate > 120 && rate <= 130)
                    brush = Brushes.Yellow;
                else if (rate > 130)
                    brush = Brushes.Red;
                else
                    brush = Brushes.Black;
                Rectangle r = e.Bounds;
                // The text is drawn with the chosen brush inside the cell bounds. Handled is then
                // set so the grid does not draw the text again over it.
                e.Appearance.DrawString(e.Cache, e.DisplayText, r, brush);
                e.Handled = true;
            }
            catch (Exception)
            { }

        }
    }
}
