/*
 * Summary row holding a project name and a unit name, followed by four groups of plan, revision
 * and total decimals. All are plain fields filled from the query, with no change tracking and no
 * arithmetic between them.
 */
using System;
using Csla;
using Jalvovia.Core;

namespace Jalvovia.CostManageBiz.Query
{
    /// <summary>
    /// 项目月筹划汇总的一行：一个项目一个单位工程的计划、修订与合计
    /// </summary>
    [Serializable]
    public class CostPrjMonthBidTotalItem : BaseInfoBiz<CostPrjMonthBidTotalItem>
    {
        /// <summary>
        /// Unlike the other ledger rows, this one has no PrjId and carries only the project and
        /// unit names.
        /// </summary>
        private string _PrjName = "";
        private string _UnitName = "";
        /// <summary>
        /// The unsuffixed group is bound at orders 2 to 4, and groups 1, 2 and 3 follow at 5 to 7,
        /// 8 to 10 and 11 to 13.
        /// </summary>
        private decimal _PlanCost = 0;
        private decimal _ChangeCost = 0;
        /// <summary>
        /// TotalCost is stored, not computed: with PlanCost 100 and ChangeCost 20, TotalCost is 120
        /// only if the source supplies 120.
        /// </summary>
        private decimal _TotalCost = 0;
        private decimal _PlanCost1 = 0;
        private decimal _ChangeCost1 = 0;
        private decimal _TotalCost1 = 0;
        private decimal _PlanCost2 = 0;
        private decimal _ChangeCost2 = 0;
        private decimal _TotalCost2 = 0;
        private decimal _PlanCost3 = 0;
        private decimal _ChangeCost3 = 0;
        private decimal _TotalCost3 = 0;

        [PropertyBind("项目名称", 160, true, 0)]
        public string PrjName
        {
            get { return _PrjName; }
            set { _PrjName = value; }
        }

        [PropertyBind("单位工程", 160, true, 1)]
        public string UnitName
        {
            get { return _UnitName; }
            set { _UnitName = value; }
        }

        /// <summary>
        /// The same three captions repeat in all four groups, so the property suffix and the order
        /// number are what separate them.
        /// </summary>
        [PropertyBind("计划", 110, true, 2)]
        public decimal PlanCost
        {
            get { return _PlanCost; }
            set { _PlanCost = value; }
        }

        [PropertyBind("修订", 110, true, 3)]
        public decimal ChangeCost
        {
            get { return _ChangeCost; }
            set { _ChangeCost = value; }
        }

        [PropertyBind("合计", 110, true, 4)]
        public decimal TotalCost
        {
            get { return _TotalCost; }
            set { _TotalCost = value; }
        }

        /// <summary>
        /// Each group's order numbers are written out by hand, so inserting a property means
        /// renumbering every later PropertyBind to keep the sequence 0 to 13 unbroken.
        /// </summary>
        [PropertyBind("计划", 110, true, 5)]
        public decimal PlanCost1
        {
            get { return _PlanCost1; }
            set { _PlanCost1 = value; }
        }

        [PropertyBind("修订", 110, true, 6)]
        public decimal ChangeCost1
        {
            get { return _ChangeCost1; }
            set { _ChangeCost1 = value; }
        }

        [PropertyBind("合计", 110, true, 7)]
        public decimal TotalCost1
        {
            get { return _TotalCost1; }
            set { _TotalCost1 = value; }
        }

        [PropertyBind("计划", 110, true, 8)]
        public decimal PlanCost2
        {
            get { return _PlanCost2; }
            set { _PlanCost2 = value; }
        }

        [PropertyBind("修订", 110, true, 9)]
        public decimal ChangeCost2
        {
            get { return _ChangeCost2; }
            set { _ChangeCost2 = value; }
        }

        [PropertyBind("合计", 110, true, 10)]
        public decimal TotalCost2
        {
            get { return _TotalCost2; }
            set { _TotalCost2 = value; }
        }

        [PropertyBind("计划", 110, true, 11)]
        public decimal PlanCost3
        {
            get { return _PlanCost3; }
            set { _PlanCost3 = value; }
        }

        [PropertyBind("修订", 110, true, 12)]
        public decimal ChangeCost3
        {
            get { return _ChangeCost3; }
            set { _ChangeCost3 = value; }
        }

        [PropertyBind("合计", 110, true, 13)]
        public decimal TotalCost3
        {
            get { return _TotalCost3; }
            set { _TotalCost3 = value; }
        }
    }
}
