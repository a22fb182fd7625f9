/*
 * One cost subject in the three-way comparison, with three summed amounts and a free-text note.
 * Rows are plain data holders collected in CostFee3BudgetList, the list type that
 * CostFee3BudgetAnalysisEx passes to and from the analysis.
 */
using System;
using Jalvovia.Core;

namespace Jalvovia.CostManageBiz.Query
{
    /// <summary>
    /// 成本科目的三算对比：预算(月合同预算)、计划(月计划)、实际(实际成本录入)
    /// </summary>
    [Serializable]
    public class CostFee3BudgetItem : BaseInfoBiz<CostFee3BudgetItem>
    {
        /// <summary>
        /// Wbs and Pwbs have no PropertyBind, so they are not among the six numbered columns.
        /// </summary>
        private string _Wbs = "";
        private string _Pwbs = "";
        private string _Code = "";
        private string _Name = "";
        /// <summary>
        /// SubjectType and CostSubjectType are separate unbound fields, and setting one leaves the
        /// other untouched.
        /// </summary>
        private string _SubjectType = "";
        private string _CostSubjectType = "";
        private double _BudgetMoney = 0;
        private double _SubjectMoney = 0;
        private double _FactMoney = 0;
        private string _Description = "";

        public string Wbs
        {
            get { return _Wbs; }
            set { _Wbs = value; }
        }

        public string Pwbs
        {
            get { return _Pwbs; }
            set { _Pwbs = value; }
        }

        [PropertyBind("科目编码", 100, true, 0)]
        public string Code
        {
            get { return _Code; }
            set { _Code = value; }
        }

        [PropertyBind("科目名称", 160, true, 1)]
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        public string SubjectType
        {
            get { return _SubjectType; }
            set { _SubjectType = value; }
        }

        public string CostSubjectType
        {
            get { return _CostSubjectType; }
            set { _CostSubjectType = value; }
        }

        /// <summary>
        /// Summary with SummaryType.Sum marks this amount and the next two for totalling; "{0}" is
        /// a composite format placeholder for the total.
        /// </summary>
        [PropertyBind("预算金额", 120, true, 2)]
        [Summary(SummaryType.Sum, "{0}")]
        public double BudgetMoney
        {
            get { return _BudgetMoney; }
            set { _BudgetMoney = value; }
        }

        [PropertyBind("计划金额", 120, true, 3)]
        [Summary(SummaryType.Sum, "{0}")]
        public double SubjectMoney
        {
            get { return _SubjectMoney; }
            set { _SubjectMoney = value; }
        }

        [PropertyBind("实际金额", 120, true, 4)]
        [Summary(SummaryType.Sum, "{0}")]
        public double FactMoney
        {
            get { return _FactMoney; }
            set { _FactMoney = value; }
        }

        /// <summary>
        /// Description is the only bound text column after the amounts, and it carries no Summary.
        /// </summary>
        [PropertyBind("说明", 200, true, 5)]
        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }
    }
}
