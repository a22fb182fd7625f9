/*
 * Total plan summary grid per project. Clicking a row's hyperlink opens a trace dialog with a
 * CostFeeContractBudgetQueryCtrl whose business object is a CostFeeTotalPlanQueryBiz for that
 * row's project. Apart from numeric formatting of the three money columns, the summary's own
 * columns keep their base layout.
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
    public class CostFeeTotalPlanQueryTotalCtrl : CustomGridReportListCtrl
    {
        public CostFeeTotalPlanQueryTotalCtrl()
        {
            gridView1.OptionsBehavior.Editable = true;
            CanSelectMonth = false;
        }

        #region IBaseListControl 成员
        public override void InitForm(Type T)
        {
            base.InitForm(T);
            foreach (GridColumn clm in gridView1.Columns)
            {
                if (clm.FieldName == "PlanMoney" || clm.FieldName == "ChangeMoney" || clm.FieldName == "PlanTotal")
                {
                    clm.DisplayFormat.FormatType = FormatType.Numeric;
                    clm.DisplayFormat.FormatString = "{0:n}";
                }
            }
        }
        #endregion



        protected override void HyperLinkEdit1_Click(object sender, EventArgs e)
        {
            string PrjID="";
            // A null PrjId cell yields a null id, and a non-string value throws at the cast.
            PrjID = (string)this.gridView1.GetRowCellValue(this.gridView1.FocusedRowHandle, "PrjId");

            CostFeeContractBudgetQueryCtrl ctrl = new CostFeeContractBudgetQueryCtrl();

            // The detail control takes its columns from the contract budget item type, while its
            // rows come from CostFeeTotalPlanQueryBiz.
            ctrl.InitForm(typeof(CostFeeContractBudgetQueryItem));
            CostFeeTotalPlanQueryBiz Obj = BaseInstanceBiz<CostFeeTotalPlanQueryBiz>.New();
            // Only the project id is set before Execute, and no period is copied from this
            // summary. Execute must run before Rebind so that the grid shows the loaded rows.
            ctrl.BizObject = Obj;
            (ctrl.BizObject as IPrj).PrjId = PrjID;
            (ctrl.BizObject as IExecute).Execute();
            ctrl.Rebind();
            TraceFloatForm.ShowTraceDialogForm(ctrl, sender as Control, " 目标成本台帐");
        }
    }
}
