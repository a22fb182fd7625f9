/*
 * Tree-list report controls that show a cost budget analysis for one period, paint negative rate
 * cells red and open drill-down dialogs from the DP_FactMoney column. Rebind binds the business
 * object's ObjectList to bindingSource1 and shows its Period name in Edit_Month. InitForm creates
 * a button editor, routes its clicks to HyperLinkEdit1_Click and hooks the tree-list cell-edit and
 * cell-draw events. The click handler reads the selected row through Current, copies the period,
 * project fields and report person into a new business object, and shows it in a modal form or a
 * floating trace form. Subclasses hide budget columns or send clicks to different queries based on
 * CostSubjectType.
 */
using System;
using System.Collections.Generic;

using Jalvovia.Core;
using Jalvovia.Core.Interface;

using Jalvovia.BaseForm;
using Jalvovia.BaseBizForm;

using Jalvovia.CostManageBiz.Query;

using DevExpress.XtraGrid.Columns;

using DevExpress.XtraTreeList.Columns;
using Jalvovia.CostManageBiz;
using DevExpress.XtraTreeList;
using System.Drawing;
using DevExpress.XtraEditors.Controls;
using Jalvovia.CostManageBiz.Query.Item;
using System.Windows.Forms;


namespace Jalvovia.CostManageForm
{
    /// <summary>
    /// 成本费3成本预算与科目费用分析表
    /// </summary>
    public class CostFee3BudgetAnalysisCtrl : CustomTreeReportListCtrl
    {
        /// <summary>
        /// With no business object, both the binding source and the month box are reset to empty
        /// strings. Otherwise BizObject is treated as a CostFee3BudgetAnalysis, and the result of
        /// the "as" cast is dereferenced without a null check.
        /// </summary>
        override public void Rebind()
        {
            if (this.BizObject == null)
            {
                this.bindingSource1.DataSource = "";
                this.Edit_Month.Text = "";
            }
            else
            {
                this.bindingSource1.DataSource = (this.BizObject as CostFee3BudgetAnalysis).ObjectList;
                this.Edit_Month.Text = (this.BizObject as CostFee3BudgetAnalysis).Period.DisplayName;
            }
        }

        /// <summary>
        /// Button editor that DP_FactMoney cells use to open drill-down dialogs. It is created in
        /// InitForm, so it stays null until InitForm has run.
        /// </summary>
        protected DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;

        override public void InitForm(Type T)
        {
            // The editor is created, registered with treeList1 and given its click handler before
            // base.InitForm runs. The two tree-list event handlers are subscribed after it.
            repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.treeList1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1});
            // A button press in any cell that uses this editor runs HyperLinkEdit1_Click. That
            // handler works from the selected row, not from the cell that was pressed.
            repositoryItemButtonEdit1.ButtonClick += new ButtonPressedEventHandler(HyperLinkEdit1_Click);
            base.InitForm(T);
            this.treeList1.CustomNodeCellEdit += new GetCustomNodeCellEditEventHandler(treeList1_CustomNodeCellEdit);
            this.treeList1.CustomDrawNodeCell += new CustomDrawNodeCellEventHandler(treeList1_CustomDrawNodeCell);
        }

        /// <summary>
        /// Custom drawing applies only to BudgetSubRate and SubjectSubRate. A value below zero, for
        /// example -0.5, is drawn in red and Handled is set so the default painting is skipped.
        /// Zero, positive and null values fall through to the default drawing.
        /// </summary>
        protected virtual void treeList1_CustomDrawNodeCell(object sender, CustomDrawNodeCellEventArgs e)
        {
            if (e.Column.FieldName == "BudgetSubRate" || e.Column.FieldName == "SubjectSubRate")
            {
                object status = e.Node.GetValue(e.Column.FieldName);
                if (status != null)
                {
                    if (Convert.ToDecimal(status) < 0)
                    {
                        Brush brush = Brushes.Red;
                        Rectangle bounds2 = e.Bounds;
                        e.Appearance.DrawString(e.Cache, e.CellText, bounds2, brush);
                        e.Handled = true;
                    }
                }
            }
        }
        /// <summary>
        /// In DP_FactMoney, parent rows whose Name text contains "材料费" and leaf rows whose Name
        /// contains "钢筋" get the button editor. Every other cell keeps the column's default editor.
        /// </summary>
        protected virtual void treeList1_CustomNodeCellEdit(object sender, GetCustomNodeCellEditEventArgs e)
        {
            if (e.Node.HasChildren)
            {
                if (e.Column.FieldName == "DP_FactMoney")
                {
                    if (e.Node.GetDisplayText("Name").Contains("材料费")) e.RepositoryItem = repositoryItemButtonEdit1;
                }
            }
            else
            {
                if (e.Column.FieldName == "DP_FactMoney")
                {
                    if (e.Node.GetDisplayText("Name").Contains("钢筋")) e.RepositoryItem = repositoryItemButtonEdit1;
                }
            }
        }

        /// <summary>
        /// Returns the ObjectList entry at the index equal to the first selected node's Id, or null
        /// when nothing is selected. This only works while node Ids line up with list positions.
        /// </summary>
        public CostFee3BudgetItem Current
        {
            get
            {
                if (this.treeList1.Selection.Count == 0) return null;
                else
                {
                    return (this.BizObject as CostFee3BudgetAnalysis).ObjectList[this.treeList1.Selection[0].Id];
                }
            }
        }

        /// <summary>
        /// Each keyword check is a separate if, so a name that contains both keywords opens both
        /// dialogs one after the other. Each new business object receives Period.Clone() rather
        /// than the report's own Period instance.
        /// </summary>
        virtual protected void HyperLinkEdit1_Click(object sender, EventArgs e)
        {
            if (this.Current.Name.Contains("材料费"))
            {
                CostFactFeeInputDetailTabPageCtrl ctrl = new CostFactFeeInputDetailTabPageCtrl();
                ctrl.BizObject = new CostFactFeeInputSubDetailInfoListBiz();
                (ctrl.BizObject as CostFactFeeInputSubDetailInfoListBiz).Period = (this.BizObject as CostFee3BudgetAnalysis).Period.Clone();
                (ctrl.BizObject as IPrj).PrjId = (this.BizObject as IPrj).PrjId;
                (ctrl.BizObject as IPrj).PrjName = (this.BizObject as IPrj).PrjName;
                (ctrl.BizObject as IPrj).PrjCode = (this.BizObject as IPrj).PrjCode;
                (ctrl.BizObject as CostFactFeeInputSubDetailInfoListBiz).ReportPerson = (this.BizObject as CostFee3BudgetAnalysis).ReportPerson;
                CostFactFeeInputDetailInstanceForm form = new CostFactFeeInputDetailInstanceForm();
                // Saving in the dialog is allowed only when the hosting form, cast to
                // BaseModifyForm, returns true from CanCommit.
                form.IsCanSave = (this.ParentForm as BaseModifyForm).CanCommit();
                form.AddControl(ctrl);
                form.ShowDialog();
            }
            if (this.Current.Name.Contains("钢筋"))
            {
                // The "钢筋" branch follows the same steps as the branch above, but uses the GJ
                // input control, list object and instance form.
                CostFactInputGJTabPageCtrl ctrlGJ = new CostFactInputGJTabPageCtrl();
                ctrlGJ.BizObject = new CostFactFeeInputGJDetailListBiz(); ;
                (ctrlGJ.BizObject as CostFactFeeInputGJDetailListBiz).Period = (this.BizObject as CostFee3BudgetAnalysis).Period.Clone();
                (ctrlGJ.BizObject as IPrj).PrjId = (this.BizObject as IPrj).PrjId;
                (ctrlGJ.BizObject as IPrj).PrjName = (this.BizObject as IPrj).PrjName;
                (ctrlGJ.BizObject as IPrj).PrjCode = (this.BizObject as IPrj).PrjCode;
                (ctrlGJ.BizObject as CostFactFeeInputGJDetailListBiz).ReportPerson = (this.BizObject as CostFee3BudgetAnalysis).ReportPerson;
                CostFactFeeInputGJInstanceForm form = new CostFactFeeInputGJInstanceForm();
                form.IsCanSave = (this.ParentForm as BaseModifyForm).CanCommit();
                form.AddControl(ctrlGJ);
                form.ShowDialog();
            }
        }
    }

    /// <summary>
    /// Repeats CostFee3BudgetAnalysisCtrl on top of CustomSaveTreeReportListCtrl instead of
    /// inheriting from it. The only behavioural difference is the red threshold used in
    /// treeList1_CustomDrawNodeCell.
    /// </summary>
    public class CostFee3BudgetAnalysisCtrl_SM : CustomSaveTreeReportListCtrl
    {
        override public void Rebind()
        {
            if (this.BizObject == null)
            {
                this.bindingSource1.DataSource = "";
                this.Edit_Month.Text = "";
            }
            else
            {
                this.bindingSource1.DataSource = (this.BizObject as CostFee3BudgetAnalysis).ObjectList;
                this.Edit_Month.Text = (this.BizObject as CostFee3BudgetAnalysis).Period.DisplayName;
            }
        }

        protected DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;

        override public void InitForm(Type T)
        {
            // Same order as the first class: the editor is created and wired before base.InitForm,
            // and the tree-list events are hooked afterwards.
            repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.treeList1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1});
            repositoryItemButtonEdit1.ButtonClick += new ButtonPressedEventHandler(HyperLinkEdit1_Click);
            base.InitForm(T);
            this.treeList1.CustomNodeCellEdit += new GetCustomNodeCellEditEventHandler(treeList1_CustomNodeCellEdit);
            this.treeList1.CustomDrawNodeCell += new CustomDrawNodeCellEventHandler(treeList1_CustomDrawNodeCell);
        }

        protected virtual void treeList1_CustomDrawNodeCell(object sender, CustomDrawNodeCellEventArgs e)
        {
            if (e.Column.FieldName == "BudgetSubRate" || e.Column.FieldName == "SubjectSubRate")
            {
                object status = e.Node.GetValue(e.Column.FieldName);
                if (status != null)
                {
                    // Red is used only below -3. For example, -3.5 is drawn red, while -3 and -2
                    // get the default drawing.
                    if (Convert.ToDecimal(status) < -3)
                    {
                        Brush brush = Brushes.Red;
                        Rectangle bounds2 = e.Bounds;
                        e.Appearance.DrawString(e.Cache, e.CellText, bounds2, brush);
                        e.Handled = true;
                    }
                }
            }
        }
        /// <summary>
        /// Uses the same keyword rules as the first class: "材料费" on parent rows and "钢筋" on leaf
        /// rows, only in DP_FactMoney.
        /// </summary>
        protected virtual void treeList1_CustomNodeCellEdit(object sender, GetCustomNodeCellEditEventArgs e)
        {
            if (e.Node.HasChildren)
            {
                if (e.Column.FieldName == "DP_FactMoney")
                {
                    if (e.Node.GetDisplayText("Name").Contains("材料费")) e.RepositoryItem = repositoryItemButtonEdit1;
                }
            }
            else
            {
                if (e.Column.FieldName == "DP_FactMoney")
                {
                    if (e.Node.GetDisplayText("Name").Contains("钢筋")) e.RepositoryItem = repositoryItemButtonEdit1;
                }
            }
        }

        public CostFee3BudgetItem Current
        {
            get
            {
                if (this.treeList1.Selection.Count == 0) return null;
                else
                {
                    // Like the first class, this indexes ObjectList by the first selected node's
                    // Id.
                    return (this.BizObject as CostFee3BudgetAnalysis).ObjectList[this.treeList1.Selection[0].Id];
                }
            }
        }

        virtual protected void HyperLinkEdit1_Click(object sender, EventArgs e)
        {
            if (this.Current.Name.Contains("材料费"))
            {
                CostFactFeeInputDetailTabPageCtrl ctrl = new CostFactFeeInputDetailTabPageCtrl();
                ctrl.BizObject = new CostFactFeeInputSubDetailInfoListBiz();
                (ctrl.BizObject as CostFactFeeInputSubDetailInfoListBiz).Period = (this.BizObject as CostFee3BudgetAnalysis).Period.Clone();
                (ctrl.BizObject as IPrj).PrjId = (this.BizObject as IPrj).PrjId;
                (ctrl.BizObject as IPrj).PrjName = (this.BizObject as IPrj).PrjName;
                (ctrl.BizObject as IPrj).PrjCode = (this.BizObject as IPrj).PrjCode;
                (ctrl.BizObject as CostFactFeeInputSubDetailInfoListBiz).ReportPerson = (this.BizObject as CostFee3BudgetAnalysis).ReportPerson;
                CostFactFeeInputDetailInstanceForm form = new CostFactFeeInputDetailInstanceForm();
                // The save permission again comes from the parent BaseModifyForm's CanCommit.
                form.IsCanSave = (this.ParentForm as BaseModifyForm).CanCommit();
                form.AddControl(ctrl);
                form.ShowDialog();
            }
            if (this.Current.Name.Contains("钢筋"))
            {
                CostFactInputGJTabPageCtrl ctrlGJ = new CostFactInputGJTabPageCtrl();
                ctrlGJ.BizObject = new CostFactFeeInputGJDetailListBiz(); ;
                (ctrlGJ.BizObject as CostFactFeeInputGJDetailListBiz).Period = (this.BizObject as CostFee3BudgetAnalysis).Period.Clone();
                (ctrlGJ.BizObject as IPrj).PrjId = (this.BizObject as IPrj).PrjId;
                (ctrlGJ.BizObject as IPrj).PrjName = (this.BizObject as IPrj).PrjName;
                (ctrlGJ.BizObject as IPrj).PrjCode = (this.BizObject as IPrj).PrjCode;
                (ctrlGJ.BizObject as CostFactFeeInputGJDetailListBiz).ReportPerson = (this.BizObject as CostFee3BudgetAnalysis).ReportPerson;
                CostFactFeeInputGJInstanceForm form = new CostFactFeeInputGJInstanceForm();
                form.IsCanSave = (this.ParentForm as BaseModifyForm).CanCommit();
                form.AddControl(ctrlGJ);
                form.ShowDialog();
            }
        }
    }
    /// <summary>
    /// 成本费2成本预算与科目费用分析表
    /// </summary>
    public class CostFee2BudgetAnalysisCtrl : CostFee3BudgetAnalysisCtrl
    {

        /// <summary>
        /// Runs the full base setup, then hides DP_BudgetMoney, BudgetSubMoney and BudgetSubRate
        /// wherever those columns exist. The red drawing and drill-down behaviour are unchanged.
        /// </summary>
        override public void InitForm(Type T)
        {
            base.InitForm(T);
            foreach (TreeListColumn column in this.treeList1.Columns)
            {
                if (column.FieldName == "DP_BudgetMoney" || column.FieldName == "BudgetSubMoney" || column.FieldName == "BudgetSubRate")
                {
                    column.Visible = false;
                }
            }
        }
    }


    /// <summary>
    /// 成本费3成本预算与科目费用分析表
    /// </summary>
    public class CostFee3BudgetAnalysisEx1Ctrl : CostFee3BudgetAnalysisCtrl
    {
        /// <summary>
        /// The empty override turns off per-row editor selection. InitForm below assigns the button
        /// to the whole DP_FactMoney column instead.
        /// </summary>
        override protected void treeList1_CustomNodeCellEdit(object sender, GetCustomNodeCellEditEventArgs e)
        {
        }

        override public void InitForm(Type T)
        {
            base.InitForm(T);
            foreach (TreeListColumn column in this.treeList1.Columns)
            {
                if (column.FieldName == "DP_FactMoney")
                {
                    // Every row's DP_FactMoney cell becomes editable and shows the button, so a
                    // drill-down can be opened from any row.
                    column.OptionsColumn.AllowEdit = true;
                    column.ColumnEdit = repositoryItemButtonEdit1;
                }
            }
        }

        /// <summary>
        /// Replaces the keyword-based drill-down with routing by the selected row's
        /// CostSubjectType. "成本" opens a contract cost query. "材料费" opens either the fee input
        /// dialog or a material in/out query. Any other type does nothing.
        /// </summary>
        override protected void HyperLinkEdit1_Click(object sender, EventArgs e)
        {
            // Without a selected row there is nothing to drill into, so the handler returns before
            // reading Code and Name.
            if (this.Current == null) return;
            string code = this.Current.Code;
            string name = this.Current.Name;
            if (this.Current.CostSubjectType == "成本")
            {
                // The query object comes from BaseInstanceBiz.New. It gets Flag 0, the report's
                // project id and name, the row's Code and a clone of the period.
                ContractCostQueryItemByMatType bizObj = BaseInstanceBiz<ContractCostQueryItemByMatType>.New();
                bizObj.Flag = 0;
                bizObj.PrjId = (this.BizObject as IPrj).PrjId;
                bizObj.PrjName = (this.BizObject as IPrj).PrjName;
                bizObj.Code = code;
                bizObj.Period = (this.BizObject as CostFee3BudgetAnalysis).Period.Clone();
                ContractCostQueryCtrl ctrl = new ContractCostQueryCtrl(bizObj);
                // InitForm runs before BizObject is assigned. Execute runs before Rebind, so the
                // control is bound after the query has produced its results.
                ctrl.InitForm(typeof(ContractCostQueryItem));
                ctrl.BizObject = bizObj;
                (ctrl.BizObject as IExecute).Execute();
                ctrl.Rebind();
                // The floating form is anchored to the sender cast to Control, and its title is
                // the row name in brackets.
                TraceFloatForm.ShowTraceDialogForm(ctrl, sender as Control, "[" + this.Current.Name + "] 明细台账 ");
            }
            if (this.Current.CostSubjectType == "材料费")
            {
                // Inside the "材料费" type, a name that also contains "材料费" opens the input dialog.
                // Any other name opens the material in/out query.
                if (this.Current.Name.Contains("材料费"))
                {
                    // Unlike the base handler, this variant's control is constructed with the
                    // row's code and name.
                    CostFactFeeInputDetailTabPageCtrl_SM ctrl = new CostFactFeeInputDetailTabPageCtrl_SM(code,name);
                    ctrl.BizObject = new CostFactFeeInputSubDetailInfoListBiz();
                    (ctrl.BizObject as CostFactFeeInputSubDetailInfoListBiz).Period = (this.BizObject as CostFee3BudgetAnalysis).Period.Clone();
                    (ctrl.BizObject as IPrj).PrjId = (this.BizObject as IPrj).PrjId;
                    (ctrl.BizObject as IPrj).PrjName = (this.BizObject as IPrj).PrjName;
                    (ctrl.BizObject as IPrj).PrjCode = (this.BizObject as IPrj).PrjCode;
                    (ctrl.BizObject as CostFactFeeInputSubDetailInfoListBiz).ReportPerson = (this.BizObject as CostFee3BudgetAnalysis).ReportPerson;
                    CostFactFeeInputDetailInstanceForm form = new CostFactFeeInputDetailInstanceForm();
                    form.IsCanSave = (this.ParentForm as BaseModifyForm).CanCommit();
                    form.AddControl(ctrl);
                    form.ShowDialog();
                }
                else
                {
                    // Builds and runs the material in/out query in the same way as the contract
                    // cost query above, with Flag 0 and the row's Code.
                    Jalvovia.CostManageBiz.Query.Item.MatFeeInOutQueryListByMatType bizObj = BaseInstanceBiz<Jalvovia.CostManageBiz.Query.Item.MatFeeInOutQueryListByMatType>.New();
                    bizObj.Flag = 0;
                    bizObj.PrjId = (this.BizObject as IPrj).PrjId;
                    bizObj.PrjName = (this.BizObject as IPrj).PrjName;
                    bizObj.Code = code;
                    bizObj.Period = (this.BizObject as CostFee3BudgetAnalysis).Period.Clone();
                    MatFeeInOutQueryCtrl ctrl = new MatFeeInOutQueryCtrl(bizObj);
                    // Same order as the contract query: InitForm with MatFeeInOutQueryItem, then
                    // assign the object, Execute, Rebind and show the trace form.
                    ctrl.InitForm(typeof(MatFeeInOutQueryItem));
                    ctrl.BizObject = bizObj;
                    (ctrl.BizObject as IExecute).Execute();
                    ctrl.Rebind();
                    TraceFloatForm.ShowTraceDialogForm(ctrl, sender as Control, "[" + this.Current.Name + "] 明细台账 ");
                }
            }
           
        }
    }
}
