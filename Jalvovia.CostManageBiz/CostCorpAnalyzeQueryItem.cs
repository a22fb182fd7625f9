/*
 * One row of the company cost analysis, holding a project's identifiers and eighteen display
 * amounts. All values are stored exactly as assigned, and nothing is computed from the other
 * fields.
 */
using System;
using Csla;
using Jalvovia.Core;

namespace Jalvovia.CostManageBiz
{
    /// <summary>
    /// 公司成本分析的一行：一个项目的预算、目标、上期、本期与本年金额
    /// </summary>
    [Serializable]
    public class CostCorpAnalyzeQueryItem : BaseInfoBiz<CostCorpAnalyzeQueryItem>
    {
        /// <summary>
        /// Strings start empty and amounts start at 0, so a row that is never filled shows zeros.
        /// </summary>
        private string _PrjId = "";
        private string _PrjName = "";
        private decimal _PrjBudgetMoney = 0;
        private decimal _PrjBudgetChangeMoney = 0;
        private decimal _PrjBudgetTotalMoney = 0;
        private decimal _PrjPlanMoney = 0;
        private decimal _PrjChangeMoney = 0;
        private decimal _PrjTotalMoney = 0;
        /// <summary>
        /// PrjTotalRate is stored as given and is not derived from PrjTotalMoney and
        /// PrjBudgetTotalMoney here, so whoever fills the row must compute it.
        /// </summary>
        private decimal _PrjTotalRate = 0;
        private decimal _PreBalanceMoney = 0;
        private decimal _PreFactMoney = 0;
        private decimal _PreTotalMoney = 0;
        private decimal _BalanceMoney = 0;
        private decimal _PlanMoney = 0;
        private decimal _FactMoney = 0;
        private decimal _TotalMoney = 0;
        private decimal _YearBalanceMoney = 0;
        private decimal _YearFactMoney = 0;
        private decimal _YearTotalMoney = 0;

        /// <summary>
        /// PrjId carries no PropertyBind, unlike every other property, so it is not among the bound
        /// display columns.
        /// </summary>
        public string PrjId
        {
            get { return _PrjId; }
            set { _PrjId = value; }
        }

        /// <summary>
        /// The last PropertyBind argument runs from 0 to 17 in declaration order, one value per
        /// bound property, and the width is 110 for every amount.
        /// </summary>
        [PropertyBind("项目名称", 160, true, 0)]
        public string PrjName
        {
            get { return _PrjName; }
            set { _PrjName = value; }
        }

        /// <summary>
        /// None of these setters calls PropertyHasChanged, and the class has no constructor calling
        /// MarkAsChild, so assigning values raises no change notification.
        /// </summary>
        [PropertyBind("预算", 110, true, 1)]
        public decimal PrjBudgetMoney
        {
            get { return _PrjBudgetMoney; }
            set { _PrjBudgetMoney = value; }
        }

        [PropertyBind("预算修订", 110, true, 2)]
        public decimal PrjBudgetChangeMoney
        {
            get { return _PrjBudgetChangeMoney; }
            set { _PrjBudgetChangeMoney = value; }
        }

        [PropertyBind("预算合计", 110, true, 3)]
        public decimal PrjBudgetTotalMoney
        {
            get { return _PrjBudgetTotalMoney; }
            set { _PrjBudgetTotalMoney = value; }
        }

        [PropertyBind("目标", 110, true, 4)]
        public decimal PrjPlanMoney
        {
            get { return _PrjPlanMoney; }
            set { _PrjPlanMoney = value; }
        }

        [PropertyBind("目标修订", 110, true, 5)]
        public decimal PrjChangeMoney
        {
            get { return _PrjChangeMoney; }
            set { _PrjChangeMoney = value; }
        }

        [PropertyBind("目标合计", 110, true, 6)]
        public decimal PrjTotalMoney
        {
            get { return _PrjTotalMoney; }
            set { _PrjTotalMoney = value; }
        }

        [PropertyBind("目标/预算%", 110, true, 7)]
        public decimal PrjTotalRate
        {
            get { return _PrjTotalRate; }
            set { _PrjTotalRate = value; }
        }

        /// <summary>
        /// The three previous-period amounts are separate stored values. PreTotalMoney is not
        /// recomputed from PreBalanceMoney and PreFactMoney.
        /// </summary>
        [PropertyBind("上期预算", 110, true, 8)]
        public decimal PreBalanceMoney
        {
            get { return _PreBalanceMoney; }
            set { _PreBalanceMoney = value; }
        }

        [PropertyBind("上期实际", 110, true, 9)]
        public decimal PreFactMoney
        {
            get { return _PreFactMoney; }
            set { _PreFactMoney = value; }
        }

        [PropertyBind("上期差额", 110, true, 10)]
        public decimal PreTotalMoney
        {
            get { return _PreTotalMoney; }
            set { _PreTotalMoney = value; }
        }

        [PropertyBind("本期预算", 110, true, 11)]
        public decimal BalanceMoney
        {
            get { return _BalanceMoney; }
            set { _BalanceMoney = value; }
        }

        [PropertyBind("本期计划", 110, true, 12)]
        public decimal PlanMoney
        {
            get { return _PlanMoney; }
            set { _PlanMoney = value; }
        }

        [PropertyBind("本期实际", 110, true, 13)]
        public decimal FactMoney
        {
            get { return _FactMoney; }
            set { _FactMoney = value; }
        }

        /// <summary>
        /// TotalMoney is a stored value like the rest and does not follow BalanceMoney, PlanMoney
        /// or FactMoney.
        /// </summary>
        [PropertyBind("本期差额", 110, true, 14)]
        public decimal TotalMoney
        {
            get { return _TotalMoney; }
            set { _TotalMoney = value; }
        }

        [PropertyBind("本年预算", 110, true, 15)]
        public decimal YearBalanceMoney
        {
            get { return _YearBalanceMoney; }
            set { _YearBalanceMoney = value; }
        }

        [PropertyBind("本年实际", 110, true, 16)]
        public decimal YearFactMoney
        {
            get { return _YearFactMoney; }
            set { _YearFactMoney = value; }
        }

        /// <summary>
        /// The year difference is stored, not derived from YearBalanceMoney and YearFactMoney.
        /// </summary>
        [PropertyBind("本年差额", 110, true, 17)]
        public decimal YearTotalMoney
        {
            get { return _YearTotalMoney; }
            set { _YearTotalMoney = value; }
        }
    }
}
