/*
 * Shows a monthly contract value report's budget items as a tree and lets the user edit the
 * focused item's fee lists, one list per tab. Assigning the report attaches a handler to its
 * activity list, which marks the report unsaved and copies the list's ReportMoney into
 * ProjectValue whenever an item becomes dirty. Rebind loads the report's sub list and hands the
 * activity list to the tree. Focusing a tree node picks an item, loads its data on first use and
 * binds the tab that is currently showing; switching tabs binds the newly shown tab from the same
 * item. ApplyEdit pushes tab edits back, and the Ex subclass only changes the item types two lists
 * use.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Jalvovia.BaseForm;
using Jalvovia.BaseBizForm;
using Jalvovia.CostAndPreBalanceBiz;
using DevExpress.XtraEditors;
using Csla.Core;
using DevExpress.XtraTreeList;
using Jalvovia.Dlg;
using Jalvovia.BizSelect.Contract;
using Jalvovia.CostAndPreBalanceForm.Dlg;
using Jalvovia.Core;
using Jalvovia.Core.Interface;


namespace Jalvovia.CostAndPreBalanceForm.UserControl
{
    /// <summary>
    /// Edits the finished budget of a monthly contract report. A tree of budget items sits on the
    /// left, and four tabs on the right show the focused item's summary, quantity list, measures
    /// and other items.
    /// </summary>
    [ToolboxItem(false)]
    public class PaperBudgetFinishedModifyCtrl : BaseModifyCtrl
    {
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.PanelControl panel_BudgetList;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        /// <summary>
        /// The two public list controls can be reached from outside this class; the three protected
        /// ones can be reached by subclasses, and PaperBudgetFinishedModifyCtrlEx re-initialises
        /// two of them.
        /// </summary>
        public ProjectOtherFeeFinishedListModifyCtrl projectOtherFeeListModifyCtrl1;
        public ProjectTotalFeeFinishedListModifyCtrl projectTotalFeeListModifyCtrl1;
        /// <summary>
        /// Tree of budget items. Its treeList1 selection count and focused node decide which item
        /// the tabs show.
        /// </summary>
        protected ActivityCostListModifyCtrl activityCostListModifyCtrl1;
        protected PaperProjectAmountFinsihedListModifyCtrl projectAmountListModifyCtrl1;
        protected PaperProjectCSFeeFinishedListModifyCtrl projectCSFeeListModifyCtrl1;

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a split container with the tree panel on the left and the splitter at
        /// 257 px, and the tab control on the right with the first tab selected. Only two event
        /// handlers are wired here, tree focus change and tab change, and both end in binding a
        /// tab's list.
        /// </summary>
        private void InitializeComponent()
        {
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.panel_BudgetList = new DevExpress.XtraEditors.PanelControl();
            this.activityCostListModifyCtrl1 = new ActivityCostListModifyCtrl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.projectTotalFeeListModifyCtrl1 = new ProjectTotalFeeFinishedListModifyCtrl();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.projectAmountListModifyCtrl1 = new PaperProjectAmountFinsihedListModifyCtrl();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.projectCSFeeListModifyCtrl1 = new PaperProjectCSFeeFinishedListModifyCtrl();
            this.xtraTabPage5 = new DevExpress.XtraTab.XtraTabPage();
            this.projectOtherFeeListModifyCtrl1 = new ProjectOtherFeeFinishedListModifyCtrl();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel_BudgetList)).BeginInit();
            this.panel_BudgetList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            this.xtraTabPage3.SuspendLayout();
            this.xtraTabPage4.SuspendLayout();
            this.xtraTabPage5.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.panel_BudgetList);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.xtraTabControl1);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(695, 434);
            this.splitContainerControl1.SplitterPosition = 257;
            this.splitContainerControl1.TabIndex = 1;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // panel_BudgetList
            // 
            this.panel_BudgetList.Controls.Add(this.activityCostListModifyCtrl1);
            this.panel_BudgetList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_BudgetList.Location = new System.Drawing.Point(0, 0);
            this.panel_BudgetList.Name = "panel_BudgetList";
            this.panel_BudgetList.Size = new System.Drawing.Size(253, 430);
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
            this.activityCostListModifyCtrl1.Size = new System.Drawing.Size(249, 426);
            this.activityCostListModifyCtrl1.TabIndex = 1;
            this.activityCostListModifyCtrl1.OnTreeFocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.activityCostListModifyCtrl1_OnTreeFocusedNodeChanged);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage2;
            this.xtraTabControl1.Size = new System.Drawing.Size(428, 430);
            this.xtraTabControl1.TabIndex = 1;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage2,
            this.xtraTabPage3,
            this.xtraTabPage4,
            this.xtraTabPage5});
            this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.projectTotalFeeListModifyCtrl1);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(419, 398);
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
            this.projectTotalFeeListModifyCtrl1.Size = new System.Drawing.Size(419, 398);
            this.projectTotalFeeListModifyCtrl1.TabIndex = 0;
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.projectAmountListModifyCtrl1);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(419, 398);
            this.xtraTabPage3.Text = "工程量清单";
            // 
            // projectAmountListModifyCtrl1
            // 
            this.projectAmountListModifyCtrl1.ActionButtonVisible = false;
            this.projectAmountListModifyCtrl1.AutoScroll = true;
            this.projectAmountListModifyCtrl1.BizObject = null;
            this.projectAmountListModifyCtrl1.Caption = null;
            this.projectAmountListModifyCtrl1.Context = null;
            this.projectAmountListModifyCtrl1.ContractId = "";
            this.projectAmountListModifyCtrl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.projectAmountListModifyCtrl1.Location = new System.Drawing.Point(0, 0);
            this.projectAmountListModifyCtrl1.Name = "projectAmountListModifyCtrl1";
            this.projectAmountListModifyCtrl1.ReadOnly = false;
            this.projectAmountListModifyCtrl1.Size = new System.Drawing.Size(419, 398);
            this.projectAmountListModifyCtrl1.TabIndex = 0;
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Controls.Add(this.projectCSFeeListModifyCtrl1);
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Size = new System.Drawing.Size(419, 398);
            this.xtraTabPage4.Text = "措施项目";
            // 
            // projectCSFeeListModifyCtrl1
            // 
            this.projectCSFeeListModifyCtrl1.ActionButtonVisible = false;
            this.projectCSFeeListModifyCtrl1.AutoScroll = true;
            this.projectCSFeeListModifyCtrl1.BizObject = null;
            this.projectCSFeeListModifyCtrl1.Caption = null;
            this.projectCSFeeListModifyCtrl1.Context = null;
            this.projectCSFeeListModifyCtrl1.ContractId = "";
            this.projectCSFeeListModifyCtrl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.projectCSFeeListModifyCtrl1.Location = new System.Drawing.Point(0, 0);
            this.projectCSFeeListModifyCtrl1.Name = "projectCSFeeListModifyCtrl1";
            this.projectCSFeeListModifyCtrl1.ReadOnly = false;
            this.projectCSFeeListModifyCtrl1.Size = new System.Drawing.Size(419, 398);
            this.projectCSFeeListModifyCtrl1.TabIndex = 0;
            // 
            // xtraTabPage5
            // 
            this.xtraTabPage5.Controls.Add(this.projectOtherFeeListModifyCtrl1);
            this.xtraTabPage5.Name = "xtraTabPage5";
            this.xtraTabPage5.Size = new System.Drawing.Size(419, 398);
            this.xtraTabPage5.Text = "其它项目";
            // 
            // projectOtherFeeListModifyCtrl1
            // 
            this.projectOtherFeeListModifyCtrl1.ActionButtonVisible = false;
            this.projectOtherFeeListModifyCtrl1.AutoScroll = true;
            this.projectOtherFeeListModifyCtrl1.BizObject = null;
            this.projectOtherFeeListModifyCtrl1.Caption = null;
            this.projectOtherFeeListModifyCtrl1.Context = null;
            this.projectOtherFeeListModifyCtrl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.projectOtherFeeListModifyCtrl1.Location = new System.Drawing.Point(0, 0);
            this.projectOtherFeeListModifyCtrl1.Name = "projectOtherFeeListModifyCtrl1";
            this.projectOtherFeeListModifyCtrl1.ReadOnly = false;
            this.projectOtherFeeListModifyCtrl1.Size = new System.Drawing.Size(419, 398);
            this.projectOtherFeeListModifyCtrl1.TabIndex = 0;
            // 
            // PaperBudgetFinishedModifyCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Controls.Add(this.splitContainerControl1);
            this.Name = "PaperBudgetFinishedModifyCtrl";
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panel_BudgetList)).EndInit();
            this.panel_BudgetList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            this.xtraTabPage3.ResumeLayout(false);
            this.xtraTabPage4.ResumeLayout(false);
            this.xtraTabPage5.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Backing field for ActivityItemInfo. It stays null until a tree node is focused, and
        /// while it is null the tab handler binds nothing.
        /// </summary>
        protected PaperActivityCostFinishedInfo _ActivityItemInfo = null;

        public PaperBudgetFinishedModifyCtrl()
            : base()
        {
            InitializeComponent();
            // InitForm must run after InitializeComponent because it configures the child list
            // controls created there. It is virtual, so a subclass override runs here, during
            // construction.
            this.InitForm();
        }

        public PaperBudgetFinishedModifyCtrl(object obj)
        {
            InitializeComponent();
            // The report is assigned before InitForm, so its change handler is attached during
            // construction. Nothing is bound until Rebind is called.
            this.BizObject = obj;
            this.InitForm();
        }

        public override object BizObject
        {
            get
            {
                return base.BizObject;
            }
            set
            {
                // A non-null value must be a YZContractMonthValueReportInstanceBiz, or the next
                // line throws NullReferenceException.
                base.BizObject = value;
                // The activity list must already exist at this point for its changes to be
                // tracked. A report whose list is null is accepted without error, but no handler
                // is attached.
                if (value != null)
                    if ((value as YZContractMonthValueReportInstanceBiz).ActivityInfoList != null)
                        (value as YZContractMonthValueReportInstanceBiz).ActivityInfoList.ChildChanged += new EventHandler<ChildChangedEventArgs>(ActivityInfoList_ChildChanged);
            }
        }

        protected void ActivityInfoList_ChildChanged(object sender, ChildChangedEventArgs e)
        {
            // Only a dirty activity list counts. The report is then marked unsaved, listeners are
            // told, and ProjectValue is kept equal to the list's ReportMoney.
            if ((((BizObject as YZContractMonthValueReportInstanceBiz).ActivityInfoList) as ITrackStatus).IsDirty)
            {
                (BizObject as IInstanceState).MarkSaved(false);
                // ProjectValue is assigned only after OnBizDataChanged returns.
                OnBizDataChanged(BizObject, e);

                (BizObject as YZContractMonthValueReportInstanceBiz).ProjectValue = (BizObject as YZContractMonthValueReportInstanceBiz).ActivityInfoList.ReportMoney;
                
            }
        }

        public override void Rebind()
        {
            // Nothing is bound until the report has a project. The sub list is loaded at most
            // once, before the tree gets ActivityInfoList.
            if (this.BizObject != null)
                if (!string.IsNullOrEmpty((this.BizObject as IPrj).PrjId))
                {
                    // A report that does not implement ILoadSubList skips loading and is bound as
                    // it is.
                    if (this.BizObject is ILoadSubList)
                        if (!(this.BizObject as ILoadSubList).SubListLoaded)
                            (this.BizObject as ILoadSubList).LoadSubList();
                    activityCostListModifyCtrl1.BizObject = (this.BizObject as YZContractMonthValueReportInstanceBiz).ActivityInfoList;
                    activityCostListModifyCtrl1.Rebind();
                }
        }

        public override void ApplyEdit()
        {
            // Pushes pending edits from the four tab lists; the budget item tree is not included.
            projectTotalFeeListModifyCtrl1.ApplyEdit();
            projectOtherFeeListModifyCtrl1.ApplyEdit();
            projectCSFeeListModifyCtrl1.ApplyEdit();
            projectAmountListModifyCtrl1.ApplyEdit();
        }


        public override void InitForm()
        {
            // Tells each list control which item type it shows. PaperBudgetFinishedModifyCtrlEx
            // calls this first and then replaces two of these types.
            activityCostListModifyCtrl1.InitForm(typeof(PaperActivityCostFinishedInfo));
            projectTotalFeeListModifyCtrl1.InitForm(typeof(PaperTotalFeeFinishedItem));
            projectOtherFeeListModifyCtrl1.InitForm(typeof(PaperProjectOtherFinishedItem));
            projectCSFeeListModifyCtrl1.InitForm(typeof(PaperProjectCSFinishedItem));
            projectAmountListModifyCtrl1.InitForm(typeof(PaperProjectAmountFinishedItem));
        }
        /// <summary>
        /// 结算中预算项目信息
        /// </summary>
        protected PaperActivityCostFinishedInfo ActivityItemInfo
        {
            get { return _ActivityItemInfo; }
            set
            {
                _ActivityItemInfo = value;
                // Item data loads only on first selection, and then the visible tab is rebound.
                // Setting null leaves the tabs showing the last item.
                if (_ActivityItemInfo != null)
                    if (!_ActivityItemInfo.HasLoaded)
                        _ActivityItemInfo.LoadData();
                // The tab handler is called directly with null event args, which it never reads.
                // This refreshes the visible tab without a real page change.
                this.xtraTabControl1_SelectedPageChanged(this.xtraTabControl1, null);
            }
        }

        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Only the visible tab is bound, so switching tabs binds the newly shown list. The
            // cases follow the AddRange order of the tab pages, so reordering the pages breaks
            // this mapping.
            if (ActivityItemInfo == null) return;
            // An index outside 0 to 3 matches no case and leaves every list as it was. Hidden tabs
            // keep the item they last bound until they are selected again.
            switch (xtraTabControl1.SelectedTabPageIndex)
            {
                case 0:
                    projectTotalFeeListModifyCtrl1.BizObject = ActivityItemInfo.ProjectTotalFeeList;
                    projectTotalFeeListModifyCtrl1.Rebind();
                    break;
                case 1:
                    projectAmountListModifyCtrl1.BizObject = ActivityItemInfo.ProjectAmountList;
                    projectAmountListModifyCtrl1.Rebind();
                    break;
                case 2:
                    projectCSFeeListModifyCtrl1.BizObject = ActivityItemInfo.ProjectCSList;
                    projectCSFeeListModifyCtrl1.Rebind();
                    break;
                case 3:
                    projectOtherFeeListModifyCtrl1.BizObject = ActivityItemInfo.ProjectOtherList;
                    projectOtherFeeListModifyCtrl1.Rebind();
                    break;
            }

        }
        /// <summary>
        /// 选中预算项目后，获取预算项目数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void activityCostListModifyCtrl1_OnTreeFocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            // e.Node.Id is used as an index into ActivityInfoList, so tree node ids must follow
            // list order.
            if (this.activityCostListModifyCtrl1.treeList1.Selection.Count == 0)
                ActivityItemInfo = null;
            else
                ActivityItemInfo = (this.BizObject as YZContractMonthValueReportInstanceBiz).ActivityInfoList[e.Node.Id] as PaperActivityCostFinishedInfo;
        }
    }

    /// <summary>
    /// Inherits all layout, binding and event handling unchanged and overrides only InitForm. The
    /// base constructors call InitForm virtually, so this override already takes effect during
    /// construction.
    /// </summary>
    [ToolboxItem(false)]
    public class PaperBudgetFinishedModifyCtrlEx : PaperBudgetFinishedModifyCtrl
    {
        public override void InitForm()
        {
            // The base runs first so the two lines below replace its item types; both lists then
            // use PaperProjectAmountFinishedItemEx.
            base.InitForm();

            // 措施项目和工程量清单的对象类型也要变
            projectCSFeeListModifyCtrl1.InitForm(typeof(PaperProjectAmountFinishedItemEx));
            projectAmountListModifyCtrl1.InitForm(typeof(PaperProjectAmountFinishedItemEx));
        }
    }
}
