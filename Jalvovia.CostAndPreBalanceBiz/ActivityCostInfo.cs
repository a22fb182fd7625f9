/*
 * Holds the construction-drawing cost figures for one work-package node in a tree. Contract price
 * and responsibility cost roll up from child nodes, and a profit rate is derived from them. The
 * generic base adds instance id and project code, id and name fields. LoadData fetches five
 * related lists by the node's Id once, then copies the budget list's totals into the two money
 * properties. Each list getter re-wires change handlers: an edit in the direct-cost, measures or
 * other-cost list rewrites row 0, 1 or 2 of the budget list, and a change in the budget list
 * resets the node's totals. IsDirty also covers the four editable lists.
 */
using System;
using System.Linq;
using Csla;
using Csla.Core;
using Csla.Data;
using Jalvovia.Core;
using Jalvovia.Core.Interface;

namespace Jalvovia.CostAndPreBalanceBiz
{
    //工作包施工图成本对象基类
    [Serializable()]
    public class BaseActivityCostInfo<T> : ModifyTreeInfo<T>, IInstanceId, IPrj
        where T : BaseActivityCostInfo<T>
    {
        /// <summary>
        /// These fields are protected, so derived classes can assign them directly; the setters
        /// below only skip unchanged values and call no PropertyHasChanged.
        /// </summary>
        protected string prjCode;
        protected string prjId;
        protected string prjName;

        private string _InstanceId;
        /// <summary>
        /// 编码
        /// </summary>
        public string InstanceId
        {
            get { return this._InstanceId; }
            set
            {
                this._InstanceId = value;
            }
        }
        /// <summary>
        /// 项目编号
        /// </summary>
        public string PrjCode
        {
            get { return this.prjCode; }
            set
            {
                // Unlike the money setters in ActivityCostInfo, this setter raises no change
                // notification, so it does not itself mark the object dirty.
                if (this.prjCode != value)
                {
                    this.prjCode = value;
                }
            }
        }
        /// <summary>
        /// 项目编码
        /// </summary>
        public string PrjId
        {
            get { return this.prjId; }
            set
            {
                if (this.prjId != value)
                {
                    prjId = value;
                }
            }
        }
        /// <summary>
        /// 项目名称
        /// </summary>
        public string PrjName
        {
            get { return this.prjName; }
            set
            {
                if (this.prjName != value)
                {
                    prjName = value;
                }
            }
        }
    }
   
   
   
   
    [Serializable()]
    public class ActivityCostInfo : BaseActivityCostInfo<ActivityCostInfo> 
    {
        #region Data Access

        protected void DataPortal_Fetch(string id)
        {
        }

        #endregion

        #region Attribute

       

        #endregion

        #region Property

        /// <summary>
        /// Stores only this node's own amount; the getter adds the amounts of descendant nodes on
        /// top. Being internal, other classes in the assembly can write it without triggering
        /// change notification.
        /// </summary>
        internal double _ContractMoney = 0;
        /// <summary>
        /// 施工图合同造价
        /// </summary>
        [Summary(SummaryType.Sum , "")]
        [PropertyBind("施工图合同造价(元)", 160, true, 3)]
        public double ContractMoney
        {
            get
            {
                #region 父工作包
                // When the node sits in a list, Parent is cast to a queryable of nodes, and every
                // node whose Pwbs equals this Wbs counts as a direct child. Each child's getter
                // recurses the same way, so the whole subtree is summed. Example: own 100, child A
                // own 50, child B own 10 with grandchild C own 20: B returns 30, so this node
                // returns 100 + 50 + 30 = 180.
                if (this.Parent != null)
                {
                    double result = this._ContractMoney;
                    foreach (ActivityCostInfo item in ((IQueryable<ActivityCostInfo>)this.Parent).Where(o => o.Pwbs == this.Wbs))
                    {
                        result += item.ContractMoney;
                    }
                    return result;
                }
                #endregion
                else
                {
                    // A node with no parent list cannot find children, so only its own amount is
                    // returned.
                    return this._ContractMoney;
                }
            }
            set
            {
                // The setter replaces the own amount, not the rolled-up total the getter returns,
                // and notifies only when the stored value actually differs.
                if (this._ContractMoney != value)
                {
                    this._ContractMoney = value;
                    PropertyHasChanged("ContractMoney");
                }
            }
        }
        /// <summary>
        /// Own responsibility cost, rolled up by the getter exactly like _ContractMoney.
        /// </summary>
        internal double _SubjectMoney = 0;

        /// <summary>
        /// 施工图责任成本
        /// </summary>
        [PropertyBind("施工图责任成本(元)", 160, true, 4)]
        [Summary(SummaryType.Sum, "")]
        public double SubjectMoney
        {
            get
            {
                #region 父工作包
                // Same Pwbs-to-Wbs subtree sum as ContractMoney, applied to responsibility cost.
                if (this.Parent != null)
                {
                    double result = this._SubjectMoney;
                    foreach (ActivityCostInfo item in ((IQueryable<ActivityCostInfo>)this.Parent).Where(o => o.Pwbs == this.Wbs))
                    {
                        result += item.SubjectMoney;
                    }
                    return result;
                }
                #endregion
                else
                {
                    return this._SubjectMoney;
                }
            }
            set
            {
                if (this._SubjectMoney != value)
                {
                    this._SubjectMoney = value;
                    PropertyHasChanged("SubjectMoney");
                }
            }
        }

        /// <summary>
        /// 毛利
        /// </summary>
        [PropertyBind("毛利%", 120, true, 5)]
        public double? ProfitRate
        {
            get
            {
                // Uses the rolled-up totals. Example: contract 1000 and responsibility cost 850
                // give (150 / 1000) * 100 = 15.0, rounded to one decimal. A zero contract price
                // returns null instead of dividing by zero.
                if (this.ContractMoney != 0)
                    return Math.Round((this.ContractMoney - this.SubjectMoney) / this.ContractMoney * 100, 1);
                return null;
            }
        }

        //是否上报
        private bool _IsCommited = false;
        public  bool IsCommited
        {
            get { return this._IsCommited; }
            set
            {
                _IsCommited = value;
            }
        }

        /// <summary>
        /// Because this field is not serialized, a deserialized copy starts with false, so LoadData
        /// will fetch the lists again on that copy.
        /// </summary>
        [NonSerialized]
        private bool _HasLoaded = false;
        public bool HasLoaded
        {
            get { return this._HasLoaded; }
            set
            {
                _HasLoaded = value;
            }
        }
        /// <summary>
        /// 主动加载业务数据
        /// </summary>
        public void LoadData()
        {
            // Guard so repeated calls do not refetch and overwrite unsaved edits held in the
            // lists.
            if (this.HasLoaded)
                return;
            // These write the fields directly, not the properties, so change handlers are attached
            // only when a list property is next read.
            this._ProjectTotalFeeList = PaperProjectTotalFeeListBiz.GetByActivityId(this.Id);
            this._ProjectAmountList = PaperProjectAmountListBiz.GetByActivityId(this.Id);
            this._ProjectCSList = PaperProjectCSItemListBiz.GetByActivityId(this.Id);
            this._ProjectOtherList = PaperProjectOtherItemListBiz.GetByActivityId(this.Id);
            this._BudgetTotalResQueryList = Jalvovia.CostAndPreBalanceBiz.Query.BudgetTotalResQueryListBiz.GetByActivityId(this.Id);

            // The flag is set before the totals are copied.
            this._HasLoaded = true;
            //重新计算
            this.ContractMoney = _ProjectTotalFeeList.ContractMoney;
            this.SubjectMoney = _ProjectTotalFeeList.SubjectMoney;
        }

        /// <summary>
        /// Each handler is removed before it is added, so the repeated calls made from every list
        /// getter leave exactly one subscription per list instead of stacking duplicates. The null
        /// checks cover lists cleared through the setters.
        /// </summary>
        protected void BindEvent()
        {
            if (this._ProjectAmountList != null)
            {
                this._ProjectAmountList.ChildChanged -= this.ProjectAmountList_ChildChanged;
                this._ProjectAmountList.ListChanged -= this.ProjectAmountList_ListChanged;
                this._ProjectAmountList.ChildChanged += this.ProjectAmountList_ChildChanged;
                this._ProjectAmountList.ListChanged += this.ProjectAmountList_ListChanged;
            }

            if (this._ProjectCSList != null)
            {
                this._ProjectCSList.ChildChanged -= this.ProjectCSList_ChildChanged;
                this._ProjectCSList.ListChanged -= this.ProjectCSList_ListChanged;
                this._ProjectCSList.ChildChanged += this.ProjectCSList_ChildChanged;
                this._ProjectCSList.ListChanged += this.ProjectCSList_ListChanged;
            }
            if (this._ProjectOtherList != null)
            {
                this._ProjectOtherList.ChildChanged -= this.ProjectOtherList_ChildChanged;
                this._ProjectOtherList.ListChanged -= this.ProjectOtherList_ListChanged;
                this._ProjectOtherList.ChildChanged += this.ProjectOtherList_ChildChanged;
                this._ProjectOtherList.ListChanged += this.ProjectOtherList_ListChanged;
            }
            if (this._ProjectTotalFeeList != null)
            {
                this._ProjectTotalFeeList.ChildChanged -= this.ProjectTotalFeeList_ChildChanged;
                this._ProjectTotalFeeList.ListChanged -= this.ProjectTotalFeeList_ListChanged;
                this._ProjectTotalFeeList.ChildChanged += this.ProjectTotalFeeList_ChildChanged;
                this._ProjectTotalFeeList.ListChanged += this.ProjectTotalFeeList_ListChanged;
            }
        }

        /// <summary>
        /// Copies the budget list's totals into this node's own amounts, rounded to two decimals
        /// (1234.567 becomes 1234.57).
        /// </summary>
        protected void ProjectTotalFeeList_ChildChanged(object sender, ChildChangedEventArgs e)
        {
            this.ContractMoney = Math.Round(this._ProjectTotalFeeList.ContractMoney, 2);
            this.SubjectMoney = Math.Round(this._ProjectTotalFeeList.SubjectMoney, 2);
        }

        protected void ProjectTotalFeeList_ListChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            this.ContractMoney = Math.Round(this._ProjectTotalFeeList.ContractMoney, 2);
            this.SubjectMoney = Math.Round(this._ProjectTotalFeeList.SubjectMoney, 2);
        }

        /// <summary>
        /// The direct-cost list's totals go into row 0 of the budget list, so that list must
        /// already hold at least one row. The node's figures follow only through the budget list's
        /// own change events, not from this write directly.
        /// </summary>
        protected void ProjectAmountList_ChildChanged(object sender, ChildChangedEventArgs e)
        {
            this._ProjectTotalFeeList[0].TotalPrice = Math.Round(this._ProjectAmountList.ContractMoney , 2);
            this._ProjectTotalFeeList[0].TotalPrice1 = Math.Round(this._ProjectAmountList.SubjectMoney , 2);
        }

        protected void ProjectAmountList_ListChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            this._ProjectTotalFeeList[0].TotalPrice = Math.Round(this._ProjectAmountList.ContractMoney , 2);
            this._ProjectTotalFeeList[0].TotalPrice1 = Math.Round(this._ProjectAmountList.SubjectMoney , 2);
        }
        /// <summary>
        /// Measures-list totals go into row 1 of the budget list, which therefore needs at least
        /// two rows.
        /// </summary>
        protected void ProjectCSList_ChildChanged(object sender, ChildChangedEventArgs e)
        {
            this._ProjectTotalFeeList[1].TotalPrice = Math.Round(this._ProjectCSList.ContractMoney , 2);
            this._ProjectTotalFeeList[1].TotalPrice1 = Math.Round(this._ProjectCSList.SubjectMoney , 2);
        }

        /// <summary>
        /// This handler reads ProjectCSList through its getter, which calls BindEvent again before
        /// returning the list.
        /// </summary>
        protected void ProjectCSList_ListChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            this._ProjectTotalFeeList[1].TotalPrice = Math.Round(this.ProjectCSList.ContractMoney , 2);
            this._ProjectTotalFeeList[1].TotalPrice1 = Math.Round(this._ProjectCSList.SubjectMoney , 2);
        }

        /// <summary>
        /// Other-cost totals go into row 2 of the budget list, which therefore needs at least three
        /// rows.
        /// </summary>
        protected void ProjectOtherList_ChildChanged(object sender, ChildChangedEventArgs e)
        {
            this._ProjectTotalFeeList[2].TotalPrice = Math.Round(this._ProjectOtherList.ContractMoney , 2);
            this._ProjectTotalFeeList[2].TotalPrice1 = Math.Round(this._ProjectOtherList.SubjectMoney , 2);
        }

        protected void ProjectOtherList_ListChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            this._ProjectTotalFeeList[2].TotalPrice = Math.Round(this._ProjectOtherList.ContractMoney , 2);
            this._ProjectTotalFeeList[2].TotalPrice1 = Math.Round(this._ProjectOtherList.SubjectMoney , 2);
        }
        /// <summary>
        /// Reports dirty if the node or any of the four editable lists has changes.
        /// BudgetTotalResQueryList is not included, and null lists are skipped.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty 
                    || (this._ProjectTotalFeeList != null && this._ProjectTotalFeeList.IsDirty) 
                    || (this._ProjectAmountList != null && this._ProjectAmountList.IsDirty)
                    || (this._ProjectCSList != null && this._ProjectCSList.IsDirty)
                    || (this._ProjectOtherList != null && this._ProjectOtherList.IsDirty)
                    ;
            }
        }
        /// <summary>
        /// Starts as an empty list, so the getters return non-null values before LoadData replaces
        /// it.
        /// </summary>
        protected PaperProjectTotalFeeListBiz _ProjectTotalFeeList = new PaperProjectTotalFeeListBiz();
        /// <summary>
        /// 施工图预算
        /// </summary>
        public PaperProjectTotalFeeListBiz ProjectTotalFeeList
        {
            get
            {
                // Binding on every read attaches handlers to whatever list is stored now,
                // including one assigned through the setter or by LoadData.
                this.BindEvent();
                return this._ProjectTotalFeeList;
            }
            // Assigning a list does not bind handlers; that happens on the next read of the
            // property.
            set { this._ProjectTotalFeeList = value; }
        }

        protected PaperProjectAmountListBiz _ProjectAmountList = new PaperProjectAmountListBiz();
        /// <summary>
        /// 直接费表
        /// </summary>
        public PaperProjectAmountListBiz ProjectAmountList
        {
            get
            {
                this.BindEvent();
                return this._ProjectAmountList;
            }
            set { this._ProjectAmountList = value; }
        }

        protected PaperProjectCSItemListBiz _ProjectCSList = new PaperProjectCSItemListBiz();
        /// <summary>
        /// 措施费
        /// </summary>
        public PaperProjectCSItemListBiz ProjectCSList
        {
            get
            {
                this.BindEvent();
                return this._ProjectCSList;
            }
            set { this._ProjectCSList = value; }
        }

        protected PaperProjectOtherItemListBiz _ProjectOtherList = new PaperProjectOtherItemListBiz();
        /// <summary>
        /// 其他费用
        /// </summary>
        public PaperProjectOtherItemListBiz ProjectOtherList
        {
            get
            {
                this.BindEvent();
                return this._ProjectOtherList;
            }
            set { this._ProjectOtherList = value; }
        }
        /// <summary>
        /// The getter does not call BindEvent, and this list does not take part in IsDirty;
        /// LoadData fills it by activity Id.
        /// </summary>
        protected Jalvovia.CostAndPreBalanceBiz.Query.BudgetTotalResQueryListBiz _BudgetTotalResQueryList = new Jalvovia.CostAndPreBalanceBiz.Query.BudgetTotalResQueryListBiz();
        /// <summary>
        /// 施工图预算
        /// </summary>
        public Jalvovia.CostAndPreBalanceBiz.Query.BudgetTotalResQueryListBiz BudgetTotalResQueryList
        {
            get
            {
                return this._BudgetTotalResQueryList;
            }
            set { this._BudgetTotalResQueryList = value; }
        }
        #endregion
    }
}
