/*
 * One cost-subject amount line, keyed by CostID, with code, name, WBS references, an amount and a
 * memo. Only CostMoney and Memo raise change notifications, so editing those marks the line as
 * changed.
 */
using System;
using Csla;
using Jalvovia.Core;

namespace Jalvovia.CostManageBiz
{
    /// <summary>
    /// 成本科目金额：费用预算、计划及实际录入的一行(科目 CostID，金额 CostMoney)
    /// </summary>
    [Serializable]
    public class CostFeeContractBudgetInfoBiz : BaseInfoBiz<CostFeeContractBudgetInfoBiz>
    {
        private string _CostID = "";
        private string _Code = "";
        private string _Name = "";
        private string _Wbs = "";
        private string _Pwbs = "";
        private decimal _CostMoney = 0;
        private string _Memo = "";

        public CostFeeContractBudgetInfoBiz()
        {
            // Marked as a child so it is saved through its owning list.
            MarkAsChild();
        }

        /// <summary>
        /// CostID, Code, Name, Wbs and Pwbs have plain setters, so loading them raises no change.
        /// </summary>
        public string CostID
        {
            get { return _CostID; }
            set { _CostID = value; }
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

        /// <summary>
        /// Bound as the amount column, with a Summary attribute set to Sum over CostMoney.
        /// </summary>
        [PropertyBind("金额", 120, true, 2)]
        [Summary(SummaryType.Sum, "{0}")]
        public decimal CostMoney
        {
            get { return _CostMoney; }
            set
            {
                // A change is raised only when the amount actually differs.
                if (_CostMoney != value)
                {
                    _CostMoney = value;
                    PropertyHasChanged("CostMoney");
                }
            }
        }

        [PropertyBind("备注", 160, true, 3)]
        public string Memo
        {
            get { return _Memo; }
            set
            {
                if (_Memo != value)
                {
                    _Memo = value;
                    PropertyHasChanged("Memo");
                }
            }
        }
    }
}
