/*
 * Edits the finished-budget data of a monthly balance instance: a tree on the left lists the
 * budget books of the bound object, and tabs on the right show the total-fee, quantity, measure
 * and other lists of the focused book. Setting BizObject subscribes to child changes of the book
 * list, and Rebind loads sub-lists if needed before binding the tree. Focusing a tree node sets
 * the current book, loads its data on first use and refreshes only the visible tab; switching tabs
 * refreshes the newly shown one. ApplyEdit pushes pending edits from all four list controls.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using Jalvovia.Core;
using Jalvovia.Platform;
using Jalvovia.BaseBizForm;
using Jalvovia.BaseForm;
using Jalvovia.Core.Interface;
using Csla.Core;
using Csla.Validation;
using Jalvovia.CostAndPreBalanceBiz;

namespace Jalvovia.CostAndPreBalanceForm.UserControl
{
    [ToolboxItem(false)]
    public partial class BudgetFinishedModifyCtrl : BaseModifyCtrl
    {
        /// <summary>
        /// This constructor leaves BizObject unset, so Rebind does nothing until an object is
        /// assigned.
        /// </summary>
        public BudgetFinishedModifyCtrl()
        {
            InitializeComponent();
            this.InitForm();
            budgetBookListFinshedCtrl1.OnTreeFocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(budgetBookListFinshedCtrl1_OnTreeFocusedNodeChanged);
        }

        /// <summary>
        /// BizObject is assigned before InitForm, so the ChildChanged subscription is already in
        /// place when the lists are set up.
        /// </summary>
        public BudgetFinishedModifyCtrl(Object obj)
        {
            InitializeComponent();
            this.BizObject = obj;
            this.InitForm();
            budgetBookListFinshedCtrl1.OnTreeFocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(budgetBookListFinshedCtrl1_OnTreeFocusedNodeChanged);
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
                // A non-null value must be a YZContractMonthBalanceInstanceBiz, because the result
                // of the as cast is used without a null check.
                if (value != null)
                {
                    if ((value as YZContractMonthBalanceInstanceBiz).BudgetBookFinishedList != null)
                        (value as YZContractMonthBalanceInstanceBiz).BudgetBookFinishedList.ChildChanged += new EventHandler<Csla.Core.ChildChangedEventArgs>(BudgetBookInfoList_ChildChanged);
                }
            }
        }

        public override void Rebind()
        {
            if (this.BizObject != null)
            {
                // Nothing is bound while the project id is empty; the object must also implement
                // IPrj.
                if (!string.IsNullOrEmpty((this.BizObject as IPrj).PrjId))
                {
                    // SubListLoaded guards the load, so the book list is filled only once and
                    // before it is handed to the tree.
                    if (BizObject is ILoadSubList)
                        if (!(BizObject as ILoadSubList).SubListLoaded)
                            (BizObject as ILoadSubList).LoadSubList();

                    budgetBookListFinshedCtrl1.BizObject = (this.BizObject as YZContractMonthBalanceInstanceBiz).BudgetBookFinishedList;
                    budgetBookListFinshedCtrl1.Rebind();
                }
            }
        }

        public override void ApplyEdit()
        {
            // Each tab's control is applied, including tabs never opened since the last rebind.
            projectTotalFeeListModifyCtrl1.ApplyEdit();
            projectOtherFeeListModifyCtrl1.ApplyEdit();
            projectCSFeeListModifyCtrl1.ApplyEdit();
            projectAmountListModifyCtrl1.ApplyEdit();
        }

        public override void InitForm()
        {
            budgetBookListFinshedCtrl1.InitForm(typeof(BudgetBookFinishedInfo));
            projectTotalFeeListModifyCtrl1.InitForm(typeof(TotalFeeFinishedItem));
            projectOtherFeeListModifyCtrl1.InitForm(typeof(ProjectOtherFinishedItem));
            // The measure control and the quantity control are both set up with
            // ProjectAmountFinishedItem.
            projectCSFeeListModifyCtrl1.InitForm(typeof(ProjectAmountFinishedItem));
            projectAmountListModifyCtrl1.InitForm(typeof(ProjectAmountFinishedItem));
        }

        /// <summary>
        /// Reacts only while the book list is dirty: it marks the instance unsaved, raises
        /// BizDataChanged, then copies the list's ReportMoney into ProjectValue and ConfirmMoney
        /// into JiafangProjectValue. BizObject must also be a
        /// CustomYZContractMonthBalanceInstanceBiz of YZContractMonthBalanceInstanceBiz.
        /// </summary>
        protected void BudgetBookInfoList_ChildChanged(object sender, Csla.Core.ChildChangedEventArgs e)
        {

            if ((this.BizObject as YZContractMonthBalanceInstanceBiz).BudgetBookFinishedList.IsDirty)
            {
                (this.BizObject as IInstanceState).MarkSaved(false);
                this.OnBizDataChanged(this.BizObject, e);

                (this.BizObject as CustomYZContractMonthBalanceInstanceBiz<YZContractMonthBalanceInstanceBiz>).ProjectValue = (this.BizObject as YZContractMonthBalanceInstanceBiz).BudgetBookFinishedList.ReportMoney;
                (this.BizObject as CustomYZContractMonthBalanceInstanceBiz<YZContractMonthBalanceInstanceBiz>).JiafangProjectValue = (this.BizObject as YZContractMonthBalanceInstanceBiz).BudgetBookFinishedList.ConfirmMoney;

            }
        }

        protected BudgetBookFinishedInfo _BudgetBookFinishedInfo = null;
        /// <summary>
        /// The setter loads the book's data if HasLoaded is false, then calls the tab handler with
        /// null event args so the visible page shows the new book at once.
        /// </summary>
        protected BudgetBookFinishedInfo BudgetBookFinishedInfo
        {
            set
            {
                _BudgetBookFinishedInfo = value;
                if (_BudgetBookFinishedInfo != null)
                    if (!_BudgetBookFinishedInfo.HasLoaded)
                        _BudgetBookFinishedInfo.LoadData();

                this.xtraTabControl1_SelectedPageChanged(this.xtraTabControl1, null);
            }
            get
            {
                return _BudgetBookFinishedInfo;
            }
        }

        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // With no current book the handler returns early, so the tab controls keep whatever
            // they were last bound to.
            if (_BudgetBookFinishedInfo == null)
                return;
            // Indices follow the TabPages order set in the designer: 0 total fee, 1 quantity list,
            // 2 measures, 3 other items.
            switch (xtraTabControl1.SelectedTabPageIndex)
            {
                case 0:

                    projectTotalFeeListModifyCtrl1.BizObject = this._BudgetBookFinishedInfo.ProjectTotalFeeList;
                    projectTotalFeeListModifyCtrl1.Rebind();

                    break;
                case 1:

                    projectAmountListModifyCtrl1.BizObject = this._BudgetBookFinishedInfo.ProjectAmountList;
                    projectAmountListModifyCtrl1.Rebind();

                    break;
                case 2:
                    projectCSFeeListModifyCtrl1.BizObject = this._BudgetBookFinishedInfo.ProjectCSList;
                    projectCSFeeListModifyCtrl1.Rebind();
                    break;
                case 3:
                    projectOtherFeeListModifyCtrl1.BizObject = this._BudgetBookFinishedInfo.ProjectOtherList;
                    projectOtherFeeListModifyCtrl1.Rebind();
                    break;

            }
        }

        private void budgetBookListFinshedCtrl1_OnTreeFocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            // An empty tree selection clears the current book.
            if (budgetBookListFinshedCtrl1.treeList1.Selection.Count == 0)
            {
                BudgetBookFinishedInfo = null;
                return;
            }
            else
            {
                // The focused node's Id is used as an index into BudgetBookFinishedList, so node
                // ids must match list positions.
                BudgetBookFinishedInfo = (this.BizObject as YZContractMonthBalanceInstanceBiz).BudgetBookFinishedList[e.Node.Id];
            }


        }
    }
}
