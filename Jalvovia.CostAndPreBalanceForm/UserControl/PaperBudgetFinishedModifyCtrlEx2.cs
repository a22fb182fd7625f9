/*
 * Shows a tree of finished budget books beside four tabs of cost lists, and lets the user edit the
 * lists of whichever book is focused. Setting BizObject hooks the book list's change event, and
 * Rebind then loads the sub-lists and binds the tree. Focusing a tree node loads that book on
 * demand and binds only the list behind the visible tab. Switching tabs binds the newly shown
 * list. A change to any book marks the parent object unsaved and copies the list's ReportMoney
 * into ProjectValue.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Columns;
using Jalvovia.Platform;
using Jalvovia.BaseForm;
using Jalvovia.BaseBizForm;
using Jalvovia.BizSelect;
using Jalvovia.Core;
using Jalvovia.Core.Interface;
using Jalvovia.CostAndPreBalanceBiz;
using DevExpress.XtraTreeList;
using DevExpress.XtraGrid.Columns;
using Csla;
using Csla.Core;

namespace Jalvovia.CostAndPreBalanceForm.UserControl
{
    [System.ComponentModel.ToolboxItem(false)]
    public partial class PaperBudgetFinishedModifyCtrlEx2 : BaseModifyCtrl
    {
        #region 构造函数
        public PaperBudgetFinishedModifyCtrlEx2()
        {
            InitializeComponent();
            InitForm();
            // Hooked after InitializeComponent, because the tree control only exists once that
            // call has run.
            budgetBookListFinshedCtrl1.OnTreeFocusedNodeChanged += new FocusedNodeChangedEventHandler(budgetBookListFinshedCtrl1_OnTreeFocusedNodeChanged);
        }

        public PaperBudgetFinishedModifyCtrlEx2(object obj)
        {
            InitializeComponent();
            // Set before InitForm, so the handler on the book list is attached when the control is
            // built with a business object.
            BizObject = obj;
            InitForm();
            budgetBookListFinshedCtrl1.OnTreeFocusedNodeChanged += new FocusedNodeChangedEventHandler(budgetBookListFinshedCtrl1_OnTreeFocusedNodeChanged);
        }
        #endregion

        public override object BizObject
        {
            get
            {
                return base.BizObject;
            }
            set
            {
                // The value is expected to be a YZContractMonthValueReportInstanceBizEx, because
                // its BudgetBookFinishedList is read straight after a cast.
                base.BizObject = value;
                if (value != null)
                {
                    //为BudgetBookList变化添加事件处理
                    if ((value as YZContractMonthValueReportInstanceBizEx).BudgetBookFinishedList != null)
                        (value as YZContractMonthValueReportInstanceBizEx).BudgetBookFinishedList.ChildChanged += new EventHandler<ChildChangedEventArgs>(BudgetBookInfoList_ChildChanged);
                }
            }
        }

        public override void Rebind()
        {
            if (BizObject != null)
            {
                // With no project id nothing is loaded and the tree keeps its earlier binding.
                if (!string.IsNullOrEmpty((BizObject as IPrj).PrjId))
                {
                    // Sub-lists load only once: SubListLoaded skips the load on later rebinds.
                    if (BizObject is ILoadSubList)
                        if (!(BizObject as ILoadSubList).SubListLoaded)
                            (BizObject as ILoadSubList).LoadSubList();

                    budgetBookListFinshedCtrl1.BizObject = (BizObject as YZContractMonthValueReportInstanceBizEx).BudgetBookFinishedList;
                    budgetBookListFinshedCtrl1.Rebind();

                }
            }
        }

        #region 应用修改：ApplyEdit

        public override void ApplyEdit()
        {
            // Calls ApplyEdit on all four tab controls, not just the visible one, so edits made on
            // tabs the user has since left are also committed.
            projectTotalFeeListModifyCtrl1.ApplyEdit();
            projectOtherFeeListModifyCtrl1.ApplyEdit();
            projectCSFeeListModifyCtrl1.ApplyEdit();
            projectAmountListModifyCtrl1.ApplyEdit();
        }
        #endregion

        public override void InitForm()
        {
            budgetBookListFinshedCtrl1.InitForm(typeof(CorpBudgetBookFinishedInfo));

            projectTotalFeeListModifyCtrl1.InitForm(typeof(PaperTotalFeeFinishedItem));
            projectOtherFeeListModifyCtrl1.InitForm(typeof(PaperProjectOtherFinishedItem));
            projectCSFeeListModifyCtrl1.InitForm(typeof(PaperProjectAmountFinishedItemEx));
            projectAmountListModifyCtrl1.InitForm(typeof(PaperProjectAmountFinishedItemEx));
        }

        #region 处理修改后，父对象中的状态，Project合计


        protected void BudgetBookInfoList_ChildChanged(object sender, ChildChangedEventArgs e)
        {

            // Acts only while the book list is dirty. That case marks the parent unsaved, notifies
            // listeners and refreshes the total.
            if ((BizObject as YZContractMonthValueReportInstanceBizEx).BudgetBookFinishedList.IsDirty)
            {
                (BizObject as IInstanceState).MarkSaved(false);
                OnBizDataChanged(BizObject, e);
                //汇总合计
                (BizObject as YZContractMonthValueReportInstanceBizEx).ProjectValue = (BizObject as YZContractMonthValueReportInstanceBizEx).BudgetBookFinishedList.ReportMoney;                
            }
        }
        #endregion

        protected CorpBudgetBookFinishedInfo _BudgetBookFinishedInfo = null;

        protected CorpBudgetBookFinishedInfo BudgetBookFinishedInfo
        {
            get { return _BudgetBookFinishedInfo; }
            set 
            { 
                _BudgetBookFinishedInfo = value;
                // Book details load lazily, the first time a book is selected; HasLoaded stops
                // them being fetched again.
                if (_BudgetBookFinishedInfo != null)
                    if (!_BudgetBookFinishedInfo.HasLoaded)
                        _BudgetBookFinishedInfo.LoadData();

                // Calls the tab handler with null event args to rebind the visible tab to the new
                // book. Passing null is fine because that handler never reads e.
                xtraTabControl1_SelectedPageChanged(xtraTabControl1, null );
            }
        }

        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // With no book selected this returns early, so the tab controls keep showing whatever
            // they were last bound to.
            if (_BudgetBookFinishedInfo == null) return;
            // Tab indexes follow the order of the pages: 0 total fee, 1 amount list, 2 CS list, 3
            // other items.
            switch (xtraTabControl1.SelectedTabPageIndex)
            {
                case 0:
                    projectTotalFeeListModifyCtrl1.BizObject = _BudgetBookFinishedInfo.ProjectTotalFeeList;
                    projectTotalFeeListModifyCtrl1.Rebind();
                    break;
                case 1:
                    projectAmountListModifyCtrl1.BizObject = _BudgetBookFinishedInfo.ProjectAmountList;
                    projectAmountListModifyCtrl1.Rebind();
                    break;
                case 2:
                    projectCSFeeListModifyCtrl1.BizObject = _BudgetBookFinishedInfo.ProjectCSList;
                    projectCSFeeListModifyCtrl1.Rebind();
                    break;
                case 3:
                    projectOtherFeeListModifyCtrl1.BizObject = _BudgetBookFinishedInfo.ProjectOtherList;
                    projectOtherFeeListModifyCtrl1.Rebind();
                    break;
                default:
                    break;
            }
        }

        private void budgetBookListFinshedCtrl1_OnTreeFocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            // An empty tree selection clears the current book rather than looking up a node.
            if (budgetBookListFinshedCtrl1.treeList1.Selection.Count == 0)
            {
                BudgetBookFinishedInfo = null;
                return;
            }

            // Uses the focused node's Id as the index into BudgetBookFinishedList, so node ids
            // must match list positions.
            BudgetBookFinishedInfo = (BizObject as YZContractMonthValueReportInstanceBizEx).BudgetBookFinishedList[e.Node.Id];
        }
    }
}
