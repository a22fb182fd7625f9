/*
 * Holds one budget book row whose money figures roll up through a WBS tree kept in its parent
 * collection, together with four detail lists for that row. LoadData fetches the amount, CS, other
 * and total fee lists once, by Id and InstanceId, and each list property getter then calls
 * BindEvent to attach change handlers. A change in the amount, CS or other list copies its report
 * and confirm totals into a row of the total fee list. A change in the total fee list copies its
 * totals into this row's ReportMoney and ConfirmMoney. IsDirty also counts edits in any of the
 * four lists.
 */
using System;
using System.Linq;
using Csla;
using Jalvovia.Core;

namespace Jalvovia.CostAndPreBalanceBiz
{
    [Serializable]
    public class CorpBudgetBookFinishedInfo : BaseActivityCostInfo<CorpBudgetBookFinishedInfo>
    {
        public int Flag
        {
            get
            {
                return _Flag;
            }
            set
            {
                if (_Flag != value)
                {
                    _Flag = value;
                    PropertyHasChanged("Flag");
                }
            }
        }

        [PropertyBind("合同造价（元）", 120, true, 3), Summary(SummaryType.Sum)]
        public double ContractMoney
        {

            // With a parent, the result is this row's stored value plus the ContractMoney of every
            // row in the parent whose Pwbs equals this Wbs; those rows recurse the same way, so
            // the result is the sum over the whole subtree. Example: A stores 100 and has children
            // B (30) and C (20), and B has child D (5); B returns 35 and A returns 155. The setter
            // stores only this row's own share, so reading back after a set can give more than was
            // assigned. Each read scans the whole parent once for every row in the subtree.
            get
            {
                if (this.Parent != null)
                {
                    double sum = _ContractMoney;
                    var collection = ((IQueryable<CorpBudgetBookFinishedInfo>)this.Parent).Where(item => item.Pwbs == Wbs);
                    foreach (var item in collection)
                    {
                        sum += item.ContractMoney;
                    }
                    return sum;
                }
                else
                    return _ContractMoney;
            }
            set
            {
                if (_ContractMoney != value)
                {
                    _ContractMoney = value;
                    PropertyHasChanged("ContractMoney");
                }
            }
        }

        [PropertyBind("累计完成(元,含本期)", 140, true, 4), Summary(SummaryType.Sum)]
        public double TotalFinishedMoney
        {
            // Adds the children's TotalFinishedMoney to this row's stored finished amount, then
            // adds the raw _ConfirmMoney of this row only. Because each child's result already
            // carries its own confirm amount, the total covers finished plus confirmed money over
            // the subtree. Example: A stores finished 10 and confirm 2, and its child B stores 5
            // and 1; B returns 6 and A returns 10 + 6 + 2 = 18. Without a parent it is just the
            // sum of the two stored fields.
            get
            {
                if (this.Parent != null)
                {
                    double sum = _TotalFinishedMoney;
                    var collection = ((IQueryable<CorpBudgetBookFinishedInfo>)this.Parent).Where(item => item.Pwbs == Wbs);
                    foreach (var item in collection)
                    {
                        sum += item.TotalFinishedMoney;
                    }
                    return sum + _ConfirmMoney;
                }
                else
                    return _TotalFinishedMoney + _ConfirmMoney;
            }
            set
            {
                if (_TotalFinishedMoney != value)
                {
                    _TotalFinishedMoney = value;
                    PropertyHasChanged("TotalFinishedMoney");
                }
            }
        }

        [PropertyBind("本期上报产值(元)", 120, true, 5), Summary(SummaryType.Sum)]
        public double ReportMoney
        {
            // Rolls up over the subtree the same way as ContractMoney: the stored value plus each
            // child's ReportMoney.
            get
            {
                if (this.Parent != null)
                {
                    double sum = _ReportMoney;
                    var collection = ((IQueryable<CorpBudgetBookFinishedInfo>)this.Parent).Where(item => item.Pwbs == Wbs);
                    foreach (var item in collection)
                    {
                        sum += item.ReportMoney;
                    }
                    return sum;
                }
                else
                    return _ReportMoney;
            }
            set
            {
                if (_ReportMoney != value)
                {
                    _ReportMoney = value;
                    PropertyHasChanged("ReportMoney");

                }
            }
        }

        [Summary(SummaryType.Sum)]
        public double ConfirmMoney
        {
            // Rolls up like ReportMoney; unlike the other money properties it carries only the
            // Summary attribute and no PropertyBind.
            get
            {
                if (this.Parent != null)
                {
                    double sum = _ConfirmMoney;
                    var collection = ((IQueryable<CorpBudgetBookFinishedInfo>)this.Parent).Where(item => item.Pwbs == Wbs);
                    foreach (var item in collection)
                    {
                        sum += item.ConfirmMoney;
                    }
                    return sum;
                }
                else
                    return _ConfirmMoney;
            }
            set
            {
                if (_ConfirmMoney != value)
                {
                    _ConfirmMoney = value;
                    PropertyHasChanged("ConfirmMoney");

                }
            }
        }

        [PropertyBind("累计完成率%", 100, true, 9)]
        public double? Rate
        {
            // Divides the rolled-up TotalFinishedMoney by the rolled-up ContractMoney and rounds
            // the percentage to one decimal; with the figures above, 18 / 155 * 100 = 11.61 gives
            // 11.6. A contract amount of zero or less returns null, which also avoids a division
            // by zero.
            get
            {
                if (ContractMoney > 0)
                    return Math.Round((TotalFinishedMoney / ContractMoney * 100), 1);
                return null;
            }
        }

        /// <summary>
        /// Not serialized, so an object rebuilt by deserialization starts with false and its next
        /// LoadData fetches the lists again.
        /// </summary>
        [NonSerialized]
        private bool _HasLoaded = false;
        public bool HasLoaded
        {
            get { return _HasLoaded; }
            set { _HasLoaded = value; }
        }

        /// <summary>
        /// Runs its fetches only once per object: after the first call HasLoaded is true and later
        /// calls return at once, unless a caller resets HasLoaded. The lists are assigned straight
        /// to the fields and bypass BindEvent, so their change handlers attach only on the next
        /// read of a list property.
        /// </summary>
        public void LoadData()
        {
            if (HasLoaded)
                return;
            _ProjectAmountList = CorpProjectAmountFinishedListBiz.GetByBudgetIdAndInstanceId(this.Id, this.InstanceId);
            _ProjectCSList = CorpProjectCSItemFinishedListBiz.GetByBudgetIdAndInstanceId(this.Id, this.InstanceId);
            _ProjectOtherList = CorpProjectOtherItemFinishedListBiz.GetByBudgetIdAndInstanceId(this.Id, this.InstanceId);
            _ProjectTotalFeeList = CorpProjectTotalFeeFinishedListBiz.GetByBudgetIdAndInstanceId(this.Id, this.InstanceId);
            _HasLoaded = true;
        }

        /// <summary>
        /// Removes each handler before adding it, so the repeated calls from the property getters
        /// leave one subscription per list instead of piling up duplicates; removing a delegate
        /// that was never added does nothing. A null list is skipped, and the setters can assign
        /// null.
        /// </summary>
        protected void BindEvent()
        {
            if (_ProjectAmountList != null)
            {
                _ProjectAmountList.ChildChanged -= new EventHandler<Csla.Core.ChildChangedEventArgs>(ProjectAmountList_ChildChanged);
                _ProjectAmountList.ListChanged -= new System.ComponentModel.ListChangedEventHandler(ProjectAmountList_ListChanged);

                _ProjectAmountList.ChildChanged += new EventHandler<Csla.Core.ChildChangedEventArgs>(ProjectAmountList_ChildChanged);
                _ProjectAmountList.ListChanged += new System.ComponentModel.ListChangedEventHandler(ProjectAmountList_ListChanged);
            }
            if (_ProjectCSList != null)
            {

                _ProjectCSList.ChildChanged -= new EventHandler<Csla.Core.ChildChangedEventArgs>(ProjectCSList_ChildChanged);
                _ProjectCSList.ListChanged -= new System.ComponentModel.ListChangedEventHandler(ProjectCSList_ListChanged);

                _ProjectCSList.ChildChanged += new EventHandler<Csla.Core.ChildChangedEventArgs>(ProjectCSList_ChildChanged);
                _ProjectCSList.ListChanged += new System.ComponentModel.ListChangedEventHandler(ProjectCSList_ListChanged);
            }
            if (_ProjectOtherList != null)
            {
                _ProjectOtherList.ChildChanged -= new EventHandler<Csla.Core.ChildChangedEventArgs>(ProjectOtherList_ChildChanged);
                _ProjectOtherList.ListChanged -= new System.ComponentModel.ListChangedEventHandler(ProjectOtherList_ListChanged);

                _ProjectOtherList.ChildChanged += new EventHandler<Csla.Core.ChildChangedEventArgs>(ProjectOtherList_ChildChanged);
                _ProjectOtherList.ListChanged += new System.ComponentModel.ListChangedEventHandler(ProjectOtherList_ListChanged);
            }
            if (_ProjectTotalFeeList != null)
            {
                _ProjectTotalFeeList.ChildChanged -= new EventHandler<Csla.Core.ChildChangedEventArgs>(ProjectTotalFeeList_ChildChanged);
                _ProjectTotalFeeList.ListChanged -= new System.ComponentModel.ListChangedEventHandler(ProjectTotalFeeList_ListChanged);

                _ProjectTotalFeeList.ChildChanged += new EventHandler<Csla.Core.ChildChangedEventArgs>(ProjectTotalFeeList_ChildChanged);
                _ProjectTotalFeeList.ListChanged += new System.ComponentModel.ListChangedEventHandler(ProjectTotalFeeList_ListChanged);
            }
        }

        /// <summary>
        /// Copies the total fee list's totals into this row through the setters, so
        /// PropertyHasChanged fires when they differ. The copied values become this row's stored
        /// share, and the getters still add child rows on top of them.
        /// </summary>
        protected void ProjectTotalFeeList_ChildChanged(object sender, Csla.Core.ChildChangedEventArgs e)
        {
            ReportMoney = _ProjectTotalFeeList.ReportMoney;
            ConfirmMoney = _ProjectTotalFeeList.ConfirmMoney;
        }

        /// <summary>
        /// Same copy as ProjectTotalFeeList_ChildChanged, reached through ListChanged instead, so
        /// either kind of notice from the list refreshes this row.
        /// </summary>
        protected void ProjectTotalFeeList_ListChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            ReportMoney = _ProjectTotalFeeList.ReportMoney;
            ConfirmMoney = _ProjectTotalFeeList.ConfirmMoney;
        }

        /// <summary>
        /// The amount list maps to fee total row 0, the CS list to row 1 and the other list to row
        /// 2. While the fee total list lacks a list's row, as the empty one before LoadData does,
        /// that list's changes go nowhere.
        /// </summary>
        protected void ProjectAmountList_ChildChanged(object sender, Csla.Core.ChildChangedEventArgs e)
        {
            // If this assignment makes the total fee list raise its own change notice,
            // ProjectTotalFeeList_ChildChanged then moves the new totals up into this row.
            if (_ProjectTotalFeeList.Count <= 0) return;
            _ProjectTotalFeeList[0].ReportTotalPrice = _ProjectAmountList.ReportMoney;
            _ProjectTotalFeeList[0].ConfirmTotalPrice = _ProjectAmountList.ConfirmMoney;
        }

        protected void ProjectAmountList_ListChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            // Same update as ProjectAmountList_ChildChanged, for list-level notices.
            if (_ProjectTotalFeeList.Count <= 0) return;
            _ProjectTotalFeeList[0].ReportTotalPrice = _ProjectAmountList.ReportMoney;
            _ProjectTotalFeeList[0].ConfirmTotalPrice = _ProjectAmountList.ConfirmMoney;
        }

        protected void ProjectCSList_ChildChanged(object sender, Csla.Core.ChildChangedEventArgs e)
        {
            // Row 1 exists only once Count reaches 2; with a single row the CS totals are dropped.
            if (_ProjectTotalFeeList.Count <= 1) return;
            _ProjectTotalFeeList[1].ReportTotalPrice = _ProjectCSList.ReportMoney;
            _ProjectTotalFeeList[1].ConfirmTotalPrice = _ProjectCSList.ConfirmMoney;
        }

        protected void ProjectCSList_ListChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            if (_ProjectTotalFeeList.Count <= 1) return;
            _ProjectTotalFeeList[1].ReportTotalPrice = _ProjectCSList.ReportMoney;
            _ProjectTotalFeeList[1].ConfirmTotalPrice = _ProjectCSList.ConfirmMoney;
        }

        protected void ProjectOtherList_ChildChanged(object sender, Csla.Core.ChildChangedEventArgs e)
        {
            // Row 2 needs Count of 3 or more.
            if (_ProjectTotalFeeList.Count <= 2) return;
            _ProjectTotalFeeList[2].ReportTotalPrice = _ProjectOtherList.ReportMoney;
            _ProjectTotalFeeList[2].ConfirmTotalPrice = _ProjectOtherList.ConfirmMoney;
        }

        protected void ProjectOtherList_ListChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            if (_ProjectTotalFeeList.Count <= 2) return;
            _ProjectTotalFeeList[2].ReportTotalPrice = _ProjectOtherList.ReportMoney;
            _ProjectTotalFeeList[2].ConfirmTotalPrice = _ProjectOtherList.ConfirmMoney;
        }

        public override bool IsDirty
        {
            get
            {
                // Counts edits in any detail list as well as in this row's own fields, so a row
                // whose only changes are in detail lists still reads as dirty; a null list counts
                // as clean.
                return base.IsDirty ||
                    (_ProjectTotalFeeList != null && _ProjectTotalFeeList.IsDirty) ||
                    (_ProjectAmountList != null && _ProjectAmountList.IsDirty) ||
                    (_ProjectCSList != null && _ProjectCSList.IsDirty) ||
                    (_ProjectOtherList != null && _ProjectOtherList.IsDirty);
            }
        }

        /// <summary>
        /// Starts as an empty list, so the handlers that index it return early until LoadData or
        /// the setter supplies a filled one.
        /// </summary>
        protected CorpProjectTotalFeeFinishedListBiz _ProjectTotalFeeList = new CorpProjectTotalFeeFinishedListBiz();
        public CorpProjectTotalFeeFinishedListBiz ProjectTotalFeeList
        {
            // Every read rebinds handlers through BindEvent, so a list assigned by LoadData or by
            // the setter gets its handlers on first access; the setter itself binds nothing.
            get
            {
                BindEvent();
                return _ProjectTotalFeeList;
            }
            set
            {
                _ProjectTotalFeeList = value;
            }
        }

        /// <summary>
        /// Feeds row 0 of the total fee list once its handlers are bound.
        /// </summary>
        protected CorpProjectAmountFinishedListBiz _ProjectAmountList = new CorpProjectAmountFinishedListBiz();
        public CorpProjectAmountFinishedListBiz ProjectAmountList
        {
            get
            {
                BindEvent();
                return _ProjectAmountList;
            }
            set
            {
                _ProjectAmountList = value;
            }
        }

        /// <summary>
        /// Feeds row 1 of the total fee list.
        /// </summary>
        protected CorpProjectCSItemFinishedListBiz _ProjectCSList = new CorpProjectCSItemFinishedListBiz();
        public CorpProjectCSItemFinishedListBiz ProjectCSList
        {
            get
            {
                BindEvent();
                return _ProjectCSList;
            }
            set
            {
                _ProjectCSList = value;
            }
        }

        /// <summary>
        /// Feeds row 2 of the total fee list.
        /// </summary>
        protected CorpProjectOtherItemFinishedListBiz _ProjectOtherList = new CorpProjectOtherItemFinishedListBiz();
        public CorpProjectOtherItemFinishedListBiz ProjectOtherList
        {
            get
            {
                BindEvent();
                return _ProjectOtherList;
            }
            set
            {
                _ProjectOtherList = value;
            }
        }


        private int _Flag = 0;
        /// <summary>
        /// Internal, so code in this assembly can set a row's own shares without
        /// PropertyHasChanged; the money getters add child rows on top of these fields.
        /// </summary>
        internal double _ContractMoney = 0, _TotalFinishedMoney = 0, _ReportMoney = 0, _ConfirmMoney = 0;
    }
}
