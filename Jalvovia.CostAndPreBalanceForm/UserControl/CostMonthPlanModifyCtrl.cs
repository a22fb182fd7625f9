/*
 * Hosts the editor for one monthly cost plan. Its header binds project, contract and month fields
 * to the plan object, a tree on the left lists its activities, and tabs on the right show the
 * lists for the focused activity. Focusing a tree node sets ActivityItemInfo, which reloads the
 * list behind the selected tab. Switching tabs reloads the same way. Replacing a list through its
 * property first offers to save the old one if it has unsaved changes. Header pickers write
 * straight into the plan object through its IPrj, IContract and IMonth interfaces.
 */
using System;
using System.Windows.Forms;

using Jalvovia.CostAndPreBalanceForm.Dlg;

using Jalvovia.CostAndPreBalanceBiz;
using Jalvovia.CostAndPreBalanceBiz.Query;
using Jalvovia.BaseBizForm;
using Jalvovia.Dlg;

using Jalvovia.BizSelect;


namespace Jalvovia.CostAndPreBalanceForm.UserControl
{
    [System.ComponentModel.ToolboxItem(false)]
    public partial class CostMonthPlanModifyCtrl : BaseModifyCtrl
    {
        /// <summary>
        /// Declared as the base list-control type but created in the constructors as the
        /// Paper-specific subclasses, and placed into tab pages that the designer leaves empty.
        /// </summary>
        protected ProjectAmountListModifyCtrl paperProjectAmountListModifyCtrl1;
        protected ProjectAmountListModifyCtrl paperProjectAmountCSListModifyCtrl1;
        protected PaperProjectOtherFeeListModifyCtrl projectOtherFeeListModifyCtrl1;

        /// <summary>
        /// Parameterless form, which neither assigns BizObject nor calls InitForm. The caller must
        /// set the object and rebind before the tabs can load anything.
        /// </summary>
        public CostMonthPlanModifyCtrl()
        {
            InitializeComponent();
            // The three list controls are docked into the third, fourth and fifth tabs (indices 1
            // to 3). The tab handler feeds them by those indices, so the tab order must stay in
            // step with its switch.
            this.paperProjectAmountListModifyCtrl1 = new PaperProjectAmountListModifyCtrl();
            this.paperProjectAmountListModifyCtrl1.Parent = this.xtraTabPage3;
            this.paperProjectAmountListModifyCtrl1.Dock = DockStyle.Fill;

            this.paperProjectAmountCSListModifyCtrl1 = new PaperProjectAmountCSListModifyCtrl();
            this.paperProjectAmountCSListModifyCtrl1.Parent = this.xtraTabPage4;
            this.paperProjectAmountCSListModifyCtrl1.Dock = DockStyle.Fill;

            this.projectOtherFeeListModifyCtrl1 = new PaperProjectOtherFeeListModifyCtrl();
            this.projectOtherFeeListModifyCtrl1.Parent = this.xtraTabPage5;
            this.projectOtherFeeListModifyCtrl1.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Builds the same layout as the parameterless constructor, then attaches the plan object
        /// and runs InitForm. The object is set before InitForm runs.
        /// </summary>
        public CostMonthPlanModifyCtrl(object obj):base()
        {
            InitializeComponent();
           
            this.paperProjectAmountListModifyCtrl1 = new PaperProjectAmountListModifyCtrl();
            this.paperProjectAmountListModifyCtrl1.Parent = this.xtraTabPage3;
            this.paperProjectAmountListModifyCtrl1.Dock = DockStyle.Fill;

            this.paperProjectAmountCSListModifyCtrl1 = new PaperProjectAmountCSListModifyCtrl();
            this.paperProjectAmountCSListModifyCtrl1.Parent = this.xtraTabPage4;
            this.paperProjectAmountCSListModifyCtrl1.Dock = DockStyle.Fill;

            this.projectOtherFeeListModifyCtrl1 = new PaperProjectOtherFeeListModifyCtrl();
            this.projectOtherFeeListModifyCtrl1.Parent = this.xtraTabPage5;
            this.projectOtherFeeListModifyCtrl1.Dock = DockStyle.Fill;
            
            
            BizObject = obj;
            InitForm();
        }

        /// <summary>
        /// Passes straight through to the base property and adds no behaviour.
        /// </summary>
        public override object BizObject
        {
            get
            {
                return base.BizObject;
            }
            set
            {
                base.BizObject = value;
            }
        }

        /// <summary>
        /// The data source is set to an empty string and then to BizObject, so the second
        /// assignment always differs from the value before it and is never a reassignment of the
        /// same object. BizObject must be a PaperBudgetInstanceBiz, since its ActivityInfoList is
        /// read unguarded to fill the activity tree.
        /// </summary>
        public override void Rebind()
        {
            (this.bindingSource1.DataSource) = "";
            (bindingSource1.DataSource) = BizObject;


            this.activityCostListModifyCtrl1.BizObject = (BizObject as PaperBudgetInstanceBiz).ActivityInfoList;

            this.activityCostListModifyCtrl1.Rebind();
            base.Rebind();
        }

        /// <summary>
        /// Activity whose lists are shown in the tabs. The tab handler reads this field directly
        /// and does nothing while it is null.
        /// </summary>
        protected ActivityCostInfo _ActivityItemInfo = null;
        protected ActivityCostInfo ActivityItemInfo
        {
            get { return _ActivityItemInfo; }
            set
            {
                _ActivityItemInfo = value;

                // The tab handler is called by hand with null event args, so a new activity
                // reloads whichever tab is already selected.
                xtraTabControl1_SelectedPageChanged(this.xtraTabControl1, null);
            }
        }
        /// <summary>
        /// The cases follow the tab order of the tab control. Cases 0 to 3 fetch the list for the
        /// activity, then stamp it with the activity Id as MId, the plan's Id as InstanceId, and
        /// the plan's project Id and name, before handing it to the tab's control and rebinding.
        /// Assigning each list goes through its property setter, so the previous list of that kind
        /// may prompt a save first. An index outside 0 to 4 does nothing.
        /// </summary>
        void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            if (_ActivityItemInfo == null) return;
            switch (this.xtraTabControl1.SelectedTabPageIndex)
            {
                case 0:
                    this.ProjectTotalFeeList = PaperProjectTotalFeeListBiz.GetByActivityId(_ActivityItemInfo.Id);

                    this.ProjectTotalFeeList.MId = _ActivityItemInfo.Id;
                    this.ProjectTotalFeeList.InstanceId = (this.BizObject as Jalvovia.Core.Interface.IId).Id;
                    this.ProjectTotalFeeList.PrjId = (this.BizObject as Jalvovia.Core.Interface.IPrj).PrjId;
                    this.ProjectTotalFeeList.PrjName = (this.BizObject as Jalvovia.Core.Interface.IPrj).PrjName;

                    this.projectTotalFeeListModifyCtrl1.BizObject = this.ProjectTotalFeeList;
                    this.projectTotalFeeListModifyCtrl1.Rebind();
                    break;
                case 1:
                    this.ProjectAmountList = PaperProjectAmountListBiz.GetByActivityId(_ActivityItemInfo.Id);

                    this.ProjectAmountList.MId = _ActivityItemInfo.Id;
                    this.ProjectAmountList.InstanceId = (this.BizObject as Jalvovia.Core.Interface.IId).Id;
                    this.ProjectAmountList.PrjId = (this.BizObject as Jalvovia.Core.Interface.IPrj).PrjId;
                    this.ProjectAmountList.PrjName = (this.BizObject as Jalvovia.Core.Interface.IPrj).PrjName;

                    this.paperProjectAmountListModifyCtrl1.BizObject = this.ProjectAmountList; ;
                    this.paperProjectAmountListModifyCtrl1.Rebind();
                    break;
                case 2:
                    this.ProjectCSList = PaperProjectCSItemListBiz.GetByActivityId(_ActivityItemInfo.Id);

                    this.ProjectCSList.MId = _ActivityItemInfo.Id;
                    this.ProjectCSList.InstanceId = (this.BizObject as Jalvovia.Core.Interface.IId).Id;
                    this.ProjectCSList.PrjId = (this.BizObject as Jalvovia.Core.Interface.IPrj).PrjId;
                    this.ProjectCSList.PrjName = (this.BizObject as Jalvovia.Core.Interface.IPrj).PrjName;

                    this.paperProjectAmountCSListModifyCtrl1.BizObject = this.ProjectCSList;
                    this.paperProjectAmountCSListModifyCtrl1.Rebind();
                    break;

                case 3:

                    this.ProjectOtherList = PaperProjectOtherItemListBiz.GetByActivityId(_ActivityItemInfo.Id);

                    this.ProjectOtherList.MId = _ActivityItemInfo.Id;
                    this.ProjectOtherList.InstanceId = (this.BizObject as Jalvovia.Core.Interface.IId).Id;
                    this.ProjectOtherList.PrjId = (this.BizObject as Jalvovia.Core.Interface.IPrj).PrjId;
                    this.ProjectOtherList.PrjName = (this.BizObject as Jalvovia.Core.Interface.IPrj).PrjName;

                    this.projectOtherFeeListModifyCtrl1.BizObject = this.ProjectOtherList;
                    this.projectOtherFeeListModifyCtrl1.Rebind();
                    break;
                // The resource summary is only fetched and shown. It gets no MId, instance or
                // project stamping, and its setter never prompts.
                case 4:
                    this.BudgetTotalResQueryList = BudgetTotalResQueryListBiz.GetByActivityId(_ActivityItemInfo.Id);

                    this.budgetTotalResQueryListCtrl1.BizObject = this.BudgetTotalResQueryList;
                    this.budgetTotalResQueryListCtrl1.Rebind();
                    break;
            }
        }
        /// <summary>
        /// The four list properties below share one pattern. When an old list exists and is dirty,
        /// and the parent form implements IAuthorization and CanModify returns true, the user is
        /// asked whether to save. Yes saves the old list and No drops its edits. Without all of
        /// those conditions the old list is replaced silently. The new value is stored in every
        /// case.
        /// </summary>
        protected PaperProjectAmountListBiz _ProjectAmountList = null;
        protected PaperProjectAmountListBiz ProjectAmountList
        {
            get { return _ProjectAmountList; }
            set
            {
                if (_ProjectAmountList != null)
                    if (_ProjectAmountList.IsDirty)
                        if (this.ParentForm is Jalvovia.BaseForm.IAuthorization)
                            if ((this.ParentForm as Jalvovia.BaseForm.IAuthorization).CanModify())
                            {
                                switch (MessageBox.Show("数据已修改，是否保存?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                                {
                                    case System.Windows.Forms.DialogResult.Yes:
                                        _ProjectAmountList.Save();
                                        break;
                                    case System.Windows.Forms.DialogResult.No:
                                        break;
                                }
                            }
                _ProjectAmountList = value;
            }
        }
        /// <summary>
        /// Same save-prompt pattern as ProjectAmountList, for the list shown on the fourth tab.
        /// </summary>
        protected PaperProjectCSItemListBiz _ProjectCSList = null;
        protected PaperProjectCSItemListBiz ProjectCSList
        {
            get { return _ProjectCSList; }
            set
            {
                if (_ProjectCSList != null)
                    if (_ProjectCSList.IsDirty)
                        if (this.ParentForm is Jalvovia.BaseForm.IAuthorization)
                            if ((this.ParentForm as Jalvovia.BaseForm.IAuthorization).CanModify())
                            {
                                switch (MessageBox.Show("数据已修改，是否保存?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                                {
                                    case System.Windows.Forms.DialogResult.Yes:
                                        _ProjectCSList.Save();
                                        break;
                                    case System.Windows.Forms.DialogResult.No:
                                        break;
                                }
                            }
                _ProjectCSList = value;
            }
        }
        /// <summary>
        /// Same save-prompt pattern, for the list shown on the fifth tab.
        /// </summary>
        protected PaperProjectOtherItemListBiz _ProjectOtherList = null;
        protected PaperProjectOtherItemListBiz ProjectOtherList
        {
            get { return _ProjectOtherList; }
            set
            {
                if (_ProjectOtherList != null)
                    if (_ProjectOtherList.IsDirty)
                        if (this.ParentForm is Jalvovia.BaseForm.IAuthorization)
                            if ((this.ParentForm as Jalvovia.BaseForm.IAuthorization).CanModify())
                            {
                                switch (MessageBox.Show("数据已修改，是否保存?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                                {
                                    case System.Windows.Forms.DialogResult.Yes:
                                        _ProjectOtherList.Save();
                                        break;
                                    case System.Windows.Forms.DialogResult.No:
                                        break;
                                }
                            }
                _ProjectOtherList = value;
            }
        }

        /// <summary>
        /// Same save-prompt pattern, for the list shown on the first tab.
        /// </summary>
        protected PaperProjectTotalFeeListBiz _ProjectTotalFeeList = null;
        protected PaperProjectTotalFeeListBiz ProjectTotalFeeList
        {
            get { return _ProjectTotalFeeList; }
            set
            {
                if (_ProjectTotalFeeList != null)
                    if (_ProjectTotalFeeList.IsDirty)
                        if (this.ParentForm is Jalvovia.BaseForm.IAuthorization)
                            if ((this.ParentForm as Jalvovia.BaseForm.IAuthorization).CanModify())
                            {
                                switch (MessageBox.Show("数据已修改，是否保存?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                                {
                                    case System.Windows.Forms.DialogResult.Yes:
                                        _ProjectTotalFeeList.Save();
                                        break;
                                    case System.Windows.Forms.DialogResult.No:
                                        break;
                                }
                            }
                _ProjectTotalFeeList = value;
            }
        }
        /// <summary>
        /// Plain holder with no dirty check, unlike the other four list properties.
        /// </summary>
        protected BudgetTotalResQueryListBiz _BudgetTotalResQueryList = null;
        protected BudgetTotalResQueryListBiz BudgetTotalResQueryList
        {
            get { return _BudgetTotalResQueryList; }
            set
            {
                _BudgetTotalResQueryList = value;
            }
        }

        /// <summary>
        /// Commits any pending edit in the header editors to the bound plan object.
        /// </summary>
        public override void ApplyEdit()
        {
            bindingSource1.EndEdit();
        }

        void selectActivityInfoDlg1_OnTreeFocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            // An empty selection clears the activity, so the tab handler returns early and the tab
            // controls keep their current contents. Otherwise the first selected node's Id is used
            // as an index into ActivityInfoList, which relies on node Ids matching positions in
            // that list.
            if (this.activityCostListModifyCtrl1.treeList1.Selection.Count == 0)
                this.ActivityItemInfo = null;
            else
                this.ActivityItemInfo = (this.BizObject as PaperBudgetInstanceBiz).ActivityInfoList[this.activityCostListModifyCtrl1.treeList1.Selection[0].Id];
        }

        /// <summary>
        /// Opens the project picker seeded with the current project Id. On confirm with a non-null
        /// pick, the chosen department's Id and Name become the plan's PrjId and PrjName.
        /// </summary>
        private void Edit_PrjName_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            Jalvovia.Dlg.SelectPrjDlg.SelectPrjControl selectPrjDlg = new Jalvovia.Dlg.SelectPrjDlg.SelectPrjControl(
                    (this.BizObject as Jalvovia.Core.Interface.IPrj).PrjId);
            FloatForm ff = new FloatForm(sender as Control, selectPrjDlg);
            if (ff.Execute())
            {
                if (selectPrjDlg.Current != null)
                {
                    this.Edit_PrjName.Text = (selectPrjDlg.Current as Jalvovia.Platform.DeptInfo).Name;

                    (this.BizObject as Jalvovia.Core.Interface.IPrj).PrjId = (selectPrjDlg.Current as Jalvovia.Platform.DeptInfo).Id;
                    (this.BizObject as Jalvovia.Core.Interface.IPrj).PrjName = (selectPrjDlg.Current as Jalvovia.Platform.DeptInfo).Name;
                    // Refreshes every bound header editor from the plan object, whose project
                    // values were just set through its interface.
                    this.bindingSource1.ResetBindings(false);
                }
            }
        }

        /// <summary>
        /// Opens the contract picker filtered by the plan's project. On confirm with a non-null
        /// contract, its Id, Code and Name are copied into the plan through IContract. Nothing is
        /// written when the pick is null.
        /// </summary>
        private void Edit_ContractCode_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SelectYZContractDlg selectHTDlg = new SelectYZContractDlg(
                (this.BizObject as Jalvovia.Core.Interface.IPrj).PrjId);
            FloatForm floatSelectYZContractDlg = new FloatForm(sender as Control, selectHTDlg as Jalvovia.Dlg.BaseDlg);
            if (floatSelectYZContractDlg.Execute())
            {
                Jalvovia.BizSelect.Contract.ContractInfo contract = (floatSelectYZContractDlg.GridView as SelectYZContractDlg).Current as Jalvovia.BizSelect.Contract.ContractInfo;
                if (contract != null)
                {
                    (this.BizObject as Jalvovia.Core.Interface.IContract).ContractId = contract.Id;
                    (this.BizObject as Jalvovia.Core.Interface.IContract).ContractCode = contract.Code;
                    (this.BizObject as Jalvovia.Core.Interface.IContract).ContractName = contract.Name;
                }
            }
        }

        /// <summary>
        /// This and the next two handlers all route the binding source's events to
        /// OnBizDataChanged.
        /// </summary>
        private void bindingSource1_CurrentChanged(object sender, EventArgs e)
        {
            OnBizDataChanged(sender, e);
        }

        /// <summary>
        /// Fires when a property of the current plan object changes, for example after the header
        /// editors commit.
        /// </summary>
        private void bindingSource1_CurrentItemChanged(object sender, EventArgs e)
        {
            OnBizDataChanged(sender, e);
        }

        /// <summary>
        /// Fires on list or binding resets, such as the ones caused by Rebind and ResetBindings.
        /// </summary>
        private void bindingSource1_ListChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            OnBizDataChanged(sender, e);
        }

        /// <summary>
        /// The dialog opens on the plan's current BizYear and BizMonth. On confirm the chosen year
        /// and month are written back into the plan.
        /// </summary>
        private void Edit_Month_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            int year = (this.BizObject as Jalvovia.Core.Interface.IMonth).BizYear;
            int month = (this.BizObject as Jalvovia.Core.Interface.IMonth).BizMonth;
            FloatForm ff = new FloatForm(sender as Control,
                new Jalvovia.Dlg.MonthSelectDlg(year, month));
            if (ff.Execute())
            {
                Jalvovia.Dlg.MonthSelectDlg monthSelect = ff.GridView as Jalvovia.Dlg.MonthSelectDlg;

                (this.BizObject as Jalvovia.Core.Interface.IMonth).BizYear = monthSelect.Year;
                (this.BizObject as Jalvovia.Core.Interface.IMonth).BizMonth = monthSelect.Month;
                // DisplayMonth is read back from the plan after both parts are set, so the editor
                // shows the value the plan derives rather than a locally built string.
                this.Edit_Month.Text = (this.BizObject as Jalvovia.Core.Interface.IMonth).DisplayMonth;
            }
        }
    }
}
