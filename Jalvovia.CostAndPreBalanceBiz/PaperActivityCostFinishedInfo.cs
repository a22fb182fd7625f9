/*
 * Holds one activity row of a paper output-completion sheet, with money figures that roll up
 * through a WBS tree and four detail lists loaded per activity and instance. When the row sits in
 * a parent list, each money getter adds the row's own stored value to the same figure of every
 * sibling whose Pwbs equals this Wbs, so totals climb the tree recursively. LoadData fills the
 * lists once. Reading any list property then wires change events, so edits in the amount, CS and
 * other lists are pushed into fixed rows of the total-fee list, whose totals in turn set
 * ReportMoney and ConfirmMoney here. IsDirty includes all four lists, so detail edits alone make
 * the row savable.
 */
using System;
using System.Linq;
using Csla;
using Csla.Core;
using Jalvovia.Core;
using Csla.Data;
using Jalvovia.Core.Interface;
using System.ComponentModel;
using System.Transactions;

namespace Jalvovia.CostAndPreBalanceBiz
{
    [Serializable]
    public class PaperActivityCostFinishedInfo : BaseActivityCostInfo<PaperActivityCostFinishedInfo>
    {
        #region (字段)

        //合同造价
        internal double _ContractMoney = 0;

        //累计完成
        internal double _TotalFinishedMoney = 0;

        //本期上报产值(元)
        internal double _ReportMoney = 0;

        /// <summary>
        /// Own confirmed output. Besides being rolled up by ConfirmMoney, it is added into
        /// TotalFinishedMoney at each level of the tree.
        /// </summary>
        internal double _ConfirmMoney = 0;

        #endregion

        #region 属性

        [PropertyBind("合同造价（元）", 120, true, 3)]
        [Summary(SummaryType.Sum, "")]
        public double ContractMoney
        {
            // Example: a row storing 100 whose two children store 30 and 20, with no children of
            // their own, returns 150. Parent must be a list of this type, since the sibling search
            // runs over it cast to IQueryable.
            get
            {
                if (Parent != null)
                {
                    double cost = _ContractMoney;
                    IQueryable<PaperActivityCostFinishedInfo> childs = Parent as IQueryable<PaperActivityCostFinishedInfo>;
                    var _childs = from item in childs
                                  where item.Pwbs == this.Wbs
                                  select item;

                    foreach (var item in _childs)
                    {
                        cost += item.ContractMoney;
                    }
                    return cost;
                }
                else return _ContractMoney;
            }
            // Only the own field is written. Setting 100 on a row whose children total 50 makes
            // the getter read 150, not 100.
            set
            {
                if (_ContractMoney == value) return;
                _ContractMoney = value;
                PropertyHasChanged("ContractMoney");
            }
        }

        /// <summary>
        /// 累计完成
        /// </summary>
        [PropertyBind("累计完成(元,含本期)", 140, true, 4)]
        [Summary(SummaryType.Sum, "")]
        public double TotalFinishedMoney
        {
            // Each level adds its own _ConfirmMoney after the children's sums, so the result is
            // the sum over the whole subtree of stored finished money plus confirmed money.
            // Example: own 200 and confirm 50, with one child storing 100 and 20, gives 200 + 120
            // + 50 = 370.
            get
            {
                if (Parent != null)
                {
                    double cost = _TotalFinishedMoney;
                    IQueryable<PaperActivityCostFinishedInfo> childs = Parent as IQueryable<PaperActivityCostFinishedInfo>;
                    var _childs = from item in childs
                                  where item.Pwbs == this.Wbs
                                  select item;
                    foreach (var item in _childs)
                    {
                        cost += item.TotalFinishedMoney;
                    }
                    return cost + _ConfirmMoney;
                }
                else return _TotalFinishedMoney + _ConfirmMoney;
            }
            set
            {
                // The getter adds the children's totals and the confirmed output; only this row's
                // own part is stored, so a value read and written back stays the same.
                value -= TotalFinishedMoney - _TotalFinishedMoney;
                if (_TotalFinishedMoney == value) return;
                _TotalFinishedMoney = value;
                PropertyHasChanged("TotalFinishedMoney");
            }
        }

        /// <summary>
        /// 本期上报产值(元)
        /// </summary>
        [PropertyBind("本期上报产值(元)", 120, true, 5)]
        [Summary(SummaryType.Sum, "")]
        public double ReportMoney
        {
            // Rolls up like ContractMoney. The total-fee list handlers write this property, so the
            // stored part comes from this row's own lists and the getter adds the children's.
            get
            {
                if (Parent != null)
                {
                    double cost = _ReportMoney;
                    IQueryable<PaperActivityCostFinishedInfo> childs = Parent as IQueryable<PaperActivityCostFinishedInfo>;
                    var _childs = from item in childs
                                  where item.Pwbs == this.Wbs
                                  select item;
                    foreach (var item in _childs)
                    {
                        cost += item.ReportMoney;
                    }
                    return cost;
                }
                else return _ReportMoney;
            }
            set
            {
                if (_ReportMoney == value) return;
                _ReportMoney = value;
                PropertyHasChanged("ReportMoney");
            }
        }


        /// <summary>
        /// 确认产值(元)
        /// </summary>
        public double ConfirmMoney
        {
            // Rolls up like ReportMoney, but unlike the other money properties it carries no
            // PropertyBind attribute.
            get
            {
                if (Parent != null)
                {
                    double cost = _ConfirmMoney;
                    IQueryable<PaperActivityCostFinishedInfo> childs = Parent as IQueryable<PaperActivityCostFinishedInfo>;
                    var _childs = from item in childs
                                  where item.Pwbs == this.Wbs
                                  select item;
                    foreach (var item in _childs)
                    {
                        cost += item.ConfirmMoney;
                    }
                    return cost;
                }
                else return _ConfirmMoney;
            }
            set
            {
                if (_ConfirmMoney == value) return;
                _ConfirmMoney = value;
                PropertyHasChanged("ConfirmMoney");
            }
        }

        /// <summary>
        /// 累计完成率
        /// </summary>
        [PropertyBind("累计完成率%", 100, true, 9)]
        public double? Rate
        {
            // Uses the rolled-up values and returns null when ContractMoney is zero or negative,
            // so no division by zero happens. Example: 2500 finished against a 10000 contract
            // gives 25.0.
            get
            {
                if (ContractMoney > 0)
                    return Math.Round(TotalFinishedMoney / ContractMoney * 100, 1);
                else
                    return null;
            }
        }

        #endregion

        #region (关联)

        /// <summary>
        /// 是否加载过资源
        /// </summary>
        [NonSerialized]
        private Boolean _HasLoaded = false;
        /// <summary>
        /// The backing field is NonSerialized, so it returns to false after the object is
        /// deserialized, and LoadData fetches again on that side.
        /// </summary>
        public bool HasLoaded
        {
            get { return _HasLoaded; }
            set { _HasLoaded = value; }
        }

        /// <summary>
        /// Runs the five fetches only while HasLoaded is false. The detail lists are keyed by this
        /// Id and InstanceId, the summary list by Id alone. The lists are assigned to fields
        /// directly, so their change events are not wired until a list property getter calls
        /// BindEvent.
        /// </summary>
        public void LoadData()
        {
            if (HasLoaded) return;
            _ProjectAmountList = PaperProjectAmountFinishedListBiz.GetByActivityIdAndInstanceId(this.Id, InstanceId);
            _ProjectCSList = PaperProjectCSItemFinishedListBiz.GetByActivityIdAndInstanceId(this.Id, InstanceId);
            _ProjectOtherList = PaperProjectOtherItemFinishedListBiz.GetByActivityIdAndInstanceId(this.Id, InstanceId);
            _ProjectTotalFeeList = PaperProjectTotalFeeFinishedListBiz.GetByActivityIdAndInstanceId(this.Id, InstanceId);

            _BudgetTotalResQueryList = Query.BudgetTotalResQueryListBiz.GetByActivityId(this.Id);

            _HasLoaded = true;
        }

        /// <summary>
        /// The lists start empty so that the getters and IsDirty have something to read before
        /// LoadData replaces them.
        /// </summary>
        protected PaperProjectTotalFeeFinishedListBiz _ProjectTotalFeeList = new PaperProjectTotalFeeFinishedListBiz();
        protected PaperProjectAmountFinishedListBiz _ProjectAmountList = new PaperProjectAmountFinishedListBiz();
        protected PaperProjectCSItemFinishedListBiz _ProjectCSList = new PaperProjectCSItemFinishedListBiz();
        protected PaperProjectOtherItemFinishedListBiz _ProjectOtherList = new PaperProjectOtherItemFinishedListBiz();

        protected Query.BudgetTotalResQueryListBiz _BudgetTotalResQueryList = new Query.BudgetTotalResQueryListBiz();


        /// <summary>
        /// Each handler is removed before it is added, which keeps exactly one subscription per
        /// list even though every list getter calls this method.
        /// </summary>
        protected void BindEvent()
        {
            if (_ProjectAmountList != null)
            {
                _ProjectAmountList.ChildChanged -= new EventHandler<ChildChangedEventArgs>(ProjectAmountList_ChildChanged);
                _ProjectAmountList.ListChanged -= new ListChangedEventHandler(ProjectAmountList_ListChanged);

                _ProjectAmountList.ChildChanged += new EventHandler<ChildChangedEventArgs>(ProjectAmountList_ChildChanged);
                _ProjectAmountList.ListChanged += new ListChangedEventHandler(ProjectAmountList_ListChanged);
            }
            if (_ProjectCSList != null)
            {
                _ProjectCSList.ChildChanged -= new EventHandler<ChildChangedEventArgs>(ProjectCSList_ChildChanged);
                _ProjectCSList.ListChanged -= new ListChangedEventHandler(ProjectCSList_ListChanged);

                _ProjectCSList.ChildChanged += new EventHandler<ChildChangedEventArgs>(ProjectCSList_ChildChanged);
                _ProjectCSList.ListChanged += new ListChangedEventHandler(ProjectCSList_ListChanged);
            }
            if (_ProjectOtherList != null)
            {
                _ProjectOtherList.ChildChanged -= new EventHandler<ChildChangedEventArgs>(ProjectOtherList_ChildChanged);
                _ProjectOtherList.ListChanged -= new ListChangedEventHandler(ProjectOtherList_ListChanged);

                _ProjectOtherList.ChildChanged += new EventHandler<ChildChangedEventArgs>(ProjectOtherList_ChildChanged);
                _ProjectOtherList.ListChanged += new ListChangedEventHandler(ProjectOtherList_ListChanged);
            }

            if (_ProjectTotalFeeList != null)
            {
                _ProjectTotalFeeList.ChildChanged -= new EventHandler<ChildChangedEventArgs>(ProjectTotalFeeList_ChildChanged);
                _ProjectTotalFeeList.ListChanged -= new ListChangedEventHandler(ProjectTotalFeeList_ListChanged);

                _ProjectTotalFeeList.ChildChanged += new EventHandler<ChildChangedEventArgs>(ProjectTotalFeeList_ChildChanged);
                _ProjectTotalFeeList.ListChanged += new ListChangedEventHandler(ProjectTotalFeeList_ListChanged);
            }

        }

        /// <summary>
        /// Second step of the chain: after any change in the total-fee list, its ReportMoney and
        /// ConfirmMoney become this row's, and PropertyHasChanged is raised only when a value
        /// differs.
        /// </summary>
        protected void ProjectTotalFeeList_ChildChanged(object sender, ChildChangedEventArgs e)
        {
            this.ReportMoney = _ProjectTotalFeeList.ReportMoney;
            this.ConfirmMoney = _ProjectTotalFeeList.ConfirmMoney;
        }
        protected void ProjectTotalFeeList_ListChanged(object sender, ListChangedEventArgs e)
        {
            this.ReportMoney = _ProjectTotalFeeList.ReportMoney;
            this.ConfirmMoney = _ProjectTotalFeeList.ConfirmMoney;
        }
        /// <summary>
        /// Row 0 of the total-fee list holds the amount list's totals, and the CS and other lists
        /// write rows 1 and 2. The total-fee list must therefore have at least three rows before
        /// any detail list changes.
        /// </summary>
        protected void ProjectAmountList_ChildChanged(object sender, ChildChangedEventArgs e)
        {
            _ProjectTotalFeeList[0].ReportTotalPrice = this._ProjectAmountList.ReportMoney;
            _ProjectTotalFeeList[0].ConfirmTotalPrice = this._ProjectAmountList.ConfirmMoney;
        }

        /// <summary>
        /// Same update as ChildChanged, also run on ListChanged so either event keeps row 0
        /// current.
        /// </summary>
        protected void ProjectAmountList_ListChanged(object sender, ListChangedEventArgs e)
        {
            _ProjectTotalFeeList[0].ReportTotalPrice = this._ProjectAmountList.ReportMoney;
            _ProjectTotalFeeList[0].ConfirmTotalPrice = this._ProjectAmountList.ConfirmMoney;
        }

        protected void ProjectCSList_ChildChanged(object sender, ChildChangedEventArgs e)
        {
            _ProjectTotalFeeList[1].ReportTotalPrice = this._ProjectCSList.ReportMoney;
            _ProjectTotalFeeList[1].ConfirmTotalPrice = this._ProjectCSList.ConfirmMoney;
        }

        protected void ProjectCSList_ListChanged(object sender, ListChangedEventArgs e)
        {
            _ProjectTotalFeeList[1].ReportTotalPrice = this._ProjectCSList.ReportMoney;
            _ProjectTotalFeeList[1].ConfirmTotalPrice = this._ProjectCSList.ConfirmMoney;
        }

        protected void ProjectOtherList_ChildChanged(object sender, ChildChangedEventArgs e)
        {
            _ProjectTotalFeeList[2].ReportTotalPrice = this._ProjectOtherList.ReportMoney;
            _ProjectTotalFeeList[2].ConfirmTotalPrice = this._ProjectOtherList.ConfirmMoney;
        }

        protected void ProjectOtherList_ListChanged(object sender, ListChangedEventArgs e)
        {
            _ProjectTotalFeeList[2].ReportTotalPrice = this._ProjectOtherList.ReportMoney;
            _ProjectTotalFeeList[2].ConfirmTotalPrice = this._ProjectOtherList.ConfirmMoney;
        }

        /// <summary>
        /// A row whose own fields are unchanged still counts as dirty when any non-null detail list
        /// is dirty, so a save reaches the lists.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty
                   || (_ProjectTotalFeeList != null && _ProjectTotalFeeList.IsDirty)
                   || (_ProjectAmountList != null && _ProjectAmountList.IsDirty)
                   || (_ProjectCSList != null && _ProjectCSList.IsDirty)
                   || (_ProjectOtherList != null && _ProjectOtherList.IsDirty);
            }
        }


        /// <summary>
        /// 工作项列表
        /// </summary>
        public PaperProjectTotalFeeFinishedListBiz ProjectTotalFeeList
        {
            get
            {
                // Events are wired each time the getter is read; removing before adding in
                // BindEvent keeps repeated reads from stacking handlers.
                BindEvent();
                return _ProjectTotalFeeList;
            }
            set { _ProjectTotalFeeList = value; }
        }

        public PaperProjectAmountFinishedListBiz ProjectAmountList
        {
            get
            {
                BindEvent();
                return _ProjectAmountList;
            }
            set { _ProjectAmountList = value; }
        }

        public PaperProjectCSItemFinishedListBiz ProjectCSList
        {
            get
            {
                BindEvent();
                return _ProjectCSList;
            }
            set { _ProjectCSList = value; }
        }

        public PaperProjectOtherItemFinishedListBiz ProjectOtherList
        {
            get
            {
                BindEvent();
                return _ProjectOtherList;
            }
            set { _ProjectOtherList = value; }
        }

        /// <summary>
        /// 汇总表
        /// </summary>
        public Query.BudgetTotalResQueryListBiz BudgetTotalResQueryList
        {
            get { return _BudgetTotalResQueryList; }
            set { _BudgetTotalResQueryList = value; }
        }

        #endregion
        #region 方法

        /// <summary>
        /// Parameterless constructor: the money fields keep their initial zero values and the lists
        /// start empty.
        /// </summary>
        public PaperActivityCostFinishedInfo() { }
        #endregion
    }
}
