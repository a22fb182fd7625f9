/*
 * Unit activity actual cost grid whose hyperlink cells open related detail. A click on a
 * ContractCode cell opens that contract's instance form. A click on a UnitActivityName cell runs
 * an actual-cost ledger query for the row's project, contract and activity over this grid's
 * statistics period and shows it in a floating trace dialog.
 */
using System;
using Jalvovia.BaseBizForm;
using DevExpress.XtraGrid.Views.Grid;
using Jalvovia.Core;

namespace Jalvovia.CostManageForm
{
    /// <summary>
    /// 单元工程实际分析报表界面
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public class UnitActivityFactCostAnalysisCtrl : CustomGridReportListCtrl
    {
        public UnitActivityFactCostAnalysisCtrl() : base()
        {
            // Sets the grid view's Editable option on, and switches tracing to the original bill
            // off, for this grid.
            this.gridView1.OptionsBehavior.Editable = true;
            this.CanTraceOriginaBill = false;
        }

        /// <summary>
        /// The action depends on the focused column; clicks on any other column do nothing. The
        /// three keys are read from the focused row before the switch, whichever column was
        /// clicked.
        /// </summary>
        protected override void HyperLinkEdit1_Click(object sender, EventArgs e)
        {
            try
            {
                string column = this.gridView1.FocusedColumn.FieldName;
                // A cell holding a non-string value makes this cast throw, which ends in the empty
                // catch below.
                string PrjId = (string)this.gridView1.GetRowCellValue(this.gridView1.FocusedRowHandle, "PrjId");
                string ContractId = (string)this.gridView1.GetRowCellValue(this.gridView1.FocusedRowHandle, "ContractId");
                string strUnitActivityName = (string)this.gridView1.GetRowCellValue(this.gridView1.FocusedRowHandle, "UnitActivityName");

                switch (column)
                {
                    case "ContractCode":
                        FlowFormUtil.ShowInstanceForm(ContractId);
                        break;
                    case "UnitActivityName":
                        {
                            // The detail ledger is built as a fresh plain grid with
                            // MonthInputFactCostItem columns for each click.
                            CustomGridReportListCtrl ctrl = new CustomGridReportListCtrl();
                            ctrl.InitForm(typeof(Jalvovia.CostManageBiz.Query.MonthInputFactCostItem));
                            Jalvovia.CostManageBiz.Query.MonthInputFactCostFactListBiz biz = new Jalvovia.CostManageBiz.Query.MonthInputFactCostFactListBiz();
                            biz.PrjId = PrjId;
                            biz.ContractId = ContractId;
                            biz.UnitActivityName = strUnitActivityName;
                            // BizObject must implement IStatPeriod; otherwise the as-cast gives
                            // null, the call throws and the click does nothing. The detail query
                            // is given a Clone of the period rather than the period object this
                            // grid's business object returns.
                            biz.Period = (this.BizObject as Jalvovia.Core.Interface.IStatPeriod).GetStatPeriod().Clone();
                            if (biz.Execute())
                            {
                                ctrl.BizObject = biz;
                                ctrl.Rebind();
                            }
                            TraceFloatForm.ShowTraceDialogForm(ctrl, sender as System.Windows.Forms.Control,"实际成本台账");
                            break;
                        }
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
