/*
 * Shows a project-level budget query grid keyed by PrjId, set up for Cost4BudgetQueryItem_BaoYie,
 * whose cells act as links into more detailed views. The constructor repeats the contract-level
 * control's setup: one shared hyperlink editor goes on every column without "Rate" in its field
 * name, and grid focus changes are forwarded to the public FocusedRowChanged delegate. On click,
 * the focused column picks the view and the focused row's PrjId scopes it. Most money columns open
 * the contract-level Cost4BudgetQuerCtrl filtered to that project, so a user can drill from
 * project to contract and then into single-contract detail.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Jalvovia.BaseBizForm;
using Jalvovia.CostAndPreBalanceBiz.Analysis;
using DevExpress.XtraGrid.Views.Base;
using Jalvovia.Core.Interface;
using Jalvovia.Core;
using DevExpress.XtraPivotGrid;
using Jalvovia.CostAndPreBalanceBiz.Query;
using Jalvovia.BaseForm;


namespace Jalvovia.CostAndPreBalanceForm.QueryControl
{
    [ToolboxItem(false)]
    public  class PrjCost4BudgetQuerCtrl : BaseQueryListCtrlEx
    {
        public FocusedRowChangedEventHandler FocusedRowChanged;
        protected DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit HyperLinkEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();

        public PrjCost4BudgetQuerCtrl()
        {
            // The link loop below acts on the columns present after this setup call.
            InitForm(typeof(Cost4BudgetQueryItem_BaoYie));
            foreach (DevExpress.XtraGrid.Columns.GridColumn c in gridView1.Columns)
            {
                // The rule matches the contract-level control: "PaperMoney" becomes a link, while
                // any field containing "Rate" stays as it was.
                if (c.FieldName.IndexOf("Rate") == -1)
                {
                    c.OptionsColumn.AllowEdit = true;
                    c.ColumnEdit = HyperLinkEdit1;
                }

            }
            DbGrid.RepositoryItems.Add(HyperLinkEdit1);
            // Editing must be on at view level so the link editor can activate and raise Click.
            gridView1.OptionsBehavior.Editable = true;

            HyperLinkEdit1.Click += new EventHandler(HyperLinkEdit1_Click);

            //注册焦点变更事件，用于订阅事件
            gridView1.FocusedRowChanged += new FocusedRowChangedEventHandler(gridView1_FocusedRowChanged);

        }
        //焦点变更事件处理，用于触发用户订阅
        private void gridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (FocusedRowChanged != null)
                FocusedRowChanged(sender, e);
        }

        protected void HyperLinkEdit1_Click(object sender, EventArgs e)
        {
            try
            {

                string colName = gridView1.FocusedColumn.FieldName;
                // A non-string PrjId throws on this cast, and the catch below absorbs it, so
                // nothing is shown.
                string PrjId = (string)gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "PrjId");
                switch (colName)
                {
                    case "PrjName":
                        break;

                    case "ContractMoney":
                    case "SubjectMoney":
                    case "PaperMoney":                   
                    case "ReportSumTotalPrice":
                    case "ConfirmSumTotalPrice":
                    case "PaperSubjectMoney":
                        {
                            // Six money columns share this case: each opens the contract-level
                            // list for the whole project rather than just the clicked figure, with
                            // month selection disabled.
                            Cost4BudgetQuerCtrl reportCtrl = new Cost4BudgetQuerCtrl();
                            reportCtrl.BizObject = Cost4BudgetQueryListBizEx.GetByPrjId(PrjId);
                            reportCtrl.CanSelectMonth = false;
                            reportCtrl.Rebind();
                            TraceFloatForm.ShowTraceDialogForm(reportCtrl, sender as Control);
                            break;
                        }
                    case "FenbaoBudgetMoney":
                        {
                            
                            UserControl.FenbaoBudgetContractListCtrl reportCtrl = new CostAndPreBalanceForm.UserControl.FenbaoBudgetContractListCtrl();
                            // Subcontract budget cells list the project's subcontract budget
                            // contracts, loaded by PrjId.
                            reportCtrl.BizObject = FBBudgetContractQueryList.GetByPrjId(PrjId);
                            reportCtrl.Rebind();
                            TraceFloatForm.ShowTraceDialogForm(reportCtrl, sender as Control);
                            break;
                        }
                    case "FenbaoCostMoney":
                        {
                            FenbaoContractBudgetModifyForm form = new FenbaoContractBudgetModifyForm();
                            // This form receives no PrjId; its data comes from the parent form's
                            // Context. If the host is not a BaseForm, the cast yields null and the
                            // access throws into the catch.
                            form.Context = ((this.ParentForm) as Jalvovia.BaseForm.BaseForm).Context;
                            form.ReLoadData();
                            form.Container1.Panel1Collapsed = true;//隐藏评审前造价 
                            form.ReadOnly = true;                            
                            // Passing this as owner ties the modal form to the window that hosts
                            // this control.
                            form.ShowDialog(this);                            
                            break;
                        }
                    case "FactMoney":
                        {
                            CostFactFeeAnalysisCtrl costevaluationinstanceform = new CostFactFeeAnalysisCtrl();
                            // The PrjId is set on the control, and its BizObject is then run
                            // through IExecute before Rebind so the binding sees loaded data; a
                            // BizObject that is not IExecute makes that call throw into the catch.
                            costevaluationinstanceform.PrjId = (string)gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "PrjId");
                            (costevaluationinstanceform.BizObject as IExecute).Execute();
                            costevaluationinstanceform.Rebind();

                            TraceFloatForm.ShowTraceDialogForm(costevaluationinstanceform, sender as Control);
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
