/*
 * Shows a contract-level budget query grid whose cells act as hyperlinks that drill into the
 * record behind a figure. The constructor sets up the grid for Cost4BudgetQueryItemEx. It makes
 * each column without "Rate" in its field name a clickable link sharing one editor, and forwards
 * the grid's focus changes to the public FocusedRowChanged delegate. On click, the focused
 * column's field name picks which detail view opens, and the focused row's ContractId selects the
 * data it loads. Detail views open either as read-only modal forms or through TraceFloatForm
 * anchored to the clicked editor.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Jalvovia.BaseBizForm;
using Jalvovia.CostAndPreBalanceBiz;
using Jalvovia.CostAndPreBalanceBiz.Analysis;
using DevExpress.XtraGrid.Views.Base;
using Jalvovia.Core.Interface;
using Jalvovia.Core;
using DevExpress.XtraPivotGrid;
using Jalvovia.CostAndPreBalanceBiz.Query;
using Jalvovia.BaseForm;
using Jalvovia.LeaderAnalysisBiz;


namespace Jalvovia.CostAndPreBalanceForm.QueryControl
{
    [ToolboxItem(false)]
    public class Cost4BudgetQuerCtrl :  BaseQueryListCtrlEx
    {
        /// <summary>
        /// This is a public delegate field rather than an event, so outside code can assign or
        /// invoke it directly; it is raised from gridView1_FocusedRowChanged with the grid's own
        /// sender and arguments.
        /// </summary>
        public FocusedRowChangedEventHandler FocusedRowChanged;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// One editor instance is shared by all linked columns, so its single Click handler serves
        /// every such cell and must read the focused column to tell them apart.
        /// </summary>
        protected DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit HyperLinkEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();

        public Cost4BudgetQuerCtrl()
        {
            InitializeComponent();
            // The column loop below runs after this call, so it acts on the columns the grid holds
            // once it is set up for this query item type.
            InitForm(typeof(Cost4BudgetQueryItemEx));
            foreach (DevExpress.XtraGrid.Columns.GridColumn c in gridView1.Columns)
            {
                // This is a case-sensitive substring test: a field such as "ContractMoney" becomes
                // a link, while any field containing "Rate" is left untouched by this loop.
                if (c.FieldName.IndexOf("Rate") ==-1)
                {
                    c.OptionsColumn.AllowEdit = true;
                    c.ColumnEdit = HyperLinkEdit1;
                }
            
            }
                // The editor is registered with the grid control so it can act as the in-place
                // editor of those columns.
                DbGrid.RepositoryItems.Add(HyperLinkEdit1);
                // Editing must be on at view level as well as per column; otherwise the link
                // editor is never activated and its Click never fires.
                gridView1.OptionsBehavior.Editable = true;

            HyperLinkEdit1.Click += new EventHandler(HyperLinkEdit1_Click); 

            //注册焦点变更事件，用于订阅事件
            gridView1.FocusedRowChanged += new FocusedRowChangedEventHandler(gridView1_FocusedRowChanged);   

        }
        //焦点变更事件处理，用于触发用户订阅
        private void gridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Nothing is raised when no one has subscribed.
            if (FocusedRowChanged != null)
                FocusedRowChanged(sender, e);
        }

        protected void HyperLinkEdit1_Click(object sender, EventArgs e)
        {
            try
            {
      
                    // The focused column is the one just clicked, so its field name selects the
                    // drill-down below; PrjName and any field without a case do nothing.
                    string colName = gridView1.FocusedColumn.FieldName;
                  // The cast accepts null but throws on a non-string value such as DBNull; the
                  // catch below absorbs that, so the click then shows nothing.
                  string ContractId=(string)gridView1.GetRowCellValue(gridView1.FocusedRowHandle,"ContractId");
                    switch (colName)
                    {
                        case "PrjName":
                            break;

                        case "ContractName":
                            // Contract name cells open the flow instance form keyed by the
                            // contract id itself.
                            FlowFormUtil.ShowInstanceForm(ContractId);
                            break;

                        case "ContractMoney":
                            {
                                ContractBudgetInstanceForm costevaluationinstanceform = new ContractBudgetInstanceForm();
                                costevaluationinstanceform.BizObject = (ContractBudgetInstanceBiz.GetByContractId(ContractId));
                                costevaluationinstanceform.FormCaption = "合同造价";
                                costevaluationinstanceform.Rebind();
                                costevaluationinstanceform.ReadOnly = true;
                                costevaluationinstanceform.ShowDialog();
                                break;
                            }
                        case "SubjectMoney":
                            {
                                SubjectBudgetInstanceForm costevaluationinstanceform = new SubjectBudgetInstanceForm();
                                costevaluationinstanceform.BizObject = (ContractBudgetInstanceBiz.GetByContractId(ContractId));
                                costevaluationinstanceform.FormCaption = "责任成本";
                                costevaluationinstanceform.Rebind();
                                costevaluationinstanceform.ReadOnly = true;
                                costevaluationinstanceform.ShowDialog();
                                break;
                            }
                        case "PaperMoney":
                            {
                                PaperBudgetInstanceForm costevaluationinstanceform = new PaperBudgetInstanceForm();
                                // The caption comes from the loaded object's FunName rather than a
                                // fixed string, so it can only be read after BizObject is set.
                                costevaluationinstanceform.BizObject = PaperBudgetInstanceBiz.GetByContractId(ContractId);
                                costevaluationinstanceform.FormCaption = costevaluationinstanceform.BizObject.FunName;
                                costevaluationinstanceform.Rebind();
                                costevaluationinstanceform.ReadOnly = true;                              
                                costevaluationinstanceform.ShowDialog();
                                break;
                            }
                        case "BuildMoney":
                            {
                                // Unlike the ContractName case, this passes the Id of the build
                                // budget instance found for the contract, not the contract id.
                                Jalvovia.BaseBizForm.FlowFormUtil.ShowInstanceForm(BuildBudgetInstanceBiz.GetByContractId(ContractId).Id);
                                break;
                            }
                        case "FactMoney":
                            {
                                CostFactFeeAnalysisCtrl costevaluationinstanceform = new CostFactFeeAnalysisCtrl();
                                costevaluationinstanceform.BizObject = (CostFactFeeAnalysisQueryBiz.GetByContractId(ContractId));
                                costevaluationinstanceform.Rebind();
                                // This is shown through TraceFloatForm with the clicked editor as
                                // its anchor, not as a standalone modal form.
                                TraceFloatForm.ShowTraceDialogForm(costevaluationinstanceform, sender as Control);
                                break;
                            }
                        case "ReportSumTotalPrice":
                        case "ConfirmSumTotalPrice":
                            CustomGridReportListCtrl ctrl = new CustomGridReportListCtrl();
                            ctrl.InitForm(typeof(YZContractMonthBalanceInstanceBiz));
                            YZContractBalanceQueryListBiz Bize = BaseInstanceBiz<YZContractBalanceQueryListBiz>.New();
                            Bize.ContractId = ContractId;
                            // The fixed period up to this month together with CanSelectMonth = false
                            // keeps the report on one period the user cannot change.
                            Bize.Period.PeriodStyle = PeriodStyle.spToMonth;
                            // BizObject is assigned only when the query succeeds; on failure the
                            // control is still rebound and shown without this query object.
                            if (Bize.Execute())
                                ctrl.BizObject = Bize;
                            ctrl.CanSelectMonth = false;
                            ctrl.Rebind();//让列表控件将数据绑定到DbGrid

                            // This uses ShowTraceForm, not the dialog variant used by the other
                            // drill-downs.
                            TraceFloatForm.ShowTraceForm(ctrl, sender as Control);
                            break;
                    }

            }
            catch (Exception )
            {
            }
        }

        /// <summary>
        /// Standard designer disposal: the components container is released only on explicit
        /// disposal, before the base class cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The inherited editors, binding source and condition panel are wrapped in
        /// BeginInit/EndInit and suspended layout, so the scaling and name settings apply as one
        /// batch.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Month.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Filter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Condition)).BeginInit();
            this.panel_Condition.SuspendLayout();
            this.SuspendLayout();
            // 
            // Cost4BudgetQuerCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Name = "Cost4BudgetQuerCtrl";
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Month.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Filter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Condition)).EndInit();
            this.panel_Condition.ResumeLayout(false);
            this.panel_Condition.PerformLayout();
            this.ResumeLayout(false);
        }


    }
}
