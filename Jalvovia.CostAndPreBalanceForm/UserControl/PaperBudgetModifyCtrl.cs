/*
 * Edits one paper budget: a top bar shows its project name and contract code through
 * bindingSource1, a tree on the left lists its activities, and a five-page tab control on the
 * right shows the lists of the activity focused in that tree. The host assigns BizObject and calls
 * Rebind, which binds the top editors and the tree. Focusing a tree node sets ActivityItemInfo,
 * which loads that activity and binds only the visible page. Switching tabs binds the newly
 * visible page from the same activity. Changes in the activity list and in bindingSource1 are
 * raised through OnBizDataChanged, and ApplyEdit commits what the editors and page lists still
 * hold.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using Jalvovia.BaseBizForm;

using Jalvovia.BaseForm;
using Jalvovia.CostAndPreBalanceBiz;
using Jalvovia.CostAndPreBalanceForm.Dlg;
using Jalvovia.Dlg;
using Csla.Core;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;

using Jalvovia.Platform;
using Jalvovia.Core.Interface;
using Jalvovia.Core;
namespace Jalvovia.CostAndPreBalanceForm.UserControl
{
    /// <summary>
    /// 供图预算单编修UserControl
    /// </summary>
    [ToolboxItem(false)]
    public class PaperBudgetModifyCtrl : Jalvovia.BaseBizForm.BaseModifyCtrl
    {
        #region 变量
        protected ProjectAmountListModifyCtrl paperProjectAmountListModifyCtrl1;

        protected ProjectAmountListModifyCtrl paperProjectAmountCSListModifyCtrl1;

        protected PaperProjectOtherFeeListModifyCtrl projectOtherFeeListModifyCtrl1;

        private DevExpress.XtraEditors.PanelControl panel_Top;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.PanelControl panel_BudgetList;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ButtonEdit Edit_PrjName;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ButtonEdit Edit_ContractCode;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage6;
        private BudgetTotalResQueryListCtrl budgetTotalResQueryListCtrl1;
        private ActivityCostListModifyCtrl activityCostListModifyCtrl1;
        private ProjectTotalFeeListModifyCtrlEx projectTotalFeeListModifyCtrl1;
        protected DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        protected DevExpress.XtraTab.XtraTabPage xtraTabPage4;

        /// <summary>
        /// The activity focused in the tree, or null when no node is focused; while null, tab
        /// switches and Rebind leave the pages as they are. Assign it through ActivityItemInfo so
        /// that loading and page binding happen.
        /// </summary>
        protected ActivityCostInfo _ActivityItemInfo = null;

        private System.ComponentModel.IContainer components = null;

        #endregion

        #region 构造函数
        /// <summary>
        /// BizObject stays null here, so nothing is shown until the host assigns BizObject and
        /// calls Rebind.
        /// </summary>
        public PaperBudgetModifyCtrl()
        {
            InitializeComponent();

            //施工图总预算
            projectTotalFeeListModifyCtrl1.InitForm(typeof(PaperBudgetFeeItem));

            // These three pages are filled in code rather than in InitializeComponent; the fields
            // have base types so derived panels can place other list controls.
            paperProjectAmountListModifyCtrl1 = new PaperProjectAmountListModifyCtrl();
            paperProjectAmountListModifyCtrl1.Parent = this.xtraTabPage3;
            paperProjectAmountListModifyCtrl1.Dock = DockStyle.Fill;

            paperProjectAmountCSListModifyCtrl1 = new PaperProjectAmountCSListModifyCtrl();
            paperProjectAmountCSListModifyCtrl1.Parent = this.xtraTabPage4;
            paperProjectAmountCSListModifyCtrl1.Dock = DockStyle.Fill;

            projectOtherFeeListModifyCtrl1 = new PaperProjectOtherFeeListModifyCtrl();
            projectOtherFeeListModifyCtrl1.Parent = this.xtraTabPage5;
            projectOtherFeeListModifyCtrl1.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Unlike the parameterless constructor, this one sets BizObject and calls InitForm, which
        /// performs the total-fee page setup itself.
        /// </summary>
        public PaperBudgetModifyCtrl(object obj)
        {
            InitializeComponent();

            paperProjectAmountListModifyCtrl1 = new PaperProjectAmountListModifyCtrl();
            paperProjectAmountListModifyCtrl1.Parent = this.xtraTabPage3;
            paperProjectAmountListModifyCtrl1.Dock = DockStyle.Fill;

            paperProjectAmountCSListModifyCtrl1 = new PaperProjectAmountCSListModifyCtrl();
            paperProjectAmountCSListModifyCtrl1.Parent = this.xtraTabPage4;
            paperProjectAmountCSListModifyCtrl1.Dock = DockStyle.Fill;

            projectOtherFeeListModifyCtrl1 = new PaperProjectOtherFeeListModifyCtrl();
            projectOtherFeeListModifyCtrl1.Parent = this.xtraTabPage5;
            projectOtherFeeListModifyCtrl1.Dock = DockStyle.Fill;

            BizObject = obj;
            InitForm();
        }
        #endregion

        #region 属性
        #endregion
        #region IControlBizInterface 成员
        /// <summary>
        /// Runs the base setup, then passes PaperBudgetFeeItem to the total-fee list's own
        /// InitForm.
        /// </summary>
        public override void InitForm()
        {
            base.InitForm();
            projectTotalFeeListModifyCtrl1.InitForm(typeof(PaperBudgetFeeItem));
        }

        public override object BizObject
        {
            get
            {
                return base.BizObject;
            }
            set
            {
                base.BizObject = value;
                // A null value is accepted and only skips the subscription; a non-null value is
                // cast to PaperBudgetInstanceBiz, so other types are not expected here. Each
                // assignment adds another ChildChanged handler to that list.
                if (value != null)
                    if ((value as PaperBudgetInstanceBiz).ActivityInfoList != null)
                        (value as PaperBudgetInstanceBiz).ActivityInfoList.ChildChanged += new EventHandler<ChildChangedEventArgs>(ActivityInfoList_ChildChanged);
            }
        }

        public override void Rebind()
        {
            if (this.BizObject == null)
            {
                // Clears the bound project and contract editors and empties the activity tree when
                // there is no budget.
                bindingSource1.DataSource = "";
                this.activityCostListModifyCtrl1.BizObject = null;
                this.activityCostListModifyCtrl1.Rebind();
            }
            else
            {
                // Binding the budget object itself lets the project and contract editors show its
                // PrjName and ContractCode.
                bindingSource1.DataSource = this.BizObject;
                // The sub list is loaded before ActivityInfoList is read below, so the tree gets
                // the loaded activities.
                if (this.BizObject is ILoadSubList)
                    if (!(this.BizObject as ILoadSubList).SubListLoaded)
                        (this.BizObject as ILoadSubList).LoadSubList();
                // The tree is bound to the budget's own activity list, which lets the focus
                // handler below index that list by node id.
                this.activityCostListModifyCtrl1.BizObject = (this.BizObject as PaperBudgetInstanceBiz).ActivityInfoList;
                this.activityCostListModifyCtrl1.Rebind();
            }
            // Re-applies the current tab after the budget changes; it does nothing while no
            // activity is focused.
            xtraTabControl1_SelectedPageChanged(this, null);
            base.Rebind();
        }

        #endregion

        #region 界面事件
        #region SectItem
        /// <summary>
        /// The setter is where a focused activity is loaded and shown; the tree focus handler
        /// assigns it, including null.
        /// </summary>
        protected ActivityCostInfo ActivityItemInfo
        {
            get
            {
                return _ActivityItemInfo;
            }
            set
            {
                _ActivityItemInfo = value;

                if (_ActivityItemInfo != null)
                {
                    // Activity data is loaded lazily on first focus, and only once per activity
                    // object, since HasLoaded guards repeat loads.
                    if (!_ActivityItemInfo.HasLoaded)
                        _ActivityItemInfo.LoadData();
                }

                // Rebinds the visible page to the newly focused activity; without this the page
                // keeps showing the previous activity's lists until the tab changes.
                xtraTabControl1_SelectedPageChanged(xtraTabControl1, null);
            }
        }

        /// <summary>
        /// Subscribed in the BizObject setter, so it runs for child changes in the activity list.
        /// It calls MarkSaved(false) on the budget, then re-raises the change with the budget, not
        /// the list, as the sender.
        /// </summary>
        protected void ActivityInfoList_ChildChanged(object sender, ChildChangedEventArgs e)
        {
            (BizObject as IInstanceState).MarkSaved(false);
            OnBizDataChanged((object)this.BizObject, e);
        }

        private void xtraTabControl1_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            // Called with a null event argument from Rebind and the ActivityItemInfo setter, so it
            // must not read e. With no activity focused, the pages keep whatever lists they last
            // showed.
            if (_ActivityItemInfo == null) return;
            // Only the visible page is bound; the others are bound when their tab is selected, so
            // switching activities costs one list load rather than five.
            switch (xtraTabControl1.SelectedTabPageIndex)
            {
                // Case numbers are positions in the TabPages.AddRange order in
                // InitializeComponent: 0 is xtraTabPage2, 1 is xtraTabPage3, 2 is xtraTabPage4, 3
                // is xtraTabPage5 and 4 is xtraTabPage6. Moving a page means renumbering these
                // cases, and any other index binds nothing.
                case 0:
                    this.projectTotalFeeListModifyCtrl1.BizObject = ActivityItemInfo.ProjectTotalFeeList;
                    this.projectTotalFeeListModifyCtrl1.Rebind();
                    break;

                case 1:
                    //工程项目汇总价列表页。
                    this.paperProjectAmountListModifyCtrl1.BizObject = ActivityItemInfo.ProjectAmountList;
                    this.paperProjectAmountListModifyCtrl1.Rebind();
                    break;

                case 2:
                    //事项措施汇总价列表页。
                    this.paperProjectAmountCSListModifyCtrl1.BizObject = ActivityItemInfo.ProjectCSList;
                    this.paperProjectAmountCSListModifyCtrl1.Rebind();
                    break;

                case 3:
                    this.projectOtherFeeListModifyCtrl1.BizObject = ActivityItemInfo.ProjectOtherList;
                    this.projectOtherFeeListModifyCtrl1.Rebind();

                    break;

                case 4:
                    this.budgetTotalResQueryListCtrl1.BizObject = ActivityItemInfo.BudgetTotalResQueryList;
                    this.budgetTotalResQueryListCtrl1.Rebind();
                    break;

            }
        }
        #endregion

        #region 持久化处理

        /// <summary>
        /// Pending edits are pushed from the top editors first, then from each page's list control.
        /// </summary>
        public override void ApplyEdit()
        {
            bindingSource1.EndEdit();

            this.projectTotalFeeListModifyCtrl1.ApplyEdit();
            this.projectOtherFeeListModifyCtrl1.ApplyEdit();
            this.paperProjectAmountListModifyCtrl1.ApplyEdit();
            this.paperProjectAmountCSListModifyCtrl1.ApplyEdit();

            this.projectOtherFeeListModifyCtrl1.ApplyEdit();
        }
        #endregion
        #endregion

        private void selectActivityInfoDlg1_OnTreeFocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            // A null node clears the focused activity. Otherwise e.Node.Id is used directly as the
            // index into ActivityInfoList, which relies on the tree being bound to that same list,
            // as Rebind does. For example, the third record gives node Id 2 and
            // ActivityInfoList[2].
            if (e.Node == null)
                ActivityItemInfo = null;
            else
                ActivityItemInfo = (this.BizObject as PaperBudgetInstanceBiz).ActivityInfoList[e.Node.Id];
        }

        private void Edit_PrjName_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Opens the picker on the current project. PrjId and PrjName are both written, and
            // ResetBindings refreshes the bound name editor.
            Jalvovia.Dlg.SelectPrjDlg.SelectPrjControl tmpSelectPrjDlg = new Jalvovia.Dlg.SelectPrjDlg.SelectPrjControl((this.BizObject as IPrj).PrjId);

            // The picker opens as a float form attached to the clicked editor, and the project
            // changes only when Execute returns true.
            FloatForm TmpFloatForm = new FloatForm(sender as Control, tmpSelectPrjDlg);
            if (TmpFloatForm.Execute())
            {
                // Cancelling the picker or confirming with no selection leaves the project
                // unchanged.
                if (tmpSelectPrjDlg.Current != null)
                {
                    this.Edit_PrjName.Text = (tmpSelectPrjDlg.Current as DeptInfo).Name;
                    (this.BizObject as IPrj).PrjId = (tmpSelectPrjDlg.Current as DeptInfo).Id;
                    (this.BizObject as IPrj).PrjName = (tmpSelectPrjDlg.Current as DeptInfo).Name;
                    this.bindingSource1.ResetBindings(false);
                }
            }
        }

        private void Edit_ContractCode_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The contract picker is constructed with the budget's current PrjId, so the project
            // set beforehand is what it receives.
            FloatForm TmpFloatForm = new FloatForm(sender as Control, new SelectYZContractDlg((this.BizObject as IPrj).PrjId));

            if (TmpFloatForm.Execute())
            {
                // The selection is read back through the float form's GridView, which is the
                // SelectYZContractDlg passed in above, and cast to ContractInfo.
                Jalvovia.BizSelect.Contract.ContractInfo tmpCurrent = (Jalvovia.BizSelect.Contract.ContractInfo)(TmpFloatForm.GridView as SelectYZContractDlg).Current;

                // Only a confirmed, non-null contract overwrites the id, code and name together.
                if (tmpCurrent != null)
                {
                    (this.BizObject as IContract).ContractId = tmpCurrent.Id;
                    (this.BizObject as IContract).ContractCode = tmpCurrent.Code;
                    (this.BizObject as IContract).ContractName = tmpCurrent.Name;
                }
            }
        }

        /// <summary>
        /// Fires when bindingSource1's current object is replaced, for example when Rebind assigns
        /// a new DataSource.
        /// </summary>
        private void bindingSource1_CurrentChanged(object sender, EventArgs e)
        {
            OnBizDataChanged(sender, e);
        }

        /// <summary>
        /// Property edits on the current budget raise this and ListChanged too, so one edit can
        /// reach OnBizDataChanged more than once.
        /// </summary>
        private void bindingSource1_CurrentItemChanged(object sender, EventArgs e)
        {
            OnBizDataChanged(sender, e);
        }

        /// <summary>
        /// Every binding-source notification is forwarded as a data change so the host can track
        /// unsaved state.
        /// </summary>
        private void bindingSource1_ListChanged(object sender, ListChangedEventArgs e)
        {
            OnBizDataChanged(sender, e);
        }

        protected override void Dispose(bool disposing)
        {
            // components owns bindingSource1. The docked child controls, including the three list
            // controls created in the constructors, are disposed through the control tree by
            // base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The top panel holds the read-only project name and contract code
        /// editors, both bound to bindingSource1. Below it, a split container puts the activity
        /// tree in a 210-pixel left panel and the tab control on the right. xtraTabPage3 to
        /// xtraTabPage5 are left empty here and filled by the constructors. The design-time
        /// DataSource, typeof(PaperBudgetInstanceBiz), gives the bindings their property list until
        /// Rebind supplies an object.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel_Top = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_ContractCode = new DevExpress.XtraEditors.ButtonEdit();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_PrjName = new DevExpress.XtraEditors.ButtonEdit();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.panel_BudgetList = new DevExpress.XtraEditors.PanelControl();
            this.activityCostListModifyCtrl1 = new ActivityCostListModifyCtrl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.projectTotalFeeListModifyCtrl1 = new ProjectTotalFeeListModifyCtrlEx();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage5 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage6 = new DevExpress.XtraTab.XtraTabPage();
            this.budgetTotalResQueryListCtrl1 = new BudgetTotalResQueryListCtrl();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Top)).BeginInit();
            this.panel_Top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_ContractCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_PrjName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel_BudgetList)).BeginInit();
            this.panel_BudgetList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            this.xtraTabPage6.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Top
            // 
            this.panel_Top.Controls.Add(this.labelControl1);
            this.panel_Top.Controls.Add(this.Edit_ContractCode);
            this.panel_Top.Controls.Add(this.labelControl2);
            this.panel_Top.Controls.Add(this.Edit_PrjName);
            this.panel_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Top.Location = new System.Drawing.Point(0, 0);
            this.panel_Top.Name = "panel_Top";
            this.panel_Top.Size = new System.Drawing.Size(801, 46);
            this.panel_Top.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(297, 17);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 16;
            this.labelControl1.Text = "合同编码";
            // 
            // Edit_ContractCode
            // 
            this.Edit_ContractCode.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "ContractCode", true));
            this.Edit_ContractCode.Location = new System.Drawing.Point(351, 14);
            this.Edit_ContractCode.Name = "Edit_ContractCode";
            this.Edit_ContractCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Edit_ContractCode.Properties.ReadOnly = true;
            this.Edit_ContractCode.Size = new System.Drawing.Size(152, 21);
            this.Edit_ContractCode.TabIndex = 15;
            this.Edit_ContractCode.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Edit_ContractCode_ButtonClick);
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(PaperBudgetInstanceBiz);
            this.bindingSource1.CurrentChanged += new System.EventHandler(this.bindingSource1_CurrentChanged);
            this.bindingSource1.CurrentItemChanged += new System.EventHandler(this.bindingSource1_CurrentItemChanged);
            this.bindingSource1.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.bindingSource1_ListChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(17, 17);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 14;
            this.labelControl2.Text = "项目名称";
            // 
            // Edit_PrjName
            // 
            this.Edit_PrjName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "PrjName", true));
            this.Edit_PrjName.Enabled = false;
            this.Edit_PrjName.Location = new System.Drawing.Point(71, 14);
            this.Edit_PrjName.Name = "Edit_PrjName";
            this.Edit_PrjName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Edit_PrjName.Properties.ReadOnly = true;
            this.Edit_PrjName.Size = new System.Drawing.Size(200, 21);
            this.Edit_PrjName.TabIndex = 13;
            this.Edit_PrjName.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Edit_PrjName_ButtonClick);
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 46);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.panel_BudgetList);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.xtraTabControl1);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(801, 431);
            this.splitContainerControl1.SplitterPosition = 210;
            this.splitContainerControl1.TabIndex = 1;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // panel_BudgetList
            // 
            this.panel_BudgetList.Controls.Add(this.activityCostListModifyCtrl1);
            this.panel_BudgetList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_BudgetList.Location = new System.Drawing.Point(0, 0);
            this.panel_BudgetList.Name = "panel_BudgetList";
            this.panel_BudgetList.Size = new System.Drawing.Size(206, 427);
            this.panel_BudgetList.TabIndex = 1;
            // 
            // activityCostListModifyCtrl1
            // 
            this.activityCostListModifyCtrl1.BizObject = null;
            this.activityCostListModifyCtrl1.Caption = null;
            this.activityCostListModifyCtrl1.Context = null;
            this.activityCostListModifyCtrl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.activityCostListModifyCtrl1.Location = new System.Drawing.Point(2, 2);
            this.activityCostListModifyCtrl1.Name = "activityCostListModifyCtrl1";
            this.activityCostListModifyCtrl1.ReadOnly = false;
            this.activityCostListModifyCtrl1.Size = new System.Drawing.Size(202, 423);
            this.activityCostListModifyCtrl1.TabIndex = 0;
            this.activityCostListModifyCtrl1.OnTreeFocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.selectActivityInfoDlg1_OnTreeFocusedNodeChanged);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage2;
            this.xtraTabControl1.Size = new System.Drawing.Size(581, 427);
            this.xtraTabControl1.TabIndex = 1;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage2,
            this.xtraTabPage3,
            this.xtraTabPage4,
            this.xtraTabPage5,
            this.xtraTabPage6});
            this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.projectTotalFeeListModifyCtrl1);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(572, 395);
            this.xtraTabPage2.Text = "施工图预算汇总";
            // 
            // projectTotalFeeListModifyCtrl1
            // 
            this.projectTotalFeeListModifyCtrl1.AutoScroll = true;
            this.projectTotalFeeListModifyCtrl1.BizObject = null;
            this.projectTotalFeeListModifyCtrl1.Caption = null;
            this.projectTotalFeeListModifyCtrl1.Context = null;
            this.projectTotalFeeListModifyCtrl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.projectTotalFeeListModifyCtrl1.Location = new System.Drawing.Point(0, 0);
            this.projectTotalFeeListModifyCtrl1.Name = "projectTotalFeeListModifyCtrl1";
            this.projectTotalFeeListModifyCtrl1.ReadOnly = false;
            this.projectTotalFeeListModifyCtrl1.Size = new System.Drawing.Size(572, 395);
            this.projectTotalFeeListModifyCtrl1.TabIndex = 1;
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(466, 352);
            this.xtraTabPage3.Text = "工程量清单";
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Size = new System.Drawing.Size(466, 352);
            this.xtraTabPage4.Text = "措施项目";
            // 
            // xtraTabPage5
            // 
            this.xtraTabPage5.Name = "xtraTabPage5";
            this.xtraTabPage5.Size = new System.Drawing.Size(466, 352);
            this.xtraTabPage5.Text = "其它项目";
            // 
            // xtraTabPage6
            // 
            this.xtraTabPage6.Controls.Add(this.budgetTotalResQueryListCtrl1);
            this.xtraTabPage6.Name = "xtraTabPage6";
            this.xtraTabPage6.Size = new System.Drawing.Size(466, 352);
            this.xtraTabPage6.Text = "人材机汇总";
            // 
            // budgetTotalResQueryListCtrl1
            // 
            this.budgetTotalResQueryListCtrl1.BizObject = null;
            this.budgetTotalResQueryListCtrl1.CanSelectMonth = true;
            this.budgetTotalResQueryListCtrl1.Caption = null;
            this.budgetTotalResQueryListCtrl1.Context = null;
            this.budgetTotalResQueryListCtrl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.budgetTotalResQueryListCtrl1.Location = new System.Drawing.Point(0, 0);
            this.budgetTotalResQueryListCtrl1.Name = "budgetTotalResQueryListCtrl1";
            this.budgetTotalResQueryListCtrl1.Size = new System.Drawing.Size(466, 352);
            this.budgetTotalResQueryListCtrl1.TabIndex = 0;
            // 
            // PaperBudgetModifyCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.panel_Top);
            this.Name = "PaperBudgetModifyCtrl";
            this.Size = new System.Drawing.Size(801, 477);
            ((System.ComponentModel.ISupportInitialize)(this.panel_Top)).EndInit();
            this.panel_Top.ResumeLayout(false);
            this.panel_Top.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_ContractCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_PrjName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panel_BudgetList)).EndInit();
            this.panel_BudgetList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            this.xtraTabPage6.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
