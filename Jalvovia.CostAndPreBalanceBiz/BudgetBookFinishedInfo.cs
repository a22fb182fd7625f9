/*
 * Holds a budget book for finished work and its four child lists: amounts, measure items, other
 * items and total fees. LoadData fetches all four by this book's Id and InstanceId, and reading
 * any list property subscribes this book to the lists' change events. A change in the amount,
 * measure or other list writes that list's totals into rows 0, 1 and 2 of the total fee list. The
 * fee list's own events then copy its report and confirm totals into this book. When Parent is
 * set, the money getters also add up all books below this one in the Wbs/Pwbs tree.
 */
using System;
using System.Linq;
using Jalvovia.Core;
using System.Linq.Expressions;

namespace Jalvovia.CostAndPreBalanceBiz
{
    /// <summary>
    /// 到账预算书和已完工程预算书的父类
    /// </summary>
    [Serializable]
    public class BudgetBookFinishedInfo:BaseActivityCostInfo<BudgetBookFinishedInfo>
    {
        /// <summary>
        /// Plain stored value; the setter raises PropertyHasChanged only when the new value
        /// differs.
        /// </summary>
        private int _Flag = 0;
        /// <summary>
        /// The four backing fields hold only this book's own amounts. The getters add the amounts
        /// of child books on top, so a getter's result can differ from the last value set.
        /// </summary>
        internal double _ContractMoney = 0;
        internal double _TotalFinishedMoney = 0;
        internal double _ReportMoney = 0;
        internal double _ConfirmMoney = 0;

        /// <summary>
        /// 类型，1表示造价（预算）2表示编制
        /// </summary>
        public Int32 Flag
        {
            get
            {
                return _Flag;
            }
            set
            {
                if (!(_Flag==value))
                {
                    _Flag=value;
                    PropertyHasChanged("Flag");
                }
            }
        }

        [SummaryAttribute(SummaryType.Sum)]
        [PropertyBind("合同造价（元）", 120, true, 3)]
        public double ContractMoney
        {
            get
            {
                // With no Parent there is no tree to walk, so only the book's own amount is
                // returned.
                if (Parent != null)
                {
                    double sum = this._ContractMoney;
                    // Parent must be castable to IQueryable<BudgetBookFinishedInfo>, or the cast
                    // throws. Children are the items whose Pwbs equals this Wbs, and each child's
                    // getter repeats the walk, so the whole subtree is summed. For example, own
                    // 100 plus child A (50, with a grandchild of 20, so A gives 70) plus child B
                    // (30) gives 200.
                    var items = ((IQueryable<BudgetBookFinishedInfo>)Parent)
                        .Where(item => item.Pwbs == this.Wbs);
                    foreach (var item in items)
                    {
                        sum += item.ContractMoney;
                    }

                    return sum;
                }
                else
                {
                    return this._ContractMoney;
                }
            }
            set
            {
                if (!(_ContractMoney==value))
                {
                    _ContractMoney=value;
                    PropertyHasChanged("ContractMoney");
                }
            }
        }

        [SummaryAttribute(SummaryType.Sum)]
        [PropertyBind("累计完成(元,含本期)", 140, true, 4)]
        public double TotalFinishedMoney
        {
            get
            {
                if (Parent != null)
                {
                    // Children's TotalFinishedMoney values already include their own confirm
                    // money, because each child's getter adds it.
                    double sum = this._TotalFinishedMoney;
                    var items = ((IQueryable<BudgetBookFinishedInfo>)Parent)
                        .Where(item => item.Pwbs == this.Wbs);
                    foreach (var item in items)
                    {
                        sum += item.TotalFinishedMoney;
                    }

                    // Only this book's own _ConfirmMoney is added here, not the rolled-up
                    // ConfirmMoney. For example, own total 100 and confirm 10, with one child of
                    // total 40 and confirm 5: the child gives 45 and this book gives 100 + 45 + 10
                    // = 155.
                    return sum + _ConfirmMoney;
                }
                else
                {
                    return this._TotalFinishedMoney + _ConfirmMoney;
                }
            }
            set
            {
                // The comparison and store use the raw field, so after setting 100 with confirm
                // money 10 the getter reads 110.
                if (!(_TotalFinishedMoney==value))
                {
                    _TotalFinishedMoney=value;
                    PropertyHasChanged("TotalFinishedMoney");
                }
            }
        }

        [SummaryAttribute(SummaryType.Sum)]
        [PropertyBind("本期上报产值(元)", 120, true, 5)]
        public double ReportMoney
        {
            get
            {
                if (Parent != null)
                {
                    double sum = this._ReportMoney;
                    var items = ((IQueryable<BudgetBookFinishedInfo>)Parent)
                        .Where(item => item.Pwbs == this.Wbs);
                    foreach (var item in items)
                    {
                        sum += item.ReportMoney;
                    }

                    return sum;
                }
                else
                {
                    return this._ReportMoney;
                }
            }
            set
            {
                if (!(_ReportMoney==value))
                {
                    _ReportMoney=value;
                    PropertyHasChanged("ReportMoney");
                }
            }
        }

        [SummaryAttribute(SummaryType.Sum)]
        [PropertyBind("审核完成(元)", 120, true, 6)]
        public double ConfirmMoney
        {
            get
            {
                if (Parent != null)
                {
                    double sum = this._ConfirmMoney;
                    var items = ((IQueryable<BudgetBookFinishedInfo>)Parent)
                        .Where(item => item.Pwbs == this.Wbs);
                    foreach (var item in items)
                    {
                        sum += item.ConfirmMoney;
                    }

                    return sum;
                }
                else
                {
                    return this._ConfirmMoney;
                }
            }            
            set
            {
                if (!(_ConfirmMoney == value))
                {
                    _ConfirmMoney = value;
                    PropertyHasChanged("ConfirmMoney");
                }
            }
        }

        [PropertyBind("累计完成率%", 100, true, 9)]
        public double? Rate
        {
            get
            {
                // Both values are the rolled-up getters. For example, a total of 155 against a
                // contract of 200 gives 77.5. A contract of zero or less gives null, so nothing is
                // divided by zero.
                if (ContractMoney > 0)
                {
                    return
                    Math.Round(TotalFinishedMoney / ContractMoney * 100, 1);
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Not serialized, so a deserialized copy starts with false and LoadData fetches again.
        /// </summary>
        [NonSerialized]
        private bool _HasLoaded = false;
        public bool HasLoaded
        {
            get
            {
                return _HasLoaded;
            }
            set
            {
                _HasLoaded = value;
            }   
        }        

        /// <summary>
        /// Runs once per loaded state and replaces all four list fields with fetched ones. It does
        /// not bind events: the handlers are attached the next time one of the list properties is
        /// read.
        /// </summary>
        public void LoadData()
        {
            if (HasLoaded)
                return;
            this._ProjectAmountList = ProjectAmountFinishedListBiz.GetByBudgetIdAndInstanceId(this.Id, this.InstanceId);

            this._ProjectCSList = ProjectCSItemFinishedListBiz.GetByBudgetIdAndInstanceId(this.Id, this.InstanceId);

            this._ProjectOtherList = ProjectOtherItemFinishedListBiz.GetByBudgetIdAndInstanceId(this.Id, this.InstanceId);

            this._ProjectTotalFeeList = ProjectTotalFeeFinishedListBiz.GetByBudgetIdAndInstanceId(this.Id, this.InstanceId);
            _HasLoaded = true;
        }
        

        /// <summary>
        /// Removing each handler before adding it keeps a single subscription per handler, even
        /// though every list property getter calls this method. Null lists are skipped.
        /// </summary>
        protected void BindEvent()
        {
            if (_ProjectAmountList != null)
            {
                _ProjectAmountList.ChildChanged -= ProjectAmountList_ChildChanged;
                _ProjectAmountList.ListChanged -= ProjectAmountList_ListChanged;
                _ProjectAmountList.ChildChanged += ProjectAmountList_ChildChanged;
                _ProjectAmountList.ListChanged += ProjectAmountList_ListChanged;
            }
            if (_ProjectCSList != null)
            {
                _ProjectCSList.ChildChanged -= ProjectCSList_ChildChanged;
                _ProjectCSList.ListChanged -= ProjectCSList_ListChanged;
                _ProjectCSList.ChildChanged += ProjectCSList_ChildChanged;
                _ProjectCSList.ListChanged += ProjectCSList_ListChanged;
            }
            if (_ProjectOtherList != null)
            {
                _ProjectOtherList.ChildChanged -= ProjectOtherList_ChildChanged;
                _ProjectOtherList.ListChanged -= ProjectOtherList_ListChanged;
                _ProjectOtherList.ChildChanged += ProjectOtherList_ChildChanged;
                _ProjectOtherList.ListChanged += ProjectOtherList_ListChanged;
            }
            if (_ProjectTotalFeeList != null)
            {
                _ProjectTotalFeeList.ChildChanged -= ProjectTotalFeeList_ChildChanged;
                _ProjectTotalFeeList.ListChanged -= ProjectTotalFeeList_ListChanged;
                _ProjectTotalFeeList.ChildChanged += ProjectTotalFeeList_ChildChanged;
                _ProjectTotalFeeList.ListChanged += ProjectTotalFeeList_ListChanged;
            }
        }

        #region 事件处理方法
        protected void ProjectTotalFeeList_ChildChanged(object sender, Csla.Core.ChildChangedEventArgs e)
        {
            // These setters raise PropertyHasChanged only when the totals differ, so an unchanged
            // fee list marks nothing.
            this.ReportMoney = this._ProjectTotalFeeList.ReportMoney;
            this.ConfirmMoney = this._ProjectTotalFeeList.ConfirmMoney;
        }

        protected void ProjectTotalFeeList_ListChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            this.ReportMoney = this._ProjectTotalFeeList.ReportMoney;
            this.ConfirmMoney = this._ProjectTotalFeeList.ConfirmMoney;
        }

        /// <summary>
        /// Rows 0, 1 and 2 of the fee list take the totals of ProjectAmountList, ProjectCSList and
        /// ProjectOtherList; while the fee list lacks a list's row, as the empty one before LoadData
        /// does, that list's changes go nowhere. Writing the rows raises the fee list's own events,
        /// which carry the totals on to this book.
        /// </summary>
        protected void ProjectAmountList_ChildChanged(object sender, Csla.Core.ChildChangedEventArgs e)
        {
            if (this._ProjectTotalFeeList.Count <= 0) return;
            this._ProjectTotalFeeList[0].ReportTotalPrice = this._ProjectAmountList.ReportMoney;
            this._ProjectTotalFeeList[0].ConfirmTotalPrice = this._ProjectAmountList.ConfirmMoney;
        }

        /// <summary>
        /// Runs the same update as the ChildChanged handler, so changes reported through
        /// ListChanged also refresh row 0.
        /// </summary>
        protected void ProjectAmountList_ListChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            if (this._ProjectTotalFeeList.Count <= 0) return;
            this._ProjectTotalFeeList[0].ReportTotalPrice = this._ProjectAmountList.ReportMoney;
            this._ProjectTotalFeeList[0].ConfirmTotalPrice = this._ProjectAmountList.ConfirmMoney;
        }

        protected void ProjectCSList_ChildChanged(object sender, Csla.Core.ChildChangedEventArgs e)
        {
            if (this._ProjectTotalFeeList.Count <= 1) return;
            this._ProjectTotalFeeList[1].ReportTotalPrice = this._ProjectCSList.ReportMoney;
            this._ProjectTotalFeeList[1].ConfirmTotalPrice = this._ProjectCSList.ConfirmMoney;
        }

        protected void ProjectCSList_ListChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            if (this._ProjectTotalFeeList.Count <= 1) return;
            this._ProjectTotalFeeList[1].ReportTotalPrice = this._ProjectCSList.ReportMoney;
            this._ProjectTotalFeeList[1].ConfirmTotalPrice = this._ProjectCSList.ConfirmMoney;
        }

        protected void ProjectOtherList_ChildChanged(object sender, Csla.Core.ChildChangedEventArgs e)
        {
            if (this._ProjectTotalFeeList.Count <= 2) return;
            this._ProjectTotalFeeList[2].ReportTotalPrice = this._ProjectOtherList.ReportMoney;
            this._ProjectTotalFeeList[2].ConfirmTotalPrice = this._ProjectOtherList.ConfirmMoney;
        }

        protected void ProjectOtherList_ListChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            if (this._ProjectTotalFeeList.Count <= 2) return;
            this._ProjectTotalFeeList[2].ReportTotalPrice = this._ProjectOtherList.ReportMoney;
            this._ProjectTotalFeeList[2].ConfirmTotalPrice = this._ProjectOtherList.ConfirmMoney;
        }
        #endregion

        public override bool IsDirty
        {
            get
            {
                // && binds tighter than ||, so each list counts only when it is not null. The book
                // is dirty if it or any of its lists is dirty.
                return base.IsDirty || this._ProjectTotalFeeList != null && this._ProjectTotalFeeList.IsDirty
                    || this._ProjectAmountList != null && this._ProjectAmountList.IsDirty
                    || this._ProjectCSList != null && this._ProjectCSList.IsDirty
                    || this._ProjectOtherList != null && this._ProjectOtherList.IsDirty;
            }
        }

        /// <summary>
        /// Starts as an empty list, so the Count checks in the handlers see 0 before LoadData
        /// rather than a null list.
        /// </summary>
        protected ProjectTotalFeeFinishedListBiz _ProjectTotalFeeList = new ProjectTotalFeeFinishedListBiz();
        /// <summary>
        /// 总费用汇总表
        /// </summary>
        public ProjectTotalFeeFinishedListBiz ProjectTotalFeeList
        {
            get
            {
                // Every read binds the events, so callers that get the list through this property
                // have the fee totals passed on to this book.
                this.BindEvent();
                return this._ProjectTotalFeeList;
            }
            set
            {
                // Assigning does not bind events; binding happens on the next read of the
                // property.
                _ProjectTotalFeeList = value;
            }
        }


        protected ProjectAmountFinishedListBiz _ProjectAmountList = new ProjectAmountFinishedListBiz();
        /// <summary>
        /// 单位工程两算对比表(甲供材料暂估价)
        /// </summary>
        public ProjectAmountFinishedListBiz ProjectAmountList
        {
            get
            {
                this.BindEvent();
                return this._ProjectAmountList;
            }
            set
            {
                _ProjectAmountList = value;
            }
        }
                

        protected ProjectCSItemFinishedListBiz _ProjectCSList = new ProjectCSItemFinishedListBiz();
        /// <summary>
        /// 单位工程措施项目清单计价表
        /// </summary>
        public ProjectCSItemFinishedListBiz ProjectCSList
        {
            get
            {
                this.BindEvent();
                return this._ProjectCSList;
            }
            set
            {
                _ProjectCSList = value;
            }
        }

        protected ProjectOtherItemFinishedListBiz _ProjectOtherList = new ProjectOtherItemFinishedListBiz();
        /// <summary>
        /// 单位工程其它项目清单计价表
        /// </summary>
        public ProjectOtherItemFinishedListBiz ProjectOtherList
        {
            get
            {
                this.BindEvent();
                return this._ProjectOtherList;
            }
            set
            {
                _ProjectOtherList = value;
            }
        }

        /// <summary>
        /// Nothing to set up here; the four lists come from the field initializers.
        /// </summary>
        public BudgetBookFinishedInfo()
        {
        }

    }
}
