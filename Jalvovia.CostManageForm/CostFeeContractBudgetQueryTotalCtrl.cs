/*
 * Summary grid of contract budgets per project, with a drill-down. Clicking a row's hyperlink
 * builds a CostFeeContractBudgetQueryCtrl for that row's project and this control's period, runs
 * its query and shows it in a trace dialog. Apart from money formatting, the columns stay as the
 * base creates them.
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
    public class CostFeeContractBudgetQueryTotalCtrl : CustomGridReportListCtrl
    {
        public CostFeeContractBudgetQueryTotalCtrl()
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
            string PrjID = "";
            // The PrjId cell is cast to string, so a null cell gives a null project id, while a
            // value of another type throws.
            PrjID = (string)this.gridView1.GetRowCellValue(this.gridView1.FocusedRowHandle, "PrjId");




            CostFeeContractBudgetQueryCtrl ctrl = new CostFeeContractBudgetQueryCtrl();

            // The steps run in order: the columns are built, the business object is attached, the
            // period and project are set on it, Execute loads the rows, and only then does Rebind
            // show them.
            ctrl.InitForm(typeof(CostFeeContractBudgetQueryItem));
            CostFeeContractBudgetQueryBiz Obj = BaseInstanceBiz<CostFeeContractBudgetQueryBiz>.New();
            // The detail gets a clone of this summary's period, so both query the same period; the
            // casts below assume the object implements IPrj and IExecute.
            ctrl.BizObject = Obj;
            (ctrl.BizObject as CostFeeContractBudgetQueryBiz).Period = (this.BizObject as CostFeeContractBudgetQueryTotalBiz).Period.Clone();
            (ctrl.BizObject as IPrj).PrjId = PrjID;
            (ctrl.BizObject as IExecute).Execute();
            ctrl.Rebind();
            TraceFloatForm.ShowTraceDialogForm(ctrl, sender as Control, " 合同预算台帐");
        }
    }
}
