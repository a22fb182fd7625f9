/*
 * Contract budget ledger grid. The constructor makes the view editable and clears CanSelectMonth,
 * and InitForm locks every column except UnitName and formats PlanMoney. A hyperlink click opens
 * the focused row's instance form. CostFeeContractBudgetQueryTotalCtrl and
 * CostFeeTotalPlanQueryTotalCtrl create this control for their drill-downs.
 */
namespace Jalvovia.CostManageForm
{
    using Jalvovia.BaseBizForm;
    using Jalvovia.BaseForm;
    using Jalvovia.Core;
    using Jalvovia.Core.Interface;
    using Jalvovia.CostManageBiz;
    using Jalvovia.CostManageBiz.Query;
    using DevExpress.Data;
    using DevExpress.Utils;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Mask;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraTreeList;
    using DevExpress.XtraTreeList.Columns;
    using DevExpress.XtraTreeList.Nodes;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    [ToolboxItem(false)]
    public class CostFeeContractBudgetQueryCtrl : CustomGridReportListCtrl
    {
        public CostFeeContractBudgetQueryCtrl()
        {
            gridView1.OptionsBehavior.Editable = true;
            // This is set in the constructor, so the value is already in place when a caller
            // creates this control and then calls InitForm.
            CanSelectMonth = false;
        }

        #region IBaseListControl 成员
        public override void InitForm(Type T)
        {
            base.InitForm(T);
            foreach (GridColumn clm in gridView1.Columns)
            {
                // UnitName stays the only editable column and is pinned left, so it remains
                // visible while the grid scrolls sideways.
                clm.OptionsColumn.AllowEdit = false;
                if (clm.FieldName == "UnitName")
                {
                    clm.OptionsColumn.AllowEdit = true;
                    clm.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
                }
                if (clm.FieldName == "PlanMoney")
                {
                    clm.DisplayFormat.FormatType = FormatType.Numeric;
                    clm.DisplayFormat.FormatString = "{0:n}";
                }
            }
        }
        #endregion



        protected override void HyperLinkEdit1_Click(object sender, EventArgs e)
        {
            // Rows that do not implement IId are ignored.
            if (gridView1.GetFocusedRow() is IId)
                FlowFormUtil.ShowInstanceForm((gridView1.GetFocusedRow() as IId).Id);
        }
    }
}
