/*
 * Month contract budget grid. The constructor makes the view editable, and InitForm pins UnitName
 * to the left and gives PlanMoney numeric formatting. A hyperlink click opens the focused row's
 * instance form.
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
    public class CostFeeMonthContractBudgetQueryCtrl : CustomGridReportListCtrl
    {
        #region IBaseListControl 成员
        public CostFeeMonthContractBudgetQueryCtrl()
        {
            // Unlike the other contract budget controls, this one leaves CanSelectMonth unchanged
            // and locks no columns, so every column keeps whatever editability the base gives it.
            gridView1.OptionsBehavior.Editable = true;
        }
        public override void InitForm(Type T)
        {
            base.InitForm(T);
            foreach (GridColumn clm in gridView1.Columns)
            {
                if (clm.FieldName == "UnitName")
                {
                    // Pinning keeps UnitName in view when the grid scrolls horizontally.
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

            // Nothing opens when the focused row is missing or does not implement IId.
            if (gridView1.GetFocusedRow() is IId)
                FlowFormUtil.ShowInstanceForm((gridView1.GetFocusedRow() as IId).Id);
        }
    }
}
